/*
 * Keeps song requests in one list whose entries are never removed: deleting, clearing and
 * finishing only change a song's state, and views such as the show list (queued and playing songs)
 * or the played list filter by state on each call. Each added or loaded song takes the next number
 * from a per-instance counter as its id, and ids drive lookup, deletion and reordering. The plain
 * reordering methods take the first playing song and queued songs into account, while the free
 * variants look only at whether entries are deleted. A marker-delimited string saves and reloads
 * the list, and a tab-padded text exports and imports it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System;

namespace CalleRia
{
    /// <summary>
    /// 网易云点歌姬 v1v1
    /// 
    /// 播放列表数据类
    /// </summary>
    class Playlist
    {
        #region 成员
        //播放列表
        private List<Song> playlist;

        //已点歌总数
        private int maxId;

        //随机对象
        private Random random;
        
        //保存字符串格式
        private const string SAVE_FLAG_START = "$%";
        /// <summary>
        /// These separators are passed to Regex.Split as patterns; none of them contains a regex
        /// metacharacter, so they match literally.
        /// </summary>
        private const string SAVE_FLAG_END = "%$";
        private const string SAVE_FLAG_BETWEEN_SONG_SPACE = "@#@";
        private const string SAVE_FLAG_SONG_INFO_SPACE = "@:@";

        #endregion

        #region 构造
        public Playlist()
        {
            this.playlist = new List<Song>();
            this.maxId = 0;
            this.random = new Random();
        }
        /// <summary>
        /// A string without both markers yields an empty list rather than an error, and a record
        /// that does not split into exactly four fields is dropped silently. Ids are renumbered
        /// from 1 in record order, so ids from before saving are not kept, and every song gets the
        /// given isFree flag.
        /// </summary>
        public Playlist(string s, bool isFree) {
            this.playlist = new List<Song>();
            this.maxId = 0;
            this.random = new Random();
            s = s.Trim();
            //$%歌曲1@:@歌手1@:@点歌时间1@:@用户名1@#@歌曲2@:@歌手2@:@点歌时间2@:@用户名2@#@...@#@歌曲n@:@歌手n@:@点歌时间n@:@用户名n%$
            if (s.StartsWith(Playlist.SAVE_FLAG_START) && s.EndsWith(Playlist.SAVE_FLAG_END)){

                //去掉开始结束标记
                s = s.Substring(2);
                s = s.Substring(0, s.Length - 2);

                // Example: after the markers are stripped, "A@:@x@:@5@:@u@#@B@:@y@:@7@:@v" splits
                // into two records, which become songs with ids 1 and 2. An empty body still
                // yields one empty record, which fails the four-field check.
                String[] ss = Regex.Split(s, Playlist.SAVE_FLAG_BETWEEN_SONG_SPACE, RegexOptions.IgnoreCase);
                foreach (String s1 in ss)
                {
                    String[] aSong = Regex.Split(s1, Playlist.SAVE_FLAG_SONG_INFO_SPACE, RegexOptions.IgnoreCase);
                    if (aSong.Length == 4){
                        Song song = new Song();
                        song.id = ++this.maxId;
                        song.name = aSong[0];
                        song.singer = aSong[1];
                        // long.Parse throws on a non-numeric time, so one malformed time field
                        // stops the whole load instead of skipping that record.
                        song.orderTime = long.Parse(aSong[2]);
                        song.userName = aSong[3];
                        song.isFree = isFree;
                        this.playlist.Add(song);
                    }
                }
            }
        }

        #endregion

        #region 操作

        #region 获取保存字符串
        //获取保存字符串
        public string ToSaveString() {
            // Deleted songs are left out, and queued, playing and played songs are all
            // saved alike.
            string saveString = Playlist.SAVE_FLAG_START;

            for (int i = 0; i < this.playlist.Count; i++) {
                Song song = this.playlist[i];
                string songString = "";
                if (song.state != Song.State.DELETE) {
                    songString = 
                        song.name + Playlist.SAVE_FLAG_SONG_INFO_SPACE + 
                        song.singer + Playlist.SAVE_FLAG_SONG_INFO_SPACE +
                        song.orderTime.ToString() + Playlist.SAVE_FLAG_SONG_INFO_SPACE + 
                        song.userName;

                    // A separator goes in only before the second and later records; the test works
                    // because saveString still ends with the start marker until the first record
                    // is appended.
                    if (saveString.EndsWith(Playlist.SAVE_FLAG_START))
                    {
                        saveString += songString;
                    }
                    else {
                        saveString += Playlist.SAVE_FLAG_BETWEEN_SONG_SPACE + songString;
                    }
                }
            }

            // Example: songs (A, x, 5, u) and (B, y, 7, v) give
            // "$%A@:@x@:@5@:@u@#@B@:@y@:@7@:@v%$", and an empty list gives "$%%$". State, id,
            // price and isFree are not written, so reloading renumbers ids and marks every song
            // with the loader's isFree.
            saveString += Playlist.SAVE_FLAG_END;


            return saveString;
        }


        #endregion
        #region 获取显示列表

        //获取显示列表
        public List<Song> getShowList()
        {
            // Builds a new list in playlist order, which is the order the reordering methods
            // change; callers cannot add or remove playlist entries through it, but the Song
            // objects are shared, so changing a song's state through it changes the playlist.
            List<Song> result = new List<Song>();

            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.state == Song.State.ORDER ||
                        song.state == Song.State.PLAYING
                        )
                    {
                        result.Add(song);
                    }
                }
            }

            return result;
        }

        #endregion

        #region 获取已播放列表
        //获取已播放列表
        public List<Song> getPlayedList()
        {
            // Same filter as getShowList, keeping only finished (PLAY_OVER) songs.
            List<Song> result = new List<Song>();

            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.state == Song.State.PLAY_OVER)
                    {
                        result.Add(song);
                    }
                }
            }

            return result;
        }

        #endregion



        #region 是否允许点歌

        //是否允许点歌
        public Boolean isAllowOrderSong(Song song, int extSecond)
        {
            // A null song, an empty name or an empty user name is refused before any timing check.
            if (song == null || Common.Common.isEmptyString(song.name) || Common.Common.isEmptyString(song.userName))
            {
                return false;
            }
            List<Song> list = this.playlist;
            for (int i = 0; i < list.Count; i++)
            {
                Song tempSong = list[i];
                if (tempSong != null)
                {
                    // Every earlier request by the same user counts, whatever its state, deleted
                    // and finished ones included. Example: extSecond 60, an earlier request at
                    // 1000 and this one at 1050 gives 50 < 60, so it is refused; at 1060 the
                    // difference 60 passes. A song already in the list compares with itself at
                    // difference 0 and is refused for any positive extSecond.
                    if (song.userName == tempSong.userName)
                    {
                        //相同的人
                        if (song.orderTime - tempSong.orderTime < extSecond)
                        {
                            //点歌太频繁
                            return false;
                        }
                    }
                }
                
            }

            return true;
        }

        #endregion

        #region 是否已存在歌曲

        /// <summary>
        /// A duplicate needs name, singer and state all equal, so an entry in a different state,
        /// such as a deleted or finished copy, never counts.
        /// </summary>
        public Boolean isExisted(Song song) {
            for (int i=0; i<this.playlist.Count; i++){
                if (song.name == this.playlist[i].name && song.singer == this.playlist[i].singer && song.state == this.playlist[i].state)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region 加歌

        /// <summary>
        /// Returns the new id on success, -2 for a refused duplicate and -1 for null, an empty
        /// name, a negative price or a song that already has a non-negative id.
        /// </summary>
        public int add(Song song, Boolean allowDuplicate)
        {
            if (song == null)
            {
                return -1;
            }


            //添加一首歌曲
            if (song.id < 0 && !Common.Common.isEmptyString(song.name) && song.price >= 0)
            {
                // The id is assigned before the duplicate check, so a song refused with -2 has
                // still been given an id and the counter has moved on. Example: with maxId 4, a
                // duplicate gets id 5 and returns -2, and the next accepted song gets id 6.
                song.id = ++this.maxId;
                if (!allowDuplicate)
                {
                    if (isExisted(song)){
                        return -2;
                    }
                }
                this.playlist.Add(song);
                return this.maxId;
            }

            return -1;
        }

        public int add(string username, string orderString, bool isFree)
        {
            // The text is turned into a Song by Song.generateSongByString; a null result gives -1,
            // and otherwise duplicates are allowed, so only add's field checks can refuse it.
            Song song = Song.generateSongByString(username, orderString, isFree);
            if (song == null)
            {
                return -1;
            }
            return this.add(song, true);
        }
        #endregion

        #region 清空

        //清空
        public void clear() {
            // Marks every entry deleted instead of removing it, so the list keeps its length,
            // maxId is unchanged and later ids do not restart.
            for (int i = 0; i < this.playlist.Count; i++)
            {
                this.playlist[i].state = Song.State.DELETE;
            }
        }

        //清空播放列表
        public void clearPlaylist()
        {
            for (int i = 0; i < this.playlist.Count; i++)
            {
                // Only queued and playing songs are marked deleted; finished songs stay in the
                // played list.
                if (this.playlist[i].state == Song.State.ORDER || this.playlist[i].state == Song.State.PLAYING)
                {
                    this.playlist[i].state = Song.State.DELETE;
                }
            }
        }

        //清空已播放列表
        public void clearPlayedlist()
        {
            for (int i = 0; i < this.playlist.Count; i++)
            {
                // The reverse of clearPlaylist: only finished songs are marked deleted, and the
                // queue is left alone.
                if (this.playlist[i].state == Song.State.PLAY_OVER)
                {
                    this.playlist[i].state = Song.State.DELETE;
                }
            }
        }
        #endregion

        #region 删歌
        /// <summary>
        /// 删除一首歌
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Boolean delete(int id)
        {
            // Marks the first entry with this id deleted whatever its state, and returns true even
            // if it was already deleted; false only when no entry has the id.
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.id == id)
                    {
                        song.state = Song.State.DELETE;
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region 完成播放

        //完成播放
        public Boolean playover()
        {
            // Ends only the first playing song found.
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.state == Song.State.PLAYING)
                    {
                        this.playlist[i].state = Song.State.PLAY_OVER;
                        return true;
                    }
                }
            }

            return false;
        }

        //完成播放
        public Boolean playover(int id)
        {
            // Unlike playover(), this finishes the song with the id in any state, including a
            // queued or deleted one.
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.id == id)
                    {
                        song.state = Song.State.PLAY_OVER;
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region 选择待播放歌曲
        //选择
        public Song select(int id)
        {
            // Searches all entries, so a deleted or finished song is returned too; selectShowList
            // is the variant limited to queued and playing songs.
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.id == id)
                    {
                        return song;
                    }
                }
            }

            return null;
        }

        //随机选择
        public Song selectRandom()
        {

            //首先生成随机的索引
            List<Song> list = this.getShowList();

            if (list.Count == 0)
            {
                return null;
            }

            // Random.Next(n) returns 0 to n-1, so each queued or playing song is equally likely,
            // and the loop below returns list[pos].
            int pos = this.random.Next(list.Count);

            for (int i = 0; i < list.Count; i++)
            {
                Song song = list[i];
                if (pos == i)
                {
                    return song;
                }
            }

            return null;
        }

        #endregion

        #region 排序
        #region up
        /// <summary>
        /// Swaps the song with the nearest queued song before it, skipping deleted and finished
        /// entries between them, and searches only after the first playing song, or from the start
        /// when nothing plays. Example: [playing, queued A, deleted, M] becomes [playing, M,
        /// deleted, A]. Nothing moves when M is not found, has no queued song before it, or sits
        /// directly after the playing song.
        /// </summary>
        public void up(int id)
        {
            Song tempSong = null;

            int posM = -1;

            int i_start = 0;
            int startPos = -1;
            for (; i_start < this.playlist.Count; i_start++)
            {
                if (this.playlist[i_start] != null && this.playlist[i_start].state == Song.State.PLAYING)
                {
                    startPos = i_start;
                    break;
                }
            }
            //found M
            for (int i = startPos + 1; i < this.playlist.Count; i++)
            {
                if (this.playlist[i] != null && this.playlist[i].id == id)
                {
                    posM = i;
                    break;
                }
            }

            // When M is not found posM is -1, this loop does not run and extractPos stays -1,
            // which the check below rejects.
            int i_extract = posM - 1;
            int extractPos = -1;
            for (; i_extract > startPos; i_extract--)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state == Song.State.ORDER)
                {
                    extractPos = i_extract;
                    break;
                }
            }

            if (extractPos > startPos && posM > startPos + 1)
            {
                tempSong = this.playlist[extractPos];
                this.playlist[extractPos] = this.playlist[posM];
                this.playlist[posM] = tempSong;
            }

            return;
        }
        #endregion

        #region freeUp

        /// <summary>
        /// Swaps the song with the nearest earlier entry that is not deleted, whatever that entry's
        /// state and whether anything is playing. Example: [A, deleted, M] becomes [M, deleted, A].
        /// </summary>
        public void freeUp(int id)
        {
            Song tempSong = null;

            int posM = -1;

            for (int i = 0; i < this.playlist.Count; i++)
            {
                if (this.playlist[i] != null && this.playlist[i].id == id)
                {
                    posM = i;
                    break;
                }
            }


            int i_extract = posM - 1;
            // Starts at 0, so if every earlier entry is deleted the swap is with index 0 even when
            // that entry is deleted; when M is already first it swaps with itself and nothing
            // changes.
            int extractPos = 0;
            for (; i_extract > -1; i_extract--)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state != Song.State.DELETE)
                {
                    extractPos = i_extract;
                    break;
                }
            }

            if (posM >= 0 && extractPos >= 0)
            {
                //交换两个元素
                tempSong = this.playlist[extractPos];
                this.playlist[extractPos] = this.playlist[posM];
                this.playlist[posM] = tempSong;
            }
            return;
        }
        #endregion

        #region down
        /// <summary>
        /// Swaps the song with the next queued song after it; the song may be in any state except
        /// playing, so a playing song never moves down. Example: [M, finished, queued B] becomes
        /// [B, finished, M].
        /// </summary>
        public void down(int id)
        {
            Song tempSong = null;

            int posM = -1;

            //found M
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null && song.state != Song.State.PLAYING && song.id == id)
                {
                    posM = i;
                    break;
                }
            }

            //found N
            int i_extract = posM + 1;
            int extractPos = -1;
            for (; i_extract < this.playlist.Count; i_extract++)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state == Song.State.ORDER)
                {
                    extractPos = i_extract;
                    break;
                }
            }

            // posM must be found: when it is -1 the scan above starts at index 0 and may still
            // find a queued song, and this test stops the swap.
            if (extractPos >= 0 && extractPos < this.playlist.Count && posM >= 0)
            {
                //交换两个元素
                tempSong = this.playlist[extractPos];
                this.playlist[extractPos] = this.playlist[posM];
                this.playlist[posM] = tempSong;
            }

            return;
        }
        #endregion

        #region freeDown
        /// <summary>
        /// Swaps the song, in any state including playing, with the next entry that is not deleted.
        /// </summary>
        public void freeDown(int id)
        {
            Song tempSong = null;

            int posM = -1;

            //found M
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null && song.id == id)
                {
                    posM = i;
                    break;
                }
            }

            //found N
            int i_extract = posM + 1;
            int extractPos = -1;
            for (; i_extract < this.playlist.Count; i_extract++)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state != Song.State.DELETE)
                {
                    extractPos = i_extract;
                    break;
                }
            }

            // A found extractPos is always greater than posM, which is at least 0, so the test
            // above 0 holds whenever a later entry was found; -1 means none and no swap.
            if (extractPos < this.playlist.Count && extractPos > 0 && posM >= 0)
            {
                //交换两个元素
                tempSong = this.playlist[extractPos];
                this.playlist[extractPos] = this.playlist[posM];
                this.playlist[posM] = tempSong;
            }

            return;
        }
        #endregion

        #region upper
        /// <summary>
        /// Moves the song to the head of the queue: it takes the place of the first queued song
        /// after the playing song, and every entry from there up to its old place shifts one step
        /// later in the same order. Example: [playing, A, deleted, B, M] becomes [playing, M, A,
        /// deleted, B].
        /// </summary>
        public void upper(int id)
        {
            Song tempSong = null;

            int posN = -1;
            int posM = -1;

            int i = 0;
            Song song;
            for (; i < this.playlist.Count; i++)
            {
                song = this.playlist[i];
                if (song != null && song.state == Song.State.PLAYING)
                {
                    posN = i;
                    break;
                }
            }
            int extractPos = -1;
            for (int i_extract = posN + 1; i_extract < this.playlist.Count; i_extract++)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state == Song.State.ORDER)
                {
                    extractPos = i_extract;
                    break;
                }
            }
            // 没有待播歌曲时不移动
            if (extractPos < 0)
            {
                return;
            }


            //found M
            for (int i_M = extractPos; i_M < this.playlist.Count; i_M++)
            {
                if (this.playlist[i_M] != null && this.playlist[i_M].id == id)
                {
                    posM = i_M;
                    tempSong = this.playlist[i_M];
                    break;
                }
            }
            // 选中的是正在播放的歌曲时不移动, 否则第一首待播歌曲会被null覆盖
            if (posM < 0)
            {
                return;
            }


            // The copy runs backward from M's old place so each entry is moved before its slot is
            // overwritten; M itself was saved in tempSong before its slot is reused.
            for (int i_out = posM; i_out > extractPos; i_out--)
            {
                playlist[i_out] = playlist[i_out - 1];
            }
            this.playlist[extractPos] = tempSong;
            return;
        }
        #endregion

        #region freeUpper
        /// <summary>
        /// Moves the song to index 0, shifting every entry before it one step later, deleted ones
        /// included; unlike upper it ignores the playing song and can land ahead of it. Example:
        /// [deleted, playing P, A, M] becomes [M, deleted, P, A].
        /// </summary>
        public void freeUpper(int id)
        {
            Song tempSong = null;

            int posM = -1;


            int extractPos = -1;
            for (int i_extract = 0; i_extract < this.playlist.Count; i_extract++)
            {
                if (this.playlist[i_extract] != null && this.playlist[i_extract].state != Song.State.DELETE)
                {
                    extractPos = i_extract;
                    break;
                }
            }


            //found M
            for (int i_M = extractPos; i_M < this.playlist.Count; i_M++)
            {
                if (this.playlist[i_M] != null && this.playlist[i_M].id == id)
                {
                    posM = i_M;
                    tempSong = this.playlist[i_M];
                    break;
                }
            }

            if (posM < 0)
            {
                return;
            }

            for (int i_out = posM; i_out > 0; i_out--)
            {
                playlist[i_out] = playlist[i_out - 1];
            }
            this.playlist[0] = tempSong;
            return;
        }
        #endregion

        #region downer
        /// <summary>
        /// Moves the song to the end, shifting every later entry one step earlier; the song is
        /// searched only after the first playing song, or from the start when nothing plays, so the
        /// playing song and anything before it never move here. Example: [playing, M, A, B] becomes
        /// [playing, A, B, M].
        /// </summary>
        public void downer(int id)
        {
            Song tempSong = null;

            int posN = -1;
            int posM = -1;

            int i = 0;
            Song song;
            for (; i < this.playlist.Count; i++)
            {
                song = this.playlist[i];
                if (song != null && song.state == Song.State.PLAYING)
                {
                    posN = i;
                    break;
                }
            }

            //found M
            for (int i_M = posN + 1; i_M < this.playlist.Count; i_M++)
            {
                if (this.playlist[i_M] != null && this.playlist[i_M].id == id)
                {
                    posM = i_M;
                    tempSong = this.playlist[i_M];
                    break;
                }
            }
            if (posM < 0)
            {
                return;
            }

            // The end is the last index of the whole list, so the song lands after finished and
            // deleted entries too.
            for (int i_out = posM; i_out < this.playlist.Count - 1; i_out++)
            {
                playlist[i_out] = playlist[i_out + 1];
            }
            this.playlist[this.playlist.Count - 1] = tempSong;

            return;
        }
        #endregion

        #region freeDowner
        /// <summary>
        /// Same move to the end as downer, but the song may be anywhere, including the playing
        /// song.
        /// </summary>
        public void freeDowner(int id)
        {
            Song tempSong = null;

            int posM = -1;

            //找到M
            for (int i_M = 0; i_M < this.playlist.Count; i_M++)
            {
                if (this.playlist[i_M] != null && this.playlist[i_M].id == id)
                {
                    posM = i_M;
                    tempSong = this.playlist[i_M];
                    break;
                }
            }
            if (posM < 0)
            {
                return;
            }

            for (int i_out = posM; i_out < this.playlist.Count - 1; i_out++)
            {
                playlist[i_out] = playlist[i_out + 1];
            }
            this.playlist[this.playlist.Count - 1] = tempSong;

            return;
        }
        #endregion
        #endregion

        #region 选择显示列表
        /// <summary>
        /// Returns null for an id whose song is deleted or finished, even though select would find
        /// it.
        /// </summary>
        public Song selectShowList(int id)
        {
            List<Song> list = this.getShowList();
            for (int i = 0; i < list.Count; i++)
            {
                Song song = list[i];
                if (song != null)
                {
                    if (song.id == id)
                    {
                        return song;
                    }
                }
            }
            return null;
        }
        #endregion

        #region 显示列表第一项
        /// <summary>
        /// Returns whichever queued or playing song comes first in list order, so it is the playing
        /// song only when that precedes every queued one; null when there are none.
        /// </summary>
        public Song selectShowListFirst()
        {
            List<Song> list = this.getShowList();

            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 设置正在演唱
        /// <summary>
        /// Promotes the first queued song to playing and records it as
        /// MusicSystem.instance.playingSong; a song already marked playing keeps its state, and
        /// nothing changes when no song is queued.
        /// </summary>
        internal void setPlayingFirst()
        {
            
            for (int i = 0; i < this.playlist.Count; i++)
            {
                Song song = this.playlist[i];
                if (song != null)
                {
                    if (song.state == Song.State.ORDER)
                    {
                        song.state = Song.State.PLAYING;
                        MusicSystem.instance.playingSong = song;
                        return;
                    }
                }
            }
        }
        #endregion

        #region 输出
        /// <summary>
        /// Writes one line per song: id, name, singer and user, each followed by tabs, ending in CR
        /// LF. Names and singers get three tabs below 8 characters, two below 16 and one otherwise.
        /// Example: the name Hello (5 characters) is followed by three tabs. An empty singer is
        /// written as a fixed placeholder text, which input and push read back as no singer.
        /// </summary>
        public static string output(List<Song> list)
        {
            string result = "";
            foreach (Song song in list)
            {
                if (song != null)
                {
                    result += song.id + "\t";
                    string songName = song.name;
                    if (songName.Length < 8)
                    {
                        songName += "\t\t";
                    }
                    else if (songName.Length < 16)
                    {
                        songName += "\t";
                    }
                    songName += "\t";
                    result += songName;

                    string songSinger = song.singer;
                    if (Common.Common.isEmptyString(songSinger))
                    {
                        songSinger = "未指定";
                    }
                    if (songSinger.Length < 8)
                    {
                        songSinger += "\t\t";
                    }
                    else if (songSinger.Length < 16)
                    {
                        songSinger += "\t";
                    }
                    songSinger += "\t";
                    result += songSinger;
                    result += song.userName + "\t";
                    result += "\r\n";
                }
            }
            return result;
        }
        #endregion

        #region 输入
        /// <summary>
        /// Reads output's format back. Padding tabs are collapsed first, so each line splits into
        /// id, name, singer, user and the empty field after the line's last tab (four fields when
        /// the user is empty); the id and user are dropped.
        /// </summary>
        public static List<Song> input(String s)
        {

            List<Song> list = new List<Song>();
            if (s == null)
            {
                // A null string returns null, not an empty list.
                return null;
            }

            // Triple tabs are replaced before double ones, so each padding run of one to three
            // tabs becomes a single tab.
            s = s.Replace("\t\t\t", "\t").Replace("\t\t", "\t");
            String[] lines = Regex.Split(s, "\r\n", RegexOptions.IgnoreCase);
            foreach (string line in lines)
            {
                String[] s_song = Regex.Split(line, "\t", RegexOptions.IgnoreCase);
                if (s_song != null && s_song.Length >= 4)
                {
                    Song song = new Song();
                    song.name = s_song[1];
                    string singer = s_song[2];
                    if (singer != "未指定")
                    {
                        song.singer = singer;
                    }

                    // Only name and singer are filled; id, order time and user name keep whatever
                    // Song starts them with.
                    list.Add(song);
                }
            }

            return list;
        }

        // 推送
        public void push(String s, out int success, out int existed, out int failed)
        {
            success = 0;
            existed = 0;
            failed = 0;
            // Empty input adds nothing and leaves all three counts at 0.
            if (Common.Common.isEmptyString(s))
            {
                return;
            }

            // Tabs and full-width commas both become commas, so output's text and hand-typed comma
            // lists are read alike. Example: output's line for id 1, Hello, Bob, u becomes
            // "1,Hello,Bob,u,", giving name Hello and singer Bob.
            s = s.Replace("\t\t\t", "\t").Replace("\t\t", "\t")
                .Replace("\t", ",").Replace("，", ",");

            String[] lines = Regex.Split(s, "\r\n", RegexOptions.IgnoreCase);
            foreach (string line in lines)
            {
                String[] s_song = Regex.Split(line, ",", RegexOptions.IgnoreCase);
                // The first field is always passed over as a label, so a line needs at least two
                // fields: "Hello" alone is ignored, "Hello,Bob" is read as a song named Bob, and a
                // line whose first field starts with # is skipped.
                if (s_song != null && s_song.Length >= 2)
                {
                    if (s_song[0].StartsWith("#"))
                    {
                        continue;
                    }

                    Song song = new Song();
                    song.name = s_song[1];
                    if (s_song.Length > 2)
                    {
                        string singer = s_song[2];
                        if (singer != "未指定")
                        {
                            song.singer = singer;
                        }
                    }

                    
                    // Every pushed song is credited to one fixed host user name, stamped with the
                    // current time and marked free.
                    song.userName = "主播";
                    song.orderTime = Common.Common.GetTimeStamp();
                    song.isFree = true;

                    //添加这首歌曲
                    int ret = this.add(song, false);
                    // Counts follow add's codes: an id counts as success, -2 as existed, and -1
                    // (empty name, negative price or a non-negative id) as failed. Duplicates are
                    // refused here, matched on name, singer and state.
                    if (ret >= 0)
                    {
                        success++;
                    }
                    else if (ret == -2)
                    {
                        existed++;
                    }
                    else
                    {
                        failed++;
                    }

                }
            }
        }
        #endregion


        #region 选择待播放的下一首歌曲
        //选择
        internal Song selectNext(Song song)
        {
            // With no current song, the first entry that is not deleted is returned.
            if (song == null) {
                return selectFirst();
            }

            //首先获取当前歌曲的索引
            int indexCur = -1;
            for (int i = 0; i < this.playlist.Count; i++)
            {
                // The current song is found by name and singer, not id, so with repeated titles
                // the first non-deleted copy is used.
                if (this.playlist[i].state != Song.State.DELETE && this.playlist[i].name == song.name && this.playlist[i].singer == song.singer)
                {
                    indexCur = i;
                    break;
                }
            }

            //未找到当前歌曲
            if (indexCur < 0)
            {
                return selectFirst();
            }
            else
            {
                // Returns the next non-deleted entry in any state and wraps to the first one at
                // the end. Example: [A, deleted B, C] with current A gives C, and with current C
                // wraps to A.
                for (int i = indexCur + 1; i < this.playlist.Count; i++){
                    if (this.playlist[i].state != Song.State.DELETE)
                    {
                        return this.playlist[i];
                    }
                }

                //到边界
                return selectFirst();
            }
        }
        #endregion

        #region 从头开始查找
        /// <summary>
        /// Returns the first entry that is not deleted, or null when the list is empty or every
        /// entry is deleted.
        /// </summary>
        private Song selectFirst()
        {
            for (int i = 0; i < playlist.Count; i++)
            {
                if (playlist[i].state != Song.State.DELETE)
                {
                    return this.playlist[i];
                }
            }
            return null;
        }
        #endregion

        #endregion

    }
}
