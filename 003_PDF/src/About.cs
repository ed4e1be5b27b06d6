/*
 * An About dialog that splits the first open Index form's formtext at its last space into a
 * product name and a version, and shows them beside an embedded logo, with an OK button.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 互盾PDF编辑器.Lib;

namespace 互盾PDF编辑器
{
    /// <summary>
    /// Shows the logo and the product name and version taken from the main window's title.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            string title = Application.OpenForms.OfType<Index>().Select(f => f.formtext).FirstOrDefault() ?? "";
            // For "Name Ver" the last space is at 4, giving "Name" and "Ver"; with no space (-1)
            // or only a leading one (0), the whole title becomes the name and the version is left
            // blank.
            int space = title.LastIndexOf(' ');
            Text = "About";
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            var logo = new PictureBox { Image = AssemblyHelper.GetIco("FormAbout.logo.ico").ToBitmap(), Location = new Point(16, 16), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage };
            var name = new Label { Text = space > 0 ? title.Substring(0, space) : title, Location = new Point(80, 20), AutoSize = true, Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var version = new Label { Text = "Version " + (space > 0 ? title.Substring(space + 1) : ""), Location = new Point(80, 50), AutoSize = true };
            var ok = new Button { Text = "OK", Location = new Point(268, 82), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { logo, name, version, ok });
            // Enter and Esc both press OK, which closes the dialog with DialogResult.OK.
            AcceptButton = CancelButton = ok;
        }
    }
}
