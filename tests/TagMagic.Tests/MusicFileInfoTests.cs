/*
 * Tests MusicFileInfo on files made by TestFiles: reading, rendering into a row, resetting and
 * saving with a move. Reads use windows-1251 and writes koi8-u, so the tests can tell which
 * codepage each side used.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TagMagic.Tests
{
	public class MusicFileInfoTests
	{
		private static readonly Encoding cp1251 = Encoding.GetEncoding("windows-1251");
		private static readonly Encoding koi8 = Encoding.GetEncoding("koi8-u");

		public MusicFileInfoTests()
		{
			// The codepages are static on MusicFileInfo, so every test sets them anew here.
			MusicFileInfo.encodingr = cp1251;
			MusicFileInfo.encodingw = koi8;
		}

		private static ListViewItem row(MusicFileInfo info)
		{
			ListViewItem item = new ListViewItem(new[] { info.Name, info.Title, info.Album, info.Artist, info.Genre, info.Folder, info.Path });
			item.Tag = false;
			return item;
		}

		private static string[] texts(ListViewItem item)
		{
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		[Fact]
		public void ReadsTheTagWithTheReadCodepage()
		{
			using (TestFiles files = new TestFiles())
			{
				// Make takes title, artist, album, but rows put album before artist, hence
				// "Звезда" before "Кино"; genre byte 17 reads as "Rock".
				string path = files.Make(Path.Combine("Альбом", "song.mp3"), "Ёлка", "Кино", "Звезда", 17, cp1251);
				MusicFileInfo info = new MusicFileInfo(path);
				Assert.Equal(new[] { "song", "Ёлка", "Звезда", "Кино", "Rock", "Альбом", path }, texts(row(info)));
				Assert.Equal("", new MusicFileInfo(files.Make("unknown.mp3", "", "", "", 255, cp1251)).Genre);
				string untagged = Path.Combine(files.Root, "untagged.mp3");
				// 200 zero bytes are long enough for a tag but lack the marker, so every tag field
				// reads empty.
				File.WriteAllBytes(untagged, new byte[200]);
				Assert.Equal(new[] { "untagged", "", "", "", "" }, texts(row(new MusicFileInfo(untagged))).Take(5));
			}
		}

		[Fact]
		public void RenderFillsPatternsAndResetRestoresTheDisk()
		{
			using (TestFiles files = new TestFiles())
			{
				MusicFileInfo info = new MusicFileInfo(files.Make(Path.Combine("d", "x.mp3"), "Щука", "Кино", "Звезда", 17, cp1251));
				ListViewItem item = row(info);
				// Only file, album, genre and folder change; "{Artist} - {Title}" uses the old
				// artist and title, and the new texts differ from disk, so Tag turns true.
				info.renderFields("{Number} {Translit}", "{Multiple Values}", "{Artist} - {Title}", "{Multiple Values}", "Pop", "{Folder}", "00", 3, item);
				Assert.Equal(new[] { "03 x", "Щука", "Кино - Щука", "Кино", "Pop", "d", info.Path }, texts(item));
				Assert.Equal(true, item.Tag);
				info.renderFields("{Translit}", "{Translit}", "{Multiple Values}", "{Multiple Values}", "{Multiple Values}", "{Multiple Values}", "", 1, item);
				Assert.Equal("6uka", item.SubItems[1].Text);
				info.resetFields(item);
				Assert.Equal(texts(row(info)), texts(item));
				Assert.Equal(false, item.Tag);
				// Patterns that give back each column unchanged leave the row matching the disk,
				// so Tag stays false.
				info.renderFields("{File}", "{Title}", "{Album}", "{Artist}", "{Genre}", "{Folder}", "", 1, item);
				Assert.Equal(false, item.Tag);
			}
		}

		[Fact]
		public void SaveWritesTheWriteCodepageAndMovesTheFile()
		{
			using (TestFiles files = new TestFiles())
			{
				string path = files.Make(Path.Combine("old", "x.mp3"), "Title", "Artist", "Album", 0, cp1251);
				MusicFileInfo info = new MusicFileInfo(path);
				ListViewItem item = row(info);
				info.renderFields("Песня", "Песня", "Альбом", "Группа", "Jazz", "new", "", 1, item);
				Assert.True(info.save(item));
				string moved = Path.Combine(files.Root, "new", "Песня.mp3");
				Assert.False(File.Exists(path));
				Assert.Equal(moved, info.Path);
				Assert.Equal(moved, item.SubItems[6].Text);
				Assert.Equal(false, item.Tag);
				byte[] bytes = File.ReadAllBytes(moved);
				// The existing tag is overwritten in place, so the file keeps its 7 leading bytes
				// plus 128; offset 10 is the title, 100 the kept year, 134 the genre, 8 for Jazz.
				Assert.Equal(7 + 128, bytes.Length);
				Assert.Equal("Песня", koi8.GetString(bytes, 10, 5));
				Assert.Equal("1999", Encoding.ASCII.GetString(bytes, 100, 4));
				Assert.Equal(8, bytes[134]);
				MusicFileInfo.encodingr = koi8;
				Assert.Equal(new[] { "Песня", "Песня", "Альбом", "Группа", "Jazz", "new" }, texts(row(new MusicFileInfo(moved))).Take(6));

				string untagged = Path.Combine(files.Root, "new", "plain.mp3");
				File.WriteAllBytes(untagged, new byte[] { 1, 2, 3 });
				MusicFileInfo plain = new MusicFileInfo(untagged);
				item = row(plain);
				plain.renderFields("Песня", "Текст", "{Album}", "{Artist}", "Unknown", "{Folder}", "", 1, item);
				// The tag is appended, but the move fails because new/Песня.mp3 already exists, so
				// save returns false, the file stays and the row stays flagged.
				Assert.False(plain.save(item));
				Assert.True(File.Exists(untagged));
				Assert.Equal(true, item.Tag);
				bytes = File.ReadAllBytes(untagged);
				Assert.Equal(3 + 128, bytes.Length);
				// Byte 130 is the new tag's genre: "Unknown" is not in the table, so 255 is
				// stored.
				Assert.Equal(255, bytes[130]);
				Assert.Equal("Текст", new MusicFileInfo(untagged).Title);
			}
		}
	}
}
