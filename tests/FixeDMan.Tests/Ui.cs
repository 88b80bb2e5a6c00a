using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FixeDMan;

/// <summary>
/// Drives the real forms as a user would: starts MainForm with or without config.xml, and answers
/// modal dialogs and message boxes from a Windows Forms timer while they pump messages.
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Five fields, a 4-byte header, 16-byte big-endian records.</summary>
    public const string Layout =
        "<Sample><Data RecordOffset=\"4\" BigEndian=\"true\" BytesReverse=\"false\">" +
        "<field name=\"ID\" start=\"1\" byte=\"4\" attribute=\"X\" datatype=\"String\" value=\"\" />" +
        "<field name=\"QTY\" start=\"5\" byte=\"2\" attribute=\"B\" datatype=\"Int\" value=\"\" />" +
        "<field name=\"CNT\" start=\"7\" byte=\"2\" attribute=\"B\" datatype=\"UInt\" value=\"\" />" +
        "<field name=\"RATE\" start=\"9\" byte=\"4\" attribute=\"B\" datatype=\"Float\" value=\"\" />" +
        "<field name=\"NAME\" start=\"13\" byte=\"4\" attribute=\"X\" datatype=\"String\" value=\"\" />" +
        "</Data></Sample>";

    public static readonly List<string> Messages = new List<string>();
    /// <summary>The first exception an answer threw; its dialog was closed. Click rethrows it.</summary>
    public static Exception Failure;
    public static DialogResult MessageAnswer = DialogResult.No;
    static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
    static readonly HashSet<Form> seen = new HashSet<Form>();
    static Timer timer;

    public static string Config { get { return Path.Combine(Application.StartupPath, "config.xml"); } }

    /// <summary>A folder of this run's files, kept small so the file dialogs list it quickly.</summary>
    public static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fixedman-tests", Guid.NewGuid().ToString("N"))).FullName;

    static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
    static System.Threading.Thread uiThread;

    /// <summary>
    /// Runs a test on the one thread that all tests' windows live on, as the program's windows
    /// live on its one UI thread (Mono keeps some of its dialogs' state per thread).
    /// </summary>
    public static void Run(Action test)
    {
        if (uiThread == null)
        {
            uiThread = new System.Threading.Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            uiThread.SetApartmentState(System.Threading.ApartmentState.STA);
            uiThread.Start();
        }
        Exception error = null;
        var done = new System.Threading.ManualResetEventSlim();
        work.Add(() =>
        {
            try { test(); }
            catch (Exception ex) { error = ex; }
            finally { done.Set(); }
        });
        done.Wait();
        if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static T Get<T>(object o, string name)
    {
        for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null) return (T)f.GetValue(o is Type ? null : o);
        }
        return default(T);
    }

    public static void Set(object o, string name, object value)
    {
        Type t = o as Type ?? o.GetType();
        t.GetField(name, All).SetValue(o is Type ? null : o, value);
    }

    public static object Call(object o, string name, params object[] args)
    {
        Type t = o.GetType();
        while (t.GetMethod(name, All | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
        return t.GetMethod(name, All | BindingFlags.DeclaredOnly).Invoke(o, args);
    }

    /// <summary>Clicks a menu or toolbar item of the form, as a user would: its menu is opened first.</summary>
    public static void Click(Form form, string item)
    {
        var it = Get<ToolStripItem>(form, item);
        var menu = it.OwnerItem as ToolStripDropDownItem;
        if (menu != null) menu.ShowDropDown();
        Pump(50);
        it.PerformClick();
        if (menu != null) menu.HideDropDown();
        Pump();
        if (Failure != null)
        {
            var ex = Failure;
            Failure = null;
            throw new Exception("in a dialog: " + ex.Message, ex);
        }
    }

    /// <summary>The next modal form of type T that shows is handed to act (posted, so it may open dialogs of its own).</summary>
    public static void Answer<T>(Action<T> act) where T : Form
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && !(f is MainForm), f => act((T)f)));
        StartTimer();
    }

    /// <summary>The next file dialog gets the path typed in and its open/save button clicked.</summary>
    public static void AnswerFile(string path)
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(
            f => Get<object>(f, "owner") is FileDialog,
            f =>
            {
                var dlg = Get<FileDialog>(f, "owner");
                // Mono's dialog makes thumbnails of the folder's images on a thread of its own;
                // closing it before they are done deadlocks
                Pump(500);
                // the folder first, then the name, as the dialog may start in a virtual folder;
                // the save dialog takes a whole path (and would keep a folder as the file name)
                if (!(dlg is SaveFileDialog))
                {
                    Get<ComboBox>(dlg, "fileNameComboBox").Text = Path.GetDirectoryName(path);
                    Get<Button>(dlg, "openSaveButton").PerformClick();
                    Pump(500);
                }
                Get<ComboBox>(dlg, "fileNameComboBox").Text = dlg is SaveFileDialog ? path : Path.GetFileName(path);
                Get<Button>(dlg, "openSaveButton").PerformClick();
            }));
        StartTimer();
    }

    /// <summary>The next print dialog gets its print button clicked.</summary>
    public static void AnswerPrint()
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(
            f => Get<object>(f, "owner") is PrintDialog,
            f => Get<Button>(Get<PrintDialog>(f, "owner"), "accept_button").PerformClick()));
        StartTimer();
    }

    /// <summary>Holds the Ctrl key down or lets it go, as Mono's keyboard state records it.</summary>
    public static void HoldCtrl(bool down)
    {
        object keyboard = Get<object>(typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11"), "Keyboard");
        Get<byte[]>(keyboard, "key_state_table")[(int)Keys.ControlKey] = (byte)(down ? 0x80 : 0);
    }

    static void StartTimer()
    {
        if (timer != null) return;
        timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            seen.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || seen.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add(Get<string>(f, "msgbox_text"));
                    f.DialogResult = MessageAnswer;
                }
                else if (answers.Count > 0 && answers.Peek().Key(f))
                {
                    seen.Add(f);
                    var act = answers.Dequeue().Value;
                    f.BeginInvoke(new Action(() =>
                    {
                        try { act(f); }
                        catch (Exception ex) { Failure = Failure ?? ex; f.Close(); }
                    }));
                }
            }
        };
        timer.Start();
    }

    /// <summary>Lets queued messages, posted answers and timers run.</summary>
    public static void Pump(int ms = 300)
    {
        var until = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < until)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Starts the main window as the program does; with a layout, config.xml holds it first.
    /// Answers for dialogs that show during the start are queued before the call.
    /// </summary>
    public static MainForm Start(string layout = Layout, string selected = "Sample/Data")
    {
        StartTimer();
        Messages.Clear();
        File.Delete(Config);
        if (layout != null)
        {
            var data = new serializedata { serialFileName = Config, selectedXml = selected };
            data.xmlDefine.InnerXml = layout;
            data.serialize();
        }
        return Open();
    }

    /// <summary>Closes the main window (its settings are saved) and starts the program again.</summary>
    public static MainForm Restart(MainForm main)
    {
        MessageAnswer = DialogResult.No;
        main.Close();
        Pump(100);
        main.Dispose();
        // the old window's teardown is no part of the new run
        Messages.Clear();
        return Open();
    }

    static MainForm Open()
    {
        // a fresh process: the static state starts as the program's start leaves it
        Set(typeof(MainForm), "loading", true);
        MainForm.records.Clear();
        MainForm.beforeOffsetDt = null;
        var main = new MainForm();
        main.Show();
        main.Activate();
        Pump();
        return main;
    }

    public static void Stop(MainForm main)
    {
        MessageAnswer = DialogResult.No;
        if (!main.IsDisposed) main.Close();
        Pump(100);
        main.Dispose();
        File.Delete(Config);
        answers.Clear();
        MessageAnswer = DialogResult.No;
    }

    /// <summary>Imports a definition file through XMLを開く.</summary>
    public static void ImportLayout(MainForm main, string layout)
    {
        string path = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".xml");
        File.WriteAllText(path, layout);
        AnswerFile(path);
        Click(main, "toolStripMenuItem1");
    }

    /// <summary>A data file of a 4-byte header and 16-byte records: ID, QTY (Int), CNT (UInt), RATE (Float), NAME.</summary>
    public static string DataFile(params string[] ids)
    {
        var bytes = new List<byte>(Encoding.ASCII.GetBytes("HEAD"));
        short n = 1;
        foreach (string id in ids)
        {
            bytes.AddRange(Encoding.ASCII.GetBytes(id.PadRight(4)));
            bytes.AddRange(new byte[] { 0, (byte)n, 0, (byte)(n * 10) });
            bytes.AddRange(BitConverter.GetBytes(n * 1.5f).Reverse());
            bytes.AddRange(Encoding.ASCII.GetBytes(("N" + id).PadRight(4).Substring(0, 4)));
            n++;
        }
        string path = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".dat");
        File.WriteAllBytes(path, bytes.ToArray());
        return path;
    }

    /// <summary>Drops a file on the grid, as a user dragging it from the file manager.</summary>
    public static void Drop(MainForm main, string path)
    {
        var grid = Grid(main);
        var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
        Call(grid, "OnDragDrop", e);
        main.Activate();
        Pump();
    }

    public static DataGridView Grid(MainForm main)
    {
        return Get<DataGridView>(main, "dataGridView1");
    }

    public static string[] Column(MainForm main, int col)
    {
        var grid = Grid(main);
        return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
    }

    /// <summary>Types a value into a cell and commits it, as the grid's editor does.</summary>
    public static void Type(MainForm main, int row, int col, string text)
    {
        var grid = Grid(main);
        grid.CurrentCell = grid[col, row];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
        Pump(100);
    }

    /// <summary>The record ids (first 4 bytes) of the file after its 4-byte header.</summary>
    public static string[] Ids(string path)
    {
        byte[] b = File.ReadAllBytes(path);
        return Enumerable.Range(0, (b.Length - 4) / 16).Select(i => Encoding.ASCII.GetString(b, 4 + i * 16, 4)).ToArray();
    }
}
