/*
 * A menu-strip renderer that fills the strip in light grey and fills a hovered or pressed item
 * with PDFEditorForm's caption blue. It turns that item's text white to keep it readable, and
 * draws all other item text in black.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDFEditorForms
{
    /// <summary>
    /// Paints menu strips in the editor's colours: a light grey strip, the caption's blue under
    /// the selected item.
    /// </summary>
    public class PDFEditorToolStripRenderer : ToolStripProfessionalRenderer
    {
        private static readonly Color Back = Color.FromArgb(241, 241, 241);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (var brush = new SolidBrush(Back))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Returning without calling the base leaves unselected items on the strip's grey.
            if (!e.Item.Selected && !e.Item.Pressed) return;
            using (var brush = new SolidBrush(PDFEditorForm.CaptionColor))
                e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = e.Item.Selected || e.Item.Pressed ? Color.White : Color.Black;
            base.OnRenderItemText(e);
        }
    }
}
