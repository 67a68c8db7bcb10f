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

        /// <summary>
        /// Settings window for the request queue, played list, idle playlist and overlay options.
        /// </summary>
        public ControlForm()
        {
            // Must run first, since every designer-created control field stays null until it does.
            InitializeComponent();
        }

        #region 窗口
        /// <summary>
        /// 窗口首次加载: 启动音乐系统并显示当前设置
        /// </summary>
        private void ControlForm_Load(object sender, EventArgs e)
        {
            MusicSystem.instance.start();
            updateFormSetting();
        }

        /// <summary>
        /// 未收到quit命令时(canClose为false)只隐藏窗口, 列表保留, start或ShowForm可再次显示
        /// </summary>
        private void ControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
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
            isLoadingSetting = true;
            try
            {
                fontButton.Text = setting.font.getFont();
                // 面板无法显示透明色, 只显示颜色本身, 不透明度由旁边的输入框显示
                foreColorPanel.BackColor = Color.FromArgb(255, setting.font.getColor());
                backgroundPanel.BackColor = Color.FromArgb(255, setting.font.getBackColor());
                foreColorAplha.Text = setting.font.getOpacity().ToString();
                backGroundAlpha.Text = setting.font.getBackOpacity().ToString();
                sizeNumericUpDown.Value = Math.Max(sizeNumericUpDown.Minimum, Math.Min(sizeNumericUpDown.Maximum, setting.font.getSize()));
                isB.Checked = setting.font.getBold();
                isI.Checked = setting.font.getItalic();
                isU.Checked = setting.font.getUnderline();

                freeUseCheckBox.Checked = setting.freeList.getIsUseFreeList();
                freeCutCheckBox.Checked = setting.freeList.getIsFreeCut();
                // 两个单选框的名字与文字相反: freePlayModeSequenceRadioButton显示"随机播放"
                freePlayModeSequenceRadioButton.Checked = setting.freeList.getFreePlayMode() == Setting.FreeList.FreePlayMode.RANDOM;
                freePlayModeRandomRadioButton.Checked = setting.freeList.getFreePlayMode() == Setting.FreeList.FreePlayMode.SEQUENCE;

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

                refreshList();
            }
            finally
            {
                isLoadingSetting = false;
            }
        }
        #endregion

        #region 列表
        /// <summary>
        /// 三个列表视图显示当前的未播列表, 已播列表和空闲播放列表
        /// </summary>
        private void refreshList()
        {
            showList(orderListListView, MusicSystem.instance.getPlaylist().getShowList());
            showList(playedListView, MusicSystem.instance.getPlaylist().getPlayedList());
            showList(freeListView, MusicSystem.instance.setting.freeList.getFreeList().getShowList());
        }

        private static void showList(ListView view, List<Song> list)
        {
            view.BeginUpdate();
            view.Items.Clear();
            foreach (Song song in list)
            {
                ListViewItem item = new ListViewItem(song.id.ToString());
                item.SubItems.Add(song.name);
                item.SubItems.Add(song.singer);
                item.SubItems.Add(song.userName);
                item.SubItems.Add(Common.Common.GetTimeHHMMSSByTimeStamp(song.orderTime));
                item.Tag = song.id;
                view.Items.Add(item);
            }
            view.EndUpdate();
        }
        #endregion
    }
}
