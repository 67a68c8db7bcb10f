/*
 * Holds the user-adjustable settings in nested groups: the room id, text font and colours, the
 * free song list and its play options, request limits, display toggles and the request instruction
 * texts. Each value has a getter and a setter; the setters store the value and, when isUpdate is
 * true, also hand it with a fixed key to CalleRia.SetString, SetInt, SetBool or SetColor, so
 * passing false changes the value in memory alone. The constructors fill in defaults, and Setting
 * creates one object of each group, which MusicSystem reaches through its setting field.
 */
using System;
using Common;
using System.Drawing;

namespace CalleRia
{
    /// <summary>
    /// 网易云点歌姬 v1v1
    /// 
    /// 设置数据类型
    /// </summary>
    class Setting
    {
        #region 成员
        //弹幕id
        private string roomId;

        //免费歌曲列表
        public FreeList freeList;
        //字体
        public Font font;
        //点歌限制
        public OrderLimit orderLimit;
        public Display display;
        public OrderMethod orderMethod;
        #endregion

        #region 构造
        public Setting()
        {
            // The room id starts empty and is changed only through setRoomId, since the field is
            // private.
            roomId = "";
            freeList = new FreeList();
            font = new Font();
            orderLimit = new OrderLimit();
            display = new Display();
            orderMethod = new OrderMethod();
        }
        #endregion


        #region 弹幕id

        public string getRoomId()
        {
            return this.roomId;
        }

        public void setRoomId(string roomId, bool isUpdate)
        {
            // The field is assigned before the isUpdate test, so a call with false still changes
            // the id that getRoomId returns.
            this.roomId = roomId;

            if (isUpdate)
            {
                CalleRia.SetString("room_id", roomId);
            }
        }

        #endregion

        #region 字体及外观类
        /// <summary>
        /// Inside Setting the name Font means this nested class, not System.Drawing.Font from the
        /// imported namespace, so the face is kept as a name string. Its fields are public, so
        /// assigning them directly bypasses the setters and their CalleRia calls.
        /// </summary>
        public class Font
        {
            #region FONT
            public Font()
            {
                this.font = "宋体";
                this.size = 40;
                // FromArgb(int) reads the integer as ARGB, so with alpha 0 these defaults are fully
                // transparent colours.
                this.color = Color.FromArgb(16748544);
                // The opacity values are separate ints beside the colours, so they are stored
                // apart from any alpha inside a Color.
                this.opacity = 100;
                this.backColor = Color.FromArgb(0);
                this.backOpacity = 0;
                this.bold = false;
                this.italic = false;
                this.underline = false;

                this.useOutline = false;
                // The outline colour default uses the same integer as the text colour, so both
                // start identical.
                this.outlineBackColor = Color.FromArgb(16748544);
                this.outlineSize = 2;
                this.outlineOpacity = 100;
            }
            public string getFont()
            {
                return this.font;
            }

            /// <summary>
            /// Several keys in this class differ from their field names: size is written as
            /// fontSize, opacity as textOpacity, backColor as backgroundColor, backOpacity as
            /// backgroundOpacity, useOutline as outline and outlineBackColor as outlineColor.
            /// </summary>
            public void setFont(string font, bool isUpdate)
            {
                this.font = font;

                if (isUpdate)
                {
                    CalleRia.SetString("font", font);
                }
            }

            public int getSize()
            {
                return this.size;
            }

            public void setSize(int size, bool isUpdate)
            {
                this.size = size;

                if (isUpdate)
                {
                    CalleRia.SetInt("fontSize", size);
                }
            }

            public Color getColor()
            {
                return this.color;
            }

            public void setColor(Color color, bool isUpdate)
            {
                this.color = color;

                if (isUpdate)
                {
                    CalleRia.SetColor("color", color);
                }
            }

            public int getOpacity()
            {
                return this.opacity;
            }

            public void setOpacity(int opacity, bool isUpdate)
            {
                // No range check is made here or in the other int setters; any int is stored and
                // passed on, including values outside 0 to 100.
                this.opacity = opacity;

                if (isUpdate)
                {
                    CalleRia.SetInt("textOpacity", opacity);
                }
            }

            public Color getBackColor()
            {
                return this.backColor;
            }

            public void setBackColor(Color backColor, bool isUpdate)
            {
                this.backColor = backColor;

                if (isUpdate)
                {
                    CalleRia.SetColor("backgroundColor", backColor);
                }
            }

            public int getBackOpacity()
            {
                return this.backOpacity;
            }

