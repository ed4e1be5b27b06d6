/*
 * A fixed-size dialog that only shows static WPS setup steps in a label and closes through a
 * single OK button, which Enter and Esc both press, returning DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 互盾PDF编辑器
{
    /// <summary>
    /// The WPS configuration wizard: tells how to let WPS Office, instead of Microsoft Word, open
    /// Word documents for the document pane.
    /// </summary>
    public class Dialog : Form
    {
        public Dialog()
        {
            Text = "WPS configuration wizard";
            ClientSize = new Size(460, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            // A label made in code does not size itself, so the text wraps inside 436×170, and
            // longer steps would be cut off rather than enlarge the dialog.
            var steps = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(436, 170),
                Text = "To edit documents with WPS Office instead of Microsoft Word:\r\n\r\n" +
                       "1. Install WPS Office and close this editor.\r\n" +
                       "2. Start the WPS configuration tool (WPS Office > WPS Office Tools > Configuration Tools).\r\n" +
                       "3. Open Advanced, and under Compatibility Settings make WPS Writer the program that opens " +
                       "Word documents (.doc, .docx), and let WPS work with third-party software.\r\n" +
                       "4. Click OK, then start this editor again.",
            };
            // It sits 10 pixels below the label (12+170=182). With the default width of 75, its
            // right edge is 373+75=448, matching the label's right edge at 12+436.
            var ok = new Button { Text = "OK", Location = new Point(373, 192), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { steps, ok });
            AcceptButton = CancelButton = ok;
        }
    }
}
