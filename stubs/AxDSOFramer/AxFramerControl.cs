// Plain stand-in for the Microsoft document control (DSOFramer, an ActiveX control that embeds Word
// and cannot run here): a WinForms control with the members the editor uses. It shows the open Word
// document's paragraphs as editable text, one a line, a page break as a line holding "\f"; its
// Save button (while Toolbars is on and the Save command enabled) writes the text back to the
// document and raises OnSaveCompleted; PrintOut prints the text through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DSOFramer;
using Stubs;

namespace AxDSOFramer
{
    public delegate void _DFramerCtlEvents_OnSaveCompletedEventHandler(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e);

    public class _DFramerCtlEvents_OnSaveCompletedEvent
    {
        public string fileName;

        public _DFramerCtlEvents_OnSaveCompletedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }

    public class AxFramerControl : UserControl, ISupportInitialize
    {
        private readonly TextBox text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Visible = false };
        private readonly Button save = new Button { Text = "Save", Dock = DockStyle.Top, Visible = false };
        private readonly HashSet<dsoFileCommandType> enabledCommands = new HashSet<dsoFileCommandType>();
        private bool toolbars;
        private string document;

        public event _DFramerCtlEvents_OnSaveCompletedEventHandler OnSaveCompleted;

        public AxFramerControl()
        {
            Controls.Add(text);
            Controls.Add(save);
            save.Click += (s, e) =>
            {
                Save(document, true);
                OnSaveCompleted?.Invoke(this, new _DFramerCtlEvents_OnSaveCompletedEvent(document));
            };
        }

        public AxHost.State OcxState { get; set; }
        public dsoActivationPolicy ActivationPolicy { get; set; }
        /// <summary>
        /// Titlebar and Menubar only store the value here and change nothing on screen, unlike the
        /// real control, which shows or hides its title bar and menu bar.
        /// </summary>
        public bool Titlebar { get; set; }
        public bool Menubar { get; set; }

        public bool Toolbars
        {
            get { return toolbars; }
            set { toolbars = value; ShowSave(); }
        }

        public void set_EnableFileCommand(dsoFileCommandType item, bool value)
        {
            if (value) enabledCommands.Add(item);
            else enabledCommands.Remove(item);
            ShowSave();
        }

        public void Open(object document)
        {
            this.document = (string)document;
            text.Lines = DocxFile.Read(this.document).ToArray();
            text.Visible = true;
            ShowSave();
        }

        public void Save(object saveToFile, object overwrite)
        {
            DocxFile.Write((string)saveToFile, text.Lines);
        }

        public void Close()
        {
            document = null;
            text.Clear();
            text.Visible = false;
            ShowSave();
        }

        /// <summary>
        /// promptToSelectPrinter is ignored in this stub, so no print dialog appears, unlike
        /// DSOFramer, which asks for a printer when it is true.
        /// </summary>
        public void PrintOut(object promptToSelectPrinter, object printerName, object copies, object from, object to, object outputFile)
        {
            List<List<string>> pages = PageLayout.Pages(text.Lines);
            using (var print = new PrintDocument())
            {
                print.PrinterSettings.PrinterName = (string)printerName;
                print.PrinterSettings.Copies = Convert.ToInt16(copies);
                int first = Math.Max(Convert.ToInt32(from), 1), last = Convert.ToInt32(to);
                if (last <= 0 || last > pages.Count) last = pages.Count;
                if (!string.IsNullOrEmpty(outputFile as string))
                {
                    print.PrinterSettings.PrintToFile = true;
                    print.PrinterSettings.PrintFileName = (string)outputFile;
                }
                int page = first;
                print.PrintPage += (s, e) =>
                {
                    using (var font = new Font(FontFamily.GenericSansSerif, PageLayout.FontSize, GraphicsUnit.Point))
                    {
                        List<string> lines = pages[page - 1];
                        for (int i = 0; i < lines.Count; i++)
                            e.Graphics.DrawString(lines[i], font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + i * PageLayout.Leading * 100 / 72);
                    }
                    page++;
                    e.HasMorePages = page <= last;
                };
                print.Print();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void ShowSave()
        {
            save.Visible = document != null && toolbars && enabledCommands.Contains(dsoFileCommandType.dsoFileSave);
        }
    }
}

namespace DSOFramer
{
    public enum dsoActivationPolicy { dsoKeepUIActiveOnAppDeactive }

    public enum dsoFileCommandType
    {
        dsoFileNew, dsoFileOpen, dsoFileClose, dsoFileSave, dsoFileSaveAs, dsoFilePrint, dsoFilePageSetup,
        dsoFileProperties, dsoFilePrintPreview
    }
}
