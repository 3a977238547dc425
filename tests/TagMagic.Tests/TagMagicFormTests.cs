/*
 * Tests the main window through its private members, reached by reflection: open makes two MP3
 * files in nested folders plus a cover.jpg, shows the form and drops the folder onto the tag list.
 * The tests check listing and duplicates, deletion by keyboard, column sorting, saving with Ctrl+S
 * and the Russian satellite resources.
 */
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TagMagic.Tests
{
	/// <summary>
	/// Drives the main window's own private handlers by reflection; needs a display (Xvfb).
	/// </summary>
	public class TagMagicFormTests
	{
		/// <summary>
		/// Finds a non-public instance method by name and invokes it; a renamed handler fails here
		/// at run time.
		/// </summary>
		private static object call(TagMagicForm form, string method, params object[] args)
		{
			return typeof(TagMagicForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
		}

		private static ListView list(TagMagicForm form)
		{
			return (ListView)typeof(TagMagicForm).GetField("tagList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		private static string[] column(ListView view, int i)
		{
			return view.Items.Cast<ListViewItem>().Select(item => item.SubItems[i].Text).ToArray();
		}

		private static TagMagicForm open(TestFiles files)
		{
			Encoding cp1251 = Encoding.GetEncoding("windows-1251");
			files.Make(Path.Combine("music", "b.mp3"), "Вторая", "", "", 0, cp1251);
			files.Make(Path.Combine("music", "inner", "a.MP3"), "Первая", "", "", 0, cp1251);
			File.WriteAllText(Path.Combine(files.Root, "music", "cover.jpg"), "");
			TagMagicForm form = new TagMagicForm();
			form.Show();
			// Set after the form exists and before the drop, so the dropped tags are read as
			// windows-1251.
			MusicFileInfo.encodingr = cp1251;
			drop(form, Path.Combine(files.Root, "music"));
			return form;
		}

		private static void drop(TagMagicForm form, params string[] paths)
		{
			DataObject data = new DataObject(DataFormats.FileDrop, paths);
			// Handlers get a null sender and FileDrop data holding the given paths.
			call(form, "tagList_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
		}

		[Fact]
		public void DroppedFolderIsListedAndDeleteRemovesTheSelection()
		{
			using (TestFiles files = new TestFiles())
			using (TagMagicForm form = open(files))
			{
				ListView view = list(form);
				// Sorted first, since the listing order is not asserted.
				Assert.Equal(new[] { "a", "b" }, column(view, 0).OrderBy(n => n));
				Assert.Equal(new[] { "Вторая", "Первая" }, column(view, 1).OrderBy(n => n));
				Assert.Equal(new[] { "inner", "music" }, column(view, 5).OrderBy(n => n));
				// Dropping a file already listed and a non-MP3 file must add no rows.
				drop(form, Path.Combine(files.Root, "music", "b.mp3"), Path.Combine(files.Root, "music", "cover.jpg"));
				Assert.Equal(2, view.Items.Count);
				call(form, "tagList_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.A));
				call(form, "tagList_KeyDown", null, new KeyEventArgs(Keys.Delete));
				Assert.Empty(view.Items);
			}
		}

		[Fact]
		public void RussianTextsComeFromTheSatelliteAssembly()
		{
			CultureInfo ru = new CultureInfo("ru");
			// Asks for the ru culture directly, so the test needs the Russian satellite resources
			// but not a Russian UI culture.
			Assert.Equal("&Файл", new ComponentResourceManager(typeof(TagMagicForm)).GetString("fileToolStripMenuItem.Text", ru));
			Assert.Equal("Внимание", TagMagic.Properties.Resources.ResourceManager.GetString("Warning", ru));
		}

		[Fact]
		public void ColumnClickSortsAndASecondClickReverses()
		{
			using (TestFiles files = new TestFiles())
			using (TagMagicForm form = open(files))
			{
				ListView view = list(form);
				// "Вторая" sorts before "Первая": the first click sorts ascending with header
				// image 0, the second descending with image 1.
				call(form, "tagList_ColumnClick", null, new ColumnClickEventArgs(1));
				Assert.Equal(new[] { "Вторая", "Первая" }, column(view, 1));
				Assert.Equal(0, view.Columns[1].ImageIndex);
				call(form, "tagList_ColumnClick", null, new ColumnClickEventArgs(1));
				Assert.Equal(new[] { "Первая", "Вторая" }, column(view, 1));
				Assert.Equal(1, view.Columns[1].ImageIndex);
			}
		}

		[Fact]
		public void ApplySavesTheChangedRowsUnderTheirNewPaths()
		{
			using (TestFiles files = new TestFiles())
			using (TagMagicForm form = open(files))
			{
				ListView view = list(form);
				ListViewItem item = view.Items[0];
				string old = item.SubItems[6].Text;
				item.SubItems[0].Text = "renamed";
				// The row is flagged as changed by hand, as rendering would flag it.
				item.Tag = true;
				call(form, "tagList_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));
				Assert.Equal(false, item.Tag);
				Assert.False(File.Exists(old));
				Assert.True(File.Exists(item.SubItems[6].Text));
				item.Selected = true;
				// Escape on the selected row must keep "renamed", because after the save that name
				// is on disk.
				call(form, "tagList_KeyDown", null, new KeyEventArgs(Keys.Escape));
				Assert.Equal("renamed", item.SubItems[0].Text);
			}
		}
	}
}
