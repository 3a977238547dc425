/*
 * Builds three labelled drop-down rows for the read codepage, write codepage and language, plus OK
 * and Cancel buttons; the caller reads the public combo boxes after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// The settings dialog: the read and write codepages and the language, as drop-down lists.
	/// </summary>
	public class SettingsForm : Dialog
	{
		public ComboBox encodingr;
		public ComboBox encodingw;
		public ComboBox language;

		public SettingsForm()
			: base("SettingsTitle", 360, 135)
		{
			string[] codepages = { "windows-1251", "koi8-u", "cp866", "iso-8859-1", "utf-8" };
			encodingr = addList("ReadCodepage", codepages, 0);
			encodingw = addList("WriteCodepage", codepages, 1);
			language = addList("Language", new string[] { "en", "ru" }, 2);
			AcceptButton = addButton("OK", DialogResult.OK, 185, 100);
			CancelButton = addButton("Cancel", DialogResult.Cancel, 270, 100);
		}

		/// <summary>
		/// Each row sits 28 pixels below the one before; DropDownList allows only the listed names,
		/// and no item is selected until the caller sets one, so SelectedItem starts as null.
		/// </summary>
		private ComboBox addList(string label, string[] items, int row)
		{
			Label text = new Label();
			text.Text = Resources.GetString(label);
			text.Location = new Point(10, 13 + row * 28);
			text.Size = new Size(200, 20);
			ComboBox list = new ComboBox();
			list.DropDownStyle = ComboBoxStyle.DropDownList;
			list.Items.AddRange(items);
			list.Location = new Point(210, 10 + row * 28);
			list.Size = new Size(140, 21);
			Controls.Add(text);
			Controls.Add(list);
			return list;
		}
	}
}
