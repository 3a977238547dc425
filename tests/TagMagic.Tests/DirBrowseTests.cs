/*
 * Builds a small tree and checks that DirBrowse.Browse returns both the top-level a.mp3 and the
 * nested upper-case B.MP3 but not notes.txt, in any order, and nothing for a folder that does not
 * exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace TagMagic.Tests
{
	public class DirBrowseTests
	{
		[Fact]
		public void BrowseFindsMp3FilesAtAnyDepthAndSkipsMissingFolders()
		{
			using (TestFiles files = new TestFiles())
			{
				string top = files.Make("a.mp3", "", "", "", 0, Encoding.ASCII);
				string deep = files.Make(Path.Combine("x", "y", "B.MP3"), "", "", "", 0, Encoding.ASCII);
				File.WriteAllText(Path.Combine(files.Root, "x", "notes.txt"), "");
				DirBrowse browse = new DirBrowse();
				string[] found = browse.Browse(files.Root);
				Assert.Equal(new[] { deep, top }.OrderBy(f => f), found.OrderBy(f => f));
				Assert.Empty(browse.Browse(Path.Combine(files.Root, "missing")));
			}
		}
	}
}