            public void setBackOpacity(int backOpacity, bool isUpdate)
            {
                this.backOpacity = backOpacity;

                if (isUpdate)
                {
                    CalleRia.SetInt("backgroundOpacity", backOpacity);
                }
            }


            public Boolean getBold()
            {
                return this.bold;
            }

            public void setBold(Boolean bold, bool isUpdate)
            {
                this.bold = bold;

                if (isUpdate)
                {
                    CalleRia.SetBool("bold", bold);
                }
            }

            public Boolean getItalic()
            {
                return this.italic;
            }

            public void setItalic(Boolean italic, bool isUpdate)
            {
                this.italic = italic;

                if (isUpdate)
                {
                    CalleRia.SetBool("italic", italic);
                }
            }

            public Boolean getUnderline()
            {
                return this.underline;
            }

            public void setUnderline(Boolean underline, bool isUpdate)
            {
                this.underline = underline;

                if (isUpdate)
                {
                    CalleRia.SetBool("underline", underline);
                }
            }

            public Boolean getUseOutline()
            {
                return this.useOutline;
            }

            public void setUseOutline(Boolean useOutline, bool isUpdate)
            {
                this.useOutline = useOutline;

                if (isUpdate)
                {
                    CalleRia.SetBool("outline", useOutline);
                }
            }

            public Color getOutlineBackColor()
            {
                return this.outlineBackColor;
            }
            public void setOutlineBackColor(Color color, bool isUpdate)
            {
                this.outlineBackColor = color;

                if (isUpdate)
                {
                    CalleRia.SetColor("outlineColor", color);
                }
            }


            public int getOutlineOpacity()
            {
                return this.outlineOpacity;
            }

            public void setOutlineOpacity(int outlineOpacity, bool isUpdate)
            {
                this.outlineOpacity = outlineOpacity;

                if (isUpdate)
                {
                    CalleRia.SetInt("outlineOpacity", outlineOpacity);
                }
            }

            public int getOutlineSize()
            {
                return this.outlineSize;
            }


            public void setOutlineSize(int outlineSize, bool isUpdate)
            {
                this.outlineSize = outlineSize;

                if (isUpdate)
                {
                    CalleRia.SetInt("outlineSize", outlineSize);
                }
            }


            public string font;
            public int size;
            public Color color;
            public int opacity;
            public Color backColor;
            public int backOpacity;
            public Boolean bold;
            public Boolean italic;
            public Boolean underline;
            public Boolean useOutline;
            public Color outlineBackColor;
            public int outlineSize;
            public int outlineOpacity;
            #endregion
        }

        #endregion

        #region 免费歌曲列表
        /// <summary>
        /// Owns the free song list and its play options. getFreeList returns the stored Playlist
        /// object itself, so changes made through it reach every holder of that reference.
        /// </summary>
        public class FreeList
        {
            #region 免费歌曲列表定义
            /// <summary>
            /// 免费歌曲列表
            /// </summary>
            private Playlist freelist;

            //是否使用免费播放列表
            private Boolean isUseFreeList;

            //是否播放免费歌曲时切歌
            private Boolean isFreeCut;

            //免费播放模式
            private int freePlayMode;

            public FreeList()
            {
                this.freelist = new Playlist();
                this.isUseFreeList = true;
                this.isFreeCut = true;
                this.freePlayMode = FreePlayMode.RANDOM;
            }

            public Playlist getFreeList()
            {
                return this.freelist;
            }

            public void setFreeList(String listString, bool isUpdate)
            {
                // Input that Common.isEmptyString treats as empty leaves the current list
                // untouched, but any other string replaces it; text without the save markers loads
                // as an empty Playlist. Example: "abc" replaces the list with an empty one.
                if (!Common.Common.isEmptyString(listString))
                {
                    Playlist playlist = new Playlist(listString, true);
                    if (playlist != null)
                    {
                        this.setFreeList(playlist, isUpdate);
                    }
                }
            }

            public void setFreeList(Playlist list, bool isUpdate)
            {
                // Stores the reference, so later edits by the caller change this list. With
                // isUpdate the whole list is written as its save string under "free_list", which
                // setFreeList(String) can load back with fresh ids and every song marked free.
                this.freelist = list;

                if (isUpdate)
                {
                    CalleRia.SetString("free_list", list.ToSaveString());
                }
            }

            public Boolean getIsUseFreeList()
            {
                return this.isUseFreeList;
            }

