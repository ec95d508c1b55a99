/*
 * Drives FrmMain end to end through its private controls and menu items, in one scratch folder per
 * test. Each test queues dialog answers with Game.Answer before the action that opens the dialogs,
 * because they are modal and the Game timer hands out answers in the order they appear;
 * game.Dialogs then lists their titles.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PrileVo.Tests
{
    public class DialogTests
    {
        private static readonly string[] TenWords = { "CAT", "DOG", "SUN", "RED", "BIG", "HAT", "CUP", "PEN", "BOX", "FAN" };

        [Fact]
        public void TheTenthWordEndsTheGameRecordsItAndShowsItInTheHeader()
        {
            Game.Run(() =>
            {
                // With a single name in the players file startup opens no dialog, so the one
                // queued answer goes to the end-of-game dialog.
                using var game = new Game("Alice\n").Start();
                game.Answer(Game.Press("OK"));

                foreach (string word in TenWords) { game.Play(word); }

                // Eight words of 9, the ninth tripled and the tenth doubled: 72 + 27 + 18.
                Assert.Equal(new[] { Game.Header }, game.Dialogs);
                string record = Assert.Single(File.ReadAllLines("Alice.dat"));
                // The date part is the time of the run and so is left open; only the score 0117 is
                // pinned.
                Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d 0117$"), record);
                Assert.Equal("1", game.Text("lblNoGames"));
                Assert.Equal("117", game.Text("lblHighGame"));
                Assert.Equal("117", game.Text("lblLowGame"));
                Assert.False(game.Field<Button>("btnSubmit").Enabled);
            });
        }

        [Fact]
        public void AChallengedWordIsScoredAndStarredWhenAcceptedAndCostsItsLengthWhenNot()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                // The first challenge is accepted and the second rejected, in that order.
                game.Answer(Game.Press("Accept"), Game.Press("Reject"));

                game.Play("ZZX");
                // An accepted three-letter word scores 9 like a listed one, and lbl01 shows 1 with
                // a star.
                Assert.Equal("9", game.Text("btnScore"));
                Assert.Equal("1*", game.Text("lbl01"));

                game.Play("XZZ");
                // 9 minus the rejected word's length of 3 gives 6.
                Assert.Equal("6", game.Text("btnScore"));
                Assert.Equal("You lost 3 points for that mistake.", game.Text("lblStatus2"));
                Assert.Equal(new object[] { "ZZX" }, game.Field<ListBox>("lbAcceptedWords").Items.Cast<object>());
                Assert.Equal(new[] { "Word Challenge", "Word Challenge" }, game.Dialogs);
            });
        }

        [Fact]
        public void AddAPlayerWritesTheNameToThePlayersFileMakesItCurrentAndABlankNameAddsNothing()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                File.WriteAllLines("Bob.dat", new[] { "2025-03-01 10:00:00 0030" });
                // In order: the new name, OK on the confirmation, a name of spaces, and OK on the
                // error it raises.
                game.Answer(Game.Type("Bob"), Game.Press("OK"), Game.Type("  "), Game.Press("OK"));

                game.Menu("AddAPlayerToolStripMenuItem");
                Assert.Equal(new[] { "Alice", "Bob" }, File.ReadAllLines("PlayersNames.txt"));
                Assert.Equal("Bob", game.Text("lblPlayerName"));
                // The new player's stats come from the data file written before the menu click,
                // which holds one game.
                Assert.Equal("1", game.Text("lblNoGames"));

                game.Menu("AddAPlayerToolStripMenuItem");
                // A name of spaces leaves the players file unchanged.
                Assert.Equal(new[] { "Alice", "Bob" }, File.ReadAllLines("PlayersNames.txt"));
                Assert.Equal(new[] { Game.Header, "Player Name Added", Game.Header, "Err101" }, game.Dialogs);
            });
        }

        [Fact]
        public void PickAPlayerSwitchesTheHeaderToTheChosenPlayersStats()
        {
            Game.Run(() =>
            {
                // Two names make startup ask for a player, so answers are queued before Start; the
                // first one picks the first name.
                using var game = new Game("Alice\nBob\n");
                File.WriteAllLines("Bob.dat", new[] { "2025-03-01 10:00:00 0030", "2025-03-02 10:00:00 0090" });
                game.Answer(Game.Choose("Alice"), Game.Choose("Bob"));
                game.Start();
                Assert.Equal("Alice", game.Text("lblPlayerName"));
                Assert.Equal("0", game.Text("lblNoGames"));

                game.Menu("PickAPlayerToolStripMenuItem");

                Assert.Equal("Bob", game.Text("lblPlayerName"));
                Assert.Equal("2", game.Text("lblNoGames"));
                Assert.Equal("90", game.Text("lblHighGame"));
                // The average of the two scores 30 and 90, shown with three decimals.
                Assert.Equal("60.000", game.Text("lblPlayerAvg"));
            });
        }

        [Fact]
        public void ScoresYearTakesAllOrAYearAndRefusesAnythingElse()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n");
                File.WriteAllLines("Alice.dat", new[] { "2024-05-01 10:00:00 0040", "2025-05-01 10:00:00 0080" });
                game.Start();
                var menuItem = game.Field<ToolStripMenuItem>("scoresYearToolStripMenuItem1");
                // In order: a valid year, an invalid entry with OK on the error it raises, then
                // ALL.
                game.Answer(Game.Type("2024"), Game.Type("abc"), Game.Press("OK"), Game.Type("ALL"));

                game.Menu("scoresYearToolStripMenuItem1");
                Assert.Equal("ScoresYear=2024", menuItem.Text);
                Assert.Equal("1", game.Text("lblNoGames"));
                // Only the game from the chosen year counts, so the high score is its 40.
                Assert.Equal("40", game.Text("lblHighGame"));

                game.Menu("scoresYearToolStripMenuItem1");
                Assert.Equal("Err104", game.Dialogs.Last());
                // A refused entry keeps the previous year.
                Assert.Equal("ScoresYear=2024", menuItem.Text);

                game.Menu("scoresYearToolStripMenuItem1");
                Assert.Equal("ScoresYear=ALL", menuItem.Text);
                Assert.Equal("2", game.Text("lblNoGames"));
            });
        }

        /// <summary>Also covers a player with no settings file yet (strScoresYear "0").</summary>
        [Fact]
        public void StatBoardShowsAverageHighLowAndLastGameOfTheRecordedGames()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n");
                File.WriteAllLines("Alice.dat", new[] { "2025-03-01 10:00:00 0100", "2025-03-02 11:00:00 0040", "2025-03-03 12:00:00 0070" });
                game.Start();
                // A blank line that reaches the file after the start is left out.
                File.AppendAllText("Alice.dat", "\n");
                string[] shown = null;
                // Reads the stat board's boxes while it is open, then closes it with OK.
                game.Answer(board =>
                {
                    shown = new[] { "tbAvgBefore", "tbHGScore", "tbHGDate", "tbLGScore", "tbLGDate", "tbLastGScore", "tbLastGDate" }
                        .Select(box => Game.Field<TextBox>(board, box).Text).ToArray();
                    Game.Press("OK")(board);
                });

                game.Menu("StatBoardToolStripMenuItem");

                // Average (100 + 40 + 70) / 3 = 70.000; high 100 and low 40 with their dates in
                // month/day/year form, and the last game is the third line.
                Assert.Equal(new[] { "70.000", "100", "03/01/2025", "40", "03/02/2025", "70", "03/03/2025" }, shown);
            });
        }
    }
}
