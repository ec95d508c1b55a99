/*
 * Runs a word game on a 12-by-8 grid of letter buttons. The player clicks adjacent squares to
 * spell a word and submits it; a word scores the square of its length, one-shot Double and Triple
 * bonuses can multiply it, and a game lasts ten accepted words. On load the form picks a player,
 * reads that player's ini settings, decrypts eight word lists (3 to 10 letters) into memory,
 * builds the grid and deals a board. Clicks go from MyButtonHandler to ProcessSquare, which checks
 * adjacency and records squares in squaresChosen; BtnSubmit_Click checks the word against the list
 * for its length, scores or penalizes it, and after the tenth word passes control to the
 * end-of-game dialog. Statistics come from a per-player .dat file filtered by year, and NewGame
 * and InitializeBoard must reset the shared turn, score and bonus fields together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;

namespace PrileVo
{
	public class FrmMain : Form
	{
		/// <summary>
		/// Indices of the squares picked for the current word, in click order, with -1 in every
		/// unused slot. The array length, taken from Utility.MAXLETTERS, caps how many squares one
		/// word can use.
		/// </summary>
		private readonly int[] squaresChosen                         = new int[PrileVo.Utility.MAXLETTERS];
		private readonly string pattern                              = "n3"; // used to format true averages to three decimal points.
		/// <summary>
		/// Year filter for statistics, held as text. GetStats compares it with the first four
		/// characters of each score line, and "0" means every year counts.
		/// </summary>
		private string strScoresYear                                 = "0";
		/// <summary>
		/// Player names file, opened by a relative path and so resolved against the current
		/// directory.
		/// </summary>
		private readonly string pnFN                                 = "PlayersNames.txt";
		/// <summary>
		/// Names read from the names file plus any added this session; WritePlayerNamesFile
		/// rewrites the whole file from this list.
		/// </summary>
		private readonly List<string> arPNs                          = new();
		private SpeechSynthesizer SVoice                             = new();
		/// <summary>
		/// Stays true until a Double or Triple is used. While it holds, the ninth accepted word
		/// gets an automatic triple in BtnSubmit_Click.
		/// </summary>
		private bool blnContinue                                     = true;
		/// <summary>
		/// Reaching MAXTURNS ends the game, and every end-of-game handler branches on this count.
		/// </summary>
		private int noTurns;            // # of successful processings
		/// <summary>
		/// ActualGameScore is the displayed total, including bonuses and multiplied penalties.
		/// RawGameScore adds plain squared lengths and subtracts penalties without any multiplier.
		/// </summary>
		private int ActualGameScore;
		private int RawGameScore;
		/// <summary>
		/// Set after a rejected challenge has already played the buzzer, so that PenalizeUser plays
		/// one fewer extra buzz.
		/// </summary>
		private bool blnAlreadyBuzzedOnce;
		/// <summary>
		/// Pending bonus flags for the next submission. At most one is true, because each bonus
		/// button clears the other.
		/// </summary>
		private bool blnTripleSelected;
		private bool blnDoubleSelected;
		/// <summary>
		/// Square k sits at column k % 12 and row k / 12, with row 0 at the top. CreateGameBoard
		/// fills the array, and InitializeBoard writes to every element of it.
		/// </summary>
		private readonly Button[] bSqu                               = new Button[96];
		/// <summary>
		/// Scratch path for the sound file about to be played. Many methods overwrite it just
		/// before calling PlaySound.
		/// </summary>
		private string strFN                                         = "";
		private string strCurrDir                                    = "";
		private string strPlayerName;
		private string caption                                       = "";
		private string strPlaySounds;
		private string strGamesDumped;
		/// <summary>
		/// Count of consecutive dumped games, stored in the ini file. The New menu sets it to -1,
		/// so the increment in CommonNewGameRtn brings it back to 0.
		/// </summary>
		private int intGamesDumped;
		/// <summary>
		/// Numeric form of the year filter, where 0 means all years; ProcessINI writes this value
		/// back to the ini.
		/// </summary>
		private int intScoresYear;
		private const int numCols                                    = 12;   // per user 12 buttons across
		private const int numRows                                    = 8;    // per user 8 rows
		private int ThisScore;
		/// <summary>
		/// One list per word length, each holding the upper-cased words of its decrypted file.
		/// BtnSubmit_Click chooses the list by the length of the selection.
		/// </summary>
		private List<string> WordList3                               = new();
		private List<string> WordList4                               = new();
		private List<string> WordList5                               = new();
		private List<string> WordList6                               = new();
		private List<string> WordList7                               = new();
		private List<string> WordList8                               = new();
		private List<string> WordList9                               = new();
		private List<string> WordList10                              = new();
		const int MAXLETTERS                                         = 10;
		/// <summary>
		/// Accepted words per game. ProjectedScore and the end-of-game switches also depend on this
		/// value.
		/// </summary>
		const int MAXTURNS                                           = 10;
		/// <summary>
		/// Product, company and version header built on load. It is passed to every child dialog
		/// and used as the start of the window title.
		/// </summary>
		private static string strFormHeader;
		/// <summary>
		/// Set by GetStats to the player name plus ".dat". SortandDeDupe reads this field, so
		/// GetStats must assign it before calling SortandDeDupe.
		/// </summary>
		string ScoresFN;
		/// <summary>
		/// Word counts for each list, reset and incremented alongside the lists in ReadWordsFile.
		/// </summary>
		int WCtr3, WCtr4, WCtr5, WCtr6, WCtr7, WCtr8, WCtr9, WCtr10;
		private const int CP_NOCLOSE_BUTTON                          = 0x200; // Used to disable closing window via Alt+F4

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblSelected;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSubmit;
		private System.Windows.Forms.Button BtnQuit;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnScore;
		private System.Windows.Forms.Button BtnClear;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox lbAcceptedWords;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.MenuStrip MenuStr;
		private System.Windows.Forms.ToolStripMenuItem gameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddAPlayerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PickAPlayerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblPlayerName;
		private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblPlayerAvg;
		private System.Windows.Forms.Label lblLowGame;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblHighGame;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblNoGames;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button BtnTriple;
		private System.Windows.Forms.Button BtnDouble;
		private System.Windows.Forms.Label lblStatus2;
		private System.Windows.Forms.Button BtnYellowBox;
		private System.Windows.Forms.Label lbl01;
		private System.Windows.Forms.Label lbl02;
		private System.Windows.Forms.Label lbl03;
		private System.Windows.Forms.Label lbl04;
		private System.Windows.Forms.Label lbl05;
		private System.Windows.Forms.Label lbl06;
		private System.Windows.Forms.Label lbl07;
		private System.Windows.Forms.Label lbl09;
		private System.Windows.Forms.Label lbl08;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lblHPS;
		private System.Windows.Forms.ToolStripMenuItem scoresYearToolStripMenuItem1;
		private System.Windows.Forms.Label lblGamesDumped;
		private System.Windows.Forms.ToolStripMenuItem displaySoundsSettingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem StatBoardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem screenSnapshotToolStripMenuItem;

		/// <summary>
		/// The working directory is captured here so that ProcessINI later builds per-player ini
		/// paths under the startup directory.
		/// </summary>
		public FrmMain()
		{
			InitializeComponent();
			strCurrDir = Directory.GetCurrentDirectory();
			SVoice.SelectVoice("Microsoft Zira Desktop");
		}

		/// <summary>
		/// Adding the class-style flag to the base window parameters disables the window's close
		/// command. Leaving the form therefore goes through Quit or Game &gt; Exit, both of which
		/// save the ini and run end-of-game handling.
		/// </summary>
		protected override CreateParams CreateParams    // Used to disable closing window via Alt+F4
		{
			get
			{
				CreateParams myCp = base.CreateParams;
				myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
				return myCp;
			}
		}

		/// <summary>
		/// The order of steps matters. The player name comes first, because ProcessINI and GetStats
		/// build file names from strPlayerName. The word lists follow, so a missing file closes the
		/// form before the board exists. Stats, the grid and a first NewGame come last.
		/// </summary>
		private void FrmMain_Load(object sender, EventArgs e)
		{
			strFormHeader = string.Format("{0}, by {1}, vers {2}", Application.ProductName, Application.CompanyName, Application.ProductVersion);
			lblSelected.Text = "";
			// This runs before ProcessINI, so it sees wantToPlaySounds as it stood before this
			// player's ini was read.
			if (Utility.wantToPlaySounds)
			{
				SVoice.SetOutputToDefaultAudioDevice();
				SVoice.SelectVoice("Microsoft Zira Desktop");
			}
			GetPlayerNames();
			// Without a player the form closes, as it does for a missing word file.
			if (string.IsNullOrEmpty(strPlayerName)) { Close(); return; }
			lblPlayerName.Text = strPlayerName;
			// Loads the sound setting, dumped-games count and year filter; the label and menu text
			// below depend on these values.
			ProcessINI("R");
			if (!ReadAllWordFiles()) { Close(); return; }

			BtnYellowBox.Text = "I don't like the way these letters are arranged. \nPlease dump this board!";
			if (intGamesDumped > 0)
			{
				lblGamesDumped.Text = "Consecutive games dumped: " + intGamesDumped.ToString();
				lblGamesDumped.Visible = true;
			}
			else
			{
				lblGamesDumped.Text = "";
				lblGamesDumped.Visible = false;
			}
			// A stored year of 0 means all years.
			if (intScoresYear == 0)
			{
				scoresYearToolStripMenuItem1.Text = "ScoresYear=ALL";
			}
			else
			{
				scoresYearToolStripMenuItem1.Text = "ScoresYear=" + strScoresYear;
			}
			// GetPlayerNames already called GetStats, but that call came before ProcessINI, so it
			// counted every year; this second call applies the year read from the ini.
			GetStats();
			CreateGameBoard();
			NewGame();
			// NewGame has just reset noTurns to 0, so the label shows whenever the loaded dumped
			// count is positive.
			lblGamesDumped.Visible = false;
			if (intGamesDumped > 0 && noTurns == 0) { lblGamesDumped.Visible = true; }
		}

		/// <summary>
		/// Loads the lists for 3 to 10 letters in order and stops at the first missing file. It
		/// then returns false so the caller closes the form, while lists already loaded keep their
		/// words.
		/// </summary>
		public bool ReadAllWordFiles()
		{
			if (!ReadWordsFile(    3))  { return false; }
			if (!ReadWordsFile(    4))  { return false; }
			if (!ReadWordsFile(    5))  { return false; }
			if (!ReadWordsFile(    6))  { return false; }
			if (!ReadWordsFile(    7))  { return false; }
			if (!ReadWordsFile(    8))  { return false; }
			if (!ReadWordsFile(    9))  { return false; }
			if (!ReadWordsFile(    10))  { return false; }
			return true;
		}

		/// <summary>
		/// The file name is "R" plus noletters minus 2, with a .cwf extension, in the support
		/// folder; for example, 3-letter words come from R1.cwf and 10-letter words from R8.cwf.
		/// The method decrypts the file byte by byte into a temporary file in the working
		/// directory. It then clears the matching list and appends each line of the temporary file,
		/// upper-cased, before deleting that file.
		/// </summary>
		private bool ReadWordsFile(  int noletters)
		{
			int lettersm2     =noletters - 2;
			string           WordFN =     "R" + lettersm2.ToString()   + ".cwf";

			string strCFN =                  Path.Combine(PrileVo.Utility.strSupportFilePath, WordFN);
			string tempfile                 = "tempfile.@@@";
			string  strwl                    ="";
			// A missing file returns false before any stream is opened or any list cleared, so
			// that length's list keeps its earlier contents.
			if (!File.Exists(strCFN))
			{
				string strmsg = string.Format("Err107: I am unable to locate file {0}. Please reinstall the program!", strCFN);
				strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");  PrileVo.Utility.PlaySound(strFN);
				MessageBox.Show(strmsg, "Solvivio's Words", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (File.Exists(tempfile)) { File.Delete(tempfile); }

			//Creates the UnicodeEncoding object for use later
			UnicodeEncoding UE = new UnicodeEncoding();
			//Retrieves the byte format of the password and stores it in the variable Key.
			byte[] Key    = UE.GetBytes("XXXXXXXX");

			//Creates a file stream for the encrypted word file
			FileStream fsFile = new FileStream(strCFN, FileMode.Open);

			//Creates the RijndaelManaged object for use in decrypting the file.
			RijndaelManaged RMCrypto = new RijndaelManaged();

			//Creates the CryptoStream object for use in reading the encrypted file.
			CryptoStream csDecrypt = new CryptoStream(fsFile, RMCrypto.CreateDecryptor(Key,Key), CryptoStreamMode.Read);

			//Creates the file stream for the temporary decrypted file
			FileStream fsFile2 = new FileStream(tempfile, FileMode.Create);

			//Uses the CryptoStream object to read the encrypted file and uses
			//the FileStream object to write it out as a decrypted file.
			int dataByte = csDecrypt.ReadByte();
			// Copies decrypted bytes until ReadByte returns -1 at the end of the stream.
			while (dataByte != -1)
			{ fsFile2.WriteByte((byte)dataByte); dataByte = csDecrypt.ReadByte(); }
			//Destroys the objects that were used for file decryption.
			fsFile2.Close();
			// The output file has already been closed above, so the StreamReader below can open
			// it; the crypto stream is then closed before its source file.
			csDecrypt.Close();
			fsFile.Close();
			//End    File Decyption

			switch(noletters)
            {
				// Clearing first means calling ReadWordsFile again for the same length replaces
				// the list instead of appending to it.
				case (3): { WordList3.Clear();WCtr3=0; break; }
				case (4): { WordList4.Clear();WCtr4=0; break; }
				case (5): { WordList5.Clear();WCtr5=0; break; }
				case (6): { WordList6.Clear();WCtr6=0; break; }
				case (7): { WordList7.Clear();WCtr7=0; break; }
				case (8): { WordList8.Clear();WCtr8=0; break; }
				case (9): { WordList9.Clear();WCtr9=0; break; }
				case (10): { WordList10.Clear();WCtr10=0; break; }
			}
			var sr                           = new StreamReader(tempfile);

			// Each line becomes one entry, upper-cased but not trimmed, so it matches a selection
			// only if it has no extra characters.
			while ((strwl = sr.ReadLine()) != null)
			{
				switch (noletters)
				{
					case (3): { WordList3.Add(strwl.ToUpper());WCtr3++; break; }
					case (4): { WordList4.Add(strwl.ToUpper());WCtr4++; break; }
					case (5): { WordList5.Add(strwl.ToUpper());WCtr5++; break; }
					case (6): { WordList6.Add(strwl.ToUpper());WCtr6++; break; }
					case (7): { WordList7.Add(strwl.ToUpper());WCtr7++; break; }
					case (8): { WordList8.Add(strwl.ToUpper());WCtr8++; break; }
					case (9): { WordList9.Add(strwl.ToUpper());WCtr9++; break; }
					case (10): { WordList10.Add(strwl.ToUpper());WCtr10++; break; }
				}
			}
			// The reader is closed before the temporary file is deleted.
			sr.Close();
			File.Delete(tempfile);
			return true;
		}

		/// <summary>
		/// Sets strPlayerName. With no names file it asks the user; with an empty file it also
		/// asks; with one name it uses that name; with several it shows a chooser. When the
		/// empty-file prompt or the chooser yields no name, the method returns with strPlayerName
		/// null or empty, which FrmMain_Load treats as a reason to close.
		/// </summary>
		private void GetPlayerNames()
		{
			if (File.Exists(pnFN))
			{
				ReadPlayersNamesFile();
				if (arPNs.Count == 0)
				{
					GetPlayerNameFromUser();
					// With an empty players file, the user must supply a name or the application
					// exits. GetPlayerNameFromUser has already added and saved it.
					if (string.IsNullOrEmpty(strPlayerName)) { return; }
				}
				else if (arPNs.Count == 1)
				{
					strPlayerName = arPNs[0];
				}
				else if (arPNs.Count > 1)
				{
					// A blank chooser result returns before GetStats, leaving the name empty.
					strPlayerName = PlayerNameFromArray();
					strPlayerName = strPlayerName.Trim();
					if (strPlayerName.Length == 0) { return; }
				}
			}
			else
			{
				// The placeholder assigned below is non-empty, so FrmMain_Load keeps running when
				// no name is supplied here.
				GetPlayerNameFromUser();
				// Without a name, MyButtonHandler asks for one until a player is added.
				strPlayerName ??= "(not supplied)";
			}
			// This runs before ProcessINI, so intScoresYear is still 0 and every year is counted
			// until FrmMain_Load calls GetStats again.
			GetStats();
		}
        /// <summary>
        /// Sorts and de-duplicates the scores file, then reads all of its lines. Each line of 24 or
        /// 25 characters whose year matches adds Utility.ThisScore of that line to the count,
        /// total, high and low. For example, scores of 100, 150 and 80 give 3 games, high 150, low
        /// 80 and average "110.000". A line of any other length shows a warning and ends the
        /// process.
        /// </summary>
        private void GetStats()
        {
			int thisScore;
			// lowGame starts high so that the first matching score replaces it.
			int highGame = 0, lowGame = 99999, noGames = 0;
			float totScores = 0;
			List<string> arScoresFromFile           = new();
			ScoresFN                                = strPlayerName + ".dat";
			if (!File.Exists(ScoresFN))
			{
				lblNoGames.Text                     = "0";
				lblHighGame.Text                    = "0";
				lblPlayerAvg.Text                   = "0.00";
				lblLowGame.Text                     = "0";
				return;
			}
			SortandDeDupe();
			using (StreamReader sr                  = new(ScoresFN))
			{
				while (sr.ReadLine() is { } s)
				{
					arScoresFromFile.Add(s);
				}
			}
			foreach (string scr in arScoresFromFile)
			{
				// Only 24- or 25-character records count. The year test compares text, so
				// strScoresYear has to be the four-digit year.
				if (scr.Length == 24 | scr.Length == 25)
				{
					if (intScoresYear == 0 || strScoresYear == scr.Substring(0, 4))
					{
						noGames++;
						thisScore   = PrileVo.Utility.ThisScore(scr);
						totScores  += thisScore;
						if (thisScore > highGame)  { highGame = thisScore; }
						if (thisScore < lowGame)   { lowGame = thisScore; }
					}
				}
				else
				{
					strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
					if (PrileVo.Utility.wantToPlaySounds)
					{ Utility.PlaySound(strFN); Utility.PlaySound(strFN); }
					MessageBox.Show("Your scores file has been corrupted. Please correct.", "Scores File Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Environment.Exit ends the process at once, without the ProcessINI write that
					// Quit performs.
					Environment.Exit(0);
				}
			}
			if (noGames == 0)
            {
				lblNoGames.Text                     = "0";
				lblHighGame.Text                    = "0";
				lblPlayerAvg.Text                   = "0.00";
				lblLowGame.Text                     = "0";
				return;
            }
			lblNoGames.Text                         = noGames.ToString();
			// These globals are updated only when at least one game matched. With no file, or no
			// matching games, they keep their earlier values.
			PrileVo.Utility.gblGamesPlayed   = noGames;
			lblHighGame.Text                        = highGame.ToString();
			// The unrounded average is kept as a float; ProjectedScore truncates it to an int.
			PrileVo.Utility.fltAvgBefore     = totScores / noGames;
			lblPlayerAvg.Text                       = (totScores / noGames).ToString(pattern);
			lblLowGame.Text                         = lowGame.ToString();
		}

        /// <summary>
        /// Appends each trimmed line longer than one character, so blank and one-letter lines are
        /// dropped. It does not clear arPNs first; within this form it is called only from
        /// GetPlayerNames.
        /// </summary>
        private void ReadPlayersNamesFile()
        {
            string strReadLine;
            StreamReader sr               = new(pnFN);
            while ((strReadLine           = sr.ReadLine()) is not null)
            {
                strReadLine               = strReadLine.Trim();
                if (strReadLine.Length > 1) { arPNs.Add(strReadLine); }
            }
            sr.Close();
        }

        /// <summary>
        /// Shows the name dialog. On OK with a non-blank name, it sets strPlayerName, appends the
        /// name to arPNs and rewrites the names file; the name is stored untrimmed and is not
        /// checked against names already listed. On cancel or a blank name, strPlayerName keeps its
        /// previous value.
        /// </summary>
        private void     GetPlayerNameFromUser()
		{
			var frmN                        = new FrmAskForName(strFormHeader);
			if (frmN.ShowDialog(this) == DialogResult.OK)
			{
				string result                = frmN.GetName;
				if (result.Trim()            == "")
				{
					MessageBox.Show("Player Name was not supplied", "Err101", MessageBoxButtons.OK, MessageBoxIcon.Information);
					frmN.Close();
				}
				else
				{
					MessageBox.Show(string.Format("I just added " + result + " to the Players Names File"),
						"Player Name Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
					strPlayerName            = result;
					arPNs.Add(strPlayerName);
					WritePlayerNamesFile();
					frmN.Close();
				}
			}
			frmN.Dispose();
		}

		/// <summary>
		/// Rewrites the whole file with one name per line, each ended by "\n", which ReadLine
		/// accepts as a line break.
		/// </summary>
		private void WritePlayerNamesFile()
		{
			using StreamWriter sw        = new(pnFN);
			foreach (string s            in arPNs)
			{
				sw.Write(s + "\n");
			}
		}

		/// <summary>
		/// Returns the chooser's GetName after the modal dialog closes, whichever way it was
		/// closed. Callers trim the result and treat an empty string as no choice.
		/// </summary>
		private string PlayerNameFromArray()
		{
			var frmC                     = new FrmChooseAPlayer(strFormHeader);
			frmC.LoadArray(arPNs);
			frmC.ShowDialog(this);
			string strOut                = frmC.GetName;
			frmC.Close();
			frmC.Dispose();
			return strOut;
		}

		/// <summary>
		/// Adds 96 buttons of 40 by 40 pixels, row by row, starting at (20, 60), each placed 40
		/// pixels right of its neighbour. Each is named "btn" plus its index, which is how
		/// MyButtonHandler recovers the index. For example, index 25 is row 2, column 1, so Top =
		/// 60 + 80 = 140 and Left = 20 + 40 = 60. It must run once, before the first
		/// InitializeBoard.
		/// </summary>
		private void CreateGameBoard()
		{
			int intWidth                 = 40;
			int intheight                = 40;
			int intleft                  = 20;
			int inttop                   = 60;
			for (int col                 = 0; col < numCols; col++) // create first row
			{
				bSqu[col]                = new Button
				{
					Name                 = "btn" + col.ToString(),
					Width                = intWidth,
					Height               = intheight,
					Top                  = inttop,
					BackColor            = default
				};
				this.Controls.Add(bSqu[col]);
				bSqu[col].Click          += new System.EventHandler(MyButtonHandler);
			}
			bSqu[0].Left                 = intleft;
			for (int col                 = 1; col < numCols; col++) // create squares across the first row
			{
				bSqu[col].Left           = bSqu[col - 1].Left + intWidth;
			}
			for (int row                 = 1; row < numRows; row++) // go down a row
			{
				for (int col             = 0; col < numCols; col++) // create a square
				{
					bSqu[col + row * numCols] = new Button
					{
						Name             = "btn" + (col + row * numCols).ToString(),
						Width            = intWidth,
						Height           = intheight,
						Top              = inttop + row * intheight,
						BackColor        = default
					};
					this.Controls.Add(bSqu[col + row * numCols]);
					bSqu[col + row * numCols].Click += new System.EventHandler(MyButtonHandler);
				}
				bSqu[row * numCols].Left   = intleft;
				for (int col                = 1; col < numCols; col++) // place squares across this row
				{
					bSqu[col + row * numCols].Left = bSqu[col + row * numCols - 1].Left + intWidth;
				}
			}
		}

		/// <summary>
		/// Deals a letter to each of the 96 squares from the pool string and removes each dealt
		/// character from the pool. No pool letter is dealt twice, and the pool must hold at least
		/// 96 letters. A dealt Q is shown as "Qu" in a smaller font and adds two characters to the
		/// selection. The method also zeroes the scores and turn count, empties squaresChosen, and
		/// repositions the ten slot labels at 24-pixel steps from y = 90, with lbl10 shifted 10
		/// pixels left.
		/// </summary>
		public void InitializeBoard()
        {
			string alpha                    = "AAAAAAAAABBCCDDDDEEEEEEEEEEEFFGGGHHIIIIIIIIJKLLLLMMNNNNNNOOOOOOOOPPQRRRRRRSSSSTTTTTTUUUUVVWWXYYZ";
			Font letterFont                 = new("Comic Sans Serif", 14, FontStyle.Regular);
			Font letterFontNarrow           = new("Comic Sans Serif", 12, FontStyle.Regular);
			Random RNG                      = new();
			for (int k                      = 0; k < 96; k++)
			{
				bSqu[k].Font                = letterFont;
				int idx                     = RNG.Next(0, alpha.Length);
				char chr                    = alpha[idx];
				alpha                       = alpha.Remove(idx, 1);
				bSqu[k].Text                = Char.ToString(chr);
				if (bSqu[k].Text == "Q")       { bSqu[k].Text = "Qu"; bSqu[k].Font = letterFontNarrow; }
			}
			btnScore.Text                   = "0";
			ActualGameScore                 = 0;
			RawGameScore                    = 0;
			noTurns                         = 0;
			lblSelected.Text                = "";
			for(int k = 0; k < squaresChosen.Length; k++)
            {
				squaresChosen[k]            = -1;
			}

			int xlay                        = 24;
			int xLeft                       = 580;
			int xTop                        = 66;
			lbl01.Location                  = new Point(xLeft        , xTop+ xlay);
			lbl02.Location                  = new Point(xLeft        , xTop+ xlay* 2);
			lbl03.Location                  = new Point(xLeft        , xTop+ xlay* 3);
			lbl04.Location                  = new Point(xLeft        , xTop+ xlay* 4);
			lbl05.Location                  = new Point(xLeft        , xTop+ xlay* 5);
			lbl06.Location                  = new Point(xLeft        , xTop+ xlay* 6);
			lbl07.Location                  = new Point(xLeft        , xTop+ xlay* 7);
			lbl08.Location                  = new Point(xLeft        , xTop+ xlay* 8);
			lbl09.Location                  = new Point(xLeft        , xTop+ xlay* 9);
			lbl10.Location                  = new Point(xLeft   -10  , xTop+ xlay* 10);
		}

		private void CreateTestScenario()
		{
			bSqu[2].Text                    = "C";
			bSqu[3].Text                    = "A";
			bSqu[4].Text                    = "U";
			bSqu[5].Text                    = "T";
			bSqu[6].Text                    = "I";
			bSqu[7].Text                    = "O";
			bSqu[8].Text                    = "N";
			bSqu[9].Text                    = "E";
			bSqu[10].Text                   = "D";
			bSqu[11].Text                   = "Z";
		}

		/// <summary>
		/// Play is blocked while the player label still shows the placeholder name. Otherwise the
		/// handler matches the clicked button's Name against "btn0" to "btn95" and passes that
		/// index and the square's text to ProcessSquare.
		/// </summary>
		private void MyButtonHandler(object sender, EventArgs e)
		{
			if (lblPlayerName.Text == "(not supplied)")
            {
				MessageBox.Show("Please choose a Player Name.", "Input request", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
            }
			Button b                        = (Button)sender;
			for (int w                      = 0; w < 96; w++)
			{
				if (b.Name                  == "btn" + w.ToString())
				{
					ProcessSquare(w, b.Text);
					break;
				}
			}
		}

		/// <summary>
		/// Beeps and ignores a square that is already part of the word. Otherwise it accepts the
		/// square if it is the first one, or if IsConnected says it touches the last square picked.
		/// For example, after square 25, a click on 38 (25 + 13, one down and to the right) is
		/// accepted.
		/// </summary>
		public void ProcessSquare(int sqno, string Letter)
		{
			int prevsqno = PreviousSquareChosen();
			for (int k = 0; k < squaresChosen.Length; k++)
            {
				if (squaresChosen[k] == sqno)           //  cant "re-use" a square
				{
					Console.Beep();  return;
				}
            }
			if (prevsqno != -1)                          // already had one
            {
				if (IsConnected(prevsqno,sqno))
				{
					HighLightSquare(sqno);
				}
				else
				{
					Console.Beep();
				}
			}
			else                                        // dont have one get it
			{
				HighLightSquare(sqno);
			}
		}

		/// <summary>
		/// Returns the entry just before the first -1 in squaresChosen, which is the most recent
		/// pick, or -1 when nothing is picked yet.
		/// </summary>
		private int PreviousSquareChosen()
        {
			if (squaresChosen[0] == -1) {return -1;}  //none yet
			for (int k = 1; k < squaresChosen.Length; k++)
            {
				if (squaresChosen[k] == -1) {return squaresChosen[k-1];}
            }
			return -1;
        }

		/// <summary>
		/// Decides adjacency from index differences on the 12-wide grid: ±1 across, ±12 vertically,
		/// and ±11 or ±13 diagonally. The top row, the bottom row (index above 83), the left column
		/// (index % 12 == 0), the right column ((index + 1) % 12 == 0) and the four corners each
		/// have their own branch that drops the offsets which would wrap around the grid. For
		/// example, currno 24 (left column) with prevno 23 (right end of the row above) is
		/// rejected.
		/// </summary>
		public bool IsConnected(int prevno, int currno)
        {
			if(currno < numCols)                        //#### is in 1st row ###########
			{
				if (currno == 0)  { return prevno ==  1 |        // Top left corner: neighbours are 1, 12 or 13
					prevno == 12 |
					prevno == 13;  }
				if (currno == 11) { return prevno == 10 |        // Top right corner: neighbours are 10, 22 or 23
					prevno == 22 |
					prevno == 23;  }
				if (currno   == prevno+ 1 |						// Adjacent!
					currno  == prevno- 1 |
					currno  == prevno-11 |     // diag down right
					currno   == prevno-numCols |    // directly below
					currno  == prevno-13  ) { return true; }
			}
			else if (currno  >   83)                     // in last row
			{
				if (currno == 84) { return prevno == 72 |        // Lower left corner: neighbours are 72, 73 or 85
					prevno == 73 |
					prevno == 85;  }
				if (currno == 95) { return prevno == 82 |        // Lower right corner: neighbours are 82, 83 or 94
					prevno == 83 |
					prevno == 94;  }
				if (currno  == prevno+ 1 |          // Adjacent!
					currno  == prevno- 1 |
					currno  == prevno+11 |		    // diag up left
					currno  == prevno+numCols |		// directly above
					currno  == prevno+13  ) { return true; }
			}
			else if(currno % numCols == 0)			//# First col here if remainder is zero!  ######################
			{
				if (currno  == prevno+numCols |		// Adjacent!
					currno  == prevno+ 11 |		    // diag up right
					currno  == prevno- 1 |			// diag down right    
					currno  == prevno- 13 |
					currno  == prevno-numCols   ) { return true; }
			}
			else if((currno+1) % numCols == 0)		//# last col here if remainder is zero!  ######################
			{
				if (currno  == prevno+numCols |		// Adjacent!
					currno  == prevno+ 13 |		    // diag down left
					currno  == prevno+ 1 |			// diag up left    
					currno  == prevno- 11 |
					currno  == prevno-numCols   ) { return true; }
			}
			else if(currno  == prevno+13 |		// Adjacent!
					currno  == prevno+numCols |
					currno  == prevno+ 11 |		    
					currno  == prevno- 1 |
					currno  == prevno- 13 |
					currno  == prevno-numCols |            // directly above
					currno  == prevno- 11 |          // diag down right
					currno  == prevno+1  )      { return true; }
			return false;
        }

		/// <summary>
		/// Ignores a square that is already yellow. It refuses a square whose text would push the
		/// selection past Utility.MAXLETTERS characters; for example, 9 letters plus "Qu" makes 11,
		/// which is refused when the limit is 10. Otherwise it marks the square yellow, records it
		/// and appends its text to the selection.
		/// </summary>
		public void HighLightSquare(int sqno)
		{
			lblStatus.Text                  = "";
			lblStatus2.Text                 = "";
			if (bSqu[sqno].BackColor        == Color.Yellow) { return; }
			if (lblSelected.Text.Length + bSqu[sqno].Text.Length > PrileVo.Utility.MAXLETTERS)
			{
				lblStatus.Text              = PrileVo.Utility.MAXLETTERS.ToString() + " is the maximum number of letters you can choose";
				strFN                       = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
				return;
			}
			bSqu[sqno].BackColor            = Color.Yellow;
			AddToSquaresChosen(sqno);
			lblSelected.Text                += bSqu[sqno].Text;
		}

		/// <summary>
		/// Toggles a pending Double for the next submission and cancels any pending Triple. The
		/// button stays visible until RegisterDouble uses it up.
		/// </summary>
		private void BtnDouble_Click(object sender, EventArgs e)
		{
			blnDoubleSelected = !blnDoubleSelected;

			if (blnDoubleSelected)
			{
				BtnDouble.Text= "*PENDING*"; 
				blnTripleSelected  = false; 
				BtnTriple.Text = "&Triple";
			}
			else
			{
				BtnDouble.Text = "&Double";
			}
		}

		/// <summary>
		/// Works like BtnDouble_Click, with the two roles swapped.
		/// </summary>
		private void BtnTriple_Click(object sender, EventArgs e)
		{
			blnTripleSelected = !blnTripleSelected;

			if (blnTripleSelected)
			{
				BtnTriple.Text = "*PENDING*"; 
				blnDoubleSelected = false; 
				BtnDouble.Text = "&Double";	}
			else
			{
				BtnTriple.Text = "&Triple";
			}
		}

		/// <summary>
		/// Rejects selections shorter than 3 letters. Resubmitting an accepted word costs its
		/// length through PenalizeUser. A word missing from its list can still pass through the
		/// challenge dialog, which marks its slot label with an asterisk; a refused challenge is
		/// penalized. Each accepted word scores its length squared, times any pending bonus.
		/// </summary>
		private void BtnSubmit_Click(object sender, EventArgs e)
		{
			lblGamesDumped.Visible = false;
			int sLen = lblSelected.Text.Length;
			if (sLen < 3)
			{
				string msg = "Words must be at least three letters long";
				strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
				Utility.PlaySound(strFN);
				MessageBox.Show(msg, "Err102",MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			string chosenValue = lblSelected.Text.ToUpper();
			// lbAcceptedWords holds the upper-cased form added below, so the selection is
			// upper-cased before this comparison.
			if (lbAcceptedWords.Items.Contains(chosenValue))
			{
				BtnYellowBox.Visible = false;
				lblStatus.Text =string.Format("Sorry. {0} was already selected!", lblSelected.Text);
				strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
				Utility.PlaySound(strFN);
				PenalizeUser(lblSelected.Text.Length);
				return;
			}
			bool blnIsAWord = false;
			// A length with no matching case leaves blnIsAWord false, so the word goes to the
			// challenge dialog.
			switch (sLen)
			{
				case (3): {blnIsAWord = WordList3.Contains(chosenValue);  break;}
				case (4): {blnIsAWord = WordList4.Contains(chosenValue);  break;}
				case (5): {blnIsAWord = WordList5.Contains(chosenValue);  break;}
				case (6): {blnIsAWord = WordList6.Contains(chosenValue);  break;}
				case (7): {blnIsAWord = WordList7.Contains(chosenValue);  break;}
				case (8): {blnIsAWord = WordList8.Contains(chosenValue);  break;}
				case (9): {blnIsAWord = WordList9.Contains(chosenValue);  break;}
				case (10): {blnIsAWord = WordList10.Contains(chosenValue);  break;}
			}
			if (!blnIsAWord)
            {
				BtnYellowBox.Visible = false;
				strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "apert.wav");
				Utility.PlaySound(strFN);
				if(WordIsAccepted(chosenValue))
                {
					// The count is taken before this word is added, so it indexes the slot the
					// word will fill; with 3 words already accepted, lbl04 becomes "4*".
					int sno = lbAcceptedWords.Items.Count;
					switch (sno)
					{
						case (0): { lbl01.Text  = "1*"; break; }
						case (1): { lbl02.Text  = "2*"; break; }
						case (2): { lbl03.Text  = "3*"; break; }
						case (3): { lbl04.Text  = "4*"; break; }
						case (4): { lbl05.Text  = "5*"; break; }
						case (5): { lbl06.Text  = "6*"; break; }
						case (6): { lbl07.Text  = "7*"; break; }
						case (7): { lbl08.Text  = "8*"; break; }
						case (8): { lbl09.Text  = "9*"; break; }
						case (9): { lbl10.Text  = "10*"; break; }
					}
				}
                else
                {
					strFN = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
					Utility.PlaySound(strFN);
					blnAlreadyBuzzedOnce = true;
					PenalizeUser(sLen);
					return;
				}
			}

			noTurns++;
			BtnYellowBox.Visible = false;
			lbAcceptedWords.Items.Add(chosenValue);
			Application.DoEvents();
			// For example, 5 letters score 25, or 50 with a pending Double.
			ThisScore = sLen * sLen;
            RawGameScore += ThisScore;
			// Bonuses apply only while at least one bonus button is still visible.
			if (BtnTriple.Visible || BtnDouble.Visible)
			{
				if (blnDoubleSelected)  {RegisterDouble();}
				if (blnTripleSelected)  {RegisterTriple();}
				// If no bonus has been used by the ninth word, it is tripled automatically; for
				// example, 6 letters give 36 × 3 = 108. A bonus applied just above has cleared
				// blnContinue, so a word is never multiplied twice here.
				if (noTurns == 9 && blnContinue)
				{
					RegisterTriple();
			}
				// On the tenth word every bonus still visible is applied. Example: with Double
				// left, a 4-letter word scores 16×2 = 32.
				if (noTurns == MAXTURNS)
				{  if (BtnDouble.Visible) { RegisterDouble(); }
					if (BtnTriple.Visible) { RegisterTriple(); }
				}
			}
			ActualGameScore += ThisScore;
			btnScore.Text = ActualGameScore.ToString();
			// Clearing the board also blanks lblStatus2, so the score message is set after it.
			BtnClear.PerformClick();
			lblStatus2.Text =string.Format("You scored {0} for that word.", ThisScore);
			// The sound file is named after the word length, such as "5.wav" in the support
			// folder.
			strFN = sLen.ToString() + ".wav";
			Utility.PlaySound(Path.Combine(PrileVo.Utility.strSupportFilePath, strFN));
			if (PrileVo.Utility.wantToPlaySounds)
			{
				Prompt prp = new Prompt(chosenValue);
				SVoice.SpeakAsync(prp);
			}
			// The tenth accepted word resets the dumped-games count and opens the end-of-game
			// dialog, returning before the projected score is shown.
			if (noTurns == MAXTURNS)
			{
				lblHPS.Text     = "";
				intGamesDumped  = 0;
				ProcessEndOfGame(4);
				return;
			}
			lblHPS.Text = "Your projected score is now " + ProjectedScore().ToString() + ".";
		}

		/// <summary>
		/// Doubles ThisScore before the caller adds it to ActualGameScore; RawGameScore has already
		/// received the unmultiplied value. It also hides the button so it cannot be used again,
		/// and clears blnContinue so the ninth-word triple no longer applies.
		/// </summary>
		private void RegisterDouble()
		{
			ThisScore                       *= 2;
			strFN                           = Path.Combine(PrileVo.Utility.strSupportFilePath, "ding-2.wav");
			Utility.PlaySound(strFN);
			BtnDouble.Visible               = false;
			blnDoubleSelected               = false;
			blnContinue                     = false;
		}

		private void RegisterTriple()
		{
			ThisScore                       *= 3;
			strFN                           = Path.Combine(PrileVo.Utility.strSupportFilePath, "ding-3.wav");
			Utility.PlaySound(strFN);
			BtnTriple.Visible               = false;
			blnTripleSelected               = false;
			blnContinue                     = false;
		}

		/// <summary>
		/// Subtracts nopts from RawGameScore unmultiplied, and from ActualGameScore multiplied by
		/// any pending bonus. For example, repeating a 4-letter word with Triple pending costs 12
		/// points. Only the pending flags are cleared, so the bonus buttons stay available. Each
		/// multiplier adds buzzes, one fewer if a buzz has already played.
		/// </summary>
		private void PenalizeUser(int nopts)
		{
			strFN                           = Path.Combine(PrileVo.Utility.strSupportFilePath, "buzzer.wav");
			RawGameScore                    -= nopts;
			if (blnDoubleSelected)
			{
				nopts                       *= 2;
				if (!blnAlreadyBuzzedOnce)  { Utility.PlaySound(strFN); }
				blnAlreadyBuzzedOnce        = false;
				Utility.PlaySound(strFN);
			}
			if (blnTripleSelected)
			{
				nopts                       *= 3;
				if (!blnAlreadyBuzzedOnce) { Utility.PlaySound(strFN); }
				blnAlreadyBuzzedOnce        = false;
				Utility.PlaySound(strFN);
				Utility.PlaySound(strFN);
			}
			ActualGameScore                 -= nopts;
			btnScore.Text                   = ActualGameScore.ToString();
			blnDoubleSelected               = false;
			BtnDouble.Text                  = "&Double";
			blnTripleSelected               = false;
			BtnTriple.Text                  = "&Triple";
			lblStatus2.Text                 = string.Format("You lost {0} points for that mistake.", nopts);
			lblHPS.Text                     = "Your projected score is now " + ProjectedScore().ToString() + ".";
		}

		/// <summary>
		/// Resets every yellow square, squaresChosen, the selection and both status labels. Scores,
		/// turns and accepted words are left unchanged.
		/// </summary>
		private void BtnClear_Click(object sender, EventArgs e)
		{
			for (int k = 0; k < 96; k++)
			{
				if (bSqu[k].BackColor == Color.Yellow) 
				{ 
					bSqu[k].BackColor = default; 
				}
			}
			for(int k = 0; k < squaresChosen.Length; k++)
            {
				squaresChosen[k] = -1;
            }
			lblSelected.Text                = "";
			lblStatus.Text                  = "";
			lblStatus2.Text                 = "";
		}

		/// <summary>
		/// Writes sqno into the first -1 slot; once every slot is full, the square is not recorded.
		/// </summary>
		private void AddToSquaresChosen(int sqno)
		{
			for (int k = 0; k < squaresChosen.Length; k++)
			{
				if (squaresChosen[k] == -1) { squaresChosen[k] = sqno;  return; }
			}
		}

		/// <summary>
		/// Shows the challenge dialog modally; only an OK result accepts the word.
		/// </summary>
		public bool WordIsAccepted(string SelectedWord)
        {
			FrmChallenge frm                = new FrmChallenge(SelectedWord);
			if(frm.ShowDialog(this) ==      DialogResult.OK)
            {
				frm.Dispose();				
				return true;
            }
            else
            {
				frm.Dispose();
				return false;
            }
        }

		/// <summary>
		/// The ini is written first, and written again inside the end-of-game handler if a dumped
		/// game is counted.
		/// </summary>
		private void BtnQuit_Click(object sender, EventArgs e)
		{
			ProcessINI("W");  ProcessEndOfGame(1);
		}
		/// <summary>
		/// Sources 1 (Quit) and 3 (Exit menu) go to ProcessEOG1, which may close the form. Source 2
		/// (New menu) goes to ProcessEOG2, which leaves the form open. Source 4 (tenth word) goes
		/// to ProcessEOG4. Any other value does nothing.
		/// </summary>
		private void ProcessEndOfGame(int source)
		{
			switch (source)
			{
				case (1):
					{
						ProcessEOG1();
						break;
					}
				case (2):
					{
						ProcessEOG2();
						break;
					}
				case (3):
					{
						ProcessEOG1();
						break;
					}
				case (4):
					{
						ProcessEOG4();
						break;
					}
			}
		}

        /// <summary>
        /// Branches on noTurns. With no turns, it speaks and closes. With 1 or 2 turns, it
        /// confirms, counts a dumped game and closes. At MAXTURNS, it speaks and closes. With 3 to
        /// 9 turns, it confirms, counts a dumped game, shows FrmDlgEOG with the partial score and
        /// closes. Answering No leaves the game running.
        /// </summary>
        private void ProcessEOG1()
        {
            switch (noTurns)
            {
				case 0:
					{
						SnarkyComment(4);
						Close();     // did early but no game in progress
						break;
					}
                case 1:
				case 2:     // In the middle of a game    medium
                    {
						caption = "Input required";
						string strMsg =
							"You have a game in progress.\n" +
							"You may quit now with NO penalty.\n" +
							"Are you SURE you want to quit?\n";
						DialogResult result =
								 MessageBox.Show(strMsg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							// The count is raised before ProcessINI so the saved value includes
							// this game; the earlier write in BtnQuit_Click saved the old count.
							intGamesDumped++;
							ProcessINI("W");
							SnarkyComment(2);
							btnSubmit.Enabled = false; BtnClear.Enabled = false;
							noTurns            = 0;
							ActualGameScore    = 0;
							RawGameScore       = 0;
							Close();
						}
						break;
					}
				case MAXTURNS:                                      // just got to the end of the game
					{
						SnarkyComment(1);
						Close();
					}
					break;
				default:     // In the middle of a game    medium
					{
						caption = "Input required";
						string strMsg =
							"You have a game in progress.\n" +
							"If you quit now, the score WILL be counted against your average.\n" +
							"Are you SURE you want to quit?\n";
						DialogResult result =
								 MessageBox.Show(strMsg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							intGamesDumped++;
							ProcessINI("W");
							SnarkyComment(3);
							FrmDlgEOG frm           = new FrmDlgEOG(lblPlayerName.Text, ActualGameScore, strFormHeader, strScoresYear);
							frm.ShowDialog(this);
							btnSubmit.Enabled       = false; BtnClear.Enabled = false;
							Close();

						}
						break;
					}

            }
        }

        /// <summary>
        /// Shows the same confirmations for the New menu but never closes the form; with 0 turns or
        /// MAXTURNS it does nothing. After a Yes, noTurns is 0, so NewToolStripMenuItem_Click goes
        /// on to a new board. After a No, noTurns stays between 1 and 9 and the caller returns.
        /// </summary>
        private void ProcessEOG2()
		{
			switch (noTurns)
			{
				case 0:
					{
						break;
					}
				case 1:
				case 2:     // In the middle of a game    medium
					{
						caption = "Input required";
						string strMsg =
							"You have a game in progress.\n" +
							"You may quit now with NO penalty.\n" +
							"Are you SURE you want to quit?\n";
						DialogResult result =
								 MessageBox.Show(strMsg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							ProcessINI("W");
							SnarkyComment(4);
							btnSubmit.Enabled = false; BtnClear.Enabled = false;
							noTurns            = 0;
							ActualGameScore    = 0;
							RawGameScore       = 0;
						}
						break;
					}
				case MAXTURNS:                              // just got to the end of the game
					{

						break;
					}
				default:     // In the middle of a game    medium
					{
						caption = "Input required";
						string strMsg =
							"You have a game in progress.\n" +
							"If you quit now, the score WILL be counted against your average.\n" +
							"Are you SURE you want to quit?\n";
						DialogResult result =
								 MessageBox.Show(strMsg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							intGamesDumped++;
							ProcessINI("W");
							SnarkyComment(3);
							FrmDlgEOG frm = new FrmDlgEOG(lblPlayerName.Text, ActualGameScore, strFormHeader, strScoresYear);
							frm.ShowDialog(this);
							// Zeroing the turn count is what lets NewToolStripMenuItem_Click start
							// the new board.
							noTurns            = 0;
						}
						break;
					}

			}
		}

		/// <summary>
		/// Shows the final score in FrmDlgEOG, disables Submit and Clear so no more words go onto
		/// this board, and then re-reads the scores file to refresh the statistics labels.
		/// </summary>
		private void ProcessEOG4()
        {
			FrmDlgEOG frm           = new FrmDlgEOG(lblPlayerName.Text, ActualGameScore, strFormHeader, strScoresYear);
			frm.ShowDialog(this);
			frm.Dispose();
			btnSubmit.Enabled       = false;        // Dont start a new game after having showed the giant balloons
			BtnClear.Enabled        = false;
			GetStats();
		}
		
		/// <summary>
		/// Does anything only while sound is on. It speaks synchronously through a new synthesizer
		/// that is disposed at the end: case 1 speaks a random line from the six-entry list, cases
		/// 2 to 4 speak fixed lines, and any other value plays a wav file.
		/// </summary>
		private void SnarkyComment(int why)
		{
			if (PrileVo.Utility.wantToPlaySounds)
			{
				using SpeechSynthesizer syn = new SpeechSynthesizer();

				syn.SetOutputToDefaultAudioDevice();
				syn.SelectVoice("Microsoft Zira Desktop");

				List<string> list = new()
				{
					"I KNOW you will be BACK!",
					"Did I make you happy?",
					"Were you entertained?",
					"Say thank you to Welvavel for creating this game!",
					string.Format("You have {0} games in the books.", Utility.gblGamesPlayed),
					"I can't think of anything witty to say to you right now."
				};
				Random rand                    = new Random();
				string snST                     = "";

				switch (why)
				{
				    case 1:
                        {
							int randomIndex    = rand.Next(list.Count);
							snST               = list[randomIndex];
							syn.Speak(snST);
							break;
					    }
					case 2:
					    {
							snST               = "Quitting early huuh? OK. We'll let you slide this time.";
							syn.Speak(snST);
							break;
						}
					case 3:
						{
							snST               = "You quit early huuh? You are going to PAY for that!";
							syn.Speak(snST);
							break;
						}
					case 4:
						{
							snST               = "Thanks for trying!";
							syn.Speak(snST);
							break;
						}
					default:
						{
							strFN              = Path.Combine(PrileVo.Utility.strSupportFilePath, "thankyou.wav");
							Utility.PlaySound(strFN);
							break;
						}
				}
			}
		}  

      
        /// <summary>
        /// Same path as Quit, using source 3.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
				ProcessINI("W");  ProcessEndOfGame(3);
		}

		/// <summary>
		/// If the dialog is cancelled, strPlayerName is unchanged, so the label and statistics show
		/// the current player again. Unlike Pick a Player, this handler does not re-read the ini
		/// file.
		/// </summary>
		private void AddAPlayerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GetPlayerNameFromUser();
			// The added player is now the current one, as after Pick a Player.
			lblPlayerName.Text          = strPlayerName;
			GetStats();
		}

		/// <summary>
		/// A blank choice disables play and calls Application.Exit. Otherwise the chosen player's
		/// ini is read before GetStats, so that player's year filter applies. The board and any
		/// game in progress are kept.
		/// </summary>
		private void PickAPlayerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			strPlayerName               = PlayerNameFromArray();
			strPlayerName               = strPlayerName.Trim();
			if (strPlayerName.Length    == 0) { btnSubmit.Enabled = false;  BtnClear.Enabled = false;
				MessageBox.Show("A player name was not selected", "Err106", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.Exit();
				return;
			}
			lblPlayerName.Text          = strPlayerName;
			// The chosen player's own settings replace the last player's.
			ProcessINI("R");
			GetStats();
			if (PrileVo.Utility.wantToPlaySounds)
			{

				Prompt prp = new Prompt("Welcome, " + strPlayerName + ".");
				SVoice.SpeakAsync(prp);
			}
			btnSubmit.Enabled           = true;  BtnClear.Enabled = true;
		}		

		private void StatusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrileVo.Utility.wantToPlaySounds = !PrileVo.Utility.wantToPlaySounds;
			displaySoundsSettingToolStripMenuItem_Click(sender, e);
		}

		/// <summary>
		/// Only reports the current sound flag; nothing is changed or saved.
		/// </summary>
		private void displaySoundsSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PrileVo.Utility.wantToPlaySounds)
			{
				MessageBox.Show("Sounds are ON", "Sound", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("Sounds are OFF", "Sound", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

        /// <summary>
        /// Dumps the current board and deals a new one, counting the dump.
        /// </summary>
        private void BtnYellowBox_Click(object sender, EventArgs e)
        {
			CommonNewGameRtn(1);
        }

        /// <summary>
        /// Passes the player name, header and year text to the statistics board dialog.
        /// </summary>
        private void StatBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
			FrmStatBoard frm           = new FrmStatBoard(lblPlayerName.Text, strFormHeader, strScoresYear);
			frm.ShowDialog(this);
		}

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
			MessageBox.Show(Text, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rewrites the scores file sorted, with exact duplicate lines removed. Distinct keeps the
        /// first occurrence in order, so the result stays sorted. This happens on every GetStats
        /// call that finds the file.
        /// </summary>
        private void SortandDeDupe()
        {
			string[] lineArrayIn        = File.ReadAllLines(ScoresFN);
			Array.Sort(lineArrayIn);
			File.WriteAllLines(ScoresFN, lineArrayIn.Distinct().ToArray());
		}

        /// <summary>
        /// "R" reads "PlaySounds=", "GamesDumped=" and "ScoresYear=" lines from
        /// "Prilevo-&lt;player&gt;.ini" in the startup directory; a missing file turns sound off
        /// and leaves the other values unchanged. "W" writes all three lines, with "Y" or "N" for
        /// sound and 0 for all years. For example, "ScoresYear=2023" yields "2023", and a blank
        /// year becomes the current year.
        /// </summary>
        private void ProcessINI(string Which)
        {
			string iniFN                = Path.Combine(strCurrDir, "Prilevo-" + strPlayerName + ".ini");
			if (Which == "R")
			{
				if (File.Exists(iniFN))
				{
					foreach (string ln in File.ReadAllLines(iniFN))
					{
						if (ln.StartsWith("PlaySounds="))
						{
							// The substring offsets 11, 12 and 11 are the lengths of
							// "PlaySounds=", "GamesDumped=" and "ScoresYear=", so each value
							// starts right after its '='.
							strPlaySounds = ln.Substring(11, ln.Length - 11);
						}
						if (strPlaySounds == "Y") { PrileVo.Utility.wantToPlaySounds = true; }
						else { PrileVo.Utility.wantToPlaySounds = false; }

						if (ln.StartsWith("GamesDumped="))
						{
							strGamesDumped = ln.Substring(12, ln.Length - 12);
						}
						intGamesDumped = Convert.ToInt32(strGamesDumped);

						if (ln.StartsWith("ScoresYear="))
						{
							strScoresYear = ln.Substring(11, ln.Length - 11);
						}
						if (strScoresYear.Trim() == "") { strScoresYear = DateTime.Now.Year.ToString(); }
						intScoresYear = Convert.ToInt32(strScoresYear);
						scoresYearToolStripMenuItem1.Text = intScoresYear == 0 ? "ScoresYear=ALL" : "ScoresYear=" + strScoresYear;
					}
				}
				else { PrileVo.Utility.wantToPlaySounds = false; }
			}
			if (Which == "W")
            {
				if (PrileVo.Utility.wantToPlaySounds) {strPlaySounds = "Y";}
				else { strPlaySounds = "N"; }
				strGamesDumped = intGamesDumped.ToString();
				strScoresYear = intScoresYear.ToString();
				string[] lines = { "PlaySounds=" + strPlaySounds,"GamesDumped=" + strGamesDumped, "ScoresYear=" + strScoresYear};
				File.WriteAllLines(iniFN, lines);
			}
		}

		/// <summary>
		/// Copies the whole primary screen into a new 32-bit bitmap and returns it; the caller
		/// saves it.
		/// </summary>
		private Bitmap TakeScreenshot()
		{
			Bitmap screenShot                   = new(
			Screen.PrimaryScreen.Bounds.Width,
			Screen.PrimaryScreen.Bounds.Height,
			PixelFormat.Format32bppArgb);
			Graphics graphics                   = Graphics.FromImage(screenShot);
			
			graphics.CopyFromScreen(Screen.PrimaryScreen.Bounds.X,
			Screen.PrimaryScreen.Bounds.Y, 0, 0,
			Screen.PrimaryScreen.Bounds.Size,
			CopyPixelOperation.SourceCopy);
			return screenShot;
		}

		/// <summary>
		/// noleft counts the remaining turns, plus 1 for an unused Double and 2 for an unused
		/// Triple. It is multiplied by n², where n (1 to 10) is chosen by which thresholds the
		/// truncated average exceeds, and the current score is added. For example, an average of
		/// 210.4 gives 210, which is above 207, so each word is worth 16. With 6 turns left and
		/// both bonuses unused, noleft is 9, giving 144 plus the current score.
		/// </summary>
		public int ProjectedScore()
        {
			int noleft                      = MAXTURNS - noTurns;
			if (BtnDouble.Visible)  {++noleft;}
			if (BtnTriple.Visible)  {noleft+=2;}
			int avttlsofar                  = (int)PrileVo.Utility.fltAvgBefore;
			int Projectedscore              = 0;
			if (avttlsofar < 52)
			{ Projectedscore = (noleft) * 1 + ActualGameScore; }
			if (avttlsofar > 51)
			{ Projectedscore = (noleft) * 4  + ActualGameScore; }
			if (avttlsofar > 116)
			{ Projectedscore = (noleft) * 9  + ActualGameScore; }
			if (avttlsofar > 207)
			{ Projectedscore = (noleft) * 16 + ActualGameScore; }
			if (avttlsofar > 324)
			{ Projectedscore = (noleft) * 25 + ActualGameScore; }
			if (avttlsofar > 467)
			{ Projectedscore = (noleft) * 36 + ActualGameScore; }
			if (avttlsofar > 636)
			{ Projectedscore = (noleft) * 49 + ActualGameScore; }
			if (avttlsofar > 831)
			{ Projectedscore = (noleft) * 64 + ActualGameScore; }
			if (avttlsofar > 1052)
			{ Projectedscore = (noleft) * 81 + ActualGameScore; }
			if (avttlsofar > 1299)
			{ Projectedscore = (noleft) * 100 + ActualGameScore; }
			return (Projectedscore);
		}

		/// <summary>
		/// Always raises the dumped-games count, but deals a new board only when no letters are
		/// selected; otherwise it warns and returns with the count already raised. From the New
		/// menu, -1 becomes 0 and the label is hidden. From the yellow box the count grows, and it
		/// is spoken aloud once it exceeds 3.
		/// </summary>
		private void CommonNewGameRtn(int intSrc)
        {
			intGamesDumped++;
			if (lblSelected.Text == "")
			{
				if (intGamesDumped > 0)
				{ lblGamesDumped.Visible = true; lblGamesDumped.Text = "Consecutive games dumped: " + intGamesDumped.ToString();
					if (PrileVo.Utility.wantToPlaySounds)
					{
						if (intGamesDumped > 3)
						{
							Prompt prp = new Prompt("You have dumped " + intGamesDumped.ToString() + " games");
							SVoice.SpeakAsync(prp);
						}
					}
				}
				else           { lblGamesDumped.Visible = false; }
				NewGame();
			}
			else
			{
				MessageBox.Show("You started a game. Clear the board first", "Caution", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Clears the accepted words, deals a board, clears the selection, restores both bonus
		/// buttons, the slot numbers and blnContinue, and stamps the title with the header, 30
		/// spaces and the current time. DoEvents lets the form repaint before any speech starts.
		/// The dumped-games count is left for the callers to manage.
		/// </summary>
		private void NewGame()
        {
			lbAcceptedWords.Items.Clear();
			InitializeBoard();
			BtnClear.PerformClick();
			lblPlayerName.Text = strPlayerName;
			btnSubmit.Enabled = true;
			BtnClear.Enabled = true;
			lblStatus.Text = "";
			lblStatus2.Text = "";
			BtnTriple.Visible = true;
			BtnTriple.Text = "&Triple";
			blnTripleSelected = false;
			BtnDouble.Visible = true;
			BtnDouble.Text = "&Double";
			blnDoubleSelected = false;
			blnContinue = true;
			BtnYellowBox.Visible = true;
			lbl01.Text = "1";
			lbl02.Text = "2";
			lbl03.Text = "3";
			lbl04.Text = "4";
			lbl05.Text = "5";
			lbl06.Text = "6";
			lbl07.Text = "7";
			lbl08.Text = "8";
			lbl09.Text = "9";
			lbl10.Text = "10";
			string a = "                              "; // 30 spaces
			this.Text = strFormHeader + a + System.DateTime.Now.ToString("dddd MMMM dd, yyyy - hh:mm tt");
			lblHPS.Text = "";
			Application.DoEvents();
			// Murmur a starting promt (Zira)
			if (Utility.wantToPlaySounds)
			{
				Prompt prp = new Prompt("Okay " + strPlayerName + ". We're ready to play!");
				SVoice.SpeakAsync(prp);
				strFN                       = Path.Combine(PrileVo.Utility.strSupportFilePath, "newgame.wav");
				Utility.PlaySound(strFN);

			}
		}

        /// <summary>
        /// Setting -1 makes the increment in CommonNewGameRtn land on 0, so a deliberate new game
        /// resets the consecutive-dump count.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
			ProcessEndOfGame(2);
			// A game that the player chose to keep still has its turns, so it goes on.
			if (noTurns > 0 && noTurns < MAXTURNS) { return; }
			intGamesDumped = -1;  // meaning clicked New menu item
			CommonNewGameRtn(2);     // Int serves as source of request: New menu, or "I Dont Like" button
		}

		/// <summary>
		/// Saves the screenshot as a PNG in the current directory, named from the current date and
		/// time.
		/// </summary>
		private void screenSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Bitmap bm                   = TakeScreenshot();
			//save to file

			string filename             =  DateTime.Now.ToString("yyyyMMdd-HHmmsss")+ ".png";
			string msg                  = "I just created " + filename + ".";

			bm.Save(filename, ImageFormat.Png);
			MessageBox.Show(msg, "Screen snapshot taken",
				MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Accepts "ALL" in any case, meaning 0, or an integer from 2010 to 2099, then refreshes
		/// the menu text and statistics. The new year is saved only at the next ProcessINI("W").
		/// </summary>
		private void scoresYearToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			var frmn                        = new PrileVo.FrmAskForYear(strFormHeader);
			if (frmn.ShowDialog(this)       == DialogResult.OK)
			{
				string result                = frmn.GetResult.Trim();
				if (result                   == "")
				{
					MessageBox.Show("The scores year was not supplied.", "Err103", MessageBoxButtons.OK, MessageBoxIcon.Information);
					frmn.Close();
				}
				else
				{
					if(result.ToUpper()      == "ALL") { intScoresYear = 0; }
					else
                    {
						try { intScoresYear = int.Parse(result); }
						catch (FormatException)
						{
							MessageBox.Show("The suppied scores year is invalid.", "Err104",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							frmn.Close();
							return;
						}
						if (intScoresYear < 2010 || intScoresYear > 2099)
						{
							MessageBox.Show("The suppied scores year is invalid.", "Err105",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							frmn.Close();
							return;
						}
					}
					strScoresYear           = intScoresYear.ToString();
					if (intScoresYear       == 0) { scoresYearToolStripMenuItem1.Text = "ScoresYear=ALL"; }
					else {scoresYearToolStripMenuItem1.Text = "ScoresYear=" + strScoresYear;}
					GetStats();
				}
			}
			frmn.Dispose();
		}

		/// <summary>
		/// Flips the sound flag, reports the new state, and writes the player's ini at once so the
		/// choice persists.
		/// </summary>
		private void soundToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PrileVo.Utility.wantToPlaySounds == false)
			{
				PrileVo.Utility.wantToPlaySounds = true;
				MessageBox.Show("Sounds are ON.", "Sound", MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				PrileVo.Utility.wantToPlaySounds  = false;
				MessageBox.Show("Sounds are OFF.", "Sound", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			ProcessINI("W");
		}

		/// <summary>
		/// Disposes the designer-created components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates the labels, buttons and menu and wires their click handlers.
		/// The 96 letter squares are not created here; CreateGameBoard adds them at load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.lblSelected = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.BtnQuit = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnScore = new System.Windows.Forms.Button();
			this.BtnClear = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.lbAcceptedWords = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MenuStr = new System.Windows.Forms.MenuStrip();
			this.gameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PickAPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.soundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.displaySoundsSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StatBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.screenSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scoresYearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.label4 = new System.Windows.Forms.Label();
			this.lblPlayerName = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblPlayerAvg = new System.Windows.Forms.Label();
			this.lblLowGame = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblHighGame = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblNoGames = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.BtnTriple = new System.Windows.Forms.Button();
			this.BtnDouble = new System.Windows.Forms.Button();
			this.lblStatus2 = new System.Windows.Forms.Label();
			this.BtnYellowBox = new System.Windows.Forms.Button();
			this.lbl01 = new System.Windows.Forms.Label();
			this.lbl02 = new System.Windows.Forms.Label();
			this.lbl03 = new System.Windows.Forms.Label();
			this.lbl04 = new System.Windows.Forms.Label();
			this.lbl05 = new System.Windows.Forms.Label();
			this.lbl06 = new System.Windows.Forms.Label();
			this.lbl07 = new System.Windows.Forms.Label();
			this.lbl09 = new System.Windows.Forms.Label();
			this.lbl08 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lblHPS = new System.Windows.Forms.Label();
			this.lblGamesDumped = new System.Windows.Forms.Label();
			this.MenuStr.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSelected
			// 
			this.lblSelected.AutoSize = true;
			this.lblSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelected.Location = new System.Drawing.Point(326, 865);
			this.lblSelected.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblSelected.Name = "lblSelected";
			this.lblSelected.Size = new System.Drawing.Size(307, 48);
			this.lblSelected.TabIndex = 0;
			this.lblSelected.Text = "(none selected)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(88, 877);
			this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(219, 35);
			this.label1.TabIndex = 1;
			this.label1.Text = "Selected word:";
			// 
			// btnSubmit
			// 
			this.btnSubmit.BackColor = System.Drawing.Color.LightSeaGreen;
			this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSubmit.Location = new System.Drawing.Point(371, 979);
			this.btnSubmit.Margin = new System.Windows.Forms.Padding(5);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(315, 87);
			this.btnSubmit.TabIndex = 2;
			this.btnSubmit.Text = "&Submit Word";
			this.btnSubmit.UseVisualStyleBackColor = false;
			this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
			// 
			// BtnQuit
			// 
			this.BtnQuit.BackColor = System.Drawing.Color.Crimson;
			this.BtnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnQuit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.BtnQuit.Location = new System.Drawing.Point(880, 1109);
			this.BtnQuit.Margin = new System.Windows.Forms.Padding(5);
			this.BtnQuit.Name = "BtnQuit";
			this.BtnQuit.Size = new System.Drawing.Size(273, 87);
			this.BtnQuit.TabIndex = 3;
			this.BtnQuit.Text = "&Quit";
			this.BtnQuit.UseVisualStyleBackColor = false;
			this.BtnQuit.Click += new System.EventHandler(this.BtnQuit_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(126, 1231);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(155, 40);
			this.lblStatus.TabIndex = 4;
			this.lblStatus.Text = "lblStatus";
			// 
			// btnScore
			// 
			this.btnScore.BackColor = System.Drawing.Color.Aqua;
			this.btnScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnScore.Location = new System.Drawing.Point(880, 979);
			this.btnScore.Margin = new System.Windows.Forms.Padding(5);
			this.btnScore.Name = "btnScore";
			this.btnScore.Size = new System.Drawing.Size(273, 87);
			this.btnScore.TabIndex = 5;
			this.btnScore.Text = "*SCORE*";
			this.btnScore.UseVisualStyleBackColor = false;
			// 
			// BtnClear
			// 
			this.BtnClear.BackColor = System.Drawing.Color.SkyBlue;
			this.BtnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnClear.Location = new System.Drawing.Point(371, 1109);
			this.BtnClear.Margin = new System.Windows.Forms.Padding(5);
			this.BtnClear.Name = "BtnClear";
			this.BtnClear.Size = new System.Drawing.Size(315, 87);
			this.BtnClear.TabIndex = 6;
			this.BtnClear.Text = "&Clear the Board";
			this.BtnClear.UseVisualStyleBackColor = false;
			this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(768, 1008);
			this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(105, 35);
			this.label2.TabIndex = 7;
			this.label2.Text = "Score:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbAcceptedWords
			// 
			this.lbAcceptedWords.CausesValidation = false;
			this.lbAcceptedWords.Font = new System.Drawing.Font("Courier New", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAcceptedWords.FormattingEnabled = true;
			this.lbAcceptedWords.ItemHeight = 51;
			this.lbAcceptedWords.Location = new System.Drawing.Point(1419, 196);
			this.lbAcceptedWords.Margin = new System.Windows.Forms.Padding(5);
			this.lbAcceptedWords.Name = "lbAcceptedWords";
			this.lbAcceptedWords.Size = new System.Drawing.Size(326, 565);
			this.lbAcceptedWords.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(1416, 127);
			this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(281, 40);
			this.label3.TabIndex = 9;
			this.label3.Text = "Accepted Words";
			// 
			// MenuStr
			// 
			this.MenuStr.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			this.MenuStr.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.MenuStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.gameToolStripMenuItem,
			this.playersToolStripMenuItem,
			this.optionsToolStripMenuItem,
			this.StatBoardToolStripMenuItem,
			this.AboutToolStripMenuItem,
			this.scoresYearToolStripMenuItem1});
			this.MenuStr.Location = new System.Drawing.Point(0, 0);
			this.MenuStr.Name = "MenuStr";
			this.MenuStr.Padding = new System.Windows.Forms.Padding(10, 4, 0, 4);
			this.MenuStr.Size = new System.Drawing.Size(1914, 49);
			this.MenuStr.TabIndex = 20;
			this.MenuStr.Text = "menuStrip1";
			// 
			// gameToolStripMenuItem
			// 
			this.gameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.gameToolStripMenuItem.Name = "gameToolStripMenuItem";
			this.gameToolStripMenuItem.Size = new System.Drawing.Size(109, 41);
			this.gameToolStripMenuItem.Text = "&Game";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(221, 48);
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 48);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// playersToolStripMenuItem
			// 
			this.playersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.PickAPlayerToolStripMenuItem,
			this.AddAPlayerToolStripMenuItem});
			this.playersToolStripMenuItem.Name = "playersToolStripMenuItem";
			this.playersToolStripMenuItem.Size = new System.Drawing.Size(122, 41);
			this.playersToolStripMenuItem.Text = "&Players";
			// 
			// PickAPlayerToolStripMenuItem
			// 
			this.PickAPlayerToolStripMenuItem.Name = "PickAPlayerToolStripMenuItem";
			this.PickAPlayerToolStripMenuItem.Size = new System.Drawing.Size(316, 48);
			this.PickAPlayerToolStripMenuItem.Text = "&Pick a Player";
			this.PickAPlayerToolStripMenuItem.Click += new System.EventHandler(this.PickAPlayerToolStripMenuItem_Click);
			// 
			// AddAPlayerToolStripMenuItem
			// 
			this.AddAPlayerToolStripMenuItem.Name = "AddAPlayerToolStripMenuItem";
			this.AddAPlayerToolStripMenuItem.Size = new System.Drawing.Size(316, 48);
			this.AddAPlayerToolStripMenuItem.Text = "&Add a Player";
			this.AddAPlayerToolStripMenuItem.Click += new System.EventHandler(this.AddAPlayerToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.soundToolStripMenuItem,
			this.displaySoundsSettingToolStripMenuItem,
			this.screenSnapshotToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(133, 41);
			this.optionsToolStripMenuItem.Text = "&Options";
			// 
			// soundToolStripMenuItem
			// 
			this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
			this.soundToolStripMenuItem.Size = new System.Drawing.Size(439, 48);
			this.soundToolStripMenuItem.Text = "Toggle Sound";
			this.soundToolStripMenuItem.Click += new System.EventHandler(this.soundToolStripMenuItem_Click);
			// 
			// displaySoundsSettingToolStripMenuItem
			// 
			this.displaySoundsSettingToolStripMenuItem.Name = "displaySoundsSettingToolStripMenuItem";
			this.displaySoundsSettingToolStripMenuItem.Size = new System.Drawing.Size(439, 48);
			this.displaySoundsSettingToolStripMenuItem.Text = "Display Sounds Setting";
			this.displaySoundsSettingToolStripMenuItem.Click += new System.EventHandler(this.displaySoundsSettingToolStripMenuItem_Click);
			// 
			// screenSnapshotToolStripMenuItem
			// 
			this.screenSnapshotToolStripMenuItem.Name = "screenSnapshotToolStripMenuItem";
			this.screenSnapshotToolStripMenuItem.Size = new System.Drawing.Size(439, 48);
			this.screenSnapshotToolStripMenuItem.Text = "Screen Snapshot";
			this.screenSnapshotToolStripMenuItem.Click += new System.EventHandler(this.screenSnapshotToolStripMenuItem_Click);
			// 
			// StatBoardToolStripMenuItem
			// 
			this.StatBoardToolStripMenuItem.Name = "StatBoardToolStripMenuItem";
			this.StatBoardToolStripMenuItem.Size = new System.Drawing.Size(161, 41);
			this.StatBoardToolStripMenuItem.Text = "Stat &Board";
			this.StatBoardToolStripMenuItem.Click += new System.EventHandler(this.StatBoardToolStripMenuItem_Click);
			// 
			// AboutToolStripMenuItem
			// 
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(112, 41);
			this.AboutToolStripMenuItem.Text = "&About";
			this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
			// 
			// scoresYearToolStripMenuItem1
			// 
			this.scoresYearToolStripMenuItem1.Name = "scoresYearToolStripMenuItem1";
			this.scoresYearToolStripMenuItem1.Size = new System.Drawing.Size(165, 41);
			this.scoresYearToolStripMenuItem1.Text = "ScoresYear";
			this.scoresYearToolStripMenuItem1.Click += new System.EventHandler(this.scoresYearToolStripMenuItem1_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(19, 69);
			this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(195, 35);
			this.label4.TabIndex = 22;
			this.label4.Text = "Player name:";
			// 
			// lblPlayerName
			// 
			this.lblPlayerName.AutoSize = true;
			this.lblPlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlayerName.Location = new System.Drawing.Point(219, 60);
			this.lblPlayerName.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblPlayerName.Name = "lblPlayerName";
			this.lblPlayerName.Size = new System.Drawing.Size(273, 48);
			this.lblPlayerName.TabIndex = 21;
			this.lblPlayerName.Text = "(not selected)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(1155, 69);
			this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(139, 35);
			this.label5.TabIndex = 23;
			this.label5.Text = "Average:";
			// 
			// lblPlayerAvg
			// 
			this.lblPlayerAvg.AutoSize = true;
			this.lblPlayerAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlayerAvg.Location = new System.Drawing.Point(1292, 60);
			this.lblPlayerAvg.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblPlayerAvg.Name = "lblPlayerAvg";
			this.lblPlayerAvg.Size = new System.Drawing.Size(101, 48);
			this.lblPlayerAvg.TabIndex = 24;
			this.lblPlayerAvg.Text = "0.00";
			// 
			// lblLowGame
			// 
			this.lblLowGame.AutoSize = true;
			this.lblLowGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLowGame.Location = new System.Drawing.Point(1642, 60);
			this.lblLowGame.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblLowGame.Name = "lblLowGame";
			this.lblLowGame.Size = new System.Drawing.Size(43, 48);
			this.lblLowGame.TabIndex = 26;
			this.lblLowGame.Text = "0";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(1477, 69);
			this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(164, 35);
			this.label7.TabIndex = 25;
			this.label7.Text = "Low game:";
			// 
			// lblHighGame
			// 
			this.lblHighGame.AutoSize = true;
			this.lblHighGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHighGame.Location = new System.Drawing.Point(1034, 60);
			this.lblHighGame.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblHighGame.Name = "lblHighGame";
			this.lblHighGame.Size = new System.Drawing.Size(43, 48);
			this.lblHighGame.TabIndex = 28;
			this.lblHighGame.Text = "0";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(863, 69);
			this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(171, 35);
			this.label9.TabIndex = 27;
			this.label9.Text = "High game:";
			// 
			// lblNoGames
			// 
			this.lblNoGames.AutoSize = true;
			this.lblNoGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoGames.Location = new System.Drawing.Point(742, 60);
			this.lblNoGames.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblNoGames.Name = "lblNoGames";
			this.lblNoGames.Size = new System.Drawing.Size(43, 48);
			this.lblNoGames.TabIndex = 30;
			this.lblNoGames.Text = "0";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(600, 69);
			this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(141, 35);
			this.label11.TabIndex = 29;
			this.label11.Text = "# games:";
			// 
			// BtnTriple
			// 
			this.BtnTriple.BackColor = System.Drawing.Color.Yellow;
			this.BtnTriple.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnTriple.Location = new System.Drawing.Point(44, 979);
			this.BtnTriple.Margin = new System.Windows.Forms.Padding(5);
			this.BtnTriple.Name = "BtnTriple";
			this.BtnTriple.Size = new System.Drawing.Size(273, 87);
			this.BtnTriple.TabIndex = 31;
			this.BtnTriple.Text = "&Triple ";
			this.BtnTriple.UseVisualStyleBackColor = false;
			this.BtnTriple.Click += new System.EventHandler(this.BtnTriple_Click);
			// 
			// BtnDouble
			// 
			this.BtnDouble.BackColor = System.Drawing.Color.Yellow;
			this.BtnDouble.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnDouble.Location = new System.Drawing.Point(44, 1109);
			this.BtnDouble.Margin = new System.Windows.Forms.Padding(5);
			this.BtnDouble.Name = "BtnDouble";
			this.BtnDouble.Size = new System.Drawing.Size(273, 87);
			this.BtnDouble.TabIndex = 32;
			this.BtnDouble.Text = "&Double ";
			this.BtnDouble.UseVisualStyleBackColor = false;
			this.BtnDouble.Click += new System.EventHandler(this.BtnDouble_Click);
			// 
			// lblStatus2
			// 
			this.lblStatus2.AutoSize = true;
			this.lblStatus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus2.Location = new System.Drawing.Point(1185, 999);
			this.lblStatus2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblStatus2.Name = "lblStatus2";
			this.lblStatus2.Size = new System.Drawing.Size(175, 40);
			this.lblStatus2.TabIndex = 33;
			this.lblStatus2.Text = "lblStatus2";
			// 
			// BtnYellowBox
			// 
			this.BtnYellowBox.BackColor = System.Drawing.Color.Yellow;
			this.BtnYellowBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnYellowBox.ForeColor = System.Drawing.Color.MediumBlue;
			this.BtnYellowBox.Location = new System.Drawing.Point(1375, 933);
			this.BtnYellowBox.Margin = new System.Windows.Forms.Padding(5);
			this.BtnYellowBox.Name = "BtnYellowBox";
			this.BtnYellowBox.Size = new System.Drawing.Size(424, 343);
			this.BtnYellowBox.TabIndex = 34;
			this.BtnYellowBox.Text = "I dont...";
			this.BtnYellowBox.UseVisualStyleBackColor = false;
			this.BtnYellowBox.Click += new System.EventHandler(this.BtnYellowBox_Click);
			// 
			// lbl01
			// 
			this.lbl01.AutoSize = true;
			this.lbl01.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl01.Location = new System.Drawing.Point(1318, 196);
			this.lbl01.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl01.Name = "lbl01";
			this.lbl01.Size = new System.Drawing.Size(43, 48);
			this.lbl01.TabIndex = 35;
			this.lbl01.Text = "1";
			this.lbl01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl02
			// 
			this.lbl02.AutoSize = true;
			this.lbl02.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl02.Location = new System.Drawing.Point(1318, 239);
			this.lbl02.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl02.Name = "lbl02";
			this.lbl02.Size = new System.Drawing.Size(43, 48);
			this.lbl02.TabIndex = 36;
			this.lbl02.Text = "2";
			this.lbl02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl03
			// 
			this.lbl03.AutoSize = true;
			this.lbl03.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl03.Location = new System.Drawing.Point(1318, 283);
			this.lbl03.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl03.Name = "lbl03";
			this.lbl03.Size = new System.Drawing.Size(43, 48);
			this.lbl03.TabIndex = 37;
			this.lbl03.Text = "3";
			this.lbl03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl04
			// 
			this.lbl04.AutoSize = true;
			this.lbl04.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl04.Location = new System.Drawing.Point(1318, 326);
			this.lbl04.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl04.Name = "lbl04";
			this.lbl04.Size = new System.Drawing.Size(43, 48);
			this.lbl04.TabIndex = 38;
			this.lbl04.Text = "4";
			this.lbl04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl05
			// 
			this.lbl05.AutoSize = true;
			this.lbl05.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl05.Location = new System.Drawing.Point(1318, 370);
			this.lbl05.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl05.Name = "lbl05";
			this.lbl05.Size = new System.Drawing.Size(43, 48);
			this.lbl05.TabIndex = 39;
			this.lbl05.Text = "5";
			this.lbl05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl06
			// 
			this.lbl06.AutoSize = true;
			this.lbl06.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl06.Location = new System.Drawing.Point(1318, 413);
			this.lbl06.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl06.Name = "lbl06";
			this.lbl06.Size = new System.Drawing.Size(43, 48);
			this.lbl06.TabIndex = 40;
			this.lbl06.Text = "6";
			this.lbl06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl07
			// 
			this.lbl07.AutoSize = true;
			this.lbl07.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl07.Location = new System.Drawing.Point(1318, 457);
			this.lbl07.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl07.Name = "lbl07";
			this.lbl07.Size = new System.Drawing.Size(43, 48);
			this.lbl07.TabIndex = 41;
			this.lbl07.Text = "7";
			this.lbl07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl09
			// 
			this.lbl09.AutoSize = true;
			this.lbl09.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl09.Location = new System.Drawing.Point(1318, 544);
			this.lbl09.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl09.Name = "lbl09";
			this.lbl09.Size = new System.Drawing.Size(43, 48);
			this.lbl09.TabIndex = 42;
			this.lbl09.Text = "9";
			this.lbl09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl08
			// 
			this.lbl08.AutoSize = true;
			this.lbl08.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl08.Location = new System.Drawing.Point(1318, 500);
			this.lbl08.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl08.Name = "lbl08";
			this.lbl08.Size = new System.Drawing.Size(43, 48);
			this.lbl08.TabIndex = 43;
			this.lbl08.Text = "8";
			this.lbl08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl10
			// 
			this.lbl10.AutoSize = true;
			this.lbl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl10.Location = new System.Drawing.Point(1295, 587);
			this.lbl10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(66, 48);
			this.lbl10.TabIndex = 44;
			this.lbl10.Text = "10";
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblHPS
			// 
			this.lblHPS.AutoSize = true;
			this.lblHPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHPS.Location = new System.Drawing.Point(1185, 1053);
			this.lblHPS.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblHPS.Name = "lblHPS";
			this.lblHPS.Size = new System.Drawing.Size(0, 40);
			this.lblHPS.TabIndex = 45;
			// 
			// lblGamesDumped
			// 
			this.lblGamesDumped.AutoSize = true;
			this.lblGamesDumped.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGamesDumped.Location = new System.Drawing.Point(1378, 877);
			this.lblGamesDumped.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblGamesDumped.Name = "lblGamesDumped";
			this.lblGamesDumped.Size = new System.Drawing.Size(260, 35);
			this.lblGamesDumped.TabIndex = 46;
			this.lblGamesDumped.Text = "lblGamesDumped";
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ClientSize = new System.Drawing.Size(1914, 1338);
			this.Controls.Add(this.lblGamesDumped);
			this.Controls.Add(this.lblHPS);
			this.Controls.Add(this.lbl10);
			this.Controls.Add(this.lbl08);
			this.Controls.Add(this.lbl09);
			this.Controls.Add(this.lbl07);
			this.Controls.Add(this.lbl06);
			this.Controls.Add(this.lbl05);
			this.Controls.Add(this.lbl04);
			this.Controls.Add(this.lbl03);
			this.Controls.Add(this.lbl02);
			this.Controls.Add(this.lbl01);
			this.Controls.Add(this.BtnYellowBox);
			this.Controls.Add(this.lblStatus2);
			this.Controls.Add(this.BtnDouble);
			this.Controls.Add(this.BtnTriple);
			this.Controls.Add(this.lblNoGames);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.lblHighGame);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lblLowGame);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lblPlayerAvg);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblPlayerName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbAcceptedWords);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BtnClear);
			this.Controls.Add(this.btnScore);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.BtnQuit);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblSelected);
			this.Controls.Add(this.MenuStr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuStr;
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MaximizeBox = false;
			this.Name = "FrmMain";
			this.Text = "FrmMain";
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.MenuStr.ResumeLayout(false);
			this.MenuStr.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
