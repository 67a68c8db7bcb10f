using System;
using Common;
namespace CalleRia
{
	class Song
	{
		/// <summary>
		/// Defaults mark an unsaved order: id and orderTime are -1 and state starts at ORDER.
		/// </summary>
		public Song()
		{
			this.id = -1;
			this.name = "";
			this.singer = "";
			this.state = State.ORDER;
			this.userName = "";
			this.price = 0;
			this.errorTimes = 0;
			this.orderTime = -1L;
			this.isFree = false;
		}
		/// <summary>
		/// Builds query text: empty for a null song, the bare name when singer is empty, else
		/// "singer - name".
		/// </summary>
		public static string generateSearchWord(Song song)
		{
			if (song == null)
			{
				return "";
			}
			if (Common.Common.isEmptyString(song.singer))
			{
				return song.name;
			}
			return song.singer + " - " + song.name;
		}
		public static Song generateSongByString(string username, string orderString, bool isFree)
		{
			orderString = orderString.Trim();
			bool hasPrefix = false;
			// Each loop strips repeats of one prefix form, checked in this fixed order, so a form
			// appearing after a later-checked one stays in the text.
			while (orderString.StartsWith("点歌,"))
			{
				orderString = orderString.Substring("点歌,".Length);
				orderString = orderString.Trim();
				hasPrefix = true;
			}
			while (orderString.StartsWith("点歌，"))
			{
				orderString = orderString.Substring("点歌，".Length);
				orderString = orderString.Trim();
				hasPrefix = true;
			}
			while (orderString.StartsWith("点歌 "))
			{
				orderString = orderString.Substring("点歌 ".Length);
				orderString = orderString.Trim();
				hasPrefix = true;
			}
			// Text without any prefix is not an order.
			if (!hasPrefix)
			{
				return null;
			}
			// Either comma width separates fields: first is the name, second the singer, further
			// fields are dropped.
			string[] parts = orderString.Split(new char[]
			{
				',', 
				'，'
			});
			if (parts.Length == 0)
			{
				return null;
			}
			return new Song
			{
				name = parts[0], 
				userName = username, 
				orderTime = Common.Common.GetTimeStamp(), 
				isFree = isFree, 
				singer = parts.Length > 1 ? parts[1] : ""
			};
		}
		public int id;
		public string name;
		public string singer;
		public int state;
		public string userName;
		public int price;
		public int errorTimes;
		public long orderTime;
		public bool isFree;
		/// <summary>
		/// Values for the int state field.
		/// </summary>
		public class State
		{
			public const int DELETE = -1;
			public const int ORDER = 1;
			public const int PLAYING = 11;
			public const int PLAY_OVER = 12;
		}
	}
}
