// Replacement for Aspose.Words, a paid library that cannot be had here: only the members the editor
// calls. Reads a Word document (.docx) through DocumentFormat.OpenXml and writes it as .doc/.docx
// (both in the .docx format), as PDF through PdfPig, or a page as JPEG through System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Stubs;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Docx, Pdf, Jpeg }

    public class Document
    {
        private const string TrueTypeFont = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        private const float ImageScale = 1.5f;
        private readonly List<string> paragraphs;
        private List<List<string>> pages;

        public Document(string fileName)
        {
            paragraphs = DocxFile.Read(fileName);
        }

        public int PageCount => Pages.Count;

        private List<List<string>> Pages => pages ?? (pages = PageLayout.Pages(paragraphs));

        public void Save(string fileName, SaveFormat saveFormat)
        {
            switch (saveFormat)
            {
                case SaveFormat.Doc:
                // Doc is written in the .docx format in this stub, unlike Aspose.Words, which
                // writes a binary .doc file for SaveFormat.Doc.
                case SaveFormat.Docx:
                    DocxFile.Write(fileName, paragraphs);
                    break;
                case SaveFormat.Pdf:
                    SavePdf(fileName);
                    break;
                default:
                    Save(fileName, new Saving.ImageSaveOptions(saveFormat));
                    break;
            }
        }

        /// <summary>Draws the page options.PageIndex (from 0) with its text where it stands on a white page.</summary>
        public void Save(string fileName, Saving.ImageSaveOptions options)
        {
            List<string> lines = Pages[options.PageIndex];
            using (var bitmap = new Bitmap((int)(PageLayout.Width * ImageScale), (int)(PageLayout.Height * ImageScale)))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, PageLayout.FontSize * ImageScale, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                for (int i = 0; i < lines.Count; i++)
                {
                    float top = PageLayout.Baseline(i) - PageLayout.FontSize;
                    g.DrawString(lines[i], font, Brushes.Black, PageLayout.Margin * ImageScale, top * ImageScale);
                }
                bitmap.Save(fileName, ImageFormat.Jpeg);
            }
        }

        private void SavePdf(string fileName)
        {
            var builder = new PdfDocumentBuilder();
            var font = File.Exists(TrueTypeFont)
                ? builder.AddTrueTypeFont(File.ReadAllBytes(TrueTypeFont))
                : builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (List<string> lines in Pages)
            {
                var page = builder.AddPage(PageLayout.Width, PageLayout.Height);
                for (int i = 0; i < lines.Count; i++)
                {
                    if (lines[i].Length == 0) continue;
                    page.AddText(lines[i], PageLayout.FontSize,
                        new PdfPoint(PageLayout.Margin, PageLayout.Height - PageLayout.Baseline(i)), font);
                }
            }
            File.WriteAllBytes(fileName, builder.Build());
        }
    }
}

namespace Aspose.Words.Saving
{
    public class ImageSaveOptions
    {
        /// <summary>
        /// The format argument is ignored in this stub, and images always come out as JPEG, unlike
        /// Aspose.Words, whose options keep the requested format.
        /// </summary>
        public ImageSaveOptions(SaveFormat saveFormat) { }

        public int PageIndex { get; set; }
    }
}
