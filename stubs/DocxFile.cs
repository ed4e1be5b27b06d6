// Shared by the replacements in stubs/: a Word document (.docx) as a list of paragraphs, where a
// paragraph equal to PageBreak stands for a page break. Reads and writes through DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;

namespace Stubs
{
    internal static class DocxFile
    {
        public const string PageBreak = "\f";

        public static List<string> Read(string path)
        {
            var paragraphs = new List<string>();
            using (var doc = WordprocessingDocument.Open(path, false))
            {
                foreach (var p in doc.MainDocumentPart.Document.Body.Elements<Paragraph>())
                {
                    var text = new StringBuilder();
                    bool broken = false;
                    foreach (var element in p.Descendants())
                    {
                        if (element is Text t) text.Append(t.Text);
                        else if (element is TabChar) text.Append('\t');
                        else if (element is Break b && b.Type != null && b.Type.Value == BreakValues.Page)
                        {
                            if (text.Length > 0) paragraphs.Add(text.ToString());
                            text.Clear();
                            paragraphs.Add(PageBreak);
                            broken = true;
                        }
                    }
                    if (text.Length > 0 || !broken) paragraphs.Add(text.ToString());
                }
            }
            return paragraphs;
        }

        public static void Write(string path, IEnumerable<string> paragraphs)
        {
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                var body = new Body();
                foreach (string p in paragraphs)
                {
                    var run = p == PageBreak
                        ? new Run(new Break { Type = BreakValues.Page })
                        : new Run(new Text(p) { Space = SpaceProcessingModeValues.Preserve });
                    body.Append(new Paragraph(run));
                }
                doc.AddMainDocumentPart().Document = new Document(body);
            }
        }
    }
}
