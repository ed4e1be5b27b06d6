/*
 * A small dialog whose Register button calls DllRegisterServer, exported by dsoframer.ocx, through
 * P/Invoke. It reports the outcome in a label: success, the returned code in hex, or a missing
 * library. Enter presses Register; Esc or Close dismisses the dialog.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 互盾PDF编辑器
{
    /// <summary>
    /// Registers the Microsoft document control (dsoframer.ocx) as the Reg program does and shows
    /// whether it worked.
    /// </summary>
    public class Regedit : Form
    {
        /// <summary>
        /// The library is looked up by file name at the first call, so a missing file raises
        /// DllNotFoundException at that call, not when the form loads.
        /// </summary>
        [DllImport("dsoframer.ocx", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        private readonly Label lblState = new Label { Text = "Register the Microsoft control used by the document pane.", Location = new Point(12, 16), Size = new Size(336, 40) };

        public Regedit()
        {
            Text = "Register";
            ClientSize = new Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            var btnRegister = new Button { Text = "Register", Location = new Point(192, 70), Size = new Size(75, 28) };
            var btnClose = new Button { Text = "Close", Location = new Point(273, 70), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            btnRegister.Click += btnRegister_Click;
            Controls.AddRange(new Control[] { lblState, btnRegister, btnClose });
            AcceptButton = btnRegister;
            CancelButton = btnClose;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                int result = DllRegisterServer();
                // Zero means success; any other value is shown as eight hex digits of its two's
                // complement, for example -2147024891 becomes 0x80070005.
                lblState.Text = result == 0
                    ? "Registration of Microsoft control is finished."
                    : "Registration of Microsoft control failed (0x" + result.ToString("X8") + ").";
            }
            catch (DllNotFoundException)
            {
                lblState.Text = "dsoframer.ocx was not found: the Microsoft control is not registered.";
            }
        }
    }
}
