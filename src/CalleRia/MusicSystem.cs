/*
 * Holds the application-wide state in one static instance: the run state, song platform, playback
 * flags, the request playlist, the gift ledger and the settings. The constructor is private, so
 * every caller shares MusicSystem.instance, and Playlist.setPlayingFirst writes its playingSong
 * directly. The free playlist is not a field here; it is read from and written to
 * setting.freeList.
 */
using System;

namespace CalleRia
{
    /// <summary>
    /// 网易云点歌姬 v1v1
    /// 
    /// 音乐系统数据类
    /// </summary>

    class MusicSystem
    {
        //系统状态
        private int sysState;
        //点歌方式
        public int songPlatform;

        //是否处于播放状态
        public Boolean isPlaying;

        //正在播放的歌曲
        public Song playingSong;
        public Song lastFreeSong;

        //线程状态
        public Boolean isRefershSongInfoThreadRunning;

        //点歌列表
        private Playlist playlist;

        //礼包系统
        public Gift gift;
        //设置
        public Setting setting;
        //线程状态
        public Boolean isGalvatraMonitorThreadRunning;

        public Boolean canClose;

        //MusicSystem instance
        public static readonly MusicSystem instance = new MusicSystem();

        //系统状态类
        public class SysState
        {
            public const int STOPPED = -1;
            public const int STOPPING = -2;
            public const int STARTING = 1;
            public const int RUNNING = 2;
            public const int RESTARTING = 3;
        }

        //点歌方式类
        public class SongPlatform
        {
            public const int WANGYI = 1;
            public const int XIAMI = 2;
            public const int BAIDU = 3;
        }

        #region 构造

        private MusicSystem()
        {
            //系统状态
            this.sysState = SysState.STOPPED;
            //点歌平台
            this.songPlatform = SongPlatform.WANGYI;

            //是否处于播放状态
            this.isPlaying = false;

            this.playlist = new Playlist();

            this.isGalvatraMonitorThreadRunning = false;

            this.gift = new Gift();
            this.setting = new Setting();
        }
        #endregion

        #region 操作

        #region 系统
        /// <summary>
        /// Reaches RUNNING by way of STARTING; the only work between the two states is
        /// getSongPlatform, which resets the platform.
        /// </summary>
        public void start()
        {
            this.setState(SysState.STARTING);
            this.getSongPlatform();
            this.setState(SysState.RUNNING);
        }


        /// <summary>
        /// STOPPING is overwritten at once, so when stop returns the state is STOPPED.
        /// </summary>
        public void stop()
        {
            this.setState(SysState.STOPPING);
            this.setState(SysState.STOPPED);
        }

        public void setState(int state)
        {
            this.sysState = state;
        }
        public int getState()
        {
            return this.sysState;
        }
        #endregion

        #region 点歌平台
        //获取点歌模式
        public void getSongPlatform()
        {
            // Returns nothing; it assigns WANGYI, overwriting whatever platform was set before.
            this.songPlatform = SongPlatform.WANGYI;
        }
        #endregion

        #region 点歌方法
        public Playlist getPlaylist()
        {
            return this.playlist;
        }
        /// <summary>
        /// 空闲播放列表就是设置中的freeList, Set:载入的, 窗口显示的和切歌播放的是同一个对象
        /// </summary>
        public Playlist getFreePlaylist()
        {
            return this.setting.freeList.getFreeList();
        }

        internal void setFreePlaylist(Playlist playlist)
        {
            // Passes false for the update flag, so the list is swapped in memory only and no
            // CalleRia.SetString call is made.
            this.setting.freeList.setFreeList(playlist, false);
        }

        public Boolean isPlayingFree()
        {
            // No current song counts as not playing a free song.
            if (this.playingSong == null)
            {
                return false;
            }
            return playingSong.isFree;
        }
        #endregion

        #endregion
    }
}
