/*
 * Checks what a fresh start sets up and how single moves on the board are scored. It covers
 * loading the word lists, dealing the letter pool, showing a player's stats from their .dat
 * history and building a selection of adjacent squares. It also covers scoring plain, doubled,
 * repeated and too-short words. Every test goes through the Game harness and reads state from
 * control text, colours, private fields fetched by name and the recorded dialog captions.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace PrileVo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsTheWordListsDealsThePoolAndShowsThePlayersStats()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n");
                // Two stored results of 100 and 50 should show as 2 games, high 100, low 50 and
                // average (100 + 50) / 2 = 75.000.
                File.WriteAllLines("Alice.dat", new[] { "2025-03-01 10:00:00 0100", "2025-03-02 10:00:00 0050" });
                game.Start();

                // Range(3, 8) yields 3 through 10, so WordList3 to WordList10 must all be filled.
                foreach (int letters in Enumerable.Range(3, 8))
                {
                    Assert.NotEmpty(game.Field<List<string>>("WordList" + letters));
                }
                Assert.Contains("CAUTION", game.Field<List<string>>("WordList7"));
                // The Qu square is counted as Q and the letters are sorted. The deal is therefore
                // compared as a multiset against the fixed letter pool, wherever each letter
                // landed.
                string dealt = string.Concat(game.Squares.Select(s => s.Text == "Qu" ? "Q" : s.Text).OrderBy(c => c));
                Assert.Equal("AAAAAAAAABBCCDDDDEEEEEEEEEEEFFGGGHHIIIIIIIIJKLLLLMMNNNNNNOOOOOOOOPPQRRRRRRSSSSTTTTTTUUUUVVWWXYYZ", dealt);
                Assert.Equal("Alice", game.Text("lblPlayerName"));
                Assert.Equal("2", game.Text("lblNoGames"));
                Assert.Equal("100", game.Text("lblHighGame"));
                Assert.Equal("50", game.Text("lblLowGame"));
                Assert.Equal("75.000", game.Text("lblPlayerAvg"));
                Assert.Empty(game.Dialogs);
            });
        }

        [Fact]
        public void ASquareJoinsTheSelectionOnlyNextToTheLastOneAndOnlyOnce()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                var squares = game.Squares;

                // Rows hold twelve squares, so 11 ends the first row and 12 is not adjacent even
                // though its index is next. Square 23 is directly below 11, and 22 is left of 23.
                squares[11].PerformClick();
                squares[12].PerformClick();  // first square of the next row: no wrap-around
                squares[23].PerformClick();  // below 11
                squares[11].PerformClick();  // already chosen
                squares[22].PerformClick();  // left of 23

                // Only 11, 23 and 22 join, in click order. Selected squares turn yellow, while the
                // rejected 12 does not.
                Assert.Equal(squares[11].Text + squares[23].Text + squares[22].Text, game.Text("lblSelected"));
                Assert.NotEqual(Color.Yellow, squares[12].BackColor);
                Assert.Equal(Color.Yellow, squares[22].BackColor);
            });
        }

        [Fact]
        public void AListedWordScoresItsLengthSquared()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();

                // CAUTION has seven letters, so it scores 7 × 7 = 49 and is the only entry in the
                // accepted list.
                game.Play("CAUTION");

                Assert.Equal("49", game.Text("btnScore"));
                Assert.Equal("You scored 49 for that word.", game.Text("lblStatus2"));
                Assert.Equal(new object[] { "CAUTION" }, game.Field<System.Windows.Forms.ListBox>("lbAcceptedWords").Items.Cast<object>());
                Assert.Empty(game.Dialogs);
            });
        }

        [Fact]
        public void DoubleDoublesAWordWhileARepeatOrAShortWordCostsOrIsRefused()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                game.Answer(Game.Press("OK"));

                // Double makes the next word count twice: CAT gives 3 × 3 × 2 = 18, and the button
                // hides once used.
                game.Click("BtnDouble");
                game.Play("CAT");
                Assert.Equal("18", game.Text("btnScore"));
                Assert.False(game.Field<System.Windows.Forms.Button>("BtnDouble").Visible);

                // Playing CAT again drops the score by 3, from 18 to 15.
                game.Play("CAT");
                Assert.Equal("15", game.Text("btnScore"));

                game.Click("BtnClear");

                // A two-letter word is refused with Err102 and the score stays at 15. The OK
                // queued earlier answers that dialog.
                game.Play("AT");
                Assert.Equal("15", game.Text("btnScore"));
                Assert.Equal(new[] { "Err102" }, game.Dialogs);
            });
        }
    }
}
