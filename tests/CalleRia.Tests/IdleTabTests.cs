/*
 * Tests for the idle-playlist tab that act through the form's own buttons and text boxes. Ui shows
 * the tab and performs each step, and HostWindow catches every message the host receives. The
 * constructor resets the shared state before each test: an empty order list, nothing playing, the
 * two songs of TwoSongs in sequence mode with idle use and free-cut on. Every setter there is
 * called with false, then the form is refreshed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalleRia.Tests
{
    /// <summary>The 空闲播放列表 tab, through the form's controls.</summary>
    public class IdleTabTests
    {
        /// <summary>
        /// Song x has no singer and y is by s; that empty singer is why x plays as "1 x" but y as
        /// "1 s - y".
        /// </summary>
        private const string TwoSongs = "$%x@:@@:@1@:@主播@#@y@:@s@:@2@:@主播%$";

        public IdleTabTests()
        {
            Ui.Run(() =>
            {
                CalleRia.Command("init:1");
                MusicSystem.instance.getPlaylist().clear();
                MusicSystem.instance.playingSong = null;
                MusicSystem.instance.lastFreeSong = null;
                MusicSystem.instance.setting.freeList.setFreeList(TwoSongs, false);
                MusicSystem.instance.setting.freeList.setFreePlayMode(Setting.FreeList.FreePlayMode.SEQUENCE, false);
                MusicSystem.instance.setting.freeList.setIsUseFreeList(true, false);
                MusicSystem.instance.setting.freeList.setIsFreeCut(true, false);
                CalleRia.form.updateFormSetting();
            });
        }

        private static string[] Names()
        {
            return Ui.Rows("freeListView").Select(row => row.Split('/')[0]).ToArray();
        }

        private static string Saved(string button)
        {
            // Single throws unless the click sent exactly one message.
            return HostWindow.Messages(() => Ui.Click(button)).Single();
        }

        [Fact]
        public void SetLoadsTheListThatTheTabShowsAndNextSongPlays()
        {
            Ui.Run(() => CalleRia.Command(CommandTests.SampleSet));
            Assert.Same(MusicSystem.instance.setting.freeList.getFreeList(), MusicSystem.instance.getFreePlaylist());
            Assert.Equal(new[] { "晴天", "后来" }, Names());
            Assert.Equal(new[] { "1 周杰伦 - 晴天" }, HostWindow.Messages(() => Ui.Click("freeNextSongButton")));
        }

        [Fact]
        public void AddPushesLinesShowsTheCountsAndSaves()
        {
            // Four lines: z written with full-width commas, a '#' line, a duplicate x and a
            // malformed line, which give 1 added, 1 existing and 0 failed.
            Ui.Run(() => Ui.On<TextBox>("freeAddSongTextBox").Text = "1，z，歌手\r\n#,w\r\n2,x,未指定\r\nbad");
            string counts = null;
            // MessageBoxOf closes the count dialog while HostWindow records the save sent by
            // saveFreeList.
            string saved = HostWindow.Messages(() => counts = Ui.MessageBoxOf(() => Ui.Click("freeAddSongButton"))).Single();
            Assert.Equal("成功添加1首, 已存在1首, 失败0首", counts);
            Assert.Equal(new[] { "x", "y", "z" }, Names());
            // StartsWith is used because the rest of z's entry after its singer is not checked.
            Assert.StartsWith("102 free_list|$%x@:@@:@1@:@主播@#@y@:@s@:@2@:@主播@#@z@:@歌手@:@", saved);
        }

        [Fact]
        public void DeleteAndClearSave()
        {
            Ui.Select("freeListView", "x");
            // Deleting x sends the remaining list, and clearing sends the empty $%%$ list.
            Assert.Equal("102 free_list|$%y@:@s@:@2@:@主播%$", Saved("freeDeleteButton"));
            Assert.Equal("102 free_list|$%%$", Saved("freeClearButton"));
            Assert.Empty(Names());
        }

        [Fact]
        public void MovesSave()
        {
            Ui.Run(() => MusicSystem.instance.setting.freeList.setFreeList("$%a@:@@:@1@:@u@#@b@:@@:@1@:@u@#@c@:@@:@1@:@u%$", false));
            Ui.Run(() => CalleRia.form.updateFormSetting());
            Ui.Select("freeListView", "c");
            // freeUp moves c one place up, and the saved message shows the new order a, c, b.
            Assert.Equal("102 free_list|$%a@:@@:@1@:@u@#@c@:@@:@1@:@u@#@b@:@@:@1@:@u%$", Saved("freeUpButton"));
            Saved("freeDownButton");
            Assert.Equal(new[] { "a", "b", "c" }, Names());
            // After freeDown restores a, b, c, freeUpper moves c to the top and freeDowner moves
            // it back to the bottom.
            Saved("freeUpperButton");
            Assert.Equal(new[] { "c", "a", "b" }, Names());
            Saved("freeDownerButton");
            Assert.Equal(new[] { "a", "b", "c" }, Names());
        }

        [Fact]
        public void NextSongPlaysTheIdleListNowInOrderAndWrapsRound()
        {
            // A waiting order does not stop freeNextSongButton from using the idle list, and
            // sequence mode wraps from y back to x.
            Ui.Run(() => MusicSystem.instance.getPlaylist().add("u", "点歌,a", false));
            string[] played = Enumerable.Range(0, 3).SelectMany(i => HostWindow.Messages(() => Ui.Click("freeNextSongButton"))).ToArray();
            Assert.Equal(new[] { "1 x", "1 s - y", "1 x" }, played);
        }

        [Fact]
        public void CheckBoxesAndRadiosSendTheirSettings()
        {
            // Each change sends one 101 message. The radio buttons send 1 for random and 2 for
            // sequence, once each, because only the newly checked button reports.
            Assert.Equal(new[] { "101 use_free_list|0", "101 free_cut|0", "101 free_play_mode|1", "101 free_play_mode|2" }, HostWindow.Messages(() =>
            {
                Ui.On<CheckBox>("freeUseCheckBox").Checked = false;
                Ui.On<CheckBox>("freeCutCheckBox").Checked = false;
                Ui.On<RadioButton>("freePlayModeRandomRadioButton").Checked = true;
                Ui.On<RadioButton>("freePlayModeSequenceRadioButton").Checked = true;
            }));
            Assert.Equal("随机播放", Ui.Get(() => Ui.Find("freePlayModeRandomRadioButton").Text));
            // Unchecking freeUseCheckBox changed the Setting as well as sending the value.
            Assert.False(MusicSystem.instance.setting.freeList.getIsUseFreeList());
        }
    }
}
