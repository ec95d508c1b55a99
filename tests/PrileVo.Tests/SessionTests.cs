/*
 * Drives whole sessions of the word game through the Game test harness. Each test builds a Game
 * from a players' names text and queues replies for the dialogs it expects with Answer. It then
 * plays words, clicks buttons or picks menu items. Afterwards it checks labels, the recorded
 * dialog captions, whether the main form was disposed and which files are left in the working
 * directory. The tests cover a repeated game, quitting, declining New and Exit, a blank or
 * cancelled player choice at start, and the screen snapshot.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace PrileVo.Tests
{
    public class SessionTests
    {
        [Fact]
        public void TheSecondGameOfASessionScoresTheSameWordsAsTheFirst()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                game.Answer(Game.Press("OK"), Game.Press("OK"));
                string[] words = { "CAT", "DOG", "SUN", "RED", "BIG", "HAT", "CUP", "PEN", "BOX", "FAN" };

                foreach (string word in words) { game.Play(word); }
                // Both games must reach the same total. New therefore has to reset the score and
                // the accepted words, since a repeated word costs points instead of scoring.
                Assert.Equal("117", game.Text("btnScore"));

                game.Menu("newToolStripMenuItem");
                foreach (string word in words) { game.Play(word); }
                Assert.Equal("117", game.Text("btnScore"));
            });
        }

        [Fact]
        public void QuitWithOneWordAnsweredYesClosesTheProgramWithSoundsOff()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                // Sounds start switched off, as read from the shared static flag on Utility.
                Assert.False(Utility.wantToPlaySounds);
                game.Answer(Game.Press("Yes"));
                game.Play("CAT");

                // Quitting with a word already played asks once through an Input required dialog,
                // and the queued Yes closes the main form.
                game.Click("BtnQuit");

                Assert.Equal(new[] { "Input required" }, game.Dialogs);
                Assert.True(game.Main.IsDisposed);
            });
        }

        [Fact]
        public void NewOrExitAnsweredNoKeepsTheGameInProgress()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                game.Answer(Game.Press("No"), Game.Press("No"));
                foreach (string word in new[] { "CAT", "DOG", "SUN" }) { game.Play(word); }
                // The board text is captured so the test can show that declining both prompts
                // leaves every square unchanged.
                string board = string.Concat(game.Squares.Select(s => s.Text));

                game.Menu("newToolStripMenuItem");
                game.Menu("exitToolStripMenuItem");

                Assert.Equal(new[] { "Input required", "Input required" }, game.Dialogs);
                Assert.False(game.Main.IsDisposed);
                // Three three-letter words at 3 squared each give 27, so the score survived both
                // prompts. No Alice.dat means no result was saved either.
                Assert.Equal("27", game.Text("btnScore"));
                Assert.Equal(board, string.Concat(game.Squares.Select(s => s.Text)));
                Assert.False(File.Exists("Alice.dat"));
            });
        }

        [Fact]
        public void ABlankNameAtTheStartWithAnEmptyPlayersFileExits()
        {
            Game.Run(() =>
            {
                using var game = new Game("");
                // An empty name is typed at the first prompt, and OK is queued for the dialog that
                // follows.
                game.Answer(Game.Type(""), Game.Press("OK"));

                game.Start();

                // Err101 ends the start. Nothing is written to the players file, the form is
                // disposed and WordList3 stays empty, showing that the word lists were never
                // loaded.
                Assert.Equal("Err101", game.Dialogs.Last());
                Assert.Empty(File.ReadAllText("PlayersNames.txt"));
                Assert.True(game.Main.IsDisposed);
                Assert.Empty(game.Field<List<string>>("WordList3"));
            });
        }

        [Fact]
        public void CancellingTheChoiceOfAPlayerAtTheStartClosesBeforeTheWordListsAreRead()
        {
            Game.Run(() =>
            {
                using var game = new Game("Zoe\nYan\n");
                game.Answer(Game.Press("Cancel"));

                game.Start();

                // Only the player-choice dialog, captioned Game.Header, appears, and Cancel
                // disposes the form before any word list is filled.
                Assert.Equal(new[] { Game.Header }, game.Dialogs);
                Assert.True(game.Main.IsDisposed);
                Assert.Empty(game.Field<List<string>>("WordList3"));
            });
        }

        [Fact]
        public void ABlankNameAtTheFirstStartAsksForANameUntilAPlayerIsAddedAndANewGameStarted()
        {
            Game.Run(() =>
            {
                using var game = new Game(null);
                game.Answer(Game.Type(""), Game.Press("OK"), Game.Press("OK"), Game.Type("Carol"), Game.Press("OK"));
                game.Start();
                // Without a name the game starts with the placeholder name, so a square click only
                // raises Input request and selects nothing.
                Assert.Equal("(not supplied)", game.Text("lblPlayerName"));

                game.Squares[0].PerformClick();
                Assert.Equal("Input request", game.Dialogs.Last());
                Assert.Equal("", game.Text("lblSelected"));

                // After adding Carol and starting New, squares become selectable. The players file
                // then holds only Carol, and no score or settings file has been written.
                game.Menu("AddAPlayerToolStripMenuItem");
                game.Menu("newToolStripMenuItem");
                Assert.Equal("Carol", game.Text("lblPlayerName"));
                game.Squares[0].PerformClick();
                Assert.Equal(game.Squares[0].Text, game.Text("lblSelected"));
                Assert.Equal(new[] { "Carol" }, File.ReadAllLines("PlayersNames.txt"));
                Assert.Empty(Directory.GetFiles(".", "*.dat").Concat(Directory.GetFiles(".", "Prilevo-.ini")));
            });
        }

        [Fact]
        public void ScreenSnapshotSavesAPngOfTheScreenAndNamesIt()
        {
            Game.Run(() =>
            {
                using var game = new Game("Alice\n").Start();
                game.Answer(Game.Press("OK"));

                game.Menu("screenSnapshotToolStripMenuItem");

                // Exactly one PNG must appear in the working directory, and its first four bytes
                // are checked against the PNG signature.
                string png = Assert.Single(Directory.GetFiles(".", "*.png"));
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(png).Take(4));
                Assert.Equal(new[] { "Screen snapshot taken" }, game.Dialogs);
            });
        }
    }
}
