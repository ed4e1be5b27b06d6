/*
 * A password dialog whose caller sets file_path before showing it. OnLoad names that file, and OK
 * tries to open it with the typed password. A wrong password shows a red hint and keeps the dialog
 * open; success copies the text into pwd and returns DialogResult.OK. Cancel or Esc returns Cancel
 * and leaves pwd unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace 互盾PDF编辑器
{
    /// <summary>
    /// Asks for the password of file_path and checks it by opening the file; pwd holds it after OK.
    /// </summary>
    public class Pwd : Form
    {
        public string file_path;
        public string pwd;

        private readonly Label lblFile = new Label { Location = new Point(12, 12), Size = new Size(360, 40) };
        private readonly TextBox txtPwd = new TextBox { Location = new Point(12, 56), Size = new Size(360, 24), UseSystemPasswordChar = true };
        private readonly Label lblTip = new Label { Location = new Point(12, 86), Size = new Size(360, 20), ForeColor = Color.Red };
        private readonly Button btnOK = new Button { Text = "OK", Location = new Point(216, 112), Size = new Size(75, 28) };
        private readonly Button btnCancel = new Button { Text = "Cancel", Location = new Point(297, 112), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };

        public Pwd()
        {
            Text = "Password";
            ClientSize = new Size(384, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { lblFile, txtPwd, lblTip, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This is done at load rather than in the constructor, so file_path can be set after
            // the form is created and before it is shown.
            lblFile.Text = "\"" + Path.GetFileName(file_path) + "\" is protected by a password. Please enter it:";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty password is refused before any attempt to open the file.
            if (txtPwd.Text.Length == 0)
            {
                lblTip.Text = "Please enter the password!";
                return;
            }
            try
            {
                // The document is opened only to test the password. Only InvalidPasswordException
                // is handled here; any other failure to open the file leaves the click handler as
                // an exception.
                new Aspose.Pdf.Document(file_path, txtPwd.Text);
            }
            catch (Aspose.Pdf.Exceptions.InvalidPasswordException)
            {
                lblTip.Text = "The password is wrong, please try again!";
                txtPwd.SelectAll();
                return;
            }
            pwd = txtPwd.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
