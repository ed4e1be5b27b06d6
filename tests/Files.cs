/*
 * Makes the tests' inputs on disk and reads PDFs back. Folders are fresh GUID-named folders under
 * the temp path, and PDFs are built with PdfPig. The locked copy is made by running the qpdf tool,
 * and PdfPages turns each page into its words joined by spaces.
 */
using System;
using System.Diagnostics;
using System.IO;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

/// <summary>Folders and PDFs the tests make at run time.</summary>
public static class Files
{
    public static string NewFolder()
    {
        // Format "N" gives 32 hex digits without hyphens, a new folder name on each call.
        string folder = Path.Combine(Path.GetTempPath(), "pdfeditor-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>A PDF of two pages: "Hello first page" / "Second line" and "Page two text" / "Last line".</summary>
    public static string TwoPagePdf(string name = "two.pdf")
    {
        var builder = new PdfDocumentBuilder();
        var font = builder.AddStandard14Font(Standard14Font.Helvetica);
        // Each line is 12 pt Helvetica at x 60, with y 780 then 760; PDF y grows upward, so the
        // first line sits above the second.
        foreach (var lines in new[] { new[] { "Hello first page", "Second line" }, new[] { "Page two text", "Last line" } })
        {
            var page = builder.AddPage(PageSize.A4);
            for (int i = 0; i < lines.Length; i++)
                page.AddText(lines[i], 12, new UglyToad.PdfPig.Core.PdfPoint(60, 780 - 20 * i), font);
        }
        string path = Path.Combine(NewFolder(), name);
        File.WriteAllBytes(path, builder.Build());
        return path;
    }

    /// <summary>The two-page PDF, encrypted by qpdf with the user password "user".</summary>
    public static string LockedPdf()
    {
        string plain = TwoPagePdf();
        string locked = Path.Combine(Path.GetDirectoryName(plain), "locked.pdf");
        // Encrypts with 256-bit keys, user password "user" and owner password "owner".
        using (var p = Process.Start(new ProcessStartInfo("qpdf", $"--encrypt user owner 256 -- \"{plain}\" \"{locked}\"") { UseShellExecute = false }))
            p.WaitForExit();
        return locked;
    }

    public static string[] PdfPages(string path)
    {
        using (var pdf = PdfDocument.Open(path))
        {
            var pages = new string[pdf.NumberOfPages];
            // PdfPig numbers pages from 1.
            for (int i = 0; i < pages.Length; i++) pages[i] = string.Join(" ", pdf.GetPage(i + 1).GetWords());
            return pages;
        }
    }
}
