/*
 * Builds the About box: a label with the assembly's name and, on a second line, the localized word
 * for version and the version number, over one OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TagMagic.Properties;
namespace TagMagic
{
	/// <summary>
	/// The About dialog: the program's name and version.
	/// </summary>
	public class AboutForm : Dialog
	{
		public AboutForm()
			: base("AboutTitle", 240, 95)
		{
			AssemblyName assembly = typeof(AboutForm).Assembly.GetName();
			Label label = new Label();
			label.Text = assembly.Name + "\n" + Resources.GetString("Version") + " " + assembly.Version;
			label.Location = new Point(10, 10);
			label.Size = new Size(220, 40);
			Controls.Add(label);
			// As both accept and cancel button, OK answers Enter and Escape.
			AcceptButton = CancelButton = addButton("OK", DialogResult.OK, 150, 60);
		}
	}
}
