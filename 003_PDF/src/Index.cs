/*
 * Hosts a document viewer control and drives one CPDFEditor object through opening, saving,
 * exporting, printing and closing a PDF. Long operations run on new threads that call pdf methods
 * directly, and the form learns their progress only through the timer, which polls pdf.tips,
 * pdf.rate and pdf.status on the UI thread and enables or disables menu items and toolbar buttons
 * to match. Each way of opening a file (menu, toolbar, start picture, drag and drop, reload,
 * recent list) goes through CheckFrm for a password, then pdf.Init, then pdf.Open on a thread
 * given that password. Toolbar buttons and context menus reuse the menu click handlers, and the
 * timer also hides menu drop-downs once the mouse leaves them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

using AxDSOFramer;
using DSOFramer;
using 互盾PDF编辑器.Lib;
using PDFEditorForms;
using Resource;
using System.IO.Compression;
using System.Threading;

using System.Linq;

namespace 互盾PDF编辑器
{
    public partial class Index : PDFEditorForm
    {

        /// <summary>
        /// The one editor object shared by every handler and by the worker threads; it is built in
        /// the constructor with the viewer control and both panels.
        /// </summary>
        private CPDFEditor pdf;
        /// <summary>
        /// The last tips, status and rate the timer applied, so controls are rewritten only when
        /// one of them changes.
        /// </summary>
        private String last_tips;
        private String last_status;
        private int last_rate;

        /// <summary>
        /// Base window title; while a file is open the title is formtext + "-" + the output file
        /// name.
        /// </summary>
        public string formtext;

        public Index()
        {
            last_tips = "";
            last_status = "";
            formtext = "fenveLor PDF Editer V1.0";
            InitializeComponent();
            this.Text = formtext;
            this.AllowDrop = true;
            this.Icon = AssemblyHelper.GetIco("FormAbout.logo.ico");
            pic.Image = AssemblyHelper.GetImage("Regdit.home.png");
            // The viewer keeps its UI active when the application loses focus, hides its own title
            // bar and menu bar but keeps toolbars; of the file commands set below only Save stays
            // enabled, so open, new, print and the rest go through this form.
            axFramerControl1.ActivationPolicy = dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
            axFramerControl1.Titlebar = false; //-禁用标题栏  
            axFramerControl1.Menubar = false; //-禁用菜单栏  
            axFramerControl1.Toolbars = true;
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileSave, true);
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileSaveAs, false);//-- 禁用文件另存菜单  
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileProperties, false);
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFilePrintPreview, false);
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFilePrint, false);
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFilePageSetup, false);
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileOpen, false);//-- 禁用文件打开菜单  
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileNew, false);//--禁用新建文档菜单  
            axFramerControl1.set_EnableFileCommand(dsoFileCommandType.dsoFileClose, false);
            // panDoc and pan both fill the client area and overlap; panDoc starts hidden so the
            // start picture in pan is what shows first.
            panDoc.Visible = false;
            panDoc.Dock = DockStyle.Fill;
            axFramerControl1.Dock = DockStyle.Fill;
            pan.Dock = DockStyle.Fill;
            this.MinimumSize = new Size(800, 500);
            // CPDFEditor is handed the control and both panels after they are configured above.
            pdf = new CPDFEditor(axFramerControl1, panDoc, pan);

            // Limits a maximized window to the primary screen's working area, which excludes the
            // taskbar.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.menuContros.Renderer = new PDFEditorToolStripRenderer();
        }

        #region 页面生命结束
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so this is where state written by worker
        /// threads through pdf reaches the controls.
        /// </summary>
        private void timerContros_Tick(object sender, EventArgs e)
        {
            // Any exception in a tick is dropped by the empty catch, and the next tick simply runs
            // again.
            try
            {
                // Controls are refreshed only when tips, rate or status differs from the values
                // cached on the last refresh.
                if (last_tips != pdf.tips || last_rate != pdf.rate || pdf.status != last_status)
                {
                    last_tips = pdf.tips;
                    last_rate = pdf.rate;
                    last_status = pdf.status;
                    label1.Text = last_tips;
                    // Value must lie in the bar's range, 0..100 by default; another rate throws
                    // into the catch below after the last_* fields already hold the new values.
                    progressBar1.Value = last_rate;
                    // The progress panel shows only for rates strictly between 0 and 100: a rate
                    // of 45 shows it, 0 or 100 hide it.
                    if ((pdf.rate == 100) || (pdf.rate == 0))
                    {
                        panel1.Visible = false;
                    }
                    else
                    {
                        panel1.Visible = true;
                    }

                    // Idle or closed allows only Open and the recent lists; any *_NOW status
                    // disables everything, so no second operation starts while a worker thread
                    // runs; any *_SUCCESS status enables all. A status string not listed leaves
                    // the controls as they were.
                    switch (pdf.status)
                    {
                        case "NONE":
                        case "CLOSE_SUCCESS":
                            打开OToolStripMenuItem1.Enabled = true;
                            ToolStripMenuItemToolBarOpenFile.Enabled = true;
                            toolStripMenuItem1.Enabled = true;
                            ToolStripMenuItemToolBarRecentOpenFile.Enabled = true;
                            保存sSToolStripMenuItem.Enabled = false;
                            btnSaveFile.Enabled = false;

                            另存为AToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsPDF.Enabled = false;
                            打印PToolStripMenuItem.Enabled = false;
                            btnPrintFile.Enabled = false;
                            关闭toolStripMenuItem.Enabled = false;
                            btnCloseFile.Enabled = false;

                            JPG图片JToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsJPG.Enabled = false;
                            word文档WToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsWord.Enabled = false;
                            break;
                        case "OPEN_NOW":
                        case "CLOSE_NOW":
                        case "SAVE_NOW":
                        case "SAVEASDOC_NOW":
                        case "SAVEASIMG_NOW":
                            打开OToolStripMenuItem1.Enabled = false;
                            ToolStripMenuItemToolBarOpenFile.Enabled = false;
                            toolStripMenuItem1.Enabled = false;
                            ToolStripMenuItemToolBarRecentOpenFile.Enabled = false;
                            保存sSToolStripMenuItem.Enabled = false;
                            btnSaveFile.Enabled = false;
                            另存为AToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsPDF.Enabled = false;
                            打印PToolStripMenuItem.Enabled = false;
                            btnPrintFile.Enabled = false;
                            关闭toolStripMenuItem.Enabled = false;
                            btnCloseFile.Enabled = false;
                            JPG图片JToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsJPG.Enabled = false;
                            word文档WToolStripMenuItem.Enabled = false;
                            ToolStripMenuItemSaveAsWord.Enabled = false;
                            break;
                        case "OPEN_SUCCESS":
                        case "SAVE_SUCCESS":
                        case "SAVEASDOC_SUCCESS":
                        case "SAVEASIMG_SUCCESS":
                            打开OToolStripMenuItem1.Enabled = true;
                            ToolStripMenuItemToolBarOpenFile.Enabled = true;
                            toolStripMenuItem1.Enabled = true;
                            ToolStripMenuItemToolBarRecentOpenFile.Enabled = true;
                            保存sSToolStripMenuItem.Enabled = true;
                            btnSaveFile.Enabled = true;
                            另存为AToolStripMenuItem.Enabled = true;
                            ToolStripMenuItemSaveAsPDF.Enabled = true;
                            打印PToolStripMenuItem.Enabled = true;
                            btnPrintFile.Enabled = true;
                            关闭toolStripMenuItem.Enabled = true;
                            btnCloseFile.Enabled = true;
                            JPG图片JToolStripMenuItem.Enabled = true;
                            ToolStripMenuItemSaveAsJPG.Enabled = true;
                            word文档WToolStripMenuItem.Enabled = true;
                            ToolStripMenuItemSaveAsWord.Enabled = true;
                            break;
                    }
                }

                // Top-level item bounds are relative to the menu strip, so the strip's own
                // position is added to get form client coordinates before testing the mouse.
                foreach (ToolStripMenuItem topItem in menuContros.Items)
                {
                    if (topItem.HasDropDownItems && topItem.Pressed)
                    {
                        if (!IsMouseInMenu(topItem.DropDownItems, new Rectangle(topItem.Bounds.X + menuContros.Bounds.X, topItem.Bounds.Y + menuContros.Bounds.Y, topItem.Bounds.Size.Width, topItem.Bounds.Height)))
                        {
                            topItem.HideDropDown();
                        }
                    }
                }

                // The toolbar panel follows the form's visibility, enabled and shown on ticks
                // where the form is visible.
                if (this.Visible == true)
                {
                    paneltoolbar.Enabled = true;
                    paneltoolbar.Visible = true;
                }
                else
                {
                    paneltoolbar.Enabled = false;
                    paneltoolbar.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 鼠标是否位于菜单范围内
        /// </summary>
        /// <param name="items"></param>
        /// <param name="bounds"></param>
        /// <returns></returns>
        public bool IsMouseInMenu(ToolStripItemCollection items, Rectangle bounds)
        {
            // MousePosition is in screen coordinates, so it is converted to client coordinates to
            // compare with bounds.
            if (bounds.Contains(this.PointToClient(MousePosition)))
            {
                return true;
            }
            else
            {
                // Each drop-down item's rectangle is derived, not read: X from the parent, Y from
                // the item's offset below the parent's bottom edge. Example: bounds (14, 35,
                // 49x20) and an item at Y 2 sized 269x22 give (14, 55, 269x22).
                foreach (ToolStripItem item in items)
                {
                    if (item is ToolStripMenuItem tsm)
                    {
                        Rectangle itemBounds = new Rectangle(new Point(bounds.X, tsm.Bounds.Y - 2 + bounds.Y + bounds.Height), tsm.Size);
                        if (tsm.HasDropDownItems && tsm.Pressed)
                        {
                            // A pressed submenu is treated as opening to the right of its parent
                            // item, one item-width across, at the item's own Y.
                            Rectangle subMenuBounds = new Rectangle(new Point(bounds.X + tsm.Size.Width, itemBounds.Y), tsm.Size);
                            if (IsMouseInMenu(tsm.DropDownItems, subMenuBounds))
                            {
                                return true;
                            }
                        }
                        if (itemBounds.Contains(this.PointToClient(MousePosition)))
                        {
                            return true;
                        }
                    }
                }
                // Reached when neither the header, any item, nor any pressed submenu contains the
                // mouse; items that are not ToolStripMenuItem, such as separators, are skipped.
                return false;
            }
        }

        /// <summary>
        /// Program.MainInfo_LoadFinish guards the recent-file lists so they are filled once per
        /// process, even if Load runs again.
        /// </summary>
        private void Index_Load(object sender, EventArgs e)
        {
            if (Program.MainInfo_LoadFinish == "Finish") return;
            List<string> list = WriterConfig.Read(5);
            for (int i = 0; i < list.Count; i++)
            {
                ToolStripMenuItem tsm = new ToolStripMenuItem();
                tsm.Click += new EventHandler(tsm_Click);
                // Entries are numbered from 1 with the name shown without folder or extension,
                // e.g. report.pdf becomes "1.report"; Tag keeps the full path that tsm_Click
                // opens.
                tsm.Text = (i + 1).ToString() + "." + Path.GetFileNameWithoutExtension(list[i]);
                tsm.Tag = list[i];
                toolStripMenuItem1.DropDownItems.Add(tsm);
            }

            // A second set of items is built because a ToolStripItem has a single owner; adding
            // the same items to the toolbar submenu would move them out of the File menu.
            List<string> listnew = WriterConfig.Read(5);
            for (int i = 0; i < listnew.Count; i++)
            {
                ToolStripMenuItem tsm = new ToolStripMenuItem();
                tsm.Click += new EventHandler(tsm_Click);
                tsm.Text = (i + 1).ToString() + "." + Path.GetFileNameWithoutExtension(listnew[i]);
                tsm.Tag = listnew[i];
                ToolStripMenuItemToolBarRecentOpenFile.DropDownItems.Add(tsm);
            }
            Program.MainInfo_LoadFinish = "Finish";
        }

        private void Index_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used; others in the same drop are ignored.
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

            // The extension test ignores case, so ".PDF" is accepted; other files are silently
            // ignored.
            if (Path.GetExtension(fileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                string pwd = CheckFrm(fileName);
                if (pwd == null) return;

                pdf.Init(fileName);
                Thread thread = new Thread(pdf.Open);
                thread.Start(pwd);

                // outputPDFPath is read right after Init, before the open thread has finished.
                this.Text = formtext + "-" + Path.GetFileName(pdf.outputPDFPath);

            }
        }

        private void Index_DragEnter(object sender, DragEventArgs e)
        {
            // Link is accepted for file drops only, so DragDrop receives FileDrop data.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Link;
            else e.Effect = DragDropEffects.None;
        }

        private void Index_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The document is closed first, and then this process is killed; other instances of
            // the program keep running.
            pdf.Close();
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Raised when the viewer finishes a save; while status reads SAVE_NOW or an export status
        /// the event is ignored, so it doesn't start another Save during one already running.
        /// </summary>
        private void axFramerControl1_OnSaveCompleted(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e)
        {
            if (pdf.status != "SAVE_NOW" && pdf.status != "SAVEASDOC_NOW" && pdf.status != "SAVEASIMG_NOW")
            {
                Thread thread = new Thread(pdf.Save);
                thread.Start(null);
            }
        }

        #endregion

        #region 保存

        /// <summary>
        /// word文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void word文档WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The suggested name is the original file name without extension; the chosen filter
            // sets .doc or .docx, and the full chosen path goes to SaveAsDoc. Cancelling does
            // nothing.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存为Word文档";
            sfd.FileName = Path.GetFileNameWithoutExtension(pdf.orignalPDFPath);
            sfd.Filter = "Word 97-2003 文档(*.doc)|*.doc|Word文档 (*.docx)|*.docx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                Thread thread = new Thread(pdf.SaveAsDoc);
                thread.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// jpg图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jPG图片JToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SaveAsImg receives a folder, not a file name.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Thread thread = new Thread(pdf.SaveAsImg);
                thread.Start(fbd.SelectedPath);
            }
        }
        #endregion

        private void 打开OToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofb = new OpenFileDialog();
            ofb.Multiselect = false;
            ofb.Title = "请选择文件";
            ofb.Filter = "PDF文档(*.pdf)|*.pdf";
            if (ofb.ShowDialog() == DialogResult.OK)
            {
                // The password is checked before Init, so cancelling the prompt or a load error
                // leaves the editor untouched; "" means no password is needed.
                string pwd = CheckFrm(ofb.FileName);
                if (pwd == null) return;
                pdf.Init(ofb.FileName);
                Thread thread = new Thread(pdf.Open);
                thread.Start(pwd);

                this.Text = formtext + "-" + Path.GetFileName(pdf.outputPDFPath);
            }

        }

        private void 保存sSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save gets null here, where Save As passes the chosen PDF path to the same method.
            Thread thread = new Thread(pdf.Save);
            thread.Start(null);
        }

        private void 另存为AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "保存为PDF文档";
                sfd.FileName = Path.GetFileNameWithoutExtension(pdf.orignalPDFPath);
                sfd.Filter = "PDF文档(*.pdf)|*.pdf";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    Thread thread = new Thread(pdf.Save);
                    thread.Start(sfd.FileName);
                }
            }
        }

        private void 打印PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog Pdlg = new PrintDialog();
            if (Pdlg.ShowDialog().Equals(DialogResult.OK))
            {
                try
                {
                    // Printing goes through the viewer with the dialog's printer, copies, page
                    // range and print-to-file name; any failure ends in the message below.
                    axFramerControl1.PrintOut(false, Pdlg.PrinterSettings.PrinterName,
                        Pdlg.PrinterSettings.Copies, Pdlg.PrinterSettings.FromPage,
                        Pdlg.PrinterSettings.ToPage,
                        Pdlg.PrinterSettings.PrintFileName);
                }
                catch
                {
                    MessageBox.Show("Printer connection error!", "Tips", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void 退出QToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which closes the document and ends the process.
            this.Close();
        }

        private void 关闭toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike Open and Save, Close runs on the UI thread, and the title is reset after it
            // returns.
            pdf.Close();
            this.Text = formtext;
            
        }

        private void 重新载入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file that is reopened, orignalPDFPath, must still exist.
            if (File.Exists(pdf.orignalPDFPath))
            {
                // The current document is closed before the password prompt, so cancelling the
                // prompt leaves no document open and the plain title.
                pdf.Close();
                this.Text = formtext;

                string pwd = CheckFrm(pdf.orignalPDFPath);
                if (pwd == null) return;
                pdf.Init(pdf.orignalPDFPath);
                Thread thread = new Thread(pdf.Open);
                thread.Start(pwd);

                this.Text = formtext + "-" + Path.GetFileName(pdf.outputPDFPath);
            }
            else
            {
                MessageBox.Show("The file does not exist!", "Tips", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Regedit reg = new Regedit();
            reg.ShowDialog();
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
        }

        /// <summary>
        /// Handles items in both recent-file lists; the path comes from the item's Tag set in
        /// Index_Load.
        /// </summary>
        public void tsm_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            if (File.Exists(tsm.Tag.ToString()))
            {
                // Closed before the prompt, as in reload; a missing file instead keeps the current
                // document open and shows the message.
                pdf.Close();
                this.Text = formtext;

                string pwd = CheckFrm(tsm.Tag.ToString());
                if (pwd == null) return;
                pdf.Init(tsm.Tag.ToString());
                Thread thread = new Thread(pdf.Open);
                thread.Start(pwd);

                this.Text = formtext + "-" + Path.GetFileName(pdf.outputPDFPath);
            }
            else
            {
                MessageBox.Show("The file does not exist!", "Tips", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help URL is handed to the shell to open; a Win32Exception falls back to
                // xdg-open with the same URL.
                System.Diagnostics.Process.Start(ResourceMain.URL_HELP);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono on Linux opens no document through the shell: the desktop's opener does.
                System.Diagnostics.Process.Start("xdg-open", ResourceMain.URL_HELP);
            }
        }

        #region "拖动窗体"

        /// <summary>
        /// Form location and screen mouse position captured at mouse down; moves are measured from
        /// these.
        /// </summary>
        private Point m_MousePoint;
        private Point m_LastPoint;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_LastPoint = Location;
            m_MousePoint = PointToScreen(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                Point newMousePoint = PointToScreen(e.Location);
                Point newLoc = m_LastPoint;
                // The form moves by the mouse's screen offset since the press: pressed at
                // (500,300) with the form at (100,80), mouse now at (530,290), the form goes to
                // (130,70). Only presses on the form's own surface count, not on child controls.
                newLoc.Offset(newMousePoint.X - m_MousePoint.X, newMousePoint.Y - m_MousePoint.Y);
                Location = newLoc;
            }
        }

        #endregion

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Dialog d = new Dialog();
            d.ShowDialog();
        }

        /// <summary>
        /// Loading with Aspose.Pdf and no password tells the cases apart: success returns "" (no
        /// password), InvalidPasswordException asks through the Pwd dialog and returns its password
        /// on OK or null on cancel. The loaded document object itself is not kept.
        /// </summary>
        public string CheckFrm(string path)
        {
            try
            {
                new Aspose.Pdf.Document(path);
                return "";
            }
            catch (Aspose.Pdf.Exceptions.InvalidPasswordException)
            {
                Pwd p = new Pwd();
                p.file_path = path;
                DialogResult r = p.ShowDialog();
                if (r.Equals(DialogResult.OK))
                {
                    return p.pwd;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                // Any other load error is told, and null returned, so callers abandon the open the
                // same way as on a cancelled prompt.
                MessageBox.Show("The file could not be opened!", "Tips", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        #region button相关
        /// <summary>
        /// Hover swaps both background images to the highlight image and leave restores the normal
        /// one; the help button uses its own pair of images.
        /// </summary>
        private void btnOpenFile_MouseEnter(object sender, EventArgs e)
        {
            btnOpenFile.BackgroundImage = Resource.Properties.Resources.you_23;
            btnOpenFile.ButtonBackIMG = Resource.Properties.Resources.you_23;
        }

        private void btnOpenFile_MouseLeave(object sender, EventArgs e)
        {
            btnOpenFile.BackgroundImage = Resource.Properties.Resources.you3_23;
            btnOpenFile.ButtonBackIMG = Resource.Properties.Resources.you3_23;
        }

        private void btnSaveFile_MouseEnter(object sender, EventArgs e)
        {
            btnSaveFile.BackgroundImage = Resource.Properties.Resources.you_23;
            btnSaveFile.ButtonBackIMG = Resource.Properties.Resources.you_23;
        }

        private void btnSaveFile_MouseLeave(object sender, EventArgs e)
        {
            btnSaveFile.BackgroundImage = Resource.Properties.Resources.you3_23;
            btnSaveFile.ButtonBackIMG = Resource.Properties.Resources.you3_23;
        }

        private void btnSaveAs_MouseEnter(object sender, EventArgs e)
        {
            btnSaveAs.BackgroundImage = Resource.Properties.Resources.you_23;
            btnSaveAs.ButtonBackIMG = Resource.Properties.Resources.you_23;
        }

        private void btnSaveAs_MouseLeave(object sender, EventArgs e)
        {
            btnSaveAs.BackgroundImage = Resource.Properties.Resources.you3_23;
            btnSaveAs.ButtonBackIMG = Resource.Properties.Resources.you3_23;
        }

        private void btnCloseFile_MouseEnter(object sender, EventArgs e)
        {
            btnCloseFile.BackgroundImage = Resource.Properties.Resources.you_23;
            btnCloseFile.ButtonBackIMG = Resource.Properties.Resources.you_23;
        }

        private void btnCloseFile_MouseLeave(object sender, EventArgs e)
        {
            btnCloseFile.BackgroundImage = Resource.Properties.Resources.you3_23;
            btnCloseFile.ButtonBackIMG = Resource.Properties.Resources.you3_23;
        }

        private void btnPrintFile_MouseEnter(object sender, EventArgs e)
        {
            btnPrintFile.BackgroundImage = Resource.Properties.Resources.you_23;
            btnPrintFile.ButtonBackIMG = Resource.Properties.Resources.you_23;
        }

        private void btnPrintFile_MouseLeave(object sender, EventArgs e)
        {
            btnPrintFile.BackgroundImage = Resource.Properties.Resources.you3_23;
            btnPrintFile.ButtonBackIMG = Resource.Properties.Resources.you3_23;
        }

        private void btnHelpInfo_MouseEnter(object sender, EventArgs e)
        {
            btnHelpInfo.BackgroundImage = Resource.Properties.Resources.you1_23;
            btnHelpInfo.ButtonBackIMG = Resource.Properties.Resources.you1_23;
        }

        private void btnHelpInfo_MouseLeave(object sender, EventArgs e)
        {
            btnHelpInfo.BackgroundImage = Resource.Properties.Resources.you2_23;
            btnHelpInfo.ButtonBackIMG = Resource.Properties.Resources.you2_23;
        }

        /// <summary>
        /// Open, Save As and Help drop their context menus just below the button; Save, Close and
        /// Print call the menu handlers directly.
        /// </summary>
        private void btnOpenFile_MouseClick(object sender, MouseEventArgs e)
        {
            contextMenuStripOpenFile.Show(btnOpenFile, 0, btnOpenFile.Height);
        }

        private void btnSaveFile_MouseClick(object sender, MouseEventArgs e)
        {
            保存sSToolStripMenuItem_Click(sender, e);

        }

        private void btnSaveAs_MouseClick(object sender, MouseEventArgs e)
        {
            contextMenuStripSaveAs.Show(btnSaveAs, 0, btnSaveAs.Height);
        }

        private void btnCloseFile_MouseClick(object sender, MouseEventArgs e)
        {
            关闭toolStripMenuItem_Click(sender, e);
        }

        private void btnPrintFile_MouseClick(object sender, MouseEventArgs e)
        {
            打印PToolStripMenuItem_Click(sender, e);

        }

        private void btnHelpInfo_MouseClick(object sender, MouseEventArgs e)
        {
            contextMenuStripHelpInfo.Show(btnHelpInfo, 0, btnHelpInfo.Height);
        }

        /// <summary>
        /// Clicking the start picture behaves the same as File &gt; Open.
        /// </summary>
        private void btnPicOpenFile_MouseClick(object sender, MouseEventArgs e)
        {
            打开OToolStripMenuItem1_Click(sender, e);
        }
        #endregion
    }
}
