/*
 * runAction blocks its caller in ShowDialog while the function runs on a background thread started
 * once the form is shown. A 200 ms UI timer fills the bar by elapsed time and closes the form
 * after the worker sets m_Done. The function reports back through updateStatus and polls
 * isActionCanceled; RemainingTime is derived from m_Start. Instance fields hold one action's
 * state, so an instance runs one action at a time.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using VersionPlugIn;
using System.Resources;

namespace ProgrammingTool
{
    /// <summary>
    /// The function type for performing
    /// </summary>
    /// <param name="actionExe">LongActionExecuter class instance. For using progressbar communicating methods</param>
    /// <param name="obj">Object for communicating purpose to the function. For using in the function</param>
    public delegate void BaseActionFunction(LongActionExecuter actionExe, object obj);

    /// <summary>
    /// Runs a BaseActionFunction on a worker thread under a modal progress dialog, which closes
    /// when the function returns. Times are in seconds.
    /// </summary>
    public class LongActionExecuter
    {
        public enum Animation { ProgressBar }
        public enum ActionButton { None, Cancel }

        private Form m_Form;
        private Label m_Label;
        private DateTime m_Start;
        private int m_MaxTime;
        private volatile bool m_Canceled;
        private volatile bool m_Done;
        // Dialogs open on the UI thread. Under Mono only the innermost modal loop can end, so a
        // dialog closes once its function is done and no dialog opened after it is still open.
        private static int s_Open;
        private int m_Level;

        public void runAction(BaseActionFunction a_Function, string a_Text, Animation a_Animation, int a_MaxTime)
        {
            runAction(a_Function, a_Text, a_Animation, ActionButton.None, a_MaxTime, null);
        }

        public void runAction(BaseActionFunction a_Function, string a_Text, Animation a_Animation, int a_MaxTime, object a_Obj)
        {
            runAction(a_Function, a_Text, a_Animation, ActionButton.None, a_MaxTime, a_Obj);
        }

        public void runAction(BaseActionFunction a_Function, string a_Text, Animation a_Animation, ActionButton a_Button, int a_MaxTime)
        {
            runAction(a_Function, a_Text, a_Animation, a_Button, a_MaxTime, null);
        }

        public void runAction(BaseActionFunction a_Function, string a_Text, Animation a_Animation, ActionButton a_Button, int a_MaxTime, object a_Obj)
        {
            m_MaxTime = a_MaxTime;
            // Resetting these lets one instance be reused for another action. They are volatile
            // because the worker thread and the UI thread both read or write them.
            m_Done = m_Canceled = false;
            m_Form = new Form();
            m_Form.Text = Strings.Get("Miscellaneous", "Programming_Tool");
            m_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_Form.ControlBox = false;
            m_Form.ShowInTaskbar = false;
            m_Form.StartPosition = FormStartPosition.CenterScreen;
            m_Form.ClientSize = new System.Drawing.Size(320, 110);

            m_Label = new Label();
            m_Label.SetBounds(12, 9, 296, 30);
            m_Label.Text = a_Text;
            ProgressBar progressBar = new ProgressBar();
            progressBar.SetBounds(12, 42, 296, 20);
            Button cancel = new Button();
            cancel.SetBounds(122, 73, 75, 25);
            cancel.Text = Strings.Get("Miscellaneous", "Cancel");
            cancel.Visible = (a_Button == ActionButton.Cancel);
            // This only raises a flag and disables the button. The worker keeps running until the
            // function checks isActionCanceled and returns.
            cancel.Click += delegate { m_Canceled = true; cancel.Enabled = false; };
            m_Form.Controls.AddRange(new Control[] { m_Label, progressBar, cancel });

            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                if (m_MaxTime > 0)
                    progressBar.Value = (int)Math.Min(100, (DateTime.Now - m_Start).TotalSeconds * 100 / m_MaxTime);
                // Matching the level against the open count keeps a finished dialog open until
                // every dialog opened after it has closed.
                if (m_Done && m_Level == s_Open)
                    m_Form.Close();
            };

            // Starting the worker from Shown means the form has a window handle for updateStatus's
            // BeginInvoke, and m_Start is set before the work begins.
            m_Form.Shown += delegate
            {
                m_Start = DateTime.Now;
                timer.Start();
                Thread worker = new Thread(delegate()
                {
                    try
                    {
                        a_Function(this, a_Obj);
                    }
                    finally
                    {
                        // Setting this in finally lets the dialog close even when the function
                        // throws. The exception itself is not caught here.
                        m_Done = true;
                    }
                });
                worker.IsBackground = true;
                worker.Start();
            };

            // The level is taken before ShowDialog blocks and pumps messages. The counter drops
            // once the timer closes the form.
            m_Level = ++s_Open;
            m_Form.ShowDialog();
            s_Open--;
            timer.Dispose();
            m_Form.Dispose();
        }

        public bool isActionCanceled()
        {
            return m_Canceled;
        }

        public int RemainingTime
        {
            // For example, with max 30 and 12.7 s elapsed, the result is 30 - 12 = 18. It turns
            // negative once the time has run out.
            get { return m_MaxTime - (int)(DateTime.Now - m_Start).TotalSeconds; }
        }

        public void updateStatus(string a_Text)
        {
            // Called from the worker, so the label change is marshalled to the UI thread.
            // BeginInvoke returns without waiting for it.
            m_Form.BeginInvoke(new MethodInvoker(delegate { m_Label.Text = a_Text; }));
        }
    }
}
