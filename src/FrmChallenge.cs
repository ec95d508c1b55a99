/*
 * Modal yes/no dialog about one word; the word goes into the label after InitializeComponent,
 * which would otherwise overwrite it with placeholder text, and the caller reads the outcome only
 * from DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrileVo
{
    /// <summary>
    /// Shown for a submitted word that is not in the word lists. Accept gives DialogResult.OK and
    /// the word is scored; Reject, or closing the dialog, costs the word's length.
    /// </summary>
    public class FrmChallenge : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Button BtnAccept;
        private Button BtnReject;

        public FrmChallenge(string SelectedWord)
        {
            InitializeComponent();
            // The \n breaks the message onto a second line within the label's fixed 480 by 60
            // area.
            label1.Text = SelectedWord + " is not in my word lists.\nDo you want to accept it anyway?";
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
            this.BtnAccept = new Button();
            this.BtnReject = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(480, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // BtnAccept
            // 
            this.BtnAccept.AutoSize = true;
            this.BtnAccept.BackColor = Color.MediumSpringGreen;
            this.BtnAccept.DialogResult = DialogResult.OK;
            this.BtnAccept.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.Location = new Point(120, 100);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new Size(110, 39);
            this.BtnAccept.TabIndex = 1;
            this.BtnAccept.Text = "&Accept";
            this.BtnAccept.UseVisualStyleBackColor = false;
            // 
            // BtnReject
            // 
            this.BtnReject.AutoSize = true;
            this.BtnReject.DialogResult = DialogResult.Cancel;
            this.BtnReject.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnReject.Location = new Point(290, 100);
            this.BtnReject.Name = "BtnReject";
            this.BtnReject.Size = new Size(110, 39);
            this.BtnReject.TabIndex = 2;
            this.BtnReject.Text = "&Reject";
            // 
            // FrmChallenge
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnReject;
            this.ClientSize = new Size(540, 160);
            this.Controls.Add(this.BtnReject);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.label1);
            this.Name = "FrmChallenge";
            this.Text = "Word Challenge";
            this.ResumeLayout(false);
        }
    }
}
