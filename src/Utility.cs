using System;
using System.IO;
using System.Media;

namespace PrileVo
{
	public static class Utility
	{
		public const int MAXLETTERS                                  = 10;
		/// <summary>
		/// The word lists and sounds sit in the SupportFiles folder beside PrileVo.exe.
		/// </summary>
		public static string strSupportFilePath                      = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SupportFiles");
		public static bool wantToPlaySounds;
		public static int gblGamesPlayed;
		public static float fltAvgBefore;

		/// <summary>
		/// Plays a .wav file to its end when sounds are on. A missing file plays nothing.
		/// </summary>
		public static void PlaySound(string strFN)
		{
			if (!wantToPlaySounds || !File.Exists(strFN)) { return; }
			using SoundPlayer player                                 = new(strFN);
			player.PlaySync();
		}

		/// <summary>
		/// A game record is "yyyy-MM-dd HH:mm:ss" and a space, then the score formatted "0000",
		/// as FrmDlgEOG writes it. Example: "2026-12-14 09:30:00 0125" holds 125.
		/// </summary>
		public static int ThisScore(string record)
		{
			return Convert.ToInt32(record.Substring(20));
		}
	}
}
