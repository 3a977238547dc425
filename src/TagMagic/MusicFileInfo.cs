/*
 * Wraps one MP3 file: the constructor reads its name, parent folder name and ID3v1 fields, which a
 * list row holds as columns 0 to 5, with the path in column 6. renderFields fills those columns
 * from patterns and flags the row through item.Tag; resetFields puts the disk values back; save
 * writes the tag, moves the file when its name or folder changed, then reloads. The static
 * encodingr and encodingw must be set before any load or save.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace TagMagic
{
	/// <summary>
	/// One MP3 file and its ID3v1 tag: the last 128 bytes of the file, "TAG", then title 30,
	/// artist 30, album 30, year 4, comment 30 bytes and one genre byte.
	/// </summary>
	public class MusicFileInfo
	{
		/// <summary>
		/// Shared by all instances: encodingr decodes tag text on every load, encodingw encodes it
		/// on save, and a tag written with one decodes as written only through the same codepage.
		/// </summary>
		public static Encoding encodingr;
		public static Encoding encodingw;
		private const int TagSize = 128;
		/// <summary>
		/// The genre byte indexes this table, so byte 17 reads as "Rock"; a byte past its end, such
		/// as 255, reads as an empty genre.
		/// </summary>
		private static readonly string[] genres = {
			"Blues", "Classic Rock", "Country", "Dance", "Disco", "Funk", "Grunge", "Hip-Hop", "Jazz", "Metal",
			"New Age", "Oldies", "Other", "Pop", "R&B", "Rap", "Reggae", "Rock", "Techno", "Industrial",
			"Alternative", "Ska", "Death Metal", "Pranks", "Soundtrack", "Euro-Techno", "Ambient", "Trip-Hop", "Vocal", "Jazz+Funk",
			"Fusion", "Trance", "Classical", "Instrumental", "Acid", "House", "Game", "Sound Clip", "Gospel", "Noise",
			"AlternRock", "Bass", "Soul", "Punk", "Space", "Meditative", "Instrumental Pop", "Instrumental Rock", "Ethnic", "Gothic",
			"Darkwave", "Techno-Industrial", "Electronic", "Pop-Folk", "Eurodance", "Dream", "Southern Rock", "Comedy", "Cult", "Gangsta",
			"Top 40", "Christian Rap", "Pop/Funk", "Jungle", "Native American", "Cabaret", "New Wave", "Psychadelic", "Rave", "Showtunes",
			"Trailer", "Lo-Fi", "Tribal", "Acid Punk", "Acid Jazz", "Polka", "Retro", "Musical", "Rock & Roll", "Hard Rock",
			"Folk", "Folk-Rock", "National Folk", "Swing", "Fast Fusion", "Bebob", "Latin", "Revival", "Celtic", "Bluegrass",
			"Avantgarde", "Gothic Rock", "Progressive Rock", "Psychedelic Rock", "Symphonic Rock", "Slow Rock", "Big Band", "Chorus", "Easy Listening", "Acoustic",
			"Humour", "Speech", "Chanson", "Opera", "Chamber Music", "Sonata", "Symphony", "Booty Bass", "Primus", "Porn Groove",
			"Satire", "Slow Jam", "Club", "Tango", "Samba", "Folklore", "Ballad", "Power Ballad", "Rhythmic Soul", "Freestyle",
			"Duet", "Punk Rock", "Drum Solo", "A capella", "Euro-House", "Dance Hall", "Goa", "Drum & Bass", "Club-House", "Hardcore",
			"Terror", "Indie", "BritPop", "Negerpunk", "Polsk Punk", "Beat", "Christian Gangsta Rap", "Heavy Metal", "Black Metal", "Crossover",
			"Contemporary Christian", "Christian Rock", "Merengue", "Salsa", "Thrash Metal", "Anime", "JPop", "Synthpop"
		};

		public string Path { get; private set; }
		public string Name { get; private set; }
		public string Folder { get; private set; }
		public string Title { get; private set; }
		public string Artist { get; private set; }
		public string Album { get; private set; }
		public string Genre { get; private set; }

		/// <summary>
		/// Exact, case-sensitive match: ".MP3" returns false.
		/// </summary>
		public static bool fileFilter(string extension)
		{
			return extension == ".mp3";
		}

		public MusicFileInfo(string path)
		{
			Path = path;
			load();
		}

		/// <summary>
		/// Reads the values on disk: the name and folder from Path, the rest from the tag.
		/// </summary>
		private void load()
		{
			Name = System.IO.Path.GetFileNameWithoutExtension(Path);
			// Only the name of the immediate parent directory, e.g. "old" for Root/old/x.mp3.
			Folder = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(Path));
			Title = Artist = Album = Genre = "";
			using (FileStream stream = new FileStream(Path, FileMode.Open, FileAccess.Read))
			{
				byte[] tag = readTag(stream);
				if (tag == null)
				{
					return;
				}
				Title = getText(tag, 3);
				Artist = getText(tag, 33);
				Album = getText(tag, 63);
				Genre = tag[127] < genres.Length ? genres[tag[127]] : "";
			}
		}

		/// <summary>
		/// The last 128 bytes of the stream when they start with "TAG", else null.
		/// </summary>
		private static byte[] readTag(FileStream stream)
		{
			if (stream.Length < TagSize)
			{
				return null;
			}
			byte[] tag = new byte[TagSize];
			stream.Seek(-TagSize, SeekOrigin.End);
			stream.Read(tag, 0, TagSize);
			return tag[0] == 'T' && tag[1] == 'A' && tag[2] == 'G' ? tag : null;
		}

		private static string getText(byte[] tag, int offset)
		{
			// Decodes all 30 bytes, keeps the text before the first NUL and trims trailing spaces,
			// so NUL- and space-padded fields both come back bare.
			return encodingr.GetString(tag, offset, 30).Split('\0')[0].TrimEnd(' ');
		}

		private static void setText(byte[] tag, int offset, string text)
		{
			// Clearing first keeps a shorter new value from leaving old bytes behind; encoded text
			// longer than 30 bytes is cut at 30.
			byte[] bytes = encodingw.GetBytes(text);
			Array.Clear(tag, offset, 30);
			Array.Copy(bytes, 0, tag, offset, Math.Min(bytes.Length, 30));
		}

		private string[] diskValues()
		{
			return new string[] { Name, Title, Album, Artist, Genre, Folder };
		}

		/// <summary>
		/// Renders the six patterns into columns 0 to 5 of the item. "{Multiple Values}" keeps a
		/// column as it is; the tokens stand for the item's texts before this call.
		/// </summary>
		public void renderFields(string file, string title, string album, string artist, string genre, string folder, string mask, int progress, ListViewItem item)
		{
			string[] patterns = { file, title, album, artist, genre, folder };
			string[] current = new string[6];
			for (int i = 0; i < 6; i++)
			{
				// Snapshot taken before any column changes, so tokens see the old texts even after
				// an earlier column was rewritten.
				current[i] = item.SubItems[i].Text;
			}
			for (int i = 0; i < 6; i++)
			{
				if (patterns[i] == "{Multiple Values}")
				{
					continue;
				}
				// Example: mask "00" and progress 3 turn "{Number} {Translit}" on a row named "x"
				// into "03 x"; {Translit} always works on this column's own old text.
				item.SubItems[i].Text = patterns[i]
					.Replace("{File}", current[0])
					.Replace("{Title}", current[1])
					.Replace("{Album}", current[2])
					.Replace("{Artist}", current[3])
					.Replace("{Genre}", current[4])
					.Replace("{Folder}", current[5])
					.Replace("{Number}", progress.ToString(mask))
					.Replace("{Translit}", Translit.TranslitRuString(current[i]));
			}
			string[] disk = diskValues();
			// The row counts as changed when any of the six columns differs from the loaded
			// values, so patterns that reproduce those values leave it false.
			item.Tag = false;
			for (int i = 0; i < 6; i++)
			{
				if (item.SubItems[i].Text != disk[i])
				{
					item.Tag = true;
				}
			}
		}

		/// <summary>
		/// Copies the loaded values back and clears the flag; column 6, the path, is left alone.
		/// </summary>
		public void resetFields(ListViewItem item)
		{
			string[] disk = diskValues();
			for (int i = 0; i < 6; i++)
			{
				item.SubItems[i].Text = disk[i];
			}
			item.Tag = false;
		}

		/// <summary>
		/// Writes the item's title, artist, album and genre into the tag, then moves the file when
		/// its name or folder differs. False when the file cannot be written or moved.
		/// </summary>
		public bool save(ListViewItem item)
		{
			string name = item.SubItems[0].Text;
			string folder = item.SubItems[5].Text;
			try
			{
				using (FileStream stream = new FileStream(Path, FileMode.Open, FileAccess.ReadWrite))
				{
					byte[] tag = readTag(stream);
					if (tag == null)
					{
						// Without a tag, a blank one with the marker is appended at the end,
						// growing the file by 128 bytes, with year and comment left zero; an
						// existing tag is overwritten in place.
						tag = new byte[TagSize];
						tag[0] = (byte)'T';
						tag[1] = (byte)'A';
						tag[2] = (byte)'G';
						tag[127] = 255;
						stream.Seek(0, SeekOrigin.End);
					}
					else
					{
						stream.Seek(-TagSize, SeekOrigin.End);
					}
					// Columns run title 1, album 2, artist 3, while tag offsets run title 3,
					// artist 33, album 63.
					setText(tag, 3, item.SubItems[1].Text);
					setText(tag, 33, item.SubItems[3].Text);
					setText(tag, 63, item.SubItems[2].Text);
					int genre = Array.IndexOf(genres, item.SubItems[4].Text);
					tag[127] = genre < 0 ? (byte)255 : (byte)genre;
					stream.Write(tag, 0, TagSize);
				}
				load();
				if (name != Name || folder != Folder)
				{
					// The new folder is a sibling of the current one: Root/old/x.mp3 with name
					// "Song" and folder "new" moves to Root/new/Song.mp3, the extension kept.
					string parent = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(Path));
					string directory = System.IO.Path.Combine(parent, folder);
					string target = System.IO.Path.Combine(directory, name + System.IO.Path.GetExtension(Path));
					Directory.CreateDirectory(directory);
					// File.Move throws when the target exists; the tag written above then stays,
					// but the method returns false with the row still flagged.
					File.Move(Path, target);
					Path = target;
					load();
				}
			}
			catch (Exception)
			{
				return false;
			}
			item.SubItems[6].Text = Path;
			item.Tag = false;
			return true;
		}
	}
}
