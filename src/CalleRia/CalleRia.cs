/*
 * Bridges this process and a host window: commands arrive as text through Command, and status goes
 * back to the host as WM_COPYDATA messages. The target handle lives in the static hwnd, which
 * initHwnd or an "init:" command sets. Every outgoing helper (SetCurrentStr, Log, SetInt, SetBool,
 * SetString, SetColor) goes through Send, which drops the message while hwnd is 0, and then
 * through SendMess, which packs a kind code and an ANSI string into a COPYDATASTRUCT. The static
 * ControlForm is shown, closed or refreshed by commands, and "Set:" pushes thirty fields into
 * MusicSystem.instance.setting before refreshing the form. Thin wrappers for click sounds, DNS
 * cache flushing, ShellExecute and an HTTP GET sit alongside.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Web;
using System.IO;

using Newtonsoft.Json;

using System.Runtime.InteropServices;
using CalleRia;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Common;

namespace CalleRia
{
    /// <summary>
    /// All members are static, so hwnd, form and the display fields are shared by every caller in
    /// the process.
    /// </summary>
    public class CalleRia
    {
        #region 全局变量定义
        /// <summary>
        /// 模拟一个客户端进程的句柄
        /// 由企鹅QQ送来
        /// 在企鹅中点击链接可得
        /// 开发时使用debuginit命令即可显示窗口
        /// </summary>
        public static int hwnd = 0;
        /// <summary>
        /// Built by the static field initializer, so the first use of any member of this class
        /// creates the form; show() rebuilds it only if it has been set to null.
        /// </summary>
        public static ControlForm form = new ControlForm();
        public static string RoomName = "";
        /// <summary>
        /// Template holding the placeholders $sender$, $num$ and $gift$.
        /// </summary>
        public static string ThanksString = "感谢$sender$赠送的$num$个$gift$";
        public static string NoThanksString = "o(∩_∩)o 欢迎送礼物";
        public static int ShowSecond = 10;
        public static int ShowSize = 10;
        public static bool isNoThanks = false;
        public static int position = 0;
        /// <summary>
        /// 是否终止挂机监听过程
        /// 非常重要的一个项目
        /// </summary>
        public static bool isStop = false;
        #endregion

        
        /// <summary>
        /// Windows消息参数
        /// 0x004A表示COPYDATASTRUCT类型的消息 也就是跨进程间的消息
        /// </summary>
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Windows消息参数
        /// 0x0401表示WM_USER+1  用户自定义的消息的意思
        /// </summary>
        private const int WM_MYMESSAGE = 0x0401;  //1029

        /// <summary>
        /// Passed to CoInternetSetFeatureEnabled by DisableClickSounds; with the process flag
        /// below, the feature applies to browser controls in this process only and lasts only while
        /// the process runs.
        /// </summary>
        static private int FEATURE_DISABLE_NAVIGATION_SOUNDS = 21;
        static private int SET_FEATURE_ON_PROCESS = 0x00000002;

        #region 已经写好功能的API
        /// <summary>
        /// 发送消息至指定进程的指定窗口
        /// 很高效的一个跨进程间通讯
        /// </summary>
        /// <param name="hWnd">发送的目标窗口 填入句柄</param>
        /// <param name="Msg">这次发送消息的类型 例如WM_COPYDATA</param>
        /// <param name="wParam">附加参数1 这个参数会交给目标窗口的WndProc(Event)来处理</param>
        /// <param name="lParam">附加参数2 同附加参数1</param>
        /// <returns></returns>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(
            int hWnd, // 发送目标寄存器句柄 int 类型即可
            int Msg, // 使用的Windows消息类型值 0x004A类型表示WM_COPYDATA 直接使用const定义即可
            int wParam, // 附加参数1 可以发送目的进程的信息可以是一些标识符之类的东西 具体看消息类型定义
            ref COPYDATASTRUCT lParam // 附加参数2 发送消息内容 0x004A消息类型下 向进程发送消息只能通过结构体形式
        );

        /// <summary>
        /// 用于查找目标窗口
        /// 类名和描述(抬头)可空 填入null
        /// 如果目标没有统一标题 类名的话 需要关闭的时候查询 最好把参数写在main函数的参数列表
        /// 程序启动即会记录窗口句柄 无需担心
        /// </summary>
        /// <param name="lpClassName">用string类型来理解 当前class名称 可以为null</param>
        /// <param name="lpWindowName">窗口描述(窗口标题) 可以为null</param>
        /// <returns></returns>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);
        #endregion

        /// <summary>
        /// The HRESULT comes back as a plain int; DisableClickSounds discards it, so a failure goes
        /// unnoticed.
        /// </summary>
        [DllImport("urlmon.dll")]
        [return:MarshalAs(UnmanagedType.Error)]
        public static extern int CoInternetSetFeatureEnabled(int FeatureEntry,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] int dwFlags,bool fEnable);

        /// <summary>
        /// nShowCmd is typed as ShowCommands, whose int values line up with the Win32 SW_ values
        /// the call expects.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecute(
    IntPtr hwnd,
    string lpOperation,
    string lpFile,
    string lpParameters,
    string lpDirectory,
    ShowCommands nShowCmd);
        /// <summary>
        /// Some names share a value (SW_NORMAL and SW_SHOWNORMAL are 1, SW_MAXIMIZE and
        /// SW_SHOWMAXIMIZED are 3, SW_MAX and SW_FORCEMINIMIZE are 11), so ToString on such a value
        /// may give either name.
        /// </summary>
        public enum ShowCommands : int
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 11
        }


        #region 打包好的函数用于中间件初始化
        /// <summary>
        /// hwnd句柄初始化
        /// </summary>
        /// <param name="value"></param>
        public static void initHwnd(int value)
        {
            // Stored as given with no check; Send later treats any value of 0 or below as "no
            // target".
            hwnd = value;
        }
        /// <summary>
        /// hwnd句柄初始化
        /// </summary>
        /// <param name="value"></param>
        public static void initHwnd(string value)
        {
            // FindWindow matches the exact window title with any class; when nothing matches it
            // returns 0, and from then on Send drops every message.
            hwnd = FindWindow(null, value);
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="Handle"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        public static void SendMess(int Handle, int wParam, string lParam)
        {
            // The byte count comes from the ANSI code page, the same one the LPStr marshaling of
            // lpData uses, so multi-byte characters are counted as the bytes actually sent; for
            // example "abc" gives 3 bytes.
            byte[] sarr =  System.Text.Encoding.Default.GetBytes(lParam);
            int len = sarr.Length;

            // 定义一个附加参数 参数1是企鹅的句柄 然后是消息类型 然后传了个字符串 这个结构体里面明确规定字符串要用byte的Array传 前个是长度 后面是字符串
            COPYDATASTRUCT cds;
            // dwData carries the message kind (1, 101, 102, 103 or 200 from the helpers below);
            // the Win32 wParam argument itself is always sent as 0.
            cds.dwData = (IntPtr)wParam;
            // Adds one byte for the terminating null that LPStr marshaling appends, so "abc" gives
            // cbData 4.
            cds.cbData = len + 1;//字符串长度
            cds.lpData = lParam;//字符串

            // 开始发送
            // 将当前窗口据柄发送到目的窗口上，参数WM_COPYDATA表示发送类型为WM_COPYDATA类型的数据。该API分管发送和接受消息。
            if (Handle > 0)
            {
                // SendMessage blocks until the target window procedure returns, and the marshaled
                // string buffer lasts only for the call, so the receiver has to copy it before
                // returning.
                SendMessage(Handle, WM_COPYDATA, 0, ref cds);
            }
        }
        #endregion

        #region 自定义中间件函数
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="value1">值1</param>
        /// <param name="value2">值2</param>
        public static void Send(int value1, string value2)
        {
            // With hwnd still 0 (no init yet, or FindWindow found nothing) the message is silently
            // dropped.
            if (hwnd > 0)
            {
                SendMess(hwnd, value1, value2);
            }
        }

        /// <summary>
        /// 命令行解析函数
        /// </summary>
        /// <param name="command">命令行</param>
        public static int Command(string command)
        {
            // Commands are matched exactly and case-sensitively after trimming. Every path returns
            // 0, including the error path, so the return value carries no status.
            command = command.Trim();
            try
            {
                #region 判等命令
                // "debuginit" and "ShowForm" both reach show(), which also warns when no handle
                // has been set.
                if (command == "debuginit")
                {
                    return show();
                }
                else if (command == "quit")
                {
                    // The flag is set before Close so it is already true while the form closes.
                    MusicSystem.instance.canClose = true;
                    form.Close();
                    return 0;
                }
                #endregion

                #region 包含命令
                // For example "init:1234" sets hwnd to 1234; non-numeric text makes int.Parse
                // throw, the catch below shows the error, and hwnd keeps its old value. This
                // branch has no return of its own and falls through to the final return 0.
                if (command.StartsWith("init:"))
                {
                    string commandString = command.Substring("init:".Length);
                    hwnd = int.Parse(commandString);
                }
                else if (command == "start")
                {
                    form.Show();
                    return 0;
                }
                else if (command == "stop")
                {
                    form.Close();
                    return 0;
                }
                else if (command == "ShowForm")
                {
                    return show();
                }
                else if (command.StartsWith("Set:"))
                {
                    string setCommand = command.Substring("Set:".Length);
                    // The literal "{|}" is the separator, and StringSplitOptions.None keeps empty
                    // fields so every value stays at its fixed index. At least 30 fields (indexes
                    // 0 to 29) are needed; with fewer, the first missing index throws after the
                    // earlier setters have already run, so the settings are left partly applied.
                    string[] setData = setCommand.Split(new string[] {"{|}"},StringSplitOptions.None);
                    
                    MusicSystem.instance.setting.setRoomId(setData[0].Trim(), false);
                    MusicSystem.instance.setting.font.setFont(setData[1].Trim(), false);
                    // Colors travel as signed ARGB integers, the same form SetColor sends; for
                    // example -16777216 is 0xFF000000, opaque black.
                    MusicSystem.instance.setting.font.setColor(Color.FromArgb(int.Parse(setData[2].Trim())),false);
                    // getIntFromString trims the field itself, and a blank field becomes 0 instead
                    // of throwing.
                    MusicSystem.instance.setting.font.setSize(Common.Common.getIntFromString(setData[3]),false);
                    MusicSystem.instance.setting.font.setOpacity(Common.Common.getIntFromString(setData[4]),false);
                    MusicSystem.instance.setting.font.setBackColor(Color.FromArgb(int.Parse(setData[5].Trim())),false);
                    MusicSystem.instance.setting.font.setBackOpacity(Common.Common.getIntFromString(setData[6]),false);
                    MusicSystem.instance.setting.font.setBold(Common.Common.getBoolFromString(setData[7]),false);
                    MusicSystem.instance.setting.font.setItalic(Common.Common.getBoolFromString(setData[8]),false);
                    MusicSystem.instance.setting.font.setUnderline(Common.Common.getBoolFromString(setData[9]),false);
                    MusicSystem.instance.setting.freeList.setIsUseFreeList(Common.Common.getBoolFromString(setData[10]),false);
                    MusicSystem.instance.setting.freeList.setIsFreeCut(Common.Common.getBoolFromString(setData[11]),false);
                    MusicSystem.instance.setting.freeList.setFreePlayMode(Common.Common.getIntFromString(setData[12]),false);
                    MusicSystem.instance.setting.orderLimit.setLimitMode(Common.Common.getIntFromString(setData[13]),false);
                    MusicSystem.instance.setting.orderLimit.setIsColdMode(Common.Common.getBoolFromString(setData[14]),false);
                    MusicSystem.instance.setting.orderLimit.setOrderPrice(Common.Common.getIntFromString(setData[15]), false);
                    MusicSystem.instance.setting.orderLimit.setColdSecond(Common.Common.getIntFromString(setData[16]), false);
                    MusicSystem.instance.setting.display.setIsPlayingInfo(Common.Common.getBoolFromString(setData[17]), false);
                    MusicSystem.instance.setting.display.setIsLyrics(Common.Common.getBoolFromString(setData[18]), false);
                    MusicSystem.instance.setting.display.setIsNextInfo(Common.Common.getBoolFromString(setData[19]), false);
                    MusicSystem.instance.setting.display.setIsOrderInfo(Common.Common.getBoolFromString(setData[20]), false);
                    // Fields 21 to 23 are passed through untrimmed, unlike the numeric and boolean
                    // fields.
                    MusicSystem.instance.setting.orderMethod.setHostMethod(setData[21],false);
                    MusicSystem.instance.setting.orderMethod.setUserMethod(setData[22], false);
                    MusicSystem.instance.setting.freeList.setFreeList(setData[23], false);
                    MusicSystem.instance.setting.orderLimit.setIsMusicLength(Common.Common.getBoolFromString(setData[24]), false);
                    MusicSystem.instance.setting.orderLimit.setMusicLength(Common.Common.getIntFromString(setData[25]), false);
                    MusicSystem.instance.setting.font.setUseOutline(Common.Common.getBoolFromString(setData[26]), false);
                    MusicSystem.instance.setting.font.setOutlineOpacity(Common.Common.getIntFromString(setData[27]), false);
                    MusicSystem.instance.setting.font.setOutlineBackColor(Color.FromArgb(int.Parse(setData[28].Trim())), false);
                    MusicSystem.instance.setting.font.setOutlineSize(Common.Common.getIntFromString(setData[29]), false);
                    // The form is refreshed once, after all thirty setters have run.
                    form.updateFormSetting();
                    return 0;
                }
                #endregion
            }
            catch (Exception ce)
            {
                // Any parse or index error in the branches above ends up here, and the command
                // still returns 0.
                MessageBox.Show("发生错误:"+ce.Message);
            }
            return 0;
        }

        public static void sleep()
        {
            // Blocks the calling thread for 10 seconds; called on the UI thread, it freezes the
            // form for that time.
            Thread.Sleep(10000);
        }

        /// <summary>
        /// 显示窗口并支持调整窗口大小
        /// </summary>
        public static int show()
        {
            if (form == null){
                form = new ControlForm();
            }
            // The form stays shown even when the handle check below fails; the warning is only
            // informational.
            form.ShowIcon = true;
            form.Show();
            form.resizeWindow();
            if (hwnd == 0)
            {
                MessageBox.Show("发生通讯错误，请联系管理员");
            }
            return 0;
        }

        /// <summary>
        /// 发送消息 当前点歌
        /// </summary>
        /// <param name="str"></param>
        public static void SetCurrentStr(string str)
        {
            // Kind 1 carries the current request text as is, with no "name|" prefix.
            Send(1, str);
        }
        /// <summary>
        /// 发送消息 发送Log内容到前端Log
        /// </summary>
        /// <param name="str"></param>
        public static void Log(string str)
        {
            // Kind 200 sends the raw log line.
            Send(200, str);
        }
        public static void SetInt(string name, int value) {
            // Kind 101 with "name|value"; for example SetInt("size", 12) sends "size|12".
            Send(101 , name + "|" + value.ToString());
        }
        public static void SetBool(string name, bool value)
        {
           // Also kind 101, with true as 1 and false as 0, so SetBool("bold", true) sends
           // "bold|1", the same payload SetInt("bold", 1) would send.
           Send(101 , name + "|" + (value?1:0));
        }
        public static void SetString(string name, string value)
        {
            // Kind 102; the value is appended unescaped, so a "|" inside it is sent as is.
            Send(102, name + "|" + value);
        }
        public static void SetColor(string name, Color value)
        {
            // Kind 103 with the signed ARGB value; for example Color.Red gives 0xFFFF0000, sent as
            // "name|-65536".
            Send(103, name + "|" + value.ToArgb().ToString());
        }
        #endregion


        #region 网络相关

        /// <summary>
        /// Http模拟客户端操作
        /// </summary>
        /// <param name="serverUrl"></param>
        /// <returns></returns>
        public static string HttpGetConnectToServerFor(string serverUrl)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(serverUrl) as HttpWebRequest;
                request.ContentType = "application/json";
                request.Method = "GET";
                // Fifteen-second limit for the request; a timeout raises a WebException that the
                // catch turns into an empty string.
                request.Timeout = 15000;
                // Turning off Expect: 100-continue on the ServicePoint affects every later request
                // to the same host, not just this one.
                request.ServicePoint.Expect100Continue = false;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    Stream stream = response.GetResponseStream();
                    // Decompresses only when the response's Content-Encoding header mentions gzip;
                    // other encodings are read as received.
                    if (response.ContentEncoding.ToLower().Contains("gzip"))//解压  
                    {
                        stream = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                    }
                    // The body is always decoded as UTF-8, whatever charset the response declares.
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                // Every failure, including non-success HTTP status codes (which GetResponse raises
                // as exceptions), returns "", so callers cannot tell a failure from an empty body.
                return string.Empty;
            }
        }
        #endregion









        /// <summary>
        /// 消除点击声音
        /// </summary>
        public static void DisableClickSounds()
        {
            // The process flag applies the setting to the whole process, so one call is enough.
            CoInternetSetFeatureEnabled(FEATURE_DISABLE_NAVIGATION_SOUNDS,SET_FEATURE_ON_PROCESS, true);
        }
        /// <summary>
        /// SetLastError is requested, but FlushMyCache never reads the error or the return value.
        /// </summary>
        [DllImport("dnsapi.dll", SetLastError = true)]
        static extern uint DnsFlushResolverCache();
        public static void FlushMyCache()
        {
            // Clears the system DNS resolver cache so that the next lookups query the DNS servers
            // again.
            DnsFlushResolverCache();
        }

        /// <summary>
        /// 非标准结构体 是为了方便通讯的
        /// </summary>
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// 传递信息整数
            /// </summary>
            public IntPtr dwData;
            /// <summary>
            /// 字符串长度
            /// </summary>
            public int cbData;
            /// <summary>
            /// 附加内容
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
    }
}
