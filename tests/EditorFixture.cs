/*
 * Hosts the one MainForm that the editor tests share, on its own STA thread that runs a message
 * loop. It gives the tests, which run on another thread, ways to act on that form. Each touch of a
 * control is passed to the UI thread with Control.Invoke. Controls are found by name through
 * MainForm's private fields, and events are raised by calling the controls' protected On...
 * methods. Tests in the Editor collection share this form, and the assembly attribute keeps any
 * two tests from running at once.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelreFen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelreFen.Tests
{
    /// <summary>
    /// Opens the one MainForm of the test run on its own UI thread, as Program does, and lets the
    /// tests click its menus, buttons and view there.
    /// </summary>
    public class EditorFixture : IDisposable
    {
        /// <summary>
        /// Matches MainForm's private fields and the controls' protected On... methods, which are
        /// all non-public instance members.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public EditorFixture()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread uiThread = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (s, e) =>
                {
                    // Read inside Shown, on the UI thread and before any test runs, so it records
                    // the status bar the form starts with.
                    StatusAtStart = Get<StatusStrip>("statusStrip").Items.Cast<ToolStripItem>().Select(p => p.Text).ToArray();
                    shown.Set();
                };
                Application.Run(Form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            if (!shown.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("MainForm did not open");
        }

        public MainForm Form { get; private set; }

        public string[] StatusAtStart { get; private set; }

        public GraphicsDeviceControl View
        {
            get { return Get<GraphicsDeviceControl>("graphicsDeviceControl1"); }
        }

        public T Get<T>(string field)
        {
            // A name that MainForm does not declare gives null from GetField and so a
            // NullReferenceException. Only the reference is read here, so callers touch the
            // control itself inside OnUi.
            return (T)typeof(MainForm).GetField(field, Private).GetValue(Form);
        }

        public T OnUi<T>(Func<T> function)
        {
            // Invoke blocks until the function has run on the UI thread, and an exception thrown
            // there comes back to the caller.
            return (T)Form.Invoke(function);
        }

        public void OnUi(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// Raises a control's event the way Windows Forms does, through its protected On... method.
        /// </summary>
        public void Raise(Control control, string onMethod, EventArgs e)
        {
            // The method is looked up by the exact runtime type of e, so a MouseEventArgs finds
            // OnMouseMove and a KeyEventArgs finds OnKeyDown.
            OnUi(() => control.GetType().GetMethod(onMethod, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e }));
        }

        public void Click(MouseButtons button, int x, int y)
        {
            Raise(View, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Raise(View, "OnMouseClick", new MouseEventArgs(button, 1, x, y, 0));
        }

        public System.Drawing.Point Centre
        {
            get { return OnUi(() => new System.Drawing.Point(View.ClientSize.Width / 2, View.ClientSize.Height / 2)); }
        }

        public void Select(string listView, string text)
        {
            OnUi(() =>
            {
                Get<TabControl>("tabControl").SelectedTab = (TabPage)Get<ListView>(listView).Parent;
                Get<ListView>(listView).Items.Cast<ListViewItem>().Single(p => p.Text == text).Selected = true;
            });
        }

        public void Press(string toolStripItem)
        {
            OnUi(() => Get<ToolStripItem>(toolStripItem).PerformClick());
        }

        /// <summary>
        /// Clicks a menu entry that opens a modal dialog, lets fill set the dialog up, and closes
        /// it with the given result.
        /// </summary>
        public void WithDialog<T>(string menuItem, Action<T> fill, DialogResult result) where T : Form
        {
            // BeginInvoke, not Invoke: the click opens a modal dialog whose loop runs inside the
            // click handler, so the handler does not return until the dialog closes.
            IAsyncResult running = Form.BeginInvoke((Action)(() => Get<ToolStripItem>(menuItem).PerformClick()));
            T dialog = WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(p => p != Form));
            OnUi(() =>
            {
                fill(dialog);
                // Setting DialogResult closes the modal dialog. EndInvoke then waits for the click
                // handler to finish and passes on any exception it threw.
                dialog.DialogResult = result;
            });
            Form.EndInvoke(running);
        }

        public T WaitFor<T>(Func<T> find) where T : class
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            T found;
            while ((found = OnUi(find)) == null)
            {
                if (stopwatch.Elapsed > TimeSpan.FromSeconds(30)) throw new TimeoutException("nothing opened");
                Thread.Sleep(50);
            }
            return found;
        }

        public void Dispose()
        {
            OnUi(() => Form.Dispose());
        }
    }

    /// <summary>
    /// xUnit gives every test class marked with the Editor collection the same EditorFixture,
    /// created once and disposed after the last of them.
    /// </summary>
    [CollectionDefinition("Editor")]
    public class EditorCollection : ICollectionFixture<EditorFixture>
    {
    }
}
