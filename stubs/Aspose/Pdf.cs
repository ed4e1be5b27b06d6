// Replacement for Aspose.Pdf, a paid library that cannot be had here: only the members the editor
// calls. Reads a PDF through PdfPig (one paragraph a text line, a page break between pages) and
// writes it as a Word document through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using Stubs;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using UglyToad.PdfPig.Exceptions;

namespace Aspose.Pdf
{
    public enum SaveFormat { Doc, DocX }

    public class Document
    {
        private readonly List<string> paragraphs = new List<string>();

        public Document(string filename) : this(filename, "") { }

        public Document(string filename, string password)
        {
            try
            {
                using (var pdf = PdfDocument.Open(filename, new ParsingOptions { Password = password }))
                {
                    foreach (var page in pdf.GetPages())
                    {
                        if (page.Number > 1) paragraphs.Add(DocxFile.PageBreak);
                        string text = ContentOrderTextExtractor.GetText(page).Replace("\r", "").TrimEnd('\n');
                        paragraphs.AddRange(text.Split('\n'));
                    }
                }
            }
            catch (PdfDocumentEncryptedException e)
            {
                throw new Exceptions.InvalidPasswordException(e.Message);
            }
        }

        /// <summary>Writes the document as a Word document; Doc is written in the same format as DocX.</summary>
        public void Save(string outputFileName, SaveFormat format)
        {
            DocxFile.Write(outputFileName, paragraphs);
        }
    }
}

namespace Aspose.Pdf.Exceptions
{
    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message) : base(message) { }
    }
}
