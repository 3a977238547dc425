using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// The About dialog: the program's name and version.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			AssemblyName assembly = typeof(AboutForm).Assembly.GetName();
			Label label = new Label();
			label.Text = assembly.Name + "\n" + Resources.GetString("Version") + " " + assembly.Version;
			label.Location = new Point(10, 10);
			label.Size = new Size(220, 40);
			Button ok = new Button();
			ok.Text = Resources.GetString("OK");
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(155, 60);
			Controls.Add(label);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
			Text = Resources.GetString("AboutTitle");
			ClientSize = new Size(240, 95);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
