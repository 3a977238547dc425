using System.Drawing;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// The settings dialog: the read and write codepages and the language, as drop-down lists.
	/// </summary>
	public class SettingsForm : Form
	{
		public ComboBox encodingr;
		public ComboBox encodingw;
		public ComboBox language;

		public SettingsForm()
		{
			string[] codepages = { "windows-1251", "koi8-u", "cp866", "iso-8859-1", "utf-8" };
			encodingr = addList("ReadCodepage", codepages, 0);
			encodingw = addList("WriteCodepage", codepages, 1);
			language = addList("Language", new string[] { "en", "ru" }, 2);
			Button ok = new Button();
			ok.Text = Resources.GetString("OK");
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(150, 100);
			Button cancel = new Button();
			cancel.Text = Resources.GetString("Cancel");
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(235, 100);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			Text = Resources.GetString("SettingsTitle");
			ClientSize = new Size(320, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		private ComboBox addList(string label, string[] items, int row)
		{
			Label text = new Label();
			text.Text = Resources.GetString(label);
			text.Location = new Point(10, 13 + row * 28);
			text.Size = new Size(160, 20);
			ComboBox list = new ComboBox();
			list.DropDownStyle = ComboBoxStyle.DropDownList;
			list.Items.AddRange(items);
			list.Location = new Point(170, 10 + row * 28);
			list.Size = new Size(140, 21);
			Controls.Add(text);
			Controls.Add(list);
			return list;
		}
	}
}
