// Shared by the replacements in stubs/: lays paragraphs out on A4 pages (in points), a new page at
// each page break and when a page is full, long paragraphs wrapped at a fixed number of characters.
using System.Collections.Generic;

namespace Stubs
{
    internal static class PageLayout
    {
        public const float Width = 595, Height = 842, Margin = 56, FontSize = 11, Leading = 15;
        private const int CharsPerLine = 80;
        public static readonly int LinesPerPage = (int)((Height - 2 * Margin) / Leading);

        /// <summary>The pages, each a list of lines; line i has its baseline at Baseline(i) from the top.</summary>
        public static List<List<string>> Pages(IEnumerable<string> paragraphs)
        {
            var pages = new List<List<string>> { new List<string>() };
            foreach (string p in paragraphs)
            {
                if (p == DocxFile.PageBreak)
                {
                    pages.Add(new List<string>());
                    continue;
                }
                foreach (string line in Wrap(p.Replace("\t", "    ")))
                {
                    if (pages[pages.Count - 1].Count == LinesPerPage) pages.Add(new List<string>());
                    pages[pages.Count - 1].Add(line);
                }
            }
            return pages;
        }

        public static float Baseline(int line) => Margin + FontSize + line * Leading;

        private static IEnumerable<string> Wrap(string text)
        {
            while (text.Length > CharsPerLine)
            {
                int cut = text.LastIndexOf(' ', CharsPerLine);
                if (cut <= 0) cut = CharsPerLine;
                yield return text.Substring(0, cut);
                text = text.Substring(cut).TrimStart(' ');
            }
            yield return text;
        }
    }
}
