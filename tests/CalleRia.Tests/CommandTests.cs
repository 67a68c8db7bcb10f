/*
 * xUnit tests that drive CalleRia.Command through Ui on the single UI thread. They check the
 * resulting MusicSystem.instance state, the form's controls and, through HostWindow, the messages
 * sent to the host. SampleSet separates its fields with {|}, and its idle list uses $%...%$, with
 * @#@ between songs and @:@ between name, singer, timestamp and user; IdleTabTests reuses it. All
 * tests share the singleton and the one form, so each begins with init, and QuitClosesTheForm
 * installs a new form afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CalleRia.Tests
{
    public class CommandTests
    {
        /// <summary>The README's sample: all 30 fields, none at its default.</summary>
        public const string SampleSet = "Set:123456{|}微软雅黑{|}-16776961{|}36{|}80{|}-1{|}50{|}1{|}0{|}1{|}1{|}0{|}2{|}2{|}1{|}5{|}30{|}1{|}0{|}1{|}0{|}"
            + "在添加框输入歌名并点击添加{|}在直播间发送\"点歌，歌名\"{|}$%晴天@:@周杰伦@:@1700000000@:@主播@#@后来@:@刘若英@:@1700000060@:@主播%${|}1{|}6{|}1{|}90{|}-16777216{|}3";

        [Fact]
        public void InitSetsTheHandle()
        {
            Ui.Run(() => CalleRia.Command("init:7"));
            // init:7 stores 7 as the host window handle.
            Assert.Equal(7, CalleRia.hwnd);
        }

        [Fact]
        public void SetAppliesEachFieldShowsThemAndSendsNothing()
        {
            Ui.Run(() => CalleRia.Command("init:1"));
            // Set must only load values. HostWindow captures everything the host stub prints
            // during the step, and an empty result shows that filling the controls triggered no
            // setter sends.
            Assert.Empty(HostWindow.Messages(() => CalleRia.Command(SampleSet)));

            Setting s = MusicSystem.instance.setting;
            Assert.Equal("123456", s.getRoomId());
            Assert.Equal("微软雅黑", s.font.getFont());
            Assert.Equal(Color.Blue.ToArgb(), s.font.getColor().ToArgb());
            Assert.Equal(new[] { 36, 80, 50 }, new[] { s.font.getSize(), s.font.getOpacity(), s.font.getBackOpacity() });
            Assert.Equal(-1, s.font.getBackColor().ToArgb());
            Assert.Equal(new[] { true, false, true }, new[] { s.font.getBold(), s.font.getItalic(), s.font.getUnderline() });
            Assert.True(s.freeList.getIsUseFreeList());
            Assert.False(s.freeList.getIsFreeCut());
            Assert.Equal(Setting.FreeList.FreePlayMode.SEQUENCE, s.freeList.getFreePlayMode());
            Assert.Equal(Setting.OrderLimit.LimitMode.GIFT, s.orderLimit.getLimitMode());
            Assert.True(s.orderLimit.getIsColdMode());
            Assert.Equal(new[] { 5, 30, 6 }, new[] { s.orderLimit.getOrderPrice(), s.orderLimit.getColdSecond(), s.orderLimit.getMusicLength() });
            Assert.True(s.orderLimit.getIsMusicLength());
            Assert.Equal(new[] { true, false, true, false }, new[] { s.display.getIsPlayingInfo(), s.display.getIsLyrics(), s.display.getIsNextInfo(), s.display.getIsOrderInfo() });
            Assert.Equal("在添加框输入歌名并点击添加", s.orderMethod.getHostMethod());
            Assert.Equal("在直播间发送\"点歌，歌名\"", s.orderMethod.getUserMethod());
            Assert.Equal(new[] { "晴天", "后来" }, s.freeList.getFreeList().getShowList().ConvertAll(song => song.name));
            Assert.True(s.font.getUseOutline());
            Assert.Equal(new[] { 90, 3 }, new[] { s.font.getOutlineOpacity(), s.font.getOutlineSize() });
            Assert.Equal(Color.Black.ToArgb(), s.font.getOutlineBackColor().ToArgb());

            // The controls are read on the UI thread and joined with | into one string, so a
            // single assertion compares all twenty-one displayed values.
            string shown = Ui.Get(() => string.Join("|",
                Ui.Find("fontButton").Text, ((Panel)Ui.Find("foreColorPanel")).BackColor.ToArgb(), ((Panel)Ui.Find("backgroundPanel")).BackColor.ToArgb(),
                Ui.Find("foreColorAplha").Text, Ui.Find("backGroundAlpha").Text, ((NumericUpDown)Ui.Find("sizeNumericUpDown")).Value,
                Checked("isB"), Checked("isI"), Checked("isU"), Checked("freeUseCheckBox"), Checked("freeCutCheckBox"),
                Checked("freePlayModeSequenceRadioButton"), Checked("orderGiftRadioButton"), Ui.Find("orderGiftPriceTextBox").Text,
                Checked("isColdcheckBox"), Ui.Find("coldSecondTextBox").Text, Checked("isPlayingCheckBox"), Checked("isLyricsCheckBox"),
                Checked("isNextInfoCheckBox"), Checked("isOrderInfoCheckBox"), ((ListView)Ui.Find("freeListView")).Items.Count));
            // The panels show -16776961 and -1 unchanged because both already have alpha 255,
            // while 80 and 50 appear only in the alpha text boxes.
            Assert.Equal("微软雅黑|-16776961|-1|80|50|36|True|False|True|True|False|True|True|5|True|30|True|False|True|False|2", shown);
            string help = Ui.Get(() => Ui.Find("label7").Text);
            Assert.Contains("在添加框输入歌名并点击添加", help);
            Assert.Contains("在直播间发送\"点歌，歌名\"", help);
        }

        private static bool Checked(string name)
        {
            Control control = Ui.Find(name);
            // Anything that is not a CheckBox is cast to RadioButton, so any other control throws
            // InvalidCastException.
            return control is CheckBox ? ((CheckBox)control).Checked : ((RadioButton)control).Checked;
        }

        [Fact]
        public void StopHidesAndStartShowsTheSameForm()
        {
            // init and ShowForm run in one UI step, and the form is captured there so later steps
            // compare against that same instance.
            ControlForm form = Ui.Get(() => { CalleRia.Command("init:1"); CalleRia.Command("ShowForm"); return CalleRia.form; });
            Assert.True(Ui.Get(() => form.Visible));
            // stop must hide the form without disposing it, and start must show the same instance
            // again, which Assert.Same checks.
            Ui.Run(() => CalleRia.Command("stop"));
            Assert.False(Ui.Get(() => form.Visible || form.IsDisposed));
            Ui.Run(() => CalleRia.Command("start"));
            Assert.True(Ui.Get(() => form.Visible));
            Assert.Same(form, CalleRia.form);
        }

        [Fact]
        public void QuitClosesTheForm()
        {
            ControlForm form = Ui.Get(() => { CalleRia.Command("init:1"); CalleRia.Command("ShowForm"); return CalleRia.form; });
            // The form's Load handler called MusicSystem.instance.start, which is why the state
            // reads RUNNING here.
            Assert.Equal(MusicSystem.SysState.RUNNING, MusicSystem.instance.getState());
            Ui.Run(() => CalleRia.Command("quit"));
            try
            {
                // quit lets the close go through, so FormClosed stops the system and the form ends
                // up disposed.
                Assert.True(Ui.Get(() => form.IsDisposed));
                Assert.Equal(MusicSystem.SysState.STOPPED, MusicSystem.instance.getState());
            }
            finally
            {
                // Later tests share the singleton and CalleRia.form, so canClose is reset and a
                // fresh form is installed even if an assertion fails.
                Ui.Run(() => { MusicSystem.instance.canClose = false; CalleRia.form = new ControlForm(); });
            }
        }

        [Fact]
        public void HttpGetReadsPlainAndGzipBodies()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18573/");
            listener.Start();
            Thread server = new Thread(() =>
            {
                // The server answers exactly two requests, one for each call below, and echoes the
                // request path inside a JSON body so the two responses can be told apart.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("{\"歌名\":\"" + context.Request.Url.AbsolutePath + "\"}");
                    if (context.Request.Url.AbsolutePath == "/gzip")
                    {
                        MemoryStream packed = new MemoryStream();
                        // Disposing the GZipStream writes the rest of the compressed data, so
                        // ToArray is read only after the using block.
                        using (GZipStream gzip = new GZipStream(packed, CompressionMode.Compress))
                        {
                            gzip.Write(body, 0, body.Length);
                        }
                        body = packed.ToArray();
                        // The header marks the body as gzip, and the assertion below expects the
                        // same text as in the plain case.
                        context.Response.AddHeader("Content-Encoding", "gzip");
                    }
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                Assert.Equal("{\"歌名\":\"/plain\"}", CalleRia.HttpGetConnectToServerFor("http://127.0.0.1:18573/plain"));
                Assert.Equal("{\"歌名\":\"/gzip\"}", CalleRia.HttpGetConnectToServerFor("http://127.0.0.1:18573/gzip"));
            }
            finally
            {
                // Join waits up to five seconds for the server thread before the listener stops.
                server.Join(5000);
                listener.Stop();
            }
        }
    }
}
