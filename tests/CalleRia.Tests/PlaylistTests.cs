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
                playlist.add("u", "点歌," + name, false);
            }
            return playlist;
        }

        private static string[] Shown(Playlist playlist)
        {
            return playlist.getShowList().Select(song => song.name + (song.state == Song.State.PLAYING ? "*" : "")).ToArray();
        }

        private static int Id(Playlist playlist, string name)
        {
            return playlist.getShowList().Single(song => song.name == name).id;
        }

        [Fact]
        public void MovesNeitherCrossNorLoseThePlayingSong()
        {
            Playlist playlist = Queue("p", "a", "b");
            playlist.setPlayingFirst();
            int playing = Id(playlist, "p");
            playlist.upper(playing);
            playlist.downer(playing);
            playlist.down(playing);
            playlist.up(Id(playlist, "a"));
            Assert.Equal(new[] { "p*", "a", "b" }, Shown(playlist));
            playlist.upper(Id(playlist, "b"));
            Assert.Equal(new[] { "p*", "b", "a" }, Shown(playlist));

            Playlist alone = Queue("p");
            alone.setPlayingFirst();
            alone.upper(Id(alone, "p"));
            Assert.Equal(new[] { "p*" }, Shown(alone));
        }

        [Fact]
        public void AddNumbersSongsAndRefusesDuplicatesWhenAsked()
        {
            Playlist playlist = Queue("a");
            Assert.Equal(-2, playlist.add(new Song { name = "a", userName = "u" }, false));
            int id = playlist.add(new Song { name = "b", userName = "u" }, false);
            Assert.True(id > Id(playlist, "a"));
            Assert.Equal(new[] { "a", "b" }, Shown(playlist));
            Assert.Equal(-1, playlist.add("u", "不是点歌", false));
            Assert.True(playlist.add("u", "点歌 a", false) > id);
        }

        [Fact]
        public void PlayoverEndsThePlayingSongOnly()
        {
            Playlist playlist = Queue("a", "b");
            Assert.False(playlist.playover());
            playlist.setPlayingFirst();
            Assert.True(playlist.playover());
            Assert.Equal(new[] { "a" }, playlist.getPlayedList().Select(song => song.name));
            Assert.Equal(new[] { "b" }, Shown(playlist));
        }

        [Fact]
        public void SelectNextSkipsDeletedSongsAndWrapsRound()
        {
            Playlist playlist = Queue("a", "b", "c");
            playlist.delete(Id(playlist, "b"));
            Song a = playlist.selectNext(null);
            Assert.Equal("a", a.name);
            Song c = playlist.selectNext(a);
            Assert.Equal("c", c.name);
            Assert.Equal("a", playlist.selectNext(c).name);
        }
    }
}
