/*
 * Drives the editor's main form end to end through the Editor helper. Each test builds a fresh
 * form and feeds it files made by Files, by dropping them, opening them on worker threads or
 * picking them from menus. It then waits on the CPDFEditor status string and checks the form's
 * controls, the files written and the texts of modal windows. Modal windows are answered by
 * handlers registered with Editor.OnDialog before the call that opens them, because a modal window
 * keeps that call from returning. Hidden handlers and fields are reached by reflection, so every
 * name passed as a string must match a member of Index exactly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using PDFEditorForms;
using Resource;
using Xunit;
using 互盾PDF编辑器;

public class EditorTests
{
    /// <summary>
    /// Joins the texts of the dialog's direct Label children with "|" in Controls order; labels
    /// nested inside panels or group boxes are not read.
    /// </summary>
    private static string Tip(Form dialog) => string.Join("|", dialog.Controls.OfType<Label>().Select(l => l.Text));

    /// <summary>
    /// Walks the control tree depth first and clicks every Button with that text, not only the
    /// first; a matching button's own children are not searched.
    /// </summary>
    private static void Click(Control dialog, string button)
    {
        foreach (Control c in dialog.Controls)
        {
            if (c is Button b && b.Text == button) b.PerformClick();
            else Click(c, button);
        }
    }

    [Fact]
    public void Start_shows_the_borderless_window_with_its_toolbar_and_home_picture()
    {
        using (var editor = new Editor())
        {
            Index form = editor.Form;
            Assert.Equal("fenveLor PDF Editer V1.0", form.Text);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            var buttons = editor.Get<Panel>("paneltoolbar").Controls.OfType<ucPicButtonBar>().Select(b => b.ButtonText);
            Assert.Equal(new[] { "Help", "Print File", "Save As", "Close File", "Save File", "Open File" }, buttons);
            Assert.NotNull(editor.Get<PictureBox>("pic").Image);
            Assert.True(editor.Get<Panel>("pan").Visible);
            Assert.False(editor.Get<ucPicButtonBar>("btnSaveFile").Enabled);

            // ToDictionary throws on two buttons with the same text, so the form's direct caption
            // buttons must have distinct texts.
            var caption = form.Controls.OfType<Button>().ToDictionary(b => b.Text);
            Rectangle normal = form.Bounds;
            // The first click must fill the primary screen's working area, not the whole screen;
            // the second must restore exactly the bounds read before.
            caption["□"].PerformClick();
            Assert.Equal(Screen.PrimaryScreen.WorkingArea, form.Bounds);
            caption["□"].PerformClick();
            Assert.Equal(normal, form.Bounds);
        }
    }

    [Fact]
    public void Open_a_dropped_pdf_shows_its_text_and_enables_the_commands()
    {
        using (var editor = new Editor())
        {
            string pdf = Files.TwoPagePdf();
            // This .txt path is never created, since ChangeExtension only changes the string;
            // dropping it must leave the status at "NONE".
            editor.Drop(Path.ChangeExtension(pdf, ".txt"));
            Assert.Equal("NONE", editor.Pdf.status);

            editor.Drop(pdf);
            editor.Await("OPEN_SUCCESS");

            // One line per paragraph, with a lone "\f" where the first page ends, the same marker
            // DocxFile uses for a page break.
            Assert.Equal(new[] { "Hello first page", "Second line", "\f", "Page two text", "Last line" }, editor.Text.Lines);
            Assert.True(editor.Get<Panel>("panDoc").Visible);
            Assert.False(editor.Get<Panel>("pan").Visible);
            // After a load, the title is the start title with "-" and the file name appended.
            Assert.Equal("fenveLor PDF Editer V1.0-two.pdf", editor.Form.Text);
            Assert.True(editor.Get<ucPicButtonBar>("btnSaveFile").Enabled);
            Assert.True(editor.Get<ucPicButtonBar>("btnPrintFile").Enabled);
        }
    }

    [Fact]
    public void Password_protected_pdf_opens_only_with_its_password()
    {
        using (var editor = new Editor())
        {
            string locked = Files.LockedPdf();
            string tips = "";
            int step = 0;
            // The handler runs on each timer tick that finds a modal window, and step counts those
            // ticks, not distinct windows. Step 0 presses OK on an empty box. Steps 1 and 2 read
            // the tip that the previous OK produced, then enter "wrong" and "user". Returning true
            // after "user" stops its timer.
            Editor.OnDialog(dialog =>
            {
                var box = dialog.Controls.OfType<TextBox>().Single();
                switch (step++)
                {
                    case 0: Click(dialog, "OK"); return false;
                    case 1: tips += Tip(dialog); box.Text = "wrong"; Click(dialog, "OK"); return false;
                    case 2: tips += Tip(dialog); box.Text = "user"; Click(dialog, "OK"); return true;
                }
                return true;
            });
            // CheckFrm gives back the password that was accepted.
            Assert.Equal("user", editor.Form.CheckFrm(locked));
            Assert.Contains("Please enter the password!", tips);
            Assert.Contains("The password is wrong", tips);

            Editor.OnDialog(dialog => { Click(dialog, "Cancel"); return true; });
            // Cancel on the password dialog makes CheckFrm give null.
            Assert.Null(editor.Form.CheckFrm(locked));

            // Passing the password straight to Open on a worker thread skips the dialog; RunThread
            // has already pumped messages by the time status is read.
            editor.Pdf.Init(locked);
            editor.RunThread(editor.Pdf.Open, "user");
            Assert.Equal("OPEN_SUCCESS", editor.Pdf.status);
            Assert.Contains("Page two text", editor.Text.Lines);
        }
    }

    [Fact]
    public void Save_in_the_document_pane_writes_the_edit_back_into_the_pdf()
    {
        using (var editor = new Editor())
        {
            string pdf = Files.TwoPagePdf();
            editor.Drop(pdf);
            editor.Await("OPEN_SUCCESS");

            editor.Text.Text = editor.Text.Text.Replace("Last line", "Edited line");
            editor.Control.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            editor.Await("SAVE_SUCCESS");

            // PdfPages joins a page's words with single spaces, so each page's two lines come back
            // as one string.
            Assert.Equal(new[] { "Hello first page Second line", "Page two text Edited line" }, Files.PdfPages(pdf));
        }
    }

    [Fact]
    public void Help_opens_the_help_page()
    {
        using (var editor = new Editor())
        {
            string opened = Path.Combine(Files.NewFolder(), "opened.txt");
            string browser = Path.Combine(Path.GetDirectoryName(opened), "browser.sh");
            // The script writes its first argument to opened.txt, so the file appears only if the
            // handler starts the program named by BROWSER with the help address.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);

            editor.Call("ToolStripMenuItemHelp_Click", editor.Form, EventArgs.Empty);
            Editor.WaitFor(() => File.Exists(opened));

            Assert.Equal(ResourceMain.URL_HELP, File.ReadAllText(opened).Trim());
            // LocalPath needs URL_HELP to be a file URI; the local help page must mention "Save As
            // JPG".
            Assert.Contains("Save As JPG", File.ReadAllText(new Uri(ResourceMain.URL_HELP).LocalPath));
        }
    }

    /// <summary>
    /// Each call makes a new two.pdf in its own folder, so two calls give different paths with the
    /// same file name; the caller owns the returned editor and disposes of it.
    /// </summary>
    private static Editor OpenTwoPages(out string pdf)
    {
        var editor = new Editor();
        pdf = Files.TwoPagePdf();
        editor.Drop(pdf);
        editor.Await("OPEN_SUCCESS");
        return editor;
    }

    [Fact]
    public void Recent_files_list_the_opened_files_newest_first_and_reopen_them()
    {
        string first, second;
        // Each open records its file in the recent list, and disposing without the kill keeps that
        // record for the third editor.
        using (var editor = OpenTwoPages(out first)) { }
        using (var editor = OpenTwoPages(out second)) { }
        // Moving the older file leaves its recent entry pointing at a path that no longer exists.
        File.Move(first, first + ".gone");

        using (var editor = new Editor())
        {
            var items = editor.Get<ToolStripMenuItem>("toolStripMenuItem1").DropDownItems.Cast<ToolStripItem>().ToList();
            // Entries read "1.", "2." and the name without extension, newest first, while each Tag
            // holds the full path.
            Assert.Equal(new[] { "1.two", "2.two" }, items.Take(2).Select(i => i.Text));
            Assert.Equal(new[] { second, first }, items.Take(2).Select(i => i.Tag));

            string told = null;
            Editor.OnDialog(dialog => { told = Editor.Message(dialog); dialog.Close(); return true; });
            // Choosing the missing file must show "The file does not exist!" and leave the status
            // at "NONE".
            editor.Form.tsm_Click(items[1], EventArgs.Empty);
            Editor.WaitFor(() => told != null);
            Assert.Equal("The file does not exist!", told);
            Assert.Equal("NONE", editor.Pdf.status);

            editor.Form.tsm_Click(items[0], EventArgs.Empty);
            editor.Await("OPEN_SUCCESS");
            // Reopening through the first entry must load the newer file.
            Assert.Equal(second, editor.Pdf.orignalPDFPath);
            Assert.Contains("Page two text", editor.Text.Lines);
        }
    }

    [Fact]
    public void Reload_reopens_the_current_file()
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            // The unsaved edit is thrown away: reloading reads the file again.
            editor.Text.Text = "unsaved";
            editor.Call("重新载入ToolStripMenuItem_Click", editor.Form, EventArgs.Empty);
            editor.Await("OPEN_SUCCESS");
            Assert.Contains("Hello first page", editor.Text.Lines);
        }
    }

    [Fact]
    public void Save_as_pdf_writes_the_edited_document_to_the_chosen_file()
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            editor.Text.Text = editor.Text.Text.Replace("Hello", "Hi");
            string target = Path.Combine(Files.NewFolder(), "copy.pdf");
            // Saving to a chosen path must set outputPDFPath to it and leave the source PDF
            // unchanged.
            editor.RunThread(editor.Pdf.Save, target);

            Assert.Equal("SAVE_SUCCESS", editor.Pdf.status);
            Assert.Equal(target, editor.Pdf.outputPDFPath);
            Assert.Equal(new[] { "Hi first page Second line", "Page two text Last line" }, Files.PdfPages(target));
            Assert.Equal("Hello first page Second line", Files.PdfPages(pdf)[0]);
        }
    }

    /// <summary>
    /// Both names are opened as OpenXml word documents, so even the ".doc" target must be written
    /// in the .docx format.
    /// </summary>
    [Theory]
    [InlineData("out.docx")]
    [InlineData("out.doc")]
    public void Save_as_word_writes_the_edited_document(string name)
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            editor.Text.Text = editor.Text.Text.Replace("Last line", "Word line");
            string target = Path.Combine(Files.NewFolder(), name);
            editor.RunThread(editor.Pdf.SaveAsDoc, target);

            Assert.Equal("SAVEASDOC_SUCCESS", editor.Pdf.status);
            using (var doc = WordprocessingDocument.Open(target, false))
            {
                string text = doc.MainDocumentPart.Document.Body.InnerText;
                // InnerText joins texts with no separator, hence the run-together words.
                Assert.Equal("Hello first pageSecond linePage two textWord line", text);
                // Exactly one Break element, the page break between the two pages.
                Assert.Single(doc.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Break>());
            }
        }
    }

    [Fact]
    public void Save_as_jpg_writes_one_picture_a_page()
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            string folder = Files.NewFolder();
            editor.RunThread(editor.Pdf.SaveAsImg, folder);

            Assert.Equal("SAVEASIMG_SUCCESS", editor.Pdf.status);
            // Files are named after the PDF without its extension, then "_" and the 1-based page
            // number.
            Assert.Equal(new[] { "two_1.jpg", "two_2.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            using (var page = new Bitmap(Path.Combine(folder, "two_2.jpg")))
            {
                bool ink = false;
                // Samples every second pixel of page two's top quarter, where its text lies, for
                // one darker than brightness 0.5.
                for (int x = 0; x < page.Width && !ink; x += 2)
                    for (int y = 0; y < page.Height / 4 && !ink; y += 2)
                        ink = page.GetPixel(x, y).GetBrightness() < 0.5;
                Assert.True(ink);
                // The pixel 5 in from the bottom-right corner must be near white (brightness above
                // 0.9).
                Assert.True(page.GetPixel(page.Width - 5, page.Height - 5).GetBrightness() > 0.9);
            }
        }
    }

    [Fact]
    public void Print_without_a_printer_tells_of_the_error()
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            string told = null;
            // Passing the "Print" dialog returns false, so the same timer stays on for the message
            // box that follows; that box's text is the result.
            Editor.OnDialog(dialog =>
            {
                if (dialog.Text == "Print")
                {
                    Click(dialog, "OK");
                    return false;
                }
                told = Editor.Message(dialog);
                dialog.Close();
                return true;
            });
            editor.Call("打印PToolStripMenuItem_Click", editor.Form, EventArgs.Empty);
            Assert.Equal("Printer connection error!", told);
        }
    }

    [Fact]
    public void Close_file_brings_the_home_picture_back_and_disables_the_commands()
    {
        using (var editor = OpenTwoPages(out string pdf))
        {
            // Counts the "PDFEditor-*.docx" files in the temp folder; closing must delete exactly
            // one of them.
            int working = Directory.GetFiles(Path.GetTempPath(), "PDFEditor-*.docx").Length;
            editor.Call("btnCloseFile_MouseClick", editor.Form, null);
            // Closing is waited on by pumping, since no status change is awaited.
            Editor.Pump();

            Assert.Equal("CLOSE_SUCCESS", editor.Pdf.status);
            Assert.True(editor.Get<Panel>("pan").Visible);
            Assert.False(editor.Get<Panel>("panDoc").Visible);
            Assert.Equal("fenveLor PDF Editer V1.0", editor.Form.Text);
            Assert.False(editor.Get<ucPicButtonBar>("btnSaveFile").Enabled);
            Assert.Equal(working - 1, Directory.GetFiles(Path.GetTempPath(), "PDFEditor-*.docx").Length);
        }
    }

    [Fact]
    public void Menu_dialogs_open_from_their_handlers_and_do_their_part()
    {
        using (var editor = new Editor())
        {
            string registered = null, about = null, wizard = null;
            // HOME was pointed at a fresh folder by Editor's static constructor, so the record
            // file checked next comes from this Register click.
            Editor.OnDialog(dialog => { Click(dialog, "Register"); registered = Tip(dialog); dialog.Close(); return true; });
            editor.Call("注册ToolStripMenuItem_Click", editor.Form, EventArgs.Empty);
            Assert.Equal("Registration of Microsoft control is finished.", registered);
            Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".dsoframer-registered")));

            Editor.OnDialog(dialog => { about = Tip(dialog); Click(dialog, "OK"); return true; });
            editor.Call("关于ToolStripMenuItem_Click", editor.Form, EventArgs.Empty);
            Assert.Equal("fenveLor PDF Editer|Version V1.0", about);

            // Keeps the wizard's title in front of its labels, so both the title and a label text
            // can be checked.
            Editor.OnDialog(dialog => { wizard = dialog.Text + Tip(dialog); Click(dialog, "OK"); return true; });
            editor.Call("toolStripMenuItem2_Click", editor.Form, EventArgs.Empty);
            Assert.StartsWith("WPS configuration wizard", wizard);
            Assert.Contains("WPS Writer", wizard);
        }
    }

    [Fact]
    public void Failed_opens_and_saves_tell_the_user_and_give_the_commands_back()
    {
        using (var editor = new Editor())
        {
            string corrupt = Path.Combine(Files.NewFolder(), "corrupt.pdf");
            File.WriteAllText(corrupt, "not a pdf");
            var told = new List<string>();
            // One handler serves all three message boxes: each tick that finds one records its
            // text and closes it, and the timer stops after the third.
            Editor.OnDialog(dialog => { told.Add(Editor.Message(dialog)); dialog.Close(); return told.Count == 3; });
            editor.Drop(corrupt);
            Editor.Pump();
            Assert.Equal("NONE", editor.Pdf.status);
            // A file with a .pdf name but no PDF content must give one message and leave the
            // status at "NONE".
            Assert.Equal(new[] { "The file could not be opened!" }, told);

            editor.Pdf.Init(Files.LockedPdf());
            editor.RunThread(editor.Pdf.Open, "bad");
            // The message may come after RunThread returns, so the test waits for it.
            Editor.WaitFor(() => told.Count == 2);
            Assert.StartsWith("The PDF could not be opened", told[1]);
            Assert.Equal("NONE", editor.Pdf.status);
            Assert.False(editor.Get<Panel>("panDoc").Visible);

            // "" opens the unencrypted file; the "missing" folder is never created, so the save
            // that follows must fail.
            editor.Pdf.Init(Files.TwoPagePdf());
            editor.RunThread(editor.Pdf.Open, "");
            editor.RunThread(editor.Pdf.Save, Path.Combine(Files.NewFolder(), "missing", "out.pdf"));
            Editor.WaitFor(() => told.Count == 3);
            Assert.StartsWith("The PDF could not be saved", told[2]);
            // A failed save must keep the open document: the status stays "OPEN_SUCCESS" and Save
            // stays enabled.
            Assert.Equal("OPEN_SUCCESS", editor.Pdf.status);
            Assert.True(editor.Get<ucPicButtonBar>("btnSaveFile").Enabled);
        }
    }

    [Fact]
    public void Recent_list_is_newest_first_without_repeats_and_at_most_n()
    {
        // The editor is made so that Editor's static constructor has moved the config folder off
        // the user's. That folder is shared by every test in the process, so only the newest
        // entries are checked.
        using (new Editor())
        {
            foreach (string name in new[] { "a", "b", "c", "a", "d", "e", "f" })
                互盾PDF编辑器.Lib.WriterConfig.Write("/x/" + name + ".pdf");
            // Traced: after the writes the list is f,e,d,a,c,b, because writing "a" again moves it
            // to the front without a repeat; Read(5) drops "b".
            Assert.Equal(new[] { "/x/f.pdf", "/x/e.pdf", "/x/d.pdf", "/x/a.pdf", "/x/c.pdf" }, 互盾PDF编辑器.Lib.WriterConfig.Read(5));
        }
    }
}
