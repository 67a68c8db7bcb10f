/*
 * Drives the 未播列表 and 已播列表 tabs by typing into the form and clicking its buttons on the UI thread,
 * then reads the list views and the messages sent to the host window. Each test gets a fresh
 * instance, and the constructor resets the shared MusicSystem singleton first: it empties the
 * queue, clears the playing and last idle song, and empties and turns off the idle list. Without
 * this reset, songs and idle settings would carry over from one test to the next. Host messages
 * are "1 " plus "singer - name", or just the name when there is no singer; "1 " alone means stop.
 */
using System.Linq;
using Xunit;

namespace CalleRia.Tests
{
    /// <summary>The 未播列表 and 已播列表 tabs, through the form's buttons.</summary>
    public class RequestTabTests
    {
        /// <summary>
        /// A static handle on the singleton's Playlist, so every test and the form work on the same
        /// object.
        /// </summary>
        private static Playlist playlist = MusicSystem.instance.getPlaylist();

        public RequestTabTests()
        {
            Ui.Run(() =>
            {
                CalleRia.Command("init:1");
                playlist.clear();
                MusicSystem.instance.playingSong = null;
                MusicSystem.instance.lastFreeSong = null;
                // The idle list is emptied and switched off, so a next-song click with no requests
                // plays nothing unless a test turns it back on.
                MusicSystem.instance.setting.freeList.setFreeList(new Playlist(), false);
                MusicSystem.instance.setting.freeList.setIsUseFreeList(false, false);
                // Refreshes the form's controls from the settings just reset.
                CalleRia.form.updateFormSetting();
            });
        }

        private static void Add(params string[] requests)
        {
            foreach (string request in requests)
            {
                // The text box must be set on the UI thread; each request is typed and then
                // submitted with its own click.
                Ui.Run(() => Ui.On<System.Windows.Forms.TextBox>("addSongTextBox").Text = request);
                Ui.Click("addSongButton");
            }
        }

        [Fact]
        public void AddParsesNameSingerAndBothCommasForTheHost()
        {
            // Both the ASCII and the full-width comma split name from singer, and digits alone
            // become the name. Rows read as name/singer/user, and host-added songs carry the user
            // 主播.
            Add("晴天,周杰伦", "后来，刘若英", "29450548");
            Assert.Equal(new[] { "晴天/周杰伦/主播", "后来/刘若英/主播", "29450548//主播" }, Ui.Rows("orderListListView"));
            string time = Ui.Get(() => ((System.Windows.Forms.ListView)Ui.Find("orderListListView")).Items[0].SubItems[4].Text);
            // Column 4 shows the order time as HH:MM:SS.
            Assert.Equal(Common.Common.GetTimeHHMMSSByTimeStamp(playlist.getShowList()[0].orderTime), time);
        }

