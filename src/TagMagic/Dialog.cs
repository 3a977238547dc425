using System.Drawing;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// What the program's dialogs share: a fixed frame centred on its owner, and buttons that
	/// take their texts from Properties.Resources.
	/// </summary>
	public class Dialog : Form
	{
		protected Dialog(string title, int width, int height)
		{
			Text = Resources.GetString(title);
			ClientSize = new Size(width, height);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		protected Button addButton(string name, DialogResult result, int x, int y)
		{
			Button button = new Button();
			button.Text = Resources.GetString(name);
			button.DialogResult = result;
			button.Location = new Point(x, y);
			button.Size = new Size(80, 25);
			Controls.Add(button);
			return button;
		}
	}
}
