/*
 * Static helpers shared by the program: Unicode escape decoding, Unix-second timestamps and their
 * conversion back to clock time, an HTTP GET that returns the body or an empty string, lenient
 * string-to-int and string-to-bool parsing used by CalleRia.Command for "Set:", file encoding
 * detection, and registry helpers. GetFileEncodeType reads the whole file and relies on
 * IsUTF8Bytes. DeleteRegist and IsRegeditExit both work on the same fixed subkey under
 * HKLM\SOFTWARE. No state is kept between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Globalization;
using System.Net;
using System.IO;
using Microsoft.Win32;


namespace Common
{
    class Common
    {
        #region 过程函数
        public static string DeUnicode(string s)
        {
            // Matches a backslash, a 'u' and exactly four hex digits; longer runs keep their extra
            // digits as plain text.
            Regex reg = new Regex(@"\\u([0-9a-fA-F]{4})", RegexOptions.Compiled);
            return reg.Replace(
                s, delegate(Match m)
                {
                    short c;
                    if (!short.TryParse(m.Groups[1].Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out c))
                        return m.Value;
                    return "" + (char)c;
                }

            );
        }
        #endregion


        #region 获取标准时间
        /// <summary>
        /// 获取标准时间
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            // Whole seconds since 1970-01-01 UTC; Convert.ToInt64 rounds the fraction to nearest,
            // with halves going to the even number, so 1.5 s gives 2 and 2.5 s gives 2.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        /// <summary>
        /// 获取正常时间
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public static DateTime GetDateTimeByTimeStamp(long timeStamp)
        {
            // The base is the epoch plus a fixed eight hours, whatever the machine's time zone;
            // timestamp 0 gives 1970-01-01 08:00:00 with an unspecified Kind.
            DateTime dt = new DateTime(1970, 1, 1, 8, 0, 0);
            return dt.AddSeconds(timeStamp);
        }
        /// <summary>
        /// 获取标准时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>get time</returns>
        public static string GetTimeHHMMSSByDateTime(DateTime dt)
        {
            // ToLongTimeString follows the current culture, so the format varies between machines.
            return dt.ToLongTimeString();
        }
        /// <summary>
        /// 获取DateTimeByThemestamp的标准时间
        /// </summary>
        /// <returns></returns>
        public static string GetTimeHHMMSSByTimeStamp(long timeStamp)
        {
            return GetDateTimeByTimeStamp(timeStamp).ToLongTimeString();
        }
        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <returns></returns>
        public static string GetTimeHHMMSS()
        {
            return DateTime.Now.ToLongTimeString();
        }
        #endregion



        /// <summary>
        /// Http模拟客户端操作
        /// </summary>
        /// <param name="serverUrl"></param>
        /// <returns></returns>
        public static string HttpGetConnectToServer(string serverUrl)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(serverUrl) as HttpWebRequest;
                request.ContentType = "application/json";
                request.Method = "GET";
                // Fifteen-second limit; a timeout raises a WebException that the catch turns into
                // an empty string.
                request.Timeout = 15000;
                request.ServicePoint.Expect100Continue = false;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    Stream stream = response.GetResponseStream();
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
                // Every failure, including non-success HTTP status codes, returns "", so an empty
                // body and a failure look the same to callers.
                return string.Empty;
            }
        }

        public static bool isEmptyString(string s)
        {
            return s == null || s.Length == 0;
        }

        internal static int getIntFromString(string s)
        {
            // Whitespace-only input trims to empty and returns 0; non-numeric text makes int.Parse
            // throw a FormatException.
            s = s.Trim();
            if (s != null && !isEmptyString(s))
            {
                return int.Parse(s);
            }
            return 0;
        }
        internal static bool getBoolFromString(string s)
        {
            s = s.Trim();
            // Only a number above zero is true: "1" and "5" give true, "0", "-1" and blank give
            // false, and non-numeric text throws.
            return s != null && !isEmptyString(s) && int.Parse(s) > 0;
        }
        public static Encoding GetFileEncodeType(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                Encoding r = System.Text.Encoding.Default;
                BinaryReader br = new BinaryReader(fs, System.Text.Encoding.Default);

                // If the file length does not fit in an int, the parse fails and leaves i at 0, so
                // no bytes are read.
                int i; int.TryParse(fs.Length.ToString(), out i);
                Byte[] ss = br.ReadBytes(i);
                // An empty file makes ss empty: IsUTF8Bytes returns true and UTF8 is chosen before the
                // index checks run. Files of 1 or 2 bytes that fail the UTF-8 check get the default.
                if (IsUTF8Bytes(ss) || (ss.Length > 2 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
                {
                    r = System.Text.Encoding.UTF8;
                }
                else if (ss.Length > 2 && ss[0] == 0xFE && ss[1] == 0xFF && ss[2] == 0x00)
                {
                    r = Encoding.BigEndianUnicode;
                }
                else if (ss.Length > 2 && ss[0] == 0xFF && ss[1] == 0xFE && ss[2] == 0x41)
                {
                    r = Encoding.Unicode;
                }
                br.Close();
                return r;
            }
        }

        private static bool IsUTF8Bytes(byte[] data)
        {
            // Holds how many bytes the current character still needs; 1 means the next byte must
            // start a new character.
            int charByteCounter = 1;　 //计算当前正分析的字符应还有的字节数
            byte curByte; //当前分析的字节.
            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];
                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //判断当前
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXX...........1111110X　
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //若是UTF-8 此时第一位必须为1
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }
            // Data that ends in the middle of a multi-byte sequence is not UTF-8.
            if (charByteCounter > 1)
            {
                return false;
            }
            return true;
        }

        public static string GetRegistData(RegistryKey root,string key, string subkey, string name)
        {
            string registData;

            // OpenSubKey returns null when the key is missing, which gives ""; the keys are opened
            // writable and closed on return.
            using (RegistryKey regist = root.OpenSubKey(key, true))//要修改下HKEY_CLASSES_ROOT 对应的主键名 其他主键名不变
            using (RegistryKey aimdir = regist?.OpenSubKey(subkey, true))//要修改下HKEY_CLASSES_ROOT 对应的主键名 其他主键名不变
            {
                // Returns "" both when the value is missing and when either key cannot be opened.
                registData = aimdir?.GetValue(name) == null ? "" : aimdir.GetValue(name).ToString();
            }
            return registData;
        }
        public static void SetRegeditData(RegistryKey root,string key, string subkey, string name, string tovalue)
        {
            // CreateSubKey opens the key or subkey, or creates it when it does not exist.
            using (RegistryKey regist = root.CreateSubKey(key)) //要修改下HKEY_CLASSES_ROOT 对应的主键名 其他主键名不变
            using (RegistryKey aimdir = regist.CreateSubKey(subkey))
            {
                // The value is always written as a string, replacing any existing value of that
                // name.
                aimdir.SetValue(name, tovalue);
            }
        }

        public static void DeleteRegist(string name)
        {
            RegistryKey root = Registry.LocalMachine;
            using (RegistryKey software = root.OpenSubKey("SOFTWARE", true))
            // Uses a fixed key under HKLM\SOFTWARE with write access, which needs administrator
            // rights; if the key is missing, folder is null and there is nothing to delete.
            using (RegistryKey folder = software.OpenSubKey("XXX", true))
            {
                string[] RegistName = folder == null ? new string[0] : folder.GetSubKeyNames();
                // Only a subkey whose name exactly matches, case included, is deleted along with
                // everything under it.
                foreach (string i in RegistName)
                {
                    if (i == name)
                    {
                        folder.DeleteSubKeyTree(name);
                    }
                }
            }
        }

        public static bool IsRegeditExit(string name)
        {
            string[] subkeyNames;

            RegistryKey root = Registry.LocalMachine;
            // Opening the keys with write access needs the same rights as DeleteRegist, even
            // though this method only reads.
            using (RegistryKey software = root.OpenSubKey("SOFTWARE", true))
            using (RegistryKey folder = software.OpenSubKey("XXX", true))
            {
                subkeyNames = folder == null ? new string[0] : folder.GetSubKeyNames();

                foreach (string keyName in subkeyNames)
                {
                    // The comparison is exact and case-sensitive; the first match returns true.
                    if (keyName == name)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
