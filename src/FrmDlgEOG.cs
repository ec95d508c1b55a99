/*
 * End-of-game dialog whose constructor fills two read-only boxes with the player and score and
 * appends the game record, so creating the form records the game even if it is never shown.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace PrileVo
{
    public class FrmDlgEOG : Form
    {
        private string MyPlayerName;
        private string _formHeader;
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tbPlayerName;
        private Label label2;
        private TextBox tbScore;
        private Button BtnOK;

        /// <summary>
        /// Shows the final score and records the game by appending one line to
        /// "&lt;player&gt;.dat" in the current directory: "yyyy-MM-dd HH:mm:ss", a space and the
        /// score formatted "0000". The line is 24 characters, 25 for a negative score, and sorting
        /// the file sorts its games by time. Every game is recorded, whatever the scores year.
        /// </summary>
        public FrmDlgEOG(string PassedPlayerName, int intScore, string formHeader, string strScoresYear)
        {
            _formHeader = formHeader;
            InitializeComponent();
            this.Text = _formHeader;
            MyPlayerName = PassedPlayerName;
            tbPlayerName.Text = MyPlayerName;
            tbScore.Text = intScore.ToString();

            // Invariant culture fixes the date digits and separators whatever the locale, so
            // Utility.ThisScore can read the score from character 20 on; a score of 7 is written
            // 0007.
            string strRecord = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + intScore.ToString("0000");
            // Creates the file on first use; the path is relative to the current directory.
            File.AppendAllText(MyPlayerName + ".dat", strRecord + Environment.NewLine);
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
            this.tbPlayerName = new TextBox();
            this.label2 = new Label();
            this.tbScore = new TextBox();
            this.BtnOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(90, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(143, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Game over for:";
            // 
            // tbPlayerName
            // 
            this.tbPlayerName.BackColor = Color.Lime;
            this.tbPlayerName.CausesValidation = false;
            this.tbPlayerName.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbPlayerName.Location = new Point(250, 32);
            this.tbPlayerName.Name = "tbPlayerName";
            this.tbPlayerName.ReadOnly = true;
            this.tbPlayerName.Size = new Size(188, 34);
            this.tbPlayerName.TabIndex = 1;
            this.tbPlayerName.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(120, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(113, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "Final score:";
            // 
            // tbScore
            // 
            this.tbScore.BackColor = Color.Lime;
            this.tbScore.CausesValidation = false;
            this.tbScore.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbScore.Location = new Point(250, 86);
            this.tbScore.Name = "tbScore";
            this.tbScore.ReadOnly = true;
            this.tbScore.Size = new Size(123, 34);
            this.tbScore.TabIndex = 3;
            this.tbScore.TextAlign = HorizontalAlignment.Center;
            // 
            // BtnOK
            // 
            this.BtnOK.AutoSize = true;
            this.BtnOK.BackColor = Color.MediumSpringGreen;
            this.BtnOK.DialogResult = DialogResult.OK;
            this.BtnOK.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.Location = new Point(215, 150);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new Size(75, 39);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "&OK";
            this.BtnOK.UseVisualStyleBackColor = false;
            // 
            // FrmDlgEOG
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 215);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.tbScore);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPlayerName);
            this.Controls.Add(this.label1);
            this.Name = "FrmDlgEOG";
            this.Text = "FrmDlgEOG";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