            public void setIsUseFreeList(Boolean isUseFreeList, bool isUpdate)
            {
                this.isUseFreeList = isUseFreeList;

                if (isUpdate)
                {
                    CalleRia.SetBool("use_free_list", isUseFreeList);
                }
            }

            public Boolean getIsFreeCut()
            {
                return this.isFreeCut;
            }

            public void setIsFreeCut(Boolean isFreeCut, bool isUpdate)
            {
                this.isFreeCut = isFreeCut;

                if (isUpdate)
                {
                    CalleRia.SetBool("free_cut", isFreeCut);
                }
            }

            public int getFreePlayMode()
            {
                return this.freePlayMode;
            }

            public void setFreePlayMode(int freePlayMode, bool isUpdate)
            {
                this.freePlayMode = freePlayMode;

                if (isUpdate)
                {
                    CalleRia.SetInt("free_play_mode", freePlayMode);
                }
            }

            /// <summary>
            /// RANDOM is 1 and the default; SEQUENCE is 2. setFreePlayMode stores any int without
            /// checking it against these.
            /// </summary>
            public class FreePlayMode
            {
                public const int SEQUENCE = 2;
                public const int RANDOM = 1;
            }
            #endregion
        }
        #endregion

        #region 点歌限制

        /// <summary>
        /// Groups the request limits. Its fields are private, so outside this class the setters are
        /// the only way to change them, and each setter pairs one field with one key.
        /// </summary>
        public class OrderLimit
        {
            #region 定义
            public OrderLimit()
            {
                this.limitMode = OrderLimit.LimitMode.ANYBODY;
                this.isColdMode = true;
                this.orderPrice = 1;
                this.coldSecond = 60;
                this.musicLength = 6;
                this.isMusicLength = true;
            }
            /// <summary>
            /// ANYBODY (1) is the default; setLimitMode stores any int without checking it against
            /// these two values.
            /// </summary>
            public class LimitMode
            {
                public const int ANYBODY = 1;
                public const int GIFT = 2;
            }


            #region LimitMode
            public int getLimitMode()
            {
                return this.limitMode;
            }

            public void setLimitMode(int limitMode, bool isUpdate)
            {
                this.limitMode = limitMode;

                if (isUpdate)
                {
                    CalleRia.SetInt("limit_mode", limitMode);
                }
            }
            #endregion

            #region IsColdMode
            public Boolean getIsColdMode()
            {
                return this.isColdMode;
            }

            public void setIsColdMode(Boolean isColdMode, bool isUpdate)
            {
                // The flag and coldSecond are stored and written separately, so coldSecond keeps
                // its value while the cold mode is off.
                this.isColdMode = isColdMode;

                if (isUpdate)
                {
                    CalleRia.SetBool("cold_mode", isColdMode);
                }
            }
            #endregion

            #region OrderPrice
            public int getOrderPrice()
            {
                return this.orderPrice;
            }

            public void setOrderPrice(int orderPrice, bool isUpdate)
            {
                this.orderPrice = orderPrice;

                if (isUpdate)
                {
                    CalleRia.SetInt("order_price", orderPrice);
                }
            }
            #endregion

            #region ColdSecond
            public int getColdSecond()
            {
                return this.coldSecond;
            }

            public void setColdSecond(int coldSecond, bool isUpdate)
            {
                this.coldSecond = coldSecond;

                if (isUpdate)
                {
                    CalleRia.SetInt("cold_second", coldSecond);
                }
            }
            #endregion

            #region MusicLength
            public int getMusicLength()
            {
                return this.musicLength;
            }

            public void setMusicLength(int musicLength, bool isUpdate)
            {
                // The length and its on-off flag are independent values written under separate
                // keys, music_length and is_music_length.
                this.musicLength = musicLength;

                if (isUpdate)
                {
                    CalleRia.SetInt("music_length", musicLength);
                }
            }
            public Boolean getIsMusicLength()
            {
                return this.isMusicLength;
            }

            public void setIsMusicLength(Boolean isMusicLength, bool isUpdate)
            {
                this.isMusicLength = isMusicLength;

                if (isUpdate)
                {
                    CalleRia.SetBool("is_music_length", isMusicLength);
                }
            }
            #endregion

            private int limitMode;
            private Boolean isColdMode;
            private int orderPrice;
            private int coldSecond;
            private Boolean isMusicLength;
            private int musicLength;

            #endregion
        }
        #endregion

        #region 显示限制

