namespace PrileVo
{
    /// <summary>
    /// The name dialog, asking for the scores year instead.
    /// </summary>
    public class FrmAskForYear : FrmAskForName
    {
        public FrmAskForYear(string formHeader) : base(formHeader)
        {
            this.Name = "FrmAskForYear";
            this.label1.Text = "Scores year or ALL:";
        }

        /// <summary>
        /// The scores year as typed: "ALL" or a year. FrmMain checks it.
        /// </summary>
        public string GetResult
        {
            get { return GetName; }
        }
    }
}
