/*
 * A double-buffered toolbar button that paints, in order, a stretched background image, an
 * optional icon centred vertically at the left, and its caption. Each property setter invalidates
 * the control so a change shows at once, and a disabled button draws its caption in grey.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDFEditorForms
{
    /// <summary>
    /// A toolbar button: its background image stretched over it, its icon at the left and its
    /// caption beside the icon.
    /// </summary>
    public class ucPicButtonBar : UserControl
    {
        private Image buttonBackIMG;
        private Image picImg;
        private string buttonText = "";

        public ucPicButtonBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image ButtonBackIMG
        {
            get { return buttonBackIMG; }
            set { buttonBackIMG = value; Invalidate(); }
        }

        public Image PicImg
        {
            get { return picImg; }
            set { picImg = value; Invalidate(); }
        }

        public string ButtonText
        {
            get { return buttonText; }
            set { buttonText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (buttonBackIMG != null) e.Graphics.DrawImage(buttonBackIMG, ClientRectangle);
            // The caption starts at x=8, or after the icon plus a 6-pixel gap; for example, a
            // 16-wide icon puts the text at 8+16+6=30.
            int x = 8;
            if (picImg != null)
            {
                e.Graphics.DrawImage(picImg, x, (Height - picImg.Height) / 2, picImg.Width, picImg.Height);
                x += picImg.Width + 6;
            }
            TextRenderer.DrawText(e.Graphics, buttonText, Font, new Rectangle(x, 0, Width - x, Height),
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Enabled is read only while painting, so a repaint is needed for the grey caption to
            // appear or go.
            Invalidate();
        }
    }
}
