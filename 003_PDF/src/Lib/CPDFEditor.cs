using System;
using System.IO;
using System.Windows.Forms;
using AxDSOFramer;

namespace 互盾PDF编辑器.Lib
{
    /// <summary>
    /// The document work behind Index: a PDF is converted into a Word document in a working file,
    /// edited in the document control, and written back as PDF, Word or JPEG. Open, Save, SaveAsDoc
    /// and SaveAsImg run on worker threads; Index's timer reads tips, rate and status.
    /// </summary>
    public class CPDFEditor
    {
        public string tips = "";
        public int rate = 0;
        public string status = "NONE";
        public string orignalPDFPath = "";
        public string outputPDFPath = "";

        private readonly AxFramerControl ax;
        private readonly Panel panDoc;
        private readonly Panel pan;
        private string docPath;

        public CPDFEditor(AxFramerControl ax, Panel panDoc, Panel pan)
        {
            this.ax = ax;
            this.panDoc = panDoc;
            this.pan = pan;
        }

        public void Init(string path)
        {
            orignalPDFPath = path;
            outputPDFPath = path;
        }

        public void Open(object pwd)
        {
            Begin("OPEN_NOW", "Converting the PDF into a Word document...");
            string oldDoc = docPath;
            string newDoc = Path.Combine(Path.GetTempPath(), "PDFEditor-" + Guid.NewGuid().ToString("N") + ".docx");
            try
            {
                new Aspose.Pdf.Document(orignalPDFPath, (string)pwd ?? "").Save(newDoc, Aspose.Pdf.SaveFormat.DocX);
                Step(60, "Opening the document...");
                OnUI(() =>
                {
                    ax.Open(newDoc);
                    pan.Visible = false;
                    panDoc.Visible = true;
                });
                docPath = newDoc;
                Delete(oldDoc);
                WriterConfig.Write(orignalPDFPath);
                End("OPEN_SUCCESS", "The document is open.");
            }
            catch (Exception ex)
            {
                Delete(newDoc);
                Fail("The PDF could not be opened: " + ex.Message, docPath == null ? "NONE" : "OPEN_SUCCESS");
            }
        }

        /// <summary>
        /// Writes the edited document as PDF: to outputPDFPath when path is null, else to path,
        /// which becomes the outputPDFPath.
        /// </summary>
        public void Save(object path)
        {
            Export("SAVE", "Saving the PDF...", "The PDF is saved.", "The PDF could not be saved: ", () =>
            {
                string target = (string)path ?? outputPDFPath;
                Words().Save(target, Aspose.Words.SaveFormat.Pdf);
                outputPDFPath = target;
            });
        }

        public void SaveAsDoc(object path)
        {
            Export("SAVEASDOC", "Saving the Word document...", "The Word document is saved.", "The Word document could not be saved: ", () =>
            {
                string target = (string)path;
                bool doc = Path.GetExtension(target).Equals(".doc", StringComparison.OrdinalIgnoreCase);
                Words().Save(target, doc ? Aspose.Words.SaveFormat.Doc : Aspose.Words.SaveFormat.Docx);
            });
        }

        /// <summary>
        /// Writes each page as a JPEG into the folder: name_1.jpg, name_2.jpg, ...
        /// </summary>
        public void SaveAsImg(object folder)
        {
            Export("SAVEASIMG", "Saving the pages as JPEG...", "The pages are saved as JPEG.", "The pages could not be saved as JPEG: ", () =>
            {
                Aspose.Words.Document doc = Words();
                string name = Path.GetFileNameWithoutExtension(orignalPDFPath);
                int count = doc.PageCount;
                for (int i = 0; i < count; i++)
                {
                    var options = new Aspose.Words.Saving.ImageSaveOptions(Aspose.Words.SaveFormat.Jpeg) { PageIndex = i };
                    doc.Save(Path.Combine((string)folder, name + "_" + (i + 1) + ".jpg"), options);
                    Step(20 + 80 * (i + 1) / count - 1, "Saving page " + (i + 1) + " of " + count + "...");
                }
            });
        }

        public void Close()
        {
            status = "CLOSE_NOW";
            OnUI(() =>
            {
                ax.Close();
                panDoc.Visible = false;
                pan.Visible = true;
            });
            Delete(docPath);
            docPath = null;
            End("CLOSE_SUCCESS", "The document is closed.");
        }

        /// <summary>
        /// The edited document, taken from the control through the working file.
        /// </summary>
        private Aspose.Words.Document Words()
        {
            OnUI(() => ax.Save(docPath, true));
            Step(50, tips);
            return new Aspose.Words.Document(docPath);
        }

        /// <summary>
        /// Runs a save or export of the open document under the statuses OPERATION_NOW and
        /// OPERATION_SUCCESS; a failure is told and leaves the document open (OPEN_SUCCESS).
        /// </summary>
        private void Export(string operation, string text, string doneText, string failure, Action work)
        {
            Begin(operation + "_NOW", text);
            try
            {
                work();
                End(operation + "_SUCCESS", doneText);
            }
            catch (Exception ex)
            {
                Fail(failure + ex.Message, "OPEN_SUCCESS");
            }
        }

        private void Begin(string nowStatus, string text)
        {
            status = nowStatus;
            Step(10, text);
        }

        private void Step(int percent, string text)
        {
            tips = text;
            rate = percent;
        }

        private void End(string doneStatus, string text)
        {
            Step(100, text);
            status = doneStatus;
        }

        private void Fail(string message, string statusAfter)
        {
            End(statusAfter, message);
            OnUI(() => MessageBox.Show(message, "Tips", MessageBoxButtons.OK, MessageBoxIcon.Asterisk), false);
        }

        private void OnUI(Action action, bool wait = true)
        {
            Control form = ax.FindForm() ?? (Control)ax;
            if (!form.InvokeRequired) action();
            else if (wait) form.Invoke(action);
            else form.BeginInvoke(action);
        }

        private static void Delete(string path)
        {
            if (path != null && File.Exists(path)) File.Delete(path);
        }
    }
}
