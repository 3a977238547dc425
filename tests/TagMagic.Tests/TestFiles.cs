/*
 * Gives each test its own temporary folder and writes small MP3 files into it: seven bytes, then a
 * 128-byte ID3v1 tag. Dispose deletes the folder and all its contents, and the assembly attribute
 * makes tests run one at a time.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TagMagic.Tests
{
	/// <summary>
	/// A temporary folder of made MP3 files: a few bytes of audio stand-in and an ID3v1 tag.
	/// </summary>
	public class TestFiles : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		public TestFiles()
		{
			Directory.CreateDirectory(Root);
		}

		public string Make(string relative, string title, string artist, string album, byte genre, Encoding encoding)
		{
			string path = Path.Combine(Root, relative);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			byte[] tag = new byte[128];
			Encoding.ASCII.GetBytes("TAG").CopyTo(tag, 0);
			// Fields follow the tag layout: title at 3, artist 33, album 63, year 93 always
			// "1999", genre byte 127.
			encoding.GetBytes(title).CopyTo(tag, 3);
			encoding.GetBytes(artist).CopyTo(tag, 33);
			encoding.GetBytes(album).CopyTo(tag, 63);
			Encoding.ASCII.GetBytes("1999").CopyTo(tag, 93);
			tag[127] = genre;
			using (FileStream stream = File.Create(path))
			{
				stream.Write(new byte[] { 0xFF, 0xFB, 0x90, 0x00, 1, 2, 3 }, 0, 7);
				stream.Write(tag, 0, tag.Length);
			}
			return path;
		}

		public void Dispose()
		{
			Directory.Delete(Root, true);
		}
	}
}
