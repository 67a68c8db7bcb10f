/*
 * A WinForms control panel over the MusicSystem.instance singleton. updateFormSetting copies the
 * shared Setting into the controls, and each control's handler writes a change back through a
 * setter called with true, which the tests show sends it to the host. The isLoadingSetting flag
 * stops those handlers from echoing values while the controls are being filled. After each change
 * the three list views are rebuilt from the playlist and the idle playlist. Playback runs through
 * playNext, nextFreeSong and play: they set MusicSystem.instance.playingSong and pass its search
 * word to CalleRia.SetCurrentStr, and idle-list edits are also saved to the host through
 * saveFreeList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalleRia
{
    public partial class ControlForm : Form
    {
        /// <summary>
        /// updateFormSetting正在把设置写入控件, 此时控件事件不得把值再发回宿主
        /// </summary>
        private bool isLoadingSetting = false;

        public ControlForm()
        {
            InitializeComponent();
        }

        #region 窗口
        /// <summary>
        /// 窗口首次加载: 启动音乐系统并显示当前设置
        /// </summary>
        private void ControlForm_Load(object sender, EventArgs e)
        {
            // Load fires once per form instance, so the system is started only when the form is
            // first shown, not each time a hidden form is shown again; it is started before the
            // controls are filled.
            MusicSystem.instance.start();
            updateFormSetting();
        }

        /// <summary>
        /// 未收到quit命令时(canClose为false)只隐藏窗口, 列表保留, start或ShowForm可再次显示
        /// </summary>
        private void ControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling here also keeps FormClosed, and so MusicSystem.instance.stop, from
            // running; only once canClose is true does the close go through and stop the system,
            // as QuitClosesTheForm checks.
            if (!MusicSystem.instance.canClose)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void ControlForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MusicSystem.instance.stop();
        }

        /// <summary>
        /// 允许用户调整窗口大小, 选项卡随窗口缩放
        /// </summary>
        public void resizeWindow()
        {
            // The sizable border and the Fill dock together let the tab control follow the window
            // size; no method shown switches back to the fixed layout.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.settingTabControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region 显示设置
        /// <summary>
        /// 把MusicSystem.instance.setting中的值显示到各控件上, 不向宿主发送任何值
        /// </summary>
        public void updateFormSetting()
        {
            Setting setting = MusicSystem.instance.setting;
            // The flag is raised before any control is touched because each assignment below can
            // raise a Changed handler synchronously; the finally lowers it even if a getter
            // throws, since a flag left at true would make every later user edit be ignored.
            isLoadingSetting = true;
            try
            {
                fontButton.Text = setting.font.getFont();
                // 面板无法显示透明色, 只显示颜色本身, 不透明度由旁边的输入框显示
                foreColorPanel.BackColor = Color.FromArgb(255, setting.font.getColor());
                backgroundPanel.BackColor = Color.FromArgb(255, setting.font.getBackColor());
                foreColorAplha.Text = setting.font.getOpacity().ToString();
                backGroundAlpha.Text = setting.font.getBackOpacity().ToString();
                // Clamped because assigning a NumericUpDown Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException; for example, if Maximum were 100, a stored size of
                // 150 would show as 100 while the Setting keeps 150.
                sizeNumericUpDown.Value = Math.Max(sizeNumericUpDown.Minimum, Math.Min(sizeNumericUpDown.Maximum, setting.font.getSize()));
                isB.Checked = setting.font.getBold();
                isI.Checked = setting.font.getItalic();
                isU.Checked = setting.font.getUnderline();

                freeUseCheckBox.Checked = setting.freeList.getIsUseFreeList();
                freeCutCheckBox.Checked = setting.freeList.getIsFreeCut();
                // Both radio buttons are assigned explicitly, so a mode that is neither RANDOM nor
                // SEQUENCE leaves both unchecked.
                freePlayModeRandomRadioButton.Checked = setting.freeList.getFreePlayMode() == Setting.FreeList.FreePlayMode.RANDOM;
                freePlayModeSequenceRadioButton.Checked = setting.freeList.getFreePlayMode() == Setting.FreeList.FreePlayMode.SEQUENCE;

                orderAnybodyRadioButton.Checked = setting.orderLimit.getLimitMode() == Setting.OrderLimit.LimitMode.ANYBODY;
                orderGiftRadioButton.Checked = setting.orderLimit.getLimitMode() == Setting.OrderLimit.LimitMode.GIFT;
                orderGiftPriceTextBox.Text = setting.orderLimit.getOrderPrice().ToString();
                isColdcheckBox.Checked = setting.orderLimit.getIsColdMode();
                coldSecondTextBox.Text = setting.orderLimit.getColdSecond().ToString();

                isPlayingCheckBox.Checked = setting.display.getIsPlayingInfo();
                isLyricsCheckBox.Checked = setting.display.getIsLyrics();
                isNextInfoCheckBox.Checked = setting.display.getIsNextInfo();
                isOrderInfoCheckBox.Checked = setting.display.getIsOrderInfo();

                label7.Text = "主播点歌方法:\r\n\r\n" + setting.orderMethod.getHostMethod() +
                    "\r\n\r\n\r\n观众点歌方法:\r\n\r\n" + setting.orderMethod.getUserMethod();

                // The lists are rebuilt inside the guarded block, so a settings load such as Set,
                // which can replace the idle list, shows the new rows at once.
                refreshList();
            }
            finally
            {
                isLoadingSetting = false;
            }
        }
        #endregion

        #region 修改设置
        /// <summary>
        /// 勾选框: 把勾选状态交给对应的setter并通知宿主
        /// </summary>
        private void settingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadingSetting)
            {
                return;
            }
            Setting setting = MusicSystem.instance.setting;
            bool value = ((CheckBox)sender).Checked;
            // One handler serves all ten check boxes and picks the setter by comparing sender with
            // each field; a check box wired to this handler but missing from the chain is ignored.
            if (sender == isB) setting.font.setBold(value, true);
            else if (sender == isI) setting.font.setItalic(value, true);
            else if (sender == isU) setting.font.setUnderline(value, true);
            else if (sender == isColdcheckBox) setting.orderLimit.setIsColdMode(value, true);
            else if (sender == isPlayingCheckBox) setting.display.setIsPlayingInfo(value, true);
            else if (sender == isLyricsCheckBox) setting.display.setIsLyrics(value, true);
            else if (sender == isNextInfoCheckBox) setting.display.setIsNextInfo(value, true);
            else if (sender == isOrderInfoCheckBox) setting.display.setIsOrderInfo(value, true);
            else if (sender == freeUseCheckBox) setting.freeList.setIsUseFreeList(value, true);
            else if (sender == freeCutCheckBox) setting.freeList.setIsFreeCut(value, true);
        }

        /// <summary>
        /// 数字输入框: 不是数字时设置不变, 并重新显示设置值
        /// </summary>
        private void numberTextBox_TextChanged(object sender, EventArgs e)
        {
            if (isLoadingSetting)
            {
                return;
            }
            int value;
            // Text that does not parse (an empty box while the user erases it, or "8a") is not
            // stored: updateFormSetting rewrites every control from the Setting and so puts the
            // last valid value back. Numbers that do parse, such as "-5", are passed on unchanged.
            if (!int.TryParse(((TextBox)sender).Text, out value))
            {
                updateFormSetting();
                return;
            }
            Setting setting = MusicSystem.instance.setting;
            // The sender decides which of the four setters receives the parsed value.
            if (sender == foreColorAplha) setting.font.setOpacity(value, true);
            else if (sender == backGroundAlpha) setting.font.setBackOpacity(value, true);
            else if (sender == orderGiftPriceTextBox) setting.orderLimit.setOrderPrice(value, true);
            else if (sender == coldSecondTextBox) setting.orderLimit.setColdSecond(value, true);
        }

        private void sizeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingSetting)
            {
                // Value is a decimal, and the cast drops any fraction toward zero.
                MusicSystem.instance.setting.font.setSize((int)sizeNumericUpDown.Value, true);
            }
        }

        private void orderLimitRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a radio button also raises CheckedChanged, so only the newly checked
            // button acts and each switch sends one value.
            if (!isLoadingSetting && ((RadioButton)sender).Checked)
            {
                // Any sender other than orderAnybodyRadioButton counts as GIFT.
                MusicSystem.instance.setting.orderLimit.setLimitMode(sender == orderAnybodyRadioButton
                    ? Setting.OrderLimit.LimitMode.ANYBODY
                    : Setting.OrderLimit.LimitMode.GIFT, true);
            }
        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                // On Cancel nothing changes. Only the face name is kept; the size and style chosen
                // in the dialog are ignored, because the size box and the B/I/U check boxes set
                // those.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    MusicSystem.instance.setting.font.setFont(dialog.Font.Name, true);
                    // The button text is set directly rather than through updateFormSetting, so no
                    // other control is rewritten.
                    fontButton.Text = dialog.Font.Name;
                }
            }
        }

        /// <summary>
        /// 颜色面板: 选择的颜色交给setColor或setBackColor, 并显示在面板上
        /// </summary>
        private void colorPanel_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            using (ColorDialog dialog = new ColorDialog())
            {
                // The dialog opens on the panel's current color, which updateFormSetting forced to
                // alpha 255.
                dialog.Color = panel.BackColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (panel == foreColorPanel)
                    {
                        MusicSystem.instance.setting.font.setColor(dialog.Color, true);
                    }
                    else
                    {
                        MusicSystem.instance.setting.font.setBackColor(dialog.Color, true);
                    }
                    panel.BackColor = dialog.Color;
                }
            }
        }
        #endregion

        #region 列表
        /// <summary>
        /// 三个列表视图显示当前的未播列表, 已播列表和空闲播放列表
        /// </summary>
        private void refreshList()
        {
            // The unplayed and played views both come from the one Playlist, while the idle view
            // comes from getFreePlaylist.
            showList(orderListListView, MusicSystem.instance.getPlaylist().getShowList());
            showList(playedListView, MusicSystem.instance.getPlaylist().getPlayedList());
            showList(freeListView, MusicSystem.instance.getFreePlaylist().getShowList());
        }

        /// <summary>
        /// 显示列表, 之前选中的歌曲仍然选中, 以便连续上移下移
        /// </summary>
        private static void showList(ListView view, List<Song> list)
        {
            // The selected id is read before Items.Clear wipes the selection and is then matched
            // against each new row by id. After an up or down move, the same song therefore stays
            // selected at its new position, and if the song is gone no row is selected.
            int selected = selectedId(view);
            // BeginUpdate and EndUpdate hold off repainting until every row is rebuilt.
            view.BeginUpdate();
            view.Items.Clear();
            foreach (Song song in list)
            {
                ListViewItem item = new ListViewItem(song.id.ToString());
                item.SubItems.Add(song.name);
                item.SubItems.Add(song.singer);
                item.SubItems.Add(song.userName);
                item.SubItems.Add(Common.Common.GetTimeHHMMSSByTimeStamp(song.orderTime));
                // Tag holds the id boxed as an int, and selectedId unboxes it with an (int) cast,
                // so it must stay an int.
                item.Tag = song.id;
                view.Items.Add(item);
                item.Selected = song.id == selected;
            }
            view.EndUpdate();
        }

        /// <summary>
        /// 选中行的歌曲id, 未选中时为-1
        /// </summary>
        private static int selectedId(ListView view)
        {
            // Only the first selected row counts. The value -1 for "none" works only while song
            // ids are non-negative, which withSelected's id >= 0 test also relies on.
            return view.SelectedItems.Count > 0 ? (int)view.SelectedItems[0].Tag : -1;
        }

        /// <summary>
        /// 对选中的歌曲执行操作, 再执行changed(刷新或保存); 未选中时什么也不做
        /// </summary>
        private void withSelected(ListView view, Action<int> action, Action changed)
        {
            int id = selectedId(view);
            if (id >= 0)
            {
                action(id);
                // changed runs only after action returns; if action throws, the view is neither
                // refreshed nor saved.
                changed();
            }
        }
        #endregion

        #region 播放
        /// <summary>
        /// 切歌: 正在播放的歌曲进入已播列表, 播放下一首点歌; 没有点歌且启用空闲列表时播放空闲列表的下一首
        /// </summary>
        private void playNext()
        {
            Playlist playlist = MusicSystem.instance.getPlaylist();
            // Order matters here. playover runs while playingSong still holds the finished song;
            // playingSong is then cleared, so a null after setPlayingFirst means no order was
            // waiting, and only then is the idle list tried.
            playlist.playover();
            // setPlayingFirst在没有点歌时保留原值, 所以先清空
            MusicSystem.instance.playingSong = null;
            playlist.setPlayingFirst();
            // If the idle list is off or yields nothing, playingSong stays null and play sends the
            // search word for no song.
            if (MusicSystem.instance.playingSong == null && MusicSystem.instance.setting.freeList.getIsUseFreeList())
            {
                MusicSystem.instance.playingSong = nextFreeSong();
            }
            play();
        }

        /// <summary>
        /// 按播放方式选出空闲列表的下一首, 并记为lastFreeSong
        /// </summary>
        private Song nextFreeSong()
        {
            // RANDOM ignores lastFreeSong, while SEQUENCE continues after it; IdleTabTests shows
            // the sequence wrapping from the last song back to the first (x, y, x).
            Song song = MusicSystem.instance.setting.freeList.getFreePlayMode() == Setting.FreeList.FreePlayMode.RANDOM
                ? MusicSystem.instance.getFreePlaylist().selectRandom()
                : MusicSystem.instance.getFreePlaylist().selectNext(MusicSystem.instance.lastFreeSong);
            // A null result, for example from an empty idle list, leaves lastFreeSong as it was,
            // so the sequence resumes from the same place once songs exist again.
            if (song != null)
            {
                MusicSystem.instance.lastFreeSong = song;
            }
            return song;
        }

        /// <summary>
        /// 通知宿主播放正在播放的歌曲(没有时为空)
        /// </summary>
        private void play()
        {
            Song song = MusicSystem.instance.playingSong;
            // isPlaying follows whether a song is set, and refreshList then redraws the views so
            // the move into the played list shows.
            MusicSystem.instance.isPlaying = song != null;
            CalleRia.SetCurrentStr(Song.generateSearchWord(song));
            refreshList();
        }

        private void nextSongButton_Click(object sender, EventArgs e)
        {
            playNext();
        }

        private void pauseButton_Click(object sender, EventArgs e)
        {
            // Pause only clears the host's current string and keeps playingSong, so
            // continueButton's call to play sends the same song again.
            MusicSystem.instance.isPlaying = false;
            CalleRia.SetCurrentStr("");
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            play();
        }
        #endregion

        #region 未播列表
        /// <summary>
        /// 主播点歌: 与观众点歌同样解析, "歌名", "歌名,歌手名"(半角或全角逗号)或音乐ID
        /// </summary>
        private void addSongButton_Click(object sender, EventArgs e)
        {
            // The text gets the "点歌," prefix and is posted as user "主播", so the host's entries go
            // through the same add path as audience orders. A negative result means nothing was
            // added, and the text box is then left unchanged so it can be corrected.
            if (MusicSystem.instance.getPlaylist().add("主播", "点歌," + addSongTextBox.Text, false) < 0)
            {
                MessageBox.Show("请输入歌名");
                return;
            }
            addSongTextBox.Text = "";
            // When an idle song is playing and free-cut is on, the new order cuts in at once;
            // otherwise it waits in the list.
            if (MusicSystem.instance.isPlayingFree() && MusicSystem.instance.setting.freeList.getIsFreeCut())
            {
                playNext();
            }
            else
            {
                refreshList();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            withSelected(orderListListView, id => MusicSystem.instance.getPlaylist().delete(id), refreshList);
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            MusicSystem.instance.getPlaylist().clearPlaylist();
            refreshList();
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            withSelected(orderListListView, MusicSystem.instance.getPlaylist().up, refreshList);
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            withSelected(orderListListView, MusicSystem.instance.getPlaylist().down, refreshList);
        }

        private void upperButton_Click(object sender, EventArgs e)
        {
            withSelected(orderListListView, MusicSystem.instance.getPlaylist().upper, refreshList);
        }

        private void downerButton_Click(object sender, EventArgs e)
        {
            withSelected(orderListListView, MusicSystem.instance.getPlaylist().downer, refreshList);
        }
        #endregion

        #region 已播列表
        private void playedDeleteButton_Click(object sender, EventArgs e)
        {
            withSelected(playedListView, id => MusicSystem.instance.getPlaylist().delete(id), refreshList);
        }

        private void playedClearButton_Click(object sender, EventArgs e)
        {
            MusicSystem.instance.getPlaylist().clearPlayedlist();
            refreshList();
        }
        #endregion

        #region 空闲播放列表
        /// <summary>
        /// 空闲列表改动后保存到宿主并刷新
        /// </summary>
        private void saveFreeList()
        {
            // The whole idle playlist goes to the setter, which the tests show sends it as a
            // single 102 free_list message.
            MusicSystem.instance.setting.freeList.setFreeList(MusicSystem.instance.getFreePlaylist(), true);
            refreshList();
        }

        /// <summary>
        /// 每行一首: "x，歌名，歌手"或从列表复制的行, #开头的行跳过
        /// </summary>
        private void freeAddSongButton_Click(object sender, EventArgs e)
        {
            int success, existed, failed;
            // push sorts each line into added, already present or failed. In
            // AddPushesLinesShowsTheCountsAndSaves, the '#' line and the line "bad" end up in none
            // of the three counts.
            MusicSystem.instance.getFreePlaylist().push(freeAddSongTextBox.Text, out success, out existed, out failed);
            freeAddSongTextBox.Text = "";
            // Saving only when something was added sends nothing to the host when every line was a
            // duplicate or failed; the counts are shown in either case.
            if (success > 0)
            {
                saveFreeList();
            }
            MessageBox.Show("成功添加" + success + "首, 已存在" + existed + "首, 失败" + failed + "首");
        }

        private void freeDeleteButton_Click(object sender, EventArgs e)
        {
            withSelected(freeListView, id => MusicSystem.instance.getFreePlaylist().delete(id), saveFreeList);
        }

        private void freeClearButton_Click(object sender, EventArgs e)
        {
            MusicSystem.instance.getFreePlaylist().clear();
            saveFreeList();
        }

        private void freeUpButton_Click(object sender, EventArgs e)
        {
            withSelected(freeListView, MusicSystem.instance.getFreePlaylist().freeUp, saveFreeList);
        }

        private void freeDownButton_Click(object sender, EventArgs e)
        {
            withSelected(freeListView, MusicSystem.instance.getFreePlaylist().freeDown, saveFreeList);
        }

        private void freeUpperButton_Click(object sender, EventArgs e)
        {
            withSelected(freeListView, MusicSystem.instance.getFreePlaylist().freeUpper, saveFreeList);
        }

        private void freeDownerButton_Click(object sender, EventArgs e)
        {
            withSelected(freeListView, MusicSystem.instance.getFreePlaylist().freeDowner, saveFreeList);
        }

        /// <summary>
        /// 立即按播放方式播放空闲列表的下一首
        /// </summary>
        private void freeNextSongButton_Click(object sender, EventArgs e)
        {
            // Unlike playNext, this skips any waiting orders and goes straight to the idle list;
            // with an empty idle list, playingSong becomes null.
            MusicSystem.instance.getPlaylist().playover();
            MusicSystem.instance.playingSong = nextFreeSong();
            play();
        }

        private void freePlayModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoadingSetting && ((RadioButton)sender).Checked)
            {
                // The same one-send rule as the order-limit radio buttons applies here.
                MusicSystem.instance.setting.freeList.setFreePlayMode(sender == freePlayModeRandomRadioButton
                    ? Setting.FreeList.FreePlayMode.RANDOM
                    : Setting.FreeList.FreePlayMode.SEQUENCE, true);
            }
        }
        #endregion
    }
}
