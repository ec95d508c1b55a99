/*
 * Modal list picker: the caller fills the list with LoadArray before ShowDialog, then reads
 * GetName, which yields the selected entry only when OK closed the dialog. The title comes from
 * the constructor argument and is set after InitializeComponent so its placeholder title does not
 * replace it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PrileVo
{
    public class FrmChooseAPlayer : Form
    {
        private string _formHeader;
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ListBox lbPlayers;
        private Button BtnOK;
        private Button BtnCancel;

        public FrmChooseAPlayer(string formHeader)
        {
            _formHeader = formHeader;
            InitializeComponent();
            this.Text = _formHeader;
        }

        /// <summary>
        /// Appends after any items already listed, so a second call duplicates names; with an empty
        /// list nothing can be chosen.
        /// </summary>
        public void LoadArray(List<string> arPNs)
        {
            lbPlayers.Items.AddRange(arPNs.ToArray());
        }

        /// <summary>
        /// The chosen name, or "" when none was chosen or the dialog was closed without OK.
        /// </summary>
        public string GetName
        {
            get
            {
                if (DialogResult != DialogResult.OK || lbPlayers.SelectedItem == null)
                {
                    return "";
                }
                return lbPlayers.SelectedItem.ToString();
            }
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
            this.lbPlayers = new ListBox();
            this.BtnOK = new Button();
            this.BtnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(40, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(160, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose a player:";
            // 
            // lbPlayers
            // 
            this.lbPlayers.BackColor = Color.Lime;
            this.lbPlayers.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbPlayers.FormattingEnabled = true;
            this.lbPlayers.ItemHeight = 29;
            this.lbPlayers.Location = new Point(45, 60);
            this.lbPlayers.Name = "lbPlayers";
            this.lbPlayers.Size = new Size(300, 207);
            this.lbPlayers.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.AutoSize = true;
            this.BtnOK.BackColor = Color.MediumSpringGreen;
            this.BtnOK.DialogResult = DialogResult.OK;
            this.BtnOK.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.Location = new Point(80, 290);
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
            this.BtnCancel.Location = new Point(200, 290);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new Size(100, 39);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "&Cancel";
            // 
            // FrmChooseAPlayer
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new Size(390, 350);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.lbPlayers);
            this.Controls.Add(this.label1);
            this.Name = "FrmChooseAPlayer";
            this.Text = "FrmChooseAPlayer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