        [Fact]
        public void AddWithAnEmptyBoxSaysSoAndAddsNothing()
        {
            Ui.Run(() => Ui.On<System.Windows.Forms.TextBox>("addSongTextBox").Text = "  ");
            // Text of spaces only counts as empty and pops a message box; no row is added.
            Assert.Equal("请输入歌名", Ui.MessageBoxOf(() => Ui.Click("addSongButton")));
            Assert.Empty(Ui.Rows("orderListListView"));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowAndClearEmptiesTheQueue()
        {
            Add("a", "b", "c");
            // With no row selected, delete removes nothing.
            Ui.Click("deleteButton");
            Assert.Equal(3, Ui.Rows("orderListListView").Length);
            Ui.Select("orderListListView", "b");
            Ui.Click("deleteButton");
            Assert.Equal(new[] { "a//主播", "c//主播" }, Ui.Rows("orderListListView"));
            Ui.Click("clearButton");
            Assert.Empty(Ui.Rows("orderListListView"));
        }

        [Fact]
        public void MovesMoveTheSelectedRow()
        {
            Add("a", "b", "c", "d");
            // Up with nothing selected changes nothing. After that, the selection follows the
            // moved song, so later clicks keep moving c: up, then down, then to the top, then to
            // the bottom.
            Ui.Click("upButton");
            Ui.Select("orderListListView", "c");
            Ui.Click("upButton");
            Assert.Equal(new[] { "a", "c", "b", "d" }, Names("orderListListView"));
            Ui.Click("downButton");
            Assert.Equal(new[] { "a", "b", "c", "d" }, Names("orderListListView"));
            Ui.Click("upperButton");
            Assert.Equal(new[] { "c", "a", "b", "d" }, Names("orderListListView"));
            Ui.Click("downerButton");
            Assert.Equal(new[] { "a", "b", "d", "c" }, Names("orderListListView"));
        }

        private static string[] Names(string view)
        {
            return Ui.Rows(view).Select(row => row.Split('/')[0]).ToArray();
        }

        [Fact]
        public void NextSongPlaysTheNextRequestAndTellsTheHost()
        {
            Add("晴天,周杰伦", "后来");
            // The first click plays 晴天 with its singer; the second moves it to the played list and
            // plays 后来, which stays shown in the queue while it plays.
            Assert.Equal(new[] { "1 周杰伦 - 晴天" }, HostWindow.Messages(() => Ui.Click("nextSongButton")));
            Assert.Equal(new[] { "1 后来" }, HostWindow.Messages(() => Ui.Click("nextSongButton")));
            Assert.Equal(new[] { "晴天" }, Names("playedListView"));
            Assert.Equal(new[] { "后来" }, Names("orderListListView"));
            Assert.True(MusicSystem.instance.isPlaying);
        }

        [Fact]
        public void NextSongWithNoRequestPlaysTheIdleListInOrder()
        {
            Ui.Run(() =>
            {
                // Two idle songs, x with no singer and y sung by s, played in sequence.
                MusicSystem.instance.setting.freeList.setFreeList("$%x@:@@:@1@:@主播@#@y@:@s@:@1@:@主播%$", false);
                MusicSystem.instance.setting.freeList.setIsUseFreeList(true, false);
                MusicSystem.instance.setting.freeList.setFreePlayMode(Setting.FreeList.FreePlayMode.SEQUENCE, false);
            });
            Add("a");
            string[] played = Enumerable.Range(0, 4).SelectMany(i => HostWindow.Messages(() => Ui.Click("nextSongButton"))).ToArray();
            // The request a plays first, then x and y from the idle list, which wraps back to x.
            Assert.Equal(new[] { "1 a", "1 x", "1 s - y", "1 x" }, played);
        }

        [Fact]
        public void NextSongWithNothingToPlayTellsTheHostToStop()
        {
            Add("a");
            Ui.Click("nextSongButton");
            // Once a is playing and there is no request and no idle list, the next click sends the
            // bare stop message and playing ends.
            Assert.Equal(new[] { "1 " }, HostWindow.Messages(() => Ui.Click("nextSongButton")));
            Assert.False(MusicSystem.instance.isPlaying);
        }

        [Fact]
        public void ARequestCutsAnIdleSongOnlyWhenFreeCutIsOn()
        {
            Ui.Run(() =>
            {
                MusicSystem.instance.setting.freeList.setFreeList("$%x@:@@:@1@:@主播%$", false);
                MusicSystem.instance.setting.freeList.setIsUseFreeList(true, false);
                // Free cut off: x from the idle list plays, and adding a sends nothing.
                MusicSystem.instance.setting.freeList.setIsFreeCut(false, false);
            });
            Ui.Click("nextSongButton");
            Assert.Empty(HostWindow.Messages(() => Add("a")));
            Ui.Run(() => MusicSystem.instance.setting.freeList.setIsFreeCut(true, false));
            // With free cut on, adding b cuts the idle song, but a, queued earlier, is the one
            // that plays.
            Assert.Equal(new[] { "1 a" }, HostWindow.Messages(() => Add("b")));
            Assert.Equal("a", MusicSystem.instance.playingSong.name);
        }

        [Fact]
        public void PauseAndContinueTellTheHost()
        {
            Add("晴天,周杰伦");
            Ui.Click("nextSongButton");
            // Pause sends the same bare message as stop; continue sends the current song again.
            Assert.Equal(new[] { "1 " }, HostWindow.Messages(() => Ui.Click("pauseButton")));
            Assert.False(MusicSystem.instance.isPlaying);
            Assert.Equal(new[] { "1 周杰伦 - 晴天" }, HostWindow.Messages(() => Ui.Click("continueButton")));
            Assert.True(MusicSystem.instance.isPlaying);
        }

        [Fact]
        public void PlayedListDeleteAndClear()
        {
            Add("a", "b", "c");
            // The fourth click ends c, so all three songs reach the played list.
            for (int i = 0; i < 4; i++)
            {
                Ui.Click("nextSongButton");
            }
            Assert.Equal(new[] { "a", "b", "c" }, Names("playedListView"));
            Ui.Select("playedListView", "b");
            Ui.Click("playedDeleteButton");
            Assert.Equal(new[] { "a", "c" }, Names("playedListView"));
            Ui.Click("playedClearButton");
            Assert.Empty(Names("playedListView"));
        }
    }
}
