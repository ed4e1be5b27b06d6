using System;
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
    private static string Tip(Form dialog) => string.Join("|", dialog.Controls.OfType<Label>().Select(l => l.Text));

    private static void Click(Form dialog, string button) => dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();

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

            var caption = form.Controls.OfType<Button>().ToDictionary(b => b.Text);
            Rectangle normal = form.Bounds;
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
            editor.Drop(Path.ChangeExtension(pdf, ".txt"));
            Assert.Equal("NONE", editor.Pdf.status);

            editor.Drop(pdf);
            editor.Await("OPEN_SUCCESS");

            Assert.Equal(new[] { "Hello first page", "Second line", "\f", "Page two text", "Last line" }, editor.Text.Lines);
            Assert.True(editor.Get<Panel>("panDoc").Visible);
            Assert.False(editor.Get<Panel>("pan").Visible);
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
            Assert.Equal("user", editor.Form.CheckFrm(locked));
            Assert.Contains("Please enter the password!", tips);
            Assert.Contains("The password is wrong", tips);

            Editor.OnDialog(dialog => { Click(dialog, "Cancel"); return true; });
            Assert.Null(editor.Form.CheckFrm(locked));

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
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);

            editor.Call("ToolStripMenuItemHelp_Click", editor.Form, EventArgs.Empty);
            Editor.WaitFor(() => File.Exists(opened));

            Assert.Equal(ResourceMain.URL_HELP, File.ReadAllText(opened).Trim());
            Assert.Contains("Save As JPG", File.ReadAllText(new Uri(ResourceMain.URL_HELP).LocalPath));
        }
    }
}
