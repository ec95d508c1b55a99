/*
 * Builds a read-only dialog of a player's score statistics from a text file of dated records, one
 * per line. The constructor loads the matching lines into scoreList and then runs six Process
 * methods in a fixed order. Each method walks the list and writes its result into a text box. The
 * methods share fields: ProcessAverages sets intNoGames, which the high/low and last-game steps
 * test, and the ten-game average reuses fltTotScore. Records are read by position, with the year
 * at characters 0–3, month at 5–6 and day at 8–9.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PrileVo
{
    public class FrmStatBoard : Form
    {
        private string MyPlayerName;
        private string _formHeader;
        /// <summary>
        /// Counts loaded lines longer than 23 characters and is set by ProcessAverages.
        /// ProcessHighandLow and ProcessLastGame show N/A when it is zero.
        /// </summary>
        private int intNoGames;
        private float fltAvgBefore;
        /// <summary>
        /// Running sum shared by two methods: ProcessAverages adds to it from its initial zero, and
        /// ProcessAverageOL10G resets it before taking its own sum.
        /// </summary>
        private float fltTotScore;
        private System.ComponentModel.IContainer components = null;
        private TextBox tbLGDate;
        private TextBox tbLGScore;
        private Label label12;
        private TextBox tbHGDate;
        private TextBox tbHGScore;
        private Label label11;
        private TextBox tbNoGames;
        private Label label5;
        private Label label3;
        private TextBox tbAvgOL10G;
        private TextBox tbAvgBefore;
        private TextBox tbPlayerName;
        private Label label4;
        private Button BtnOK;
        private Label label1;
        private Label label2;
        private TextBox tbAvgOL30D;
        private TextBox tbLastGDate;
        private TextBox tbLastGScore;
        private Label label6;
        /// <summary>
        /// Holds the kept lines in file order. ProcessAverageOL10G reverses it for a moment and
        /// then restores it, and ProcessLastGame relies on that order.
        /// </summary>
        private List<string> scoreList = new List<string>();

        /// <summary>
        /// Reads "&lt;player&gt;.dat" from the current directory and creates it empty if it is
        /// missing. Lines too short to hold a score are skipped. Of the rest, a year of "0" keeps
        /// every line. Any other year keeps only lines whose first four characters match it. A
        /// non-numeric year throws in Convert.ToInt32.
        /// </summary>
        public FrmStatBoard(string PassedPlayerName, string formHeader, string strScoresYear)
        {
            _formHeader = formHeader;
            InitializeComponent();
            // Must come after InitializeComponent, which assigns its own caption; in the other
            // order the designer caption would replace the header.
            this.Text = _formHeader;
            MyPlayerName = PassedPlayerName;
            tbPlayerName.Text = MyPlayerName;

            string strFileName = MyPlayerName + ".dat";
            if (File.Exists(strFileName))
            {
                File.ReadAllText(strFileName);
            }
            else
            {
                // Creating an empty file lets the reader below open it without a missing-file
                // exception. An empty file gives an empty list and the N/A branches.
                using (new StreamWriter(strFileName))
                {
                }
            }

            string strLine;
            using (StreamReader reader = new StreamReader(strFileName))
            {
                while ((strLine = reader.ReadLine()) != null)
                {
                    // A record holds its score after character 20, so a blank or shorter line is
                    // left out before the year is compared.
                    if (strLine.Length > 20 && (Convert.ToInt32(strScoresYear) == 0 || strScoresYear == strLine.Substring(0, 4)))
                    {
                        scoreList.Add(strLine);
                    }
                }
            }

            // Order matters: ProcessAverages must run first to set intNoGames, and
            // ProcessNoGamesPlayed runs after ProcessAverageOL30D, so it overwrites the 30-day
            // count in tbNoGames.
            ProcessAverages();
            ProcessAverageOL10G();
            ProcessAverageOL30D();
            ProcessNoGamesPlayed();
            ProcessHighandLow();
            ProcessLastGame();
        }

        private void ProcessAverages()
        {
            int intScore = 0;
            intNoGames = 0;
            foreach (string strEntry in scoreList)
            {
                if (strEntry.Length > 23)
                {
                    intNoGames++;
                    intScore = Utility.ThisScore(strEntry);
                    fltTotScore += intScore;
                }
            }
            if (intNoGames == 0)
            {
                fltAvgBefore = 0f;
            }
            else
            {
                // Example: scores 150, 180 and 210 give 540 / 3 = 180, shown with three decimals.
                fltAvgBefore = fltTotScore / intNoGames;
            }
            tbAvgBefore.Text = fltAvgBefore.ToString("n3");
        }

        private void ProcessAverageOL10G()
        {
            float fltAverage = 0f;
            fltTotScore = 0f;
            int intCount = 0;
            // With fewer than ten lines, every line is averaged; for example, four lines totalling
            // 600 give 150.0. An empty list gives 0/0, which is NaN as a float, and the zero-total
            // check below then shows N/A.
            if (scoreList.Count < 10)
            {
                foreach (string strEntry in scoreList)
                {
                    intCount++;
                    fltTotScore += Utility.ThisScore(strEntry);
                }
                fltAverage = fltTotScore / intCount;
            }
            else
            {
                // Reversing puts the last ten lines of the file at indices 0–9. The second Reverse
                // restores file order for the methods that run later.
                scoreList.Reverse();
                for (int i = 0; i < 10; i++)
                {
                    if (scoreList[i].Length > 20)
                    {
                        fltTotScore += Utility.ThisScore(scoreList[i]);
                    }
                }
                // Divides by 10: the constructor has already left out the lines too short to count.
                fltAverage = fltTotScore / 10f;
                scoreList.Reverse();
            }
            // A zero total, whether from no lines or from scores that are all zero, shows N/A
            // instead of an average.
            if (fltTotScore == 0f)
            {
                tbAvgOL10G.Text = "N/A";
                return;
            }
            tbAvgOL10G.Text = fltAverage.ToString("n1");
        }

        private void ProcessAverageOL30D()
        {
            // Going back 29 days gives a 30-day window that includes today.
            DateTime dtStart = DateTime.Today.AddDays(-29d);
            float fltAverage = 0f;
            float fltTotal = 0f;
            int intCount = 0;
            foreach (string strEntry in scoreList)
            {
                // Convert.ToDateTime reads the first ten characters using the current culture and
                // throws if they do not form a date.
                if (strEntry.Length > 20 && Convert.ToDateTime(strEntry.Substring(0, 10)) >= dtStart)
                {
                    fltTotal += Utility.ThisScore(strEntry);
                    intCount++;
                }
            }
            if (intCount == 0)
            {
                // ProcessNoGamesPlayed runs next and replaces what this method writes to
                // tbNoGames.
                tbNoGames.Text = "0";
                tbAvgOL30D.Text = "N/A";
                return;
            }
            tbNoGames.Text = intCount.ToString();
            fltAverage = fltTotal / intCount;
            tbAvgOL30D.Text = fltAverage.ToString("n3");
        }

        private void ProcessNoGamesPlayed()
        {
            int intCount = 0;
            foreach (string strEntry in scoreList)
            {
                if (strEntry.Length > 20)
                {
                    intCount++;
                }
            }
            if (intCount == 0)
            {
                tbNoGames.Text = "0";
            }
            else
            {
                tbNoGames.Text = intCount.ToString();
            }
            // Puts the count in a static field on Utility so other code can read it after the form
            // is built.
            Utility.gblGamesPlayed = intCount;
        }

        private void ProcessHighandLow()
        {
            int intHigh = 0;
            // Starting at 9999 lets the first lower score replace it. The strict comparisons keep
            // the earliest line when scores tie.
            int intLow = 9999;
            int intScore = 0;
            string strHighDate = "";
            string strLowDate = "";
            foreach (string strEntry in scoreList)
            {
                intScore = Utility.ThisScore(strEntry);
                string strYear = strEntry.Substring(0, 4);
                string strMonth = strEntry.Substring(5, 2);
                string strDay = strEntry.Substring(8, 2);
                if (intScore > intHigh)
                {
                    intHigh = intScore;
                    // Rebuilds the date as month/day/year from the fixed character positions.
                    strHighDate = strMonth + "/" + strDay + "/" + strYear;
                }
                if (intScore < intLow)
                {
                    intLow = intScore;
                    strLowDate = strMonth + "/" + strDay + "/" + strYear;
                }
            }
            // Tests intNoGames from ProcessAverages rather than this loop. When it is zero, N/A is
            // shown in place of the unset high and low.
            if (intNoGames == 0)
            {
                tbNoGames.Text = "0";
                tbHGScore.Text = "N/A";
                tbLGScore.Text = "N/A";
                return;
            }
            tbHGScore.Text = intHigh.ToString();
            tbHGDate.Text = strHighDate;
            tbLGScore.Text = intLow.ToString();
            tbLGDate.Text = strLowDate;
        }

        private void ProcessLastGame()
        {
            string strYear = "";
            string strMonth = "";
            string strDay = "";
            int intScore = 0;
            if (intNoGames > 0)
            {
                // Each pass overwrites the values, so they end up from the last line in file
                // order. This depends on ProcessAverageOL10G having reversed the list back.
                foreach (string strEntry in scoreList)
                {
                    intScore = Utility.ThisScore(strEntry);
                    strYear = strEntry.Substring(0, 4);
                    strMonth = strEntry.Substring(5, 2);
                    strDay = strEntry.Substring(8, 2);
                }
                tbLastGScore.Text = intScore.ToString();
                tbLastGDate.Text = strMonth + "/" + strDay + "/" + strYear;
                return;
            }
            // Only the score box gets N/A; the date box keeps its empty text.
            tbLastGScore.Text = "N/A";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out labels, read-only text boxes and an OK button. Because of its DialogResult, the
        /// button closes the form with OK when the form is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbLGDate = new TextBox();
            this.tbLGScore = new TextBox();
            this.label12 = new Label();
            this.tbHGDate = new TextBox();
            this.tbHGScore = new TextBox();
            this.label11 = new Label();
            this.tbNoGames = new TextBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.tbAvgOL10G = new TextBox();
            this.tbAvgBefore = new TextBox();
            this.tbPlayerName = new TextBox();
            this.label4 = new Label();
            this.BtnOK = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbAvgOL30D = new TextBox();
            this.tbLastGDate = new TextBox();
            this.tbLastGScore = new TextBox();
            this.label6 = new Label();
            this.SuspendLayout();
            // 
            // tbLGDate
            // 
            this.tbLGDate.BackColor = Color.Lime;
            this.tbLGDate.CausesValidation = false;
            this.tbLGDate.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbLGDate.Location = new Point(363, 357);
            this.tbLGDate.Name = "tbLGDate";
            this.tbLGDate.ReadOnly = true;
            this.tbLGDate.Size = new Size(187, 34);
            this.tbLGDate.TabIndex = 68;
            this.tbLGDate.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLGScore
            // 
            this.tbLGScore.BackColor = Color.Lime;
            this.tbLGScore.CausesValidation = false;
            this.tbLGScore.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbLGScore.Location = new Point(256, 356);
            this.tbLGScore.Name = "tbLGScore";
            this.tbLGScore.ReadOnly = true;
            this.tbLGScore.Size = new Size(90, 34);
            this.tbLGScore.TabIndex = 67;
            this.tbLGScore.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(131, 362);
            this.label12.Name = "label12";
            this.label12.Size = new Size(108, 25);
            this.label12.TabIndex = 66;
            this.label12.Text = "Low game:";
            // 
            // tbHGDate
            // 
            this.tbHGDate.BackColor = Color.Lime;
            this.tbHGDate.CausesValidation = false;
            this.tbHGDate.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbHGDate.Location = new Point(362, 309);
            this.tbHGDate.Name = "tbHGDate";
            this.tbHGDate.ReadOnly = true;
            this.tbHGDate.Size = new Size(188, 34);
            this.tbHGDate.TabIndex = 65;
            this.tbHGDate.TextAlign = HorizontalAlignment.Center;
            // 
            // tbHGScore
            // 
            this.tbHGScore.BackColor = Color.Lime;
            this.tbHGScore.CausesValidation = false;
            this.tbHGScore.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbHGScore.Location = new Point(255, 308);
            this.tbHGScore.Name = "tbHGScore";
            this.tbHGScore.ReadOnly = true;
            this.tbHGScore.Size = new Size(90, 34);
            this.tbHGScore.TabIndex = 64;
            this.tbHGScore.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(126, 313);
            this.label11.Name = "label11";
            this.label11.Size = new Size(112, 25);
            this.label11.TabIndex = 63;
            this.label11.Text = "High game:";
            // 
            // tbNoGames
            // 
            this.tbNoGames.BackColor = Color.Lime;
            this.tbNoGames.CausesValidation = false;
            this.tbNoGames.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbNoGames.Location = new Point(373, 248);
            this.tbNoGames.Name = "tbNoGames";
            this.tbNoGames.ReadOnly = true;
            this.tbNoGames.Size = new Size(123, 34);
            this.tbNoGames.TabIndex = 58;
            this.tbNoGames.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(124, 251);
            this.label5.Name = "label5";
            this.label5.Size = new Size(235, 25);
            this.label5.TabIndex = 56;
            this.label5.Text = "Number of games played:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(87, 143);
            this.label3.Name = "label3";
            this.label3.Size = new Size(266, 25);
            this.label3.TabIndex = 55;
            this.label3.Text = "Average over last ten games:";
            // 
            // tbAvgOL10G
            // 
            this.tbAvgOL10G.BackColor = Color.Lime;
            this.tbAvgOL10G.CausesValidation = false;
            this.tbAvgOL10G.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAvgOL10G.Location = new Point(373, 140);
            this.tbAvgOL10G.Name = "tbAvgOL10G";
            this.tbAvgOL10G.ReadOnly = true;
            this.tbAvgOL10G.Size = new Size(123, 34);
            this.tbAvgOL10G.TabIndex = 54;
            this.tbAvgOL10G.TextAlign = HorizontalAlignment.Center;
            // 
            // tbAvgBefore
            // 
            this.tbAvgBefore.BackColor = Color.Lime;
            this.tbAvgBefore.CausesValidation = false;
            this.tbAvgBefore.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAvgBefore.Location = new Point(373, 86);
            this.tbAvgBefore.Name = "tbAvgBefore";
            this.tbAvgBefore.ReadOnly = true;
            this.tbAvgBefore.Size = new Size(123, 34);
            this.tbAvgBefore.TabIndex = 52;
            this.tbAvgBefore.TextAlign = HorizontalAlignment.Center;
            // 
            // tbPlayerName
            // 
            this.tbPlayerName.BackColor = Color.Lime;
            this.tbPlayerName.CausesValidation = false;
            this.tbPlayerName.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbPlayerName.Location = new Point(373, 32);
            this.tbPlayerName.Name = "tbPlayerName";
            this.tbPlayerName.ReadOnly = true;
            this.tbPlayerName.Size = new Size(188, 34);
            this.tbPlayerName.TabIndex = 50;
            this.tbPlayerName.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(220, 89);
            this.label4.Name = "label4";
            this.label4.Size = new Size(133, 25);
            this.label4.TabIndex = 48;
            this.label4.Text = "Average now:";
            // 
            // BtnOK
            // 
            this.BtnOK.AutoSize = true;
            this.BtnOK.BackColor = Color.MediumSpringGreen;
            this.BtnOK.DialogResult = DialogResult.OK;
            this.BtnOK.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.Location = new Point(351, 501);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new Size(75, 39);
            this.BtnOK.TabIndex = 46;
            this.BtnOK.Text = "&OK";
            this.BtnOK.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(125, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(219, 25);
            this.label1.TabIndex = 45;
            this.label1.Text = "Personal Stat Board for:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(109, 197);
            this.label2.Name = "label2";
            this.label2.Size = new Size(244, 25);
            this.label2.TabIndex = 70;
            this.label2.Text = "Average over last 30 days:";
            // 
            // tbAvgOL30D
            // 
            this.tbAvgOL30D.BackColor = Color.Lime;
            this.tbAvgOL30D.CausesValidation = false;
            this.tbAvgOL30D.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAvgOL30D.Location = new Point(373, 194);
            this.tbAvgOL30D.Name = "tbAvgOL30D";
            this.tbAvgOL30D.ReadOnly = true;
            this.tbAvgOL30D.Size = new Size(123, 34);
            this.tbAvgOL30D.TabIndex = 69;
            this.tbAvgOL30D.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLastGDate
            // 
            this.tbLastGDate.BackColor = Color.Lime;
            this.tbLastGDate.CausesValidation = false;
            this.tbLastGDate.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbLastGDate.Location = new Point(362, 422);
            this.tbLastGDate.Name = "tbLastGDate";
            this.tbLastGDate.ReadOnly = true;
            this.tbLastGDate.Size = new Size(187, 34);
            this.tbLastGDate.TabIndex = 73;
            this.tbLastGDate.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLastGScore
            // 
            this.tbLastGScore.BackColor = Color.Lime;
            this.tbLastGScore.CausesValidation = false;
            this.tbLastGScore.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbLastGScore.Location = new Point(255, 421);
            this.tbLastGScore.Name = "tbLastGScore";
            this.tbLastGScore.ReadOnly = true;
            this.tbLastGScore.Size = new Size(90, 34);
            this.tbLastGScore.TabIndex = 72;
            this.tbLastGScore.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(130, 421);
            this.label6.Name = "label6";
            this.label6.Size = new Size(109, 25);
            this.label6.TabIndex = 71;
            this.label6.Text = "Last game:";
            // 
            // FrmStatBoard
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 564);
            this.Controls.Add(this.tbLastGDate);
            this.Controls.Add(this.tbLastGScore);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbAvgOL30D);
            this.Controls.Add(this.tbLGDate);
            this.Controls.Add(this.tbLGScore);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbHGDate);
            this.Controls.Add(this.tbHGScore);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbNoGames);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbAvgOL10G);
            this.Controls.Add(this.tbAvgBefore);
            this.Controls.Add(this.tbPlayerName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.label1);
            this.Name = "FrmStatBoard";
            this.Text = "FrmStatBoard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
