/*
 * A borderless base form that paints its own blue caption strip and title and adds three caption
 * buttons: close, maximize/restore and minimize. Each button carries its slot from the right in
 * Tag, and OnLayout uses that to pin the buttons to the top-right corner whenever layout runs.
 * Maximizing is done by hand through Bounds, and restoreBounds keeps the earlier bounds until the
 * next toggle puts them back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDFEditorForms
{
    /// <summary>
    /// A borderless form that draws its own caption, with the form's Text and minimize,
    /// maximize/restore and close buttons, in a strip along its top edge.
    /// </summary>
    public class PDFEditorForm : Form
    {
        protected const int CaptionHeight = 29;
        internal static readonly Color CaptionColor = Color.FromArgb(43, 87, 154);
        /// <summary>
        /// Empty means ToggleMaximized has not maximized the form; otherwise it holds the bounds to
        /// return to.
        /// </summary>
        private Rectangle restoreBounds = Rectangle.Empty;

        public PDFEditorForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AddCaptionButton("×", 1, (s, e) => Close());
            AddCaptionButton("□", 2, (s, e) => ToggleMaximized());
            AddCaptionButton("_", 3, (s, e) => WindowState = FormWindowState.Minimized);
        }

        /// <summary>
        /// Maximizes the window to MaximizedBounds (the screen's working area when unset), or
        /// restores the bounds it had before.
        /// </summary>
        private void ToggleMaximized()
        {
            if (restoreBounds.IsEmpty)
            {
                restoreBounds = Bounds;
                Bounds = MaximizedBounds.IsEmpty ? Screen.FromControl(this).WorkingArea : MaximizedBounds;
            }
            else
            {
                Bounds = restoreBounds;
                restoreBounds = Rectangle.Empty;
            }
        }

        private void AddCaptionButton(string text, int fromRight, System.EventHandler click)
        {
            var button = new Button
            {
                Text = text,
                FlatStyle = FlatStyle.Flat,
                BackColor = CaptionColor,
                ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 10F),
                Size = new Size(CaptionHeight + 7, CaptionHeight),
                Tag = fromRight,
                TabStop = false,
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += click;
            Controls.Add(button);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Only controls whose Tag is an int are moved. Each button is 36 wide (CaptionHeight +
            // 7), so slot 1 lands at Width-36, slot 2 at Width-72 and slot 3 at Width-108.
            foreach (Control c in Controls)
                if (c.Tag is int fromRight) c.Location = new Point(ClientSize.Width - fromRight * c.Width, 0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(CaptionColor))
                e.Graphics.FillRectangle(brush, 0, 0, ClientSize.Width, CaptionHeight);
            // The title rectangle stops 120 pixels short of the right edge, which clears the 108
            // taken by the buttons; longer titles end in an ellipsis.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, ClientSize.Width - 120, CaptionHeight),
                Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // The title is painted by OnPaint, not by a native caption, so a new Text needs a
            // repaint to show.
            Invalidate();
        }
    }
}
