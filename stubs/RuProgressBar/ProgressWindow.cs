// Stand-in for the RuProgressBar library, which is not available here: a plain progress dialog
// with the members FixeDMan calls. A worker thread calls Begin/StepTo/End while the dialog is in
// ShowDialog. As a modal dialog on Windows is active before its owner's queued calls run, Begin
// waits (a few seconds at most) until the dialog is shown and active. The dialog's own timer
// shows the progress and closes it once End has been called, even when End came before the
// window was on screen.
using System.Drawing;
using System.Windows.Forms;

namespace RuProgressBar
{
    public interface IProgressCallback
    {
        void Begin(int minimum, int maximum);
        void StepTo(int val);
        void End();
    }

    public class ProgressWindow : Form, IProgressCallback
    {
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Timer timer = new Timer();
        private volatile int minimum;
        private volatile int maximum = 100;
        private volatile int value;
        private volatile bool ended;
        private readonly System.Threading.ManualResetEvent active = new System.Threading.ManualResetEvent(false);

        public ProgressWindow()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 40);
            progressBar.SetBounds(10, 10, 280, 20);
            Controls.Add(progressBar);
            timer.Interval = 50;
            timer.Tick += (s, e) => Sync();
        }

        public void Begin(int minimum, int maximum)
        {
            this.minimum = minimum;
            this.maximum = maximum;
            value = minimum;
            active.WaitOne(3000);
        }

        public void StepTo(int val)
        {
            value = val;
        }

        public void End()
        {
            ended = true;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            timer.Start();
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            active.Set();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            base.OnFormClosed(e);
        }

        private void Sync()
        {
            if (ended)
            {
                timer.Stop();
                Close();
                return;
            }
            progressBar.Minimum = minimum;
            progressBar.Maximum = System.Math.Max(minimum, maximum);
            progressBar.Value = System.Math.Min(System.Math.Max(value, progressBar.Minimum), progressBar.Maximum);
        }
    }
}
