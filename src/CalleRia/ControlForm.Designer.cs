using System.Windows.Forms;
using System.Drawing;

namespace CalleRia
{
    public partial class ControlForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.settingTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.playlistGroupBox = new System.Windows.Forms.GroupBox();
            this.pauseButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.downerButton = new System.Windows.Forms.Button();
            this.upperButton = new System.Windows.Forms.Button();
            this.showPlaylistButton = new System.Windows.Forms.Button();
            this.showPlayedButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.nextSongButton = new System.Windows.Forms.Button();
            this.refershButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.addSongButton = new System.Windows.Forms.Button();
            this.addSongTextBox = new System.Windows.Forms.TextBox();
            this.orderListListView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.playedClearButton = new System.Windows.Forms.Button();
            this.playedDeleteButton = new System.Windows.Forms.Button();
            this.playedListView = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.freePlayModeGroupBox = new System.Windows.Forms.GroupBox();
            this.freePlayModeRandomRadioButton = new System.Windows.Forms.RadioButton();
            this.freePlayModeSequenceRadioButton = new System.Windows.Forms.RadioButton();
            this.freeUseCheckBox = new System.Windows.Forms.CheckBox();
            this.freeGroupBox = new System.Windows.Forms.GroupBox();
            this.freeCutCheckBox = new System.Windows.Forms.CheckBox();
            this.freePauseButton = new System.Windows.Forms.Button();
            this.freeContinueButton = new System.Windows.Forms.Button();
            this.freeDownerButton = new System.Windows.Forms.Button();
            this.freeUpperButton = new System.Windows.Forms.Button();
            this.freeDownButton = new System.Windows.Forms.Button();
            this.freeUpButton = new System.Windows.Forms.Button();
            this.freeNextSongButton = new System.Windows.Forms.Button();
            this.freeClearButton = new System.Windows.Forms.Button();
            this.freeDeleteButton = new System.Windows.Forms.Button();
            this.freeAddSongButton = new System.Windows.Forms.Button();
            this.freeAddSongTextBox = new System.Windows.Forms.TextBox();
            this.freeListView = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.isOrderInfoCheckBox = new System.Windows.Forms.CheckBox();
            this.isNextInfoCheckBox = new System.Windows.Forms.CheckBox();
            this.isLyricsCheckBox = new System.Windows.Forms.CheckBox();
            this.isPlayingCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.coldSecondTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.isColdcheckBox = new System.Windows.Forms.CheckBox();
            this.orderGiftPriceTextBox = new System.Windows.Forms.TextBox();
            this.orderGiftRadioButton = new System.Windows.Forms.RadioButton();
            this.orderAnybodyRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.isU = new System.Windows.Forms.CheckBox();
            this.isB = new System.Windows.Forms.CheckBox();
            this.isI = new System.Windows.Forms.CheckBox();
            this.sizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.backGroundAlpha = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.foreColorAplha = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.fontButton = new System.Windows.Forms.Button();
            this.backgroundPanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.foreColorPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.settingTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.playlistGroupBox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.freePlayModeGroupBox.SuspendLayout();
            this.freeGroupBox.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingTabControl
            // 
            this.settingTabControl.Controls.Add(this.tabPage1);
            this.settingTabControl.Controls.Add(this.tabPage2);
            this.settingTabControl.Controls.Add(this.tabPage4);
            this.settingTabControl.Controls.Add(this.tabPage3);
            this.settingTabControl.Controls.Add(this.tabPage5);
            this.settingTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingTabControl.Location = new System.Drawing.Point(0, 0);
            this.settingTabControl.Margin = new System.Windows.Forms.Padding(4);
            this.settingTabControl.Name = "settingTabControl";
            this.settingTabControl.SelectedIndex = 0;
            this.settingTabControl.Size = new System.Drawing.Size(546, 569);
            this.settingTabControl.TabIndex = 21;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.playlistGroupBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(538, 540);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "未播列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // playlistGroupBox
            // 
            this.playlistGroupBox.Controls.Add(this.pauseButton);
            this.playlistGroupBox.Controls.Add(this.continueButton);
            this.playlistGroupBox.Controls.Add(this.downerButton);
            this.playlistGroupBox.Controls.Add(this.upperButton);
            this.playlistGroupBox.Controls.Add(this.showPlaylistButton);
            this.playlistGroupBox.Controls.Add(this.showPlayedButton);
            this.playlistGroupBox.Controls.Add(this.downButton);
            this.playlistGroupBox.Controls.Add(this.upButton);
            this.playlistGroupBox.Controls.Add(this.nextSongButton);
            this.playlistGroupBox.Controls.Add(this.refershButton);
            this.playlistGroupBox.Controls.Add(this.clearButton);
            this.playlistGroupBox.Controls.Add(this.deleteButton);
            this.playlistGroupBox.Controls.Add(this.addSongButton);
            this.playlistGroupBox.Controls.Add(this.addSongTextBox);
            this.playlistGroupBox.Controls.Add(this.orderListListView);
            this.playlistGroupBox.Location = new System.Drawing.Point(4, 1);
            this.playlistGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.playlistGroupBox.Name = "playlistGroupBox";
            this.playlistGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.playlistGroupBox.Size = new System.Drawing.Size(489, 478);
            this.playlistGroupBox.TabIndex = 1;
            this.playlistGroupBox.TabStop = false;
            this.playlistGroupBox.Text = "未播歌曲播放列表";
            // 
            // pauseButton
            // 
            this.pauseButton.Location = new System.Drawing.Point(331, 397);
            this.pauseButton.Margin = new System.Windows.Forms.Padding(4);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(65, 29);
            this.pauseButton.TabIndex = 15;
            this.pauseButton.Text = "暂停";
            this.pauseButton.UseVisualStyleBackColor = true;
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // continueButton
            // 
            this.continueButton.Location = new System.Drawing.Point(264, 397);
            this.continueButton.Margin = new System.Windows.Forms.Padding(4);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(65, 29);
            this.continueButton.TabIndex = 14;
            this.continueButton.Text = "继续";
            this.continueButton.UseVisualStyleBackColor = true;
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // downerButton
            // 
            this.downerButton.Location = new System.Drawing.Point(198, 397);
            this.downerButton.Margin = new System.Windows.Forms.Padding(4);
            this.downerButton.Name = "downerButton";
            this.downerButton.Size = new System.Drawing.Size(65, 29);
            this.downerButton.TabIndex = 13;
            this.downerButton.Text = "置底";
            this.downerButton.UseVisualStyleBackColor = true;
            this.downerButton.Click += new System.EventHandler(this.downerButton_Click);
            // 
            // upperButton
            // 
            this.upperButton.Location = new System.Drawing.Point(131, 397);
            this.upperButton.Margin = new System.Windows.Forms.Padding(4);
            this.upperButton.Name = "upperButton";
            this.upperButton.Size = new System.Drawing.Size(65, 29);
            this.upperButton.TabIndex = 12;
            this.upperButton.Text = "置顶";
            this.upperButton.UseVisualStyleBackColor = true;
            this.upperButton.Click += new System.EventHandler(this.upperButton_Click);
            // 
            // showPlaylistButton
            // 
            this.showPlaylistButton.Location = new System.Drawing.Point(155, 444);
            this.showPlaylistButton.Margin = new System.Windows.Forms.Padding(4);
            this.showPlaylistButton.Name = "showPlaylistButton";
            this.showPlaylistButton.Size = new System.Drawing.Size(133, 29);
            this.showPlaylistButton.TabIndex = 11;
            this.showPlaylistButton.Text = "查看未播列表";
            this.showPlaylistButton.UseVisualStyleBackColor = true;
            this.showPlaylistButton.Visible = false;
            // 
            // showPlayedButton
            // 
            this.showPlayedButton.Location = new System.Drawing.Point(5, 444);
            this.showPlayedButton.Margin = new System.Windows.Forms.Padding(4);
            this.showPlayedButton.Name = "showPlayedButton";
            this.showPlayedButton.Size = new System.Drawing.Size(133, 29);
            this.showPlayedButton.TabIndex = 10;
            this.showPlayedButton.Text = "查看已播列表";
            this.showPlayedButton.UseVisualStyleBackColor = true;
            this.showPlayedButton.Visible = false;
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(65, 397);
            this.downButton.Margin = new System.Windows.Forms.Padding(4);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(65, 29);
            this.downButton.TabIndex = 9;
            this.downButton.Text = "下移";
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(-2, 397);
            this.upButton.Margin = new System.Windows.Forms.Padding(4);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(65, 29);
            this.upButton.TabIndex = 8;
            this.upButton.Text = "上移";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // nextSongButton
            // 
            this.nextSongButton.Location = new System.Drawing.Point(399, 397);
            this.nextSongButton.Margin = new System.Windows.Forms.Padding(4);
            this.nextSongButton.Name = "nextSongButton";
            this.nextSongButton.Size = new System.Drawing.Size(65, 29);
            this.nextSongButton.TabIndex = 6;
            this.nextSongButton.Text = "切歌";
            this.nextSongButton.UseVisualStyleBackColor = true;
            this.nextSongButton.Click += new System.EventHandler(this.nextSongButton_Click);
            // 
            // refershButton
            // 
            this.refershButton.Location = new System.Drawing.Point(316, 444);
            this.refershButton.Margin = new System.Windows.Forms.Padding(4);
            this.refershButton.Name = "refershButton";
            this.refershButton.Size = new System.Drawing.Size(65, 29);
            this.refershButton.TabIndex = 5;
            this.refershButton.Text = "刷新";
            this.refershButton.UseVisualStyleBackColor = true;
            this.refershButton.Visible = false;
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(399, 360);
            this.clearButton.Margin = new System.Windows.Forms.Padding(4);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(65, 29);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "清空";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(331, 360);
            this.deleteButton.Margin = new System.Windows.Forms.Padding(4);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(65, 29);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "删除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // addSongButton
            // 
            this.addSongButton.Location = new System.Drawing.Point(264, 360);
            this.addSongButton.Margin = new System.Windows.Forms.Padding(4);
            this.addSongButton.Name = "addSongButton";
            this.addSongButton.Size = new System.Drawing.Size(65, 29);
            this.addSongButton.TabIndex = 2;
            this.addSongButton.Text = "添加";
            this.addSongButton.UseVisualStyleBackColor = true;
            this.addSongButton.Click += new System.EventHandler(this.addSongButton_Click);
            // 
            // addSongTextBox
            // 
            this.addSongTextBox.Location = new System.Drawing.Point(11, 360);
            this.addSongTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.addSongTextBox.Name = "addSongTextBox";
            this.addSongTextBox.Size = new System.Drawing.Size(248, 25);
            this.addSongTextBox.TabIndex = 1;
            // 
            // orderListListView
            // 
            this.orderListListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader5});
            this.orderListListView.FullRowSelect = true;
            this.orderListListView.Location = new System.Drawing.Point(9, 26);
            this.orderListListView.Margin = new System.Windows.Forms.Padding(4);
            this.orderListListView.Name = "orderListListView";
            this.orderListListView.Size = new System.Drawing.Size(463, 326);
            this.orderListListView.TabIndex = 0;
            this.orderListListView.UseCompatibleStateImageBehavior = false;
            this.orderListListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "id";
            this.columnHeader3.Width = 36;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "歌名";
            this.columnHeader1.Width = 95;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "歌手";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "点歌用户";
            this.columnHeader4.Width = 95;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "点歌时间";
            this.columnHeader5.Width = 102;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(933, 600);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "已播列表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.playedClearButton);
            this.groupBox2.Controls.Add(this.playedDeleteButton);
            this.groupBox2.Controls.Add(this.playedListView);
            this.groupBox2.Location = new System.Drawing.Point(0, 6);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(477, 386);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "已播歌曲播放列表";
            // 
            // playedClearButton
            // 
            this.playedClearButton.Location = new System.Drawing.Point(367, 350);
            this.playedClearButton.Margin = new System.Windows.Forms.Padding(4);
            this.playedClearButton.Name = "playedClearButton";
            this.playedClearButton.Size = new System.Drawing.Size(65, 29);
            this.playedClearButton.TabIndex = 4;
            this.playedClearButton.Text = "清空";
            this.playedClearButton.UseVisualStyleBackColor = true;
            this.playedClearButton.Click += new System.EventHandler(this.playedClearButton_Click);
            // 
            // playedDeleteButton
            // 
            this.playedDeleteButton.Location = new System.Drawing.Point(294, 350);
            this.playedDeleteButton.Margin = new System.Windows.Forms.Padding(4);
            this.playedDeleteButton.Name = "playedDeleteButton";
            this.playedDeleteButton.Size = new System.Drawing.Size(65, 29);
            this.playedDeleteButton.TabIndex = 3;
            this.playedDeleteButton.Text = "删除";
            this.playedDeleteButton.UseVisualStyleBackColor = true;
            this.playedDeleteButton.Click += new System.EventHandler(this.playedDeleteButton_Click);
            // 
            // playedListView
            // 
            this.playedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.playedListView.FullRowSelect = true;
            this.playedListView.Location = new System.Drawing.Point(9, 26);
            this.playedListView.Margin = new System.Windows.Forms.Padding(4);
            this.playedListView.Name = "playedListView";
            this.playedListView.Size = new System.Drawing.Size(459, 303);
            this.playedListView.TabIndex = 0;
            this.playedListView.UseCompatibleStateImageBehavior = false;
            this.playedListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "id";
            this.columnHeader6.Width = 36;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "歌名";
            this.columnHeader7.Width = 95;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "歌手";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "点歌用户";
            this.columnHeader9.Width = 95;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "点歌时间";
            this.columnHeader10.Width = 105;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.freePlayModeGroupBox);
            this.tabPage4.Controls.Add(this.freeUseCheckBox);
            this.tabPage4.Controls.Add(this.freeGroupBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(933, 600);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "空闲播放列表";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // freePlayModeGroupBox
            // 
            this.freePlayModeGroupBox.Controls.Add(this.freePlayModeRandomRadioButton);
            this.freePlayModeGroupBox.Controls.Add(this.freePlayModeSequenceRadioButton);
            this.freePlayModeGroupBox.Location = new System.Drawing.Point(252, 454);
            this.freePlayModeGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.freePlayModeGroupBox.Name = "freePlayModeGroupBox";
            this.freePlayModeGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.freePlayModeGroupBox.Size = new System.Drawing.Size(172, 69);
            this.freePlayModeGroupBox.TabIndex = 17;
            this.freePlayModeGroupBox.TabStop = false;
            this.freePlayModeGroupBox.Text = "播放方式";
            // 
            // freePlayModeRandomRadioButton
            // 
            this.freePlayModeRandomRadioButton.AutoSize = true;
            this.freePlayModeRandomRadioButton.Location = new System.Drawing.Point(8, 46);
            this.freePlayModeRandomRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.freePlayModeRandomRadioButton.Name = "freePlayModeRandomRadioButton";
            this.freePlayModeRandomRadioButton.Size = new System.Drawing.Size(88, 19);
            this.freePlayModeRandomRadioButton.TabIndex = 1;
            this.freePlayModeRandomRadioButton.TabStop = true;
            this.freePlayModeRandomRadioButton.Text = "随机播放";
            this.freePlayModeRandomRadioButton.UseVisualStyleBackColor = true;
            this.freePlayModeRandomRadioButton.CheckedChanged += new System.EventHandler(this.freePlayModeRadioButton_CheckedChanged);
            // 
            // freePlayModeSequenceRadioButton
            // 
            this.freePlayModeSequenceRadioButton.AutoSize = true;
            this.freePlayModeSequenceRadioButton.Location = new System.Drawing.Point(8, 19);
            this.freePlayModeSequenceRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.freePlayModeSequenceRadioButton.Name = "freePlayModeSequenceRadioButton";
            this.freePlayModeSequenceRadioButton.Size = new System.Drawing.Size(118, 19);
            this.freePlayModeSequenceRadioButton.TabIndex = 0;
            this.freePlayModeSequenceRadioButton.TabStop = true;
            this.freePlayModeSequenceRadioButton.Text = "顺序循环播放";
            this.freePlayModeSequenceRadioButton.UseVisualStyleBackColor = true;
            this.freePlayModeSequenceRadioButton.CheckedChanged += new System.EventHandler(this.freePlayModeRadioButton_CheckedChanged);
            // 
            // freeUseCheckBox
            // 
            this.freeUseCheckBox.AutoSize = true;
            this.freeUseCheckBox.Checked = true;
            this.freeUseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.freeUseCheckBox.Location = new System.Drawing.Point(3, 483);
            this.freeUseCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.freeUseCheckBox.Name = "freeUseCheckBox";
            this.freeUseCheckBox.Size = new System.Drawing.Size(179, 19);
            this.freeUseCheckBox.TabIndex = 16;
            this.freeUseCheckBox.Text = "启用空闲时播放此列表";
            this.freeUseCheckBox.UseVisualStyleBackColor = true;
            this.freeUseCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            // 
            // freeGroupBox
            // 
            this.freeGroupBox.Controls.Add(this.freeCutCheckBox);
            this.freeGroupBox.Controls.Add(this.freePauseButton);
            this.freeGroupBox.Controls.Add(this.freeContinueButton);
            this.freeGroupBox.Controls.Add(this.freeDownerButton);
            this.freeGroupBox.Controls.Add(this.freeUpperButton);
            this.freeGroupBox.Controls.Add(this.freeDownButton);
            this.freeGroupBox.Controls.Add(this.freeUpButton);
            this.freeGroupBox.Controls.Add(this.freeNextSongButton);
            this.freeGroupBox.Controls.Add(this.freeClearButton);
            this.freeGroupBox.Controls.Add(this.freeDeleteButton);
            this.freeGroupBox.Controls.Add(this.freeAddSongButton);
            this.freeGroupBox.Controls.Add(this.freeAddSongTextBox);
            this.freeGroupBox.Controls.Add(this.freeListView);
            this.freeGroupBox.Location = new System.Drawing.Point(4, 6);
            this.freeGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.freeGroupBox.Name = "freeGroupBox";
            this.freeGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.freeGroupBox.Size = new System.Drawing.Size(467, 440);
            this.freeGroupBox.TabIndex = 2;
            this.freeGroupBox.TabStop = false;
            this.freeGroupBox.Text = "空闲播放列表";
            // 
            // freeCutCheckBox
            // 
            this.freeCutCheckBox.AutoSize = true;
            this.freeCutCheckBox.Location = new System.Drawing.Point(5, 399);
            this.freeCutCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.freeCutCheckBox.Name = "freeCutCheckBox";
            this.freeCutCheckBox.Size = new System.Drawing.Size(374, 19);
            this.freeCutCheckBox.TabIndex = 16;
            this.freeCutCheckBox.Text = "播放空闲列表时有用户点歌则立即切至用户点歌内容";
            this.freeCutCheckBox.UseVisualStyleBackColor = true;
            this.freeCutCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            // 
            // freePauseButton
            // 
            this.freePauseButton.Location = new System.Drawing.Point(343, 357);
            this.freePauseButton.Margin = new System.Windows.Forms.Padding(4);
            this.freePauseButton.Name = "freePauseButton";
            this.freePauseButton.Size = new System.Drawing.Size(65, 29);
            this.freePauseButton.TabIndex = 15;
            this.freePauseButton.Text = "暂停";
            this.freePauseButton.UseVisualStyleBackColor = true;
            this.freePauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // freeContinueButton
            // 
            this.freeContinueButton.Location = new System.Drawing.Point(275, 357);
            this.freeContinueButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeContinueButton.Name = "freeContinueButton";
            this.freeContinueButton.Size = new System.Drawing.Size(65, 29);
            this.freeContinueButton.TabIndex = 14;
            this.freeContinueButton.Text = "继续";
            this.freeContinueButton.UseVisualStyleBackColor = true;
            this.freeContinueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // freeDownerButton
            // 
            this.freeDownerButton.Location = new System.Drawing.Point(207, 357);
            this.freeDownerButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeDownerButton.Name = "freeDownerButton";
            this.freeDownerButton.Size = new System.Drawing.Size(65, 29);
            this.freeDownerButton.TabIndex = 13;
            this.freeDownerButton.Text = "置底";
            this.freeDownerButton.UseVisualStyleBackColor = true;
            this.freeDownerButton.Click += new System.EventHandler(this.freeDownerButton_Click);
            // 
            // freeUpperButton
            // 
            this.freeUpperButton.Location = new System.Drawing.Point(139, 357);
            this.freeUpperButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeUpperButton.Name = "freeUpperButton";
            this.freeUpperButton.Size = new System.Drawing.Size(65, 29);
            this.freeUpperButton.TabIndex = 12;
            this.freeUpperButton.Text = "置顶";
            this.freeUpperButton.UseVisualStyleBackColor = true;
            this.freeUpperButton.Click += new System.EventHandler(this.freeUpperButton_Click);
            // 
            // freeDownButton
            // 
            this.freeDownButton.Location = new System.Drawing.Point(71, 357);
            this.freeDownButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeDownButton.Name = "freeDownButton";
            this.freeDownButton.Size = new System.Drawing.Size(65, 29);
            this.freeDownButton.TabIndex = 9;
            this.freeDownButton.Text = "下移";
            this.freeDownButton.UseVisualStyleBackColor = true;
            this.freeDownButton.Click += new System.EventHandler(this.freeDownButton_Click);
            // 
            // freeUpButton
            // 
            this.freeUpButton.Location = new System.Drawing.Point(3, 357);
            this.freeUpButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeUpButton.Name = "freeUpButton";
            this.freeUpButton.Size = new System.Drawing.Size(65, 29);
            this.freeUpButton.TabIndex = 8;
            this.freeUpButton.Text = "上移";
            this.freeUpButton.UseVisualStyleBackColor = true;
            this.freeUpButton.Click += new System.EventHandler(this.freeUpButton_Click);
            // 
            // freeNextSongButton
            // 
            this.freeNextSongButton.Location = new System.Drawing.Point(411, 357);
            this.freeNextSongButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeNextSongButton.Name = "freeNextSongButton";
            this.freeNextSongButton.Size = new System.Drawing.Size(65, 29);
            this.freeNextSongButton.TabIndex = 6;
            this.freeNextSongButton.Text = "切歌";
            this.freeNextSongButton.UseVisualStyleBackColor = true;
            this.freeNextSongButton.Click += new System.EventHandler(this.freeNextSongButton_Click);
            // 
            // freeClearButton
            // 
            this.freeClearButton.Location = new System.Drawing.Point(411, 320);
            this.freeClearButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeClearButton.Name = "freeClearButton";
            this.freeClearButton.Size = new System.Drawing.Size(65, 29);
            this.freeClearButton.TabIndex = 4;
            this.freeClearButton.Text = "清空";
            this.freeClearButton.UseVisualStyleBackColor = true;
            this.freeClearButton.Click += new System.EventHandler(this.freeClearButton_Click);
            // 
            // freeDeleteButton
            // 
            this.freeDeleteButton.Location = new System.Drawing.Point(343, 320);
            this.freeDeleteButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeDeleteButton.Name = "freeDeleteButton";
            this.freeDeleteButton.Size = new System.Drawing.Size(65, 29);
            this.freeDeleteButton.TabIndex = 3;
            this.freeDeleteButton.Text = "删除";
            this.freeDeleteButton.UseVisualStyleBackColor = true;
            this.freeDeleteButton.Click += new System.EventHandler(this.freeDeleteButton_Click);
            // 
            // freeAddSongButton
            // 
            this.freeAddSongButton.Location = new System.Drawing.Point(275, 320);
            this.freeAddSongButton.Margin = new System.Windows.Forms.Padding(4);
            this.freeAddSongButton.Name = "freeAddSongButton";
            this.freeAddSongButton.Size = new System.Drawing.Size(65, 29);
            this.freeAddSongButton.TabIndex = 2;
            this.freeAddSongButton.Text = "添加";
            this.freeAddSongButton.UseVisualStyleBackColor = true;
            this.freeAddSongButton.Click += new System.EventHandler(this.freeAddSongButton_Click);
            // 
            // freeAddSongTextBox
            // 
            this.freeAddSongTextBox.Location = new System.Drawing.Point(3, 321);
            this.freeAddSongTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.freeAddSongTextBox.Name = "freeAddSongTextBox";
            this.freeAddSongTextBox.Size = new System.Drawing.Size(268, 25);
            this.freeAddSongTextBox.TabIndex = 1;
            // 
            // freeListView
            // 
            this.freeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.freeListView.FullRowSelect = true;
            this.freeListView.Location = new System.Drawing.Point(5, 17);
            this.freeListView.Margin = new System.Windows.Forms.Padding(4);
            this.freeListView.Name = "freeListView";
            this.freeListView.Size = new System.Drawing.Size(454, 287);
            this.freeListView.TabIndex = 0;
            this.freeListView.UseCompatibleStateImageBehavior = false;
            this.freeListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "id";
            this.columnHeader11.Width = 36;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "歌名";
            this.columnHeader12.Width = 95;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "歌手";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "点歌用户";
            this.columnHeader14.Width = 95;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "点歌时间";
            this.columnHeader15.Width = 105;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(933, 600);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.isOrderInfoCheckBox);
            this.groupBox6.Controls.Add(this.isNextInfoCheckBox);
            this.groupBox6.Controls.Add(this.isLyricsCheckBox);
            this.groupBox6.Controls.Add(this.isPlayingCheckBox);
            this.groupBox6.Location = new System.Drawing.Point(12, 355);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(460, 135);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "画面显示";
            // 
            // isOrderInfoCheckBox
            // 
            this.isOrderInfoCheckBox.AutoSize = true;
            this.isOrderInfoCheckBox.Checked = true;
            this.isOrderInfoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isOrderInfoCheckBox.Location = new System.Drawing.Point(9, 109);
            this.isOrderInfoCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.isOrderInfoCheckBox.Name = "isOrderInfoCheckBox";
            this.isOrderInfoCheckBox.Size = new System.Drawing.Size(149, 19);
            this.isOrderInfoCheckBox.TabIndex = 3;
            this.isOrderInfoCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isOrderInfoCheckBox.Text = "显示点歌请求信息";
            this.isOrderInfoCheckBox.UseVisualStyleBackColor = true;
            // 
            // isNextInfoCheckBox
            // 
            this.isNextInfoCheckBox.AutoSize = true;
            this.isNextInfoCheckBox.Checked = true;
            this.isNextInfoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isNextInfoCheckBox.Location = new System.Drawing.Point(9, 82);
            this.isNextInfoCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.isNextInfoCheckBox.Name = "isNextInfoCheckBox";
            this.isNextInfoCheckBox.Size = new System.Drawing.Size(164, 19);
            this.isNextInfoCheckBox.TabIndex = 2;
            this.isNextInfoCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isNextInfoCheckBox.Text = "显示下一首歌曲信息";
            this.isNextInfoCheckBox.UseVisualStyleBackColor = true;
            // 
            // isLyricsCheckBox
            // 
            this.isLyricsCheckBox.AutoSize = true;
            this.isLyricsCheckBox.Checked = true;
            this.isLyricsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isLyricsCheckBox.Location = new System.Drawing.Point(9, 54);
            this.isLyricsCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.isLyricsCheckBox.Name = "isLyricsCheckBox";
            this.isLyricsCheckBox.Size = new System.Drawing.Size(89, 19);
            this.isLyricsCheckBox.TabIndex = 1;
            this.isLyricsCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isLyricsCheckBox.Text = "显示歌词";
            this.isLyricsCheckBox.UseVisualStyleBackColor = true;
            // 
            // isPlayingCheckBox
            // 
            this.isPlayingCheckBox.AutoSize = true;
            this.isPlayingCheckBox.Checked = true;
            this.isPlayingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isPlayingCheckBox.Location = new System.Drawing.Point(9, 26);
            this.isPlayingCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.isPlayingCheckBox.Name = "isPlayingCheckBox";
            this.isPlayingCheckBox.Size = new System.Drawing.Size(194, 19);
            this.isPlayingCheckBox.TabIndex = 0;
            this.isPlayingCheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isPlayingCheckBox.Text = "显示正在播放的歌曲信息";
            this.isPlayingCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.coldSecondTextBox);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.isColdcheckBox);
            this.groupBox5.Controls.Add(this.orderGiftPriceTextBox);
            this.groupBox5.Controls.Add(this.orderGiftRadioButton);
            this.groupBox5.Controls.Add(this.orderAnybodyRadioButton);
            this.groupBox5.Location = new System.Drawing.Point(5, 204);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(467, 144);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "点歌限制";
            // 
            // coldSecondTextBox
            // 
            this.coldSecondTextBox.Location = new System.Drawing.Point(231, 82);
            this.coldSecondTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.coldSecondTextBox.Name = "coldSecondTextBox";
            this.coldSecondTextBox.Size = new System.Drawing.Size(54, 25);
            this.coldSecondTextBox.TabIndex = 5;
            this.coldSecondTextBox.TextChanged += new System.EventHandler(this.numberTextBox_TextChanged);
            this.coldSecondTextBox.Text = "60";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(28, 112);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(368, 15);
            this.label16.TabIndex = 4;
            this.label16.Text = "(即同一用户在点歌成功后的冷却时间内无法再次点歌)";
            // 
            // isColdcheckBox
            // 
            this.isColdcheckBox.AutoSize = true;
            this.isColdcheckBox.Checked = true;
            this.isColdcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isColdcheckBox.Location = new System.Drawing.Point(16, 82);
            this.isColdcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.isColdcheckBox.Name = "isColdcheckBox";
            this.isColdcheckBox.Size = new System.Drawing.Size(305, 19);
            this.isColdcheckBox.TabIndex = 3;
            this.isColdcheckBox.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isColdcheckBox.Text = "启用点歌冷却, 冷却时间为          秒";
            this.isColdcheckBox.UseVisualStyleBackColor = true;
            // 
            // orderGiftPriceTextBox
            // 
            this.orderGiftPriceTextBox.Location = new System.Drawing.Point(231, 54);
            this.orderGiftPriceTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.orderGiftPriceTextBox.Name = "orderGiftPriceTextBox";
            this.orderGiftPriceTextBox.Size = new System.Drawing.Size(68, 25);
            this.orderGiftPriceTextBox.TabIndex = 2;
            this.orderGiftPriceTextBox.TextChanged += new System.EventHandler(this.numberTextBox_TextChanged);
            this.orderGiftPriceTextBox.Text = "200";
            // 
            // orderGiftRadioButton
            // 
            this.orderGiftRadioButton.AutoSize = true;
            this.orderGiftRadioButton.Checked = true;
            this.orderGiftRadioButton.Location = new System.Drawing.Point(12, 55);
            this.orderGiftRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.orderGiftRadioButton.Name = "orderGiftRadioButton";
            this.orderGiftRadioButton.Size = new System.Drawing.Size(416, 19);
            this.orderGiftRadioButton.TabIndex = 1;
            this.orderGiftRadioButton.CheckedChanged += new System.EventHandler(this.orderLimitRadioButton_CheckedChanged);
            this.orderGiftRadioButton.TabStop = true;
            this.orderGiftRadioButton.Text = "点歌系统启动后所送竹子达到         个, 可以点一首歌";
            this.orderGiftRadioButton.UseVisualStyleBackColor = true;
            // 
            // orderAnybodyRadioButton
            // 
            this.orderAnybodyRadioButton.AutoSize = true;
            this.orderAnybodyRadioButton.Location = new System.Drawing.Point(12, 26);
            this.orderAnybodyRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.orderAnybodyRadioButton.Name = "orderAnybodyRadioButton";
            this.orderAnybodyRadioButton.Size = new System.Drawing.Size(148, 19);
            this.orderAnybodyRadioButton.TabIndex = 0;
            this.orderAnybodyRadioButton.CheckedChanged += new System.EventHandler(this.orderLimitRadioButton_CheckedChanged);
            this.orderAnybodyRadioButton.Text = "任何人都可以点歌";
            this.orderAnybodyRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.isU);
            this.groupBox1.Controls.Add(this.isB);
            this.groupBox1.Controls.Add(this.isI);
            this.groupBox1.Controls.Add(this.sizeNumericUpDown);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.backGroundAlpha);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.foreColorAplha);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.fontButton);
            this.groupBox1.Controls.Add(this.backgroundPanel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.foreColorPanel);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(460, 191);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "字体";
            // 
            // isU
            // 
            this.isU.AutoSize = true;
            this.isU.Location = new System.Drawing.Point(157, 156);
            this.isU.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.isU.Name = "isU";
            this.isU.Size = new System.Drawing.Size(74, 19);
            this.isU.TabIndex = 30;
            this.isU.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isU.Text = "下划线";
            this.isU.UseVisualStyleBackColor = true;
            // 
            // isB
            // 
            this.isB.AutoSize = true;
            this.isB.Location = new System.Drawing.Point(21, 156);
            this.isB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.isB.Name = "isB";
            this.isB.Size = new System.Drawing.Size(59, 19);
            this.isB.TabIndex = 29;
            this.isB.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isB.Text = "加粗";
            this.isB.UseVisualStyleBackColor = true;
            // 
            // isI
            // 
            this.isI.AutoSize = true;
            this.isI.Location = new System.Drawing.Point(92, 156);
            this.isI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.isI.Name = "isI";
            this.isI.Size = new System.Drawing.Size(59, 19);
            this.isI.TabIndex = 28;
            this.isI.CheckedChanged += new System.EventHandler(this.settingCheckBox_CheckedChanged);
            this.isI.Text = "斜体";
            this.isI.UseVisualStyleBackColor = true;
            // 
            // sizeNumericUpDown
            // 
            this.sizeNumericUpDown.Location = new System.Drawing.Point(375, 28);
            this.sizeNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sizeNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.sizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sizeNumericUpDown.Name = "sizeNumericUpDown";
            this.sizeNumericUpDown.Size = new System.Drawing.Size(67, 25);
            this.sizeNumericUpDown.TabIndex = 27;
            this.sizeNumericUpDown.ValueChanged += new System.EventHandler(this.sizeNumericUpDown_ValueChanged);
            this.sizeNumericUpDown.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(272, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "大小";
            // 
            // backGroundAlpha
            // 
            this.backGroundAlpha.Location = new System.Drawing.Point(375, 118);
            this.backGroundAlpha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.backGroundAlpha.Name = "backGroundAlpha";
            this.backGroundAlpha.Size = new System.Drawing.Size(67, 25);
            this.backGroundAlpha.TabIndex = 25;
            this.backGroundAlpha.TextChanged += new System.EventHandler(this.numberTextBox_TextChanged);
            this.backGroundAlpha.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(272, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 15);
            this.label14.TabIndex = 24;
            this.label14.Text = "背景不透明度";
            // 
            // foreColorAplha
            // 
            this.foreColorAplha.Location = new System.Drawing.Point(375, 72);
            this.foreColorAplha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.foreColorAplha.Name = "foreColorAplha";
            this.foreColorAplha.Size = new System.Drawing.Size(67, 25);
            this.foreColorAplha.TabIndex = 23;
            this.foreColorAplha.TextChanged += new System.EventHandler(this.numberTextBox_TextChanged);
            this.foreColorAplha.Text = "100";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(272, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 22;
            this.label15.Text = "不透明度";
            // 
            // fontButton
            // 
            this.fontButton.Location = new System.Drawing.Point(92, 25);
            this.fontButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(160, 31);
            this.fontButton.TabIndex = 21;
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            this.fontButton.Text = "宋体";
            this.fontButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fontButton.UseVisualStyleBackColor = true;
            // 
            // backgroundPanel
            // 
            this.backgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backgroundPanel.Location = new System.Drawing.Point(92, 115);
            this.backgroundPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.backgroundPanel.Name = "backgroundPanel";
            this.backgroundPanel.Size = new System.Drawing.Size(159, 31);
            this.backgroundPanel.TabIndex = 19;
            this.backgroundPanel.Click += new System.EventHandler(this.colorPanel_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 15);
            this.label10.TabIndex = 20;
            this.label10.Text = "背景色";
            // 
            // foreColorPanel
            // 
            this.foreColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.foreColorPanel.Location = new System.Drawing.Point(92, 70);
            this.foreColorPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.foreColorPanel.Name = "foreColorPanel";
            this.foreColorPanel.Size = new System.Drawing.Size(159, 31);
            this.foreColorPanel.TabIndex = 18;
            this.foreColorPanel.Click += new System.EventHandler(this.colorPanel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 15);
            this.label11.TabIndex = 17;
            this.label11.Text = "颜色";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 15);
            this.label12.TabIndex = 16;
            this.label12.Text = "字体";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(933, 600);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "说明";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(473, 120);
            this.label7.TabIndex = 7;
            this.label7.Text = "点歌方法:\r\n\r\n1. 歌名点歌: 直接输入歌名并点击添加按钮\r\n\r\n2. 歌名+歌手点歌: 输入\"歌名@歌手名\"并点击添加按钮\r\n\r\n3. 精确点歌: 直接输入网易云音乐音" +
"乐ID并点击添加按钮\r\n   (例如点播邓紫棋的龙卷风, 直接输入\"29450548\"并点击添加按钮)";
            // 
            // ControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 569);
            this.Controls.Add(this.settingTabControl);
            this.Name = "ControlForm";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ControlForm_FormClosed);
            this.Load += new System.EventHandler(this.ControlForm_Load);
            this.settingTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.playlistGroupBox.ResumeLayout(false);
            this.playlistGroupBox.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.freePlayModeGroupBox.ResumeLayout(false);
            this.freePlayModeGroupBox.PerformLayout();
            this.freeGroupBox.ResumeLayout(false);
            this.freeGroupBox.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl settingTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox playlistGroupBox;
        private System.Windows.Forms.Button pauseButton;
        private System.Windows.Forms.Button continueButton;
        private System.Windows.Forms.Button downerButton;
        private System.Windows.Forms.Button upperButton;
        private System.Windows.Forms.Button showPlaylistButton;
        private System.Windows.Forms.Button showPlayedButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button nextSongButton;
        private System.Windows.Forms.Button refershButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button addSongButton;
        private System.Windows.Forms.TextBox addSongTextBox;
        private System.Windows.Forms.ListView orderListListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button playedClearButton;
        private System.Windows.Forms.Button playedDeleteButton;
        private System.Windows.Forms.ListView playedListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox freePlayModeGroupBox;
        private System.Windows.Forms.RadioButton freePlayModeRandomRadioButton;
        private System.Windows.Forms.RadioButton freePlayModeSequenceRadioButton;
        private System.Windows.Forms.CheckBox freeUseCheckBox;
        private System.Windows.Forms.GroupBox freeGroupBox;
        private System.Windows.Forms.CheckBox freeCutCheckBox;
        private System.Windows.Forms.Button freePauseButton;
        private System.Windows.Forms.Button freeContinueButton;
        private System.Windows.Forms.Button freeDownerButton;
        private System.Windows.Forms.Button freeUpperButton;
        private System.Windows.Forms.Button freeDownButton;
        private System.Windows.Forms.Button freeUpButton;
        private System.Windows.Forms.Button freeNextSongButton;
        private System.Windows.Forms.Button freeClearButton;
        private System.Windows.Forms.Button freeDeleteButton;
        private System.Windows.Forms.Button freeAddSongButton;
        private System.Windows.Forms.TextBox freeAddSongTextBox;
        private System.Windows.Forms.ListView freeListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox isOrderInfoCheckBox;
        private System.Windows.Forms.CheckBox isNextInfoCheckBox;
        private System.Windows.Forms.CheckBox isLyricsCheckBox;
        private System.Windows.Forms.CheckBox isPlayingCheckBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox coldSecondTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox isColdcheckBox;
        private System.Windows.Forms.TextBox orderGiftPriceTextBox;
        private System.Windows.Forms.RadioButton orderGiftRadioButton;
        private System.Windows.Forms.RadioButton orderAnybodyRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox isU;
        public System.Windows.Forms.CheckBox isB;
        public System.Windows.Forms.CheckBox isI;
        public System.Windows.Forms.NumericUpDown sizeNumericUpDown;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox backGroundAlpha;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox foreColorAplha;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button fontButton;
        public System.Windows.Forms.Panel backgroundPanel;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Panel foreColorPanel;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label7;
    }
}
