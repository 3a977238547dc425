/*
 * Lays out six rows of label and text box for the file, title, album, artist, genre and folder
 * patterns, filled from the constructor's arguments, with a localized hint and OK, Reset and
 * Cancel buttons. The caller reads the edited texts through the read-only properties once the
 * dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// The tag editor: six labelled boxes, OK, Reset (DialogResult.Abort) and Cancel.
	/// </summary>
	public class EditTags : Dialog
	{
		/// <summary>
		/// Index i holds the box for names[i], and each property below reads back by that same
		/// index, so the orders must stay in step.
		/// </summary>
		private TextBox[] boxes = new TextBox[6];

		public EditTags(string file, string title, string album, string artist, string genre, string folder)
			: base("EditTitle", 480, 245)
		{
			string[] names = { "File", "Title", "Album", "Artist", "Genre", "Folder" };
			string[] values = { file, title, album, artist, genre, folder };
			for (int i = 0; i < 6; i++)
			{
				Label label = new Label();
				label.Text = Resources.GetString(names[i]);
				// Labels sit 3 pixels below their boxes so the texts line up; rows are 28 pixels
				// apart.
				label.Location = new Point(10, 13 + i * 28);
				label.Size = new Size(90, 20);
				boxes[i] = new TextBox();
				boxes[i].Text = values[i];
				boxes[i].Location = new Point(100, 10 + i * 28);
				boxes[i].Size = new Size(370, 20);
				Controls.Add(label);
				Controls.Add(boxes[i]);
			}
			Label patterns = new Label();
			patterns.Text = Resources.GetString("Patterns");
			patterns.Location = new Point(10, 180);
			patterns.Size = new Size(460, 20);
			Controls.Add(patterns);
			AcceptButton = addButton("OK", DialogResult.OK, 220, 210);
			addButton("Reset", DialogResult.Abort, 305, 210);
			CancelButton = addButton("Cancel", DialogResult.Cancel, 390, 210);
		}

		public string File { get { return boxes[0].Text; } }
		public string Title { get { return boxes[1].Text; } }
		public string Album { get { return boxes[2].Text; } }
		public string Artist { get { return boxes[3].Text; } }
		public string Genre { get { return boxes[4].Text; } }
		public string Folder { get { return boxes[5].Text; } }
	}
}