        /// <summary>
        /// Four display toggles, all on by default; each setter writes under its own key, such as
        /// playing_info or lyrics.
        /// </summary>
        public class Display
        {

            #region 定义
            public Display()
            {
                this.isPlayingInfo = true;
                this.isLyrics = true;
                this.isNextInfo = true;
                this.isOrderInfo = true;
            }

            #region IsPlayingInfo
            public Boolean getIsPlayingInfo()
            {
                return this.isPlayingInfo;
            }

            public void setIsPlayingInfo(Boolean isPlayingInfo, bool isUpdate)
            {
                this.isPlayingInfo = isPlayingInfo;

                if (isUpdate)
                {
                    CalleRia.SetBool("playing_info", isPlayingInfo);
                }
            }
            #endregion

            #region IsLyrics
            public Boolean getIsLyrics()
            {
                return this.isLyrics;
            }

            public void setIsLyrics(Boolean isLyrics, bool isUpdate)
            {
                this.isLyrics = isLyrics;

                if (isUpdate)
                {
                    CalleRia.SetBool("lyrics", isLyrics);
                }
            }
            #endregion

            #region IsNextInfo
            public Boolean getIsNextInfo()
            {
                return this.isNextInfo;
            }

            public void setIsNextInfo(Boolean isNextInfo, bool isUpdate)
            {
                this.isNextInfo = isNextInfo;

                if (isUpdate)
                {
                    CalleRia.SetBool("next_info", isNextInfo);
                }
            }
            #endregion

            #region IsOrderInfo
            public Boolean getIsOrderInfo()
            {
                return this.isOrderInfo;
            }

            public void setIsOrderInfo(Boolean isOrderInfo, bool isUpdate)
            {
                this.isOrderInfo = isOrderInfo;

                if (isUpdate)
                {
                    CalleRia.SetBool("order_info", isOrderInfo);
                }
            }
            #endregion

            private Boolean isPlayingInfo;
            private Boolean isLyrics;
            private Boolean isNextInfo;
            private Boolean isOrderInfo;
            #endregion
        }
        #endregion

        #region 点歌方式

        /// <summary>
        /// Holds two instruction texts, one for the host and one for viewers; both fields are
        /// public, so direct writes skip the setters.
        /// </summary>
        public class OrderMethod
        {

            #region 定义
            public string hostMethod;
            public string userMethod;

            public OrderMethod()
            {
                // Items in the default texts are joined by two CR LF pairs, which leaves a blank
                // line between them.
                this.hostMethod = "1. 歌名点歌: 直接输入歌名并点击添加按钮" + 
                    "\r\n\r\n" +
                    "2. 歌名+歌手点歌: 输入\"歌名,歌手名\"并点击添加按钮" +
                    "\r\n\r\n" +
                    "3. 精确点歌: 直接输入网易云音乐音乐ID并点击添加按钮" +
                    "\r\n\r\n" +
                    "   (例如点播邓紫棋的龙卷风, 直接输入\"29450548\"并点击添加按钮)";
                this.userMethod = "1. 歌名点歌: 在直播页面聊天框中键入\"点歌，歌名\"并发送" +
                    "\r\n\r\n" +
                    "2. 歌名+歌手点歌: 在直播页面聊天框中键入\"点歌，歌名，歌手名\"并发送" +
                    "\r\n\r\n" +
                    "3. 精确点歌: 在直播页面聊天框中键入\"点歌，网易云音乐音乐ID\"并发送" +
                    "\r\n\r\n" +
                    "   (例如点播邓紫棋的龙卷风, 直接输入\"点歌，29450548\"并点击添加按钮)";
            }
            
            #region HostMethod
            public string getHostMethod()
            {
                return this.hostMethod;
            }

            public void setHostMethod(string hostMethod, bool isUpdate)
            {
                // The exact value "@@@" is ignored: the text stays as it was and nothing is
                // written, even with isUpdate true.
                if (hostMethod == "@@@")
                {
                    return;
                }
                this.hostMethod = hostMethod;

                if (isUpdate)
                {
                    CalleRia.SetString("host_method", hostMethod);
                }
            }
            #endregion

            #region UserMethod
            public string getUserMethod()
            {
                return this.userMethod;
            }

            public void setUserMethod(string userMethod, bool isUpdate)
            {
                // Same "@@@" rule as setHostMethod, applied to the viewer text.
                if (userMethod == "@@@")
                {
                    return;
                }
                this.userMethod = userMethod;

                if (isUpdate)
                {
                    CalleRia.SetString("user_method", userMethod);
                }
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
