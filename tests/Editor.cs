using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxDSOFramer;
using 互盾PDF编辑器;
using 互盾PDF编辑器.Lib;

/// <summary>
/// The editor's main form created as Program creates it, shown under Xvfb. It is disposed of,
/// never closed: Index_FormClosing kills the process, here the test host.
/// </summary>
public sealed class Editor : IDisposable
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    static Editor()
    {
        // The recent-file list and the registration record go to a folder of the tests' own.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Files.NewFolder());
        Environment.SetEnvironmentVariable("HOME", Files.NewFolder());
    }

    public readonly Index Form;

    public Editor()
    {
        Program.MainInfo_LoadFinish = null;
        Form = new Index();
        Form.Show();
        Pump();
    }

    public CPDFEditor Pdf => Get<CPDFEditor>("pdf");
    public AxFramerControl Control => Get<AxFramerControl>("axFramerControl1");
    public TextBox Text => Control.Controls.OfType<TextBox>().Single();

    public T Get<T>(string field) => (T)typeof(Index).GetField(field, Any).GetValue(Form);

    public object Call(string method, params object[] args) => typeof(Index).GetMethod(method, Any).Invoke(Form, args);

    /// <summary>Drops a file onto the window.</summary>
    public void Drop(string path)
    {
        var data = new DataObject(DataFormats.FileDrop, new[] { path });
        Call("Index_DragDrop", Form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
    }

    /// <summary>Waits until the status that Index's timer reads is the given one.</summary>
    public void Await(string status) => WaitFor(() => Pdf.status == status);

    /// <summary>Runs a CPDFEditor method on a worker thread, as Index does, until it ends.</summary>
    public void RunThread(ParameterizedThreadStart method, object arg)
    {
        var thread = new Thread(method);
        thread.Start(arg);
        WaitFor(() => !thread.IsAlive);
    }

    /// <summary>Pumps messages until the condition holds, and a little more so the timer ticks.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.Elapsed.TotalSeconds > 30) throw new TimeoutException();
            Pump(20);
        }
        Pump();
    }

    public static void Pump(int ms = 300)
    {
        var watch = Stopwatch.StartNew();
        do
        {
            Application.DoEvents();
            Thread.Sleep(10);
        } while (watch.ElapsedMilliseconds < ms);
    }

    private static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

    /// <summary>
    /// Acts on the next modal window (dialog or message box) as soon as it opens; the action
    /// returns true once it is done with it.
    /// </summary>
    public static void OnDialog(Func<Form, bool> act)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timers.Add(timer);
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog != null && act(dialog)) timer.Dispose();
        };
        timer.Start();
    }

    /// <summary>The text of a message box (Mono's MessageBoxForm).</summary>
    public static string Message(Form box) => Field<string>(box, "msgbox_text");

    public static T Field<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

    /// <summary>Ends as the program's exit does, closing the document, but without the kill.</summary>
    public void Dispose()
    {
        timers.ForEach(t => t.Dispose());
        timers.Clear();
        Pdf.Close();
        Form.Dispose();
    }
}
