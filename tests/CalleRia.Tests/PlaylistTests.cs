/*
 * Checks the Playlist's queue rules directly, without the form. Three helpers build a queue
 * through 点歌 request text, print it with a star on the playing song, and look up a song's id by
 * name. The tests then cover moves around the playing song, numbering and duplicates, ending
 * playback, save-string and pasted-list parsing, and random and next picks that skip deleted
 * songs.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CalleRia.Tests
{
    /// <summary>The Playlist rules that the list tabs rest on.</summary>
    public class PlaylistTests
    {
        private static Playlist Queue(params string[] names)
        {
            Playlist playlist = new Playlist();
            foreach (string name in names)
            {
                // Each name goes in as the request text "点歌,name" from user "u", so names are kept
                // in the order given.
                playlist.add("u", "点歌," + name, false);
            }
            return playlist;
        }

        private static string[] Shown(Playlist playlist)
        {
            // The playing song's name gets a trailing "*", so one assert checks both the order and
            // which song plays.
            return playlist.getShowList().Select(song => song.name + (song.state == Song.State.PLAYING ? "*" : "")).ToArray();
        }

        private static int Id(Playlist playlist, string name)
        {
            // Single throws if the name is missing or appears twice, so callers must keep shown
            // names unique.
            return playlist.getShowList().Single(song => song.name == name).id;
        }

        [Fact]
        public void MovesNeitherCrossNorLoseThePlayingSong()
        {
            Playlist playlist = Queue("p", "a", "b");
            playlist.setPlayingFirst();
            // The playing song p is kept at the top: upper, downer and down on it change nothing,
            // and up on a, the row just below it, cannot pass it.
            int playing = Id(playlist, "p");
            playlist.upper(playing);
            playlist.downer(playing);
            playlist.down(playing);
            playlist.up(Id(playlist, "a"));
            Assert.Equal(new[] { "p*", "a", "b" }, Shown(playlist));
            // Upper on b puts it straight under the playing song, not above it: p*, b, a.
            playlist.upper(Id(playlist, "b"));
            Assert.Equal(new[] { "p*", "b", "a" }, Shown(playlist));

            Playlist alone = Queue("p");
            alone.setPlayingFirst();
            alone.upper(Id(alone, "p"));
            Assert.Equal(new[] { "p*" }, Shown(alone));

            Playlist idle = Queue("x", "a", "b");
            idle.delete(Id(idle, "x"));
            // With nothing playing, free moves on an id no song has (99) leave the list as it was,
            // and the deleted x stays hidden.
            idle.freeUpper(99);
            idle.freeDowner(99);
            idle.freeDown(99);
            Assert.Equal(new[] { "a", "b" }, Shown(idle));
        }

        [Fact]
        public void InputReadsOutputBack()
        {
            List<Song> songs = new List<Song> { new Song { name = "晴天", singer = "周杰伦", userName = "u" }, new Song { name = "a name of over sixteen" } };
            // output then input keeps the name and singer of each song, including a long name; the
            // second song has no singer and prints as empty.
            Assert.Equal(new[] { "晴天/周杰伦", "a name of over sixteen/" }, Playlist.input(Playlist.output(songs)).Select(song => song.name + "/" + song.singer));
        }

        [Fact]
        public void AddNumbersSongsAndRefusesDuplicatesWhenAsked()
        {
            Playlist playlist = Queue("a");
            // The Song overload gives -2 for a name already queued. Each accepted song gets an id
            // larger than the one before.
            Assert.Equal(-2, playlist.add(new Song { name = "a", userName = "u" }, false));
            int id = playlist.add(new Song { name = "b", userName = "u" }, false);
            Assert.True(id > Id(playlist, "a"));
            Assert.Equal(new[] { "a", "b" }, Shown(playlist));
            // Text without the 点歌 prefix gives -1; "点歌 a", with a space, is still taken and gets a
            // new, larger id.
            Assert.Equal(-1, playlist.add("u", "不是点歌", false));
            Assert.True(playlist.add("u", "点歌 a", false) > id);
        }

        [Fact]
        public void PlayoverEndsThePlayingSongOnly()
        {
            Playlist playlist = Queue("a", "b");
            // With no playing song, playover returns false; once a is playing, it moves a to the
            // played list and leaves b shown.
            Assert.False(playlist.playover());
            playlist.setPlayingFirst();
            Assert.True(playlist.playover());
            Assert.Equal(new[] { "a" }, playlist.getPlayedList().Select(song => song.name));
            Assert.Equal(new[] { "b" }, Shown(playlist));
        }

        [Fact]
        public void TheSaveStringReadsBackWithoutDeletedSongs()
        {
            // In the save string, fields are split by @:@ (name, singer, order time, user), songs
            // by @#@, and the whole is wrapped in $% and %$.
            Playlist playlist = new Playlist("$%a@:@s@:@5@:@u@#@b@:@@:@6@:@v@#@c@:@t@:@7@:@w%$", true);
            playlist.delete(Id(playlist, "b"));
            Playlist read = new Playlist(playlist.ToSaveString(), true);
            // Read back, the deleted b is gone, ids are renumbered 1 and 2, and each song has
            // isFree set to True.
            Assert.Equal(new[] { "1 a s 5 u True", "2 c t 7 w True" },
                read.getShowList().Select(song => string.Join(" ", song.id, song.name, song.singer, song.orderTime, song.userName, song.isFree)));
            // Without the $% and %$ wrapper, nothing is read.
            Assert.Empty(new Playlist("a@:@s@:@5@:@u", true).getShowList());
        }

        [Fact]
        public void PushCountsAddedExistingAndFailedLinesAndSkipsComments()
        {
            Playlist playlist = new Playlist();
            int success, existed, failed;
            // A full-width comma splits fields like an ASCII comma, and tabs split them too, with
            // a double tab counted once. A "#" line is skipped. "3…a…s" duplicates a and counts as
            // existed, and "4,,x" with no name counts as failed. The singer 未指定 reads back as
            // empty.
            playlist.push("1，a，s\r\n#2,b\r\n3\ta\t\ts\r\n4,,x\r\n5,c,未指定", out success, out existed, out failed);
            Assert.Equal(new[] { 2, 1, 1 }, new[] { success, existed, failed });
            Assert.Equal(new[] { "a/s", "c/" }, playlist.getShowList().Select(song => song.name + "/" + song.singer));
        }

        [Fact]
        public void SelectRandomPicksOnlyShownSongs()
        {
            Playlist playlist = Queue("a", "b");
            Assert.Null(new Playlist().selectRandom());
            playlist.delete(Id(playlist, "a"));
            // After a is deleted, twenty draws all give b, so deleted songs are never picked.
            Assert.All(Enumerable.Range(0, 20), i => Assert.Equal("b", playlist.selectRandom().name));
        }

        [Fact]
        public void SelectNextSkipsDeletedSongsAndWrapsRound()
        {
            Playlist playlist = Queue("a", "b", "c");
            playlist.delete(Id(playlist, "b"));
            // A null current song gives the first shown song; after c it wraps round to a, and the
            // deleted b is skipped both times.
            Song a = playlist.selectNext(null);
            Assert.Equal("a", a.name);
            Song c = playlist.selectNext(a);
            Assert.Equal("c", c.name);
            Assert.Equal("a", playlist.selectNext(c).name);
        }
    }
}
