/*
 * Modal dialog that collects one line of typed text; the caller reads GetName after ShowDialog
 * returns and tells OK from Cancel by DialogResult, which Enter and Escape also set through
 * AcceptButton and CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrileVo
{
    public class FrmAskForName : Form
    {
        private string _formHeader;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Protected so a subclass can reword the prompt once this constructor has run.
        /// </summary>
        protected Label label1;
        private TextBox tbName;
        private Button BtnOK;
        private Button BtnCancel;

        public FrmAskForName(string formHeader)
        {
            _formHeader = formHeader;
            InitializeComponent();
            this.Text = _formHeader;
        }

        /// <summary>
        /// The name as typed. FrmMain handles a blank one itself.
        /// </summary>
        public string GetName
        {
            get { return tbName.Text; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbName = new TextBox();
            this.BtnOK = new Button();
            this.BtnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(40, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please enter your name:";
            // 
            // tbName
            // 
            this.tbName.BackColor = Color.Lime;
            this.tbName.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new Point(270, 32);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(220, 34);
            this.tbName.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.AutoSize = true;
            this.BtnOK.BackColor = Color.MediumSpringGreen;
            this.BtnOK.DialogResult = DialogResult.OK;
            this.BtnOK.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.Location = new Point(160, 100);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new Size(75, 39);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "&OK";
            this.BtnOK.UseVisualStyleBackColor = false;
            // 
            // BtnCancel
            // 
            this.BtnCancel.AutoSize = true;
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.Location = new Point(280, 100);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new Size(100, 39);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "&Cancel";
            // 
            // FrmAskForName
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new Size(540, 170);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.Name = "FrmAskForName";
            this.Text = "FrmAskForName";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
