/*
 * Runs a step-by-step wizard in a modal Windows Forms dialog. It keeps the active step, builds a
 * step object for it through WizardSteps.CreateStep and passes button clicks, timer ticks and
 * closing to that object. Hooks registered for a step and an event run first, and one that reports
 * the event handled stops the default action. Next and Previous follow a transaction table matched
 * against the active step, and shortcuts can redirect Next. Public setters re-run themselves on
 * the UI thread with Invoke so step code can drive the form from other threads, and a string-keyed
 * parameter dictionary holds values shared between steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ProgrammingTool.Properties;

namespace Wizard
{

    // -------------------------------------------------------------------------------------------
    // Main class
    // -------------------------------------------------------------------------------------------
    public class BaseWizardMachine : Form
    {

        /// <summary>
        /// Each delegate matches the signature of a public method below, so that method can pass
        /// itself to Invoke when called off the UI thread.
        /// </summary>
        private delegate void SetNextStepCallback(WizardStep a_NextStep);
        private delegate void StringValueCallback(string a_Text);
        private delegate void SetStepImageCallback(System.Drawing.Bitmap a_Image);
        private delegate void EnableNextButtonCallback(string a_Text, bool a_ShowIcon);
        private delegate void EnableComboBoxCallback(string[] items, int selectedItem);
        private delegate void IntValueCallback(int a_Value);
        private delegate void EnableProgBarCallback(int a_Value, int a_MaxValue);
        private delegate void VoidValueCallback();
        private delegate void CloseWizardCallBack(DialogResult Result);

        private WizardShortcut[] m_ShortcutList;
        private WizardTransaction[] m_TransactionList;
        private WizardHook[] m_HookList;
        private string m_SelectedFirmwarePath = String.Empty;
        /// <summary>
        /// Backing store for GetParam and SetParam. It is created empty in the constructor and
        /// lives as long as the form.
        /// </summary>
        private Dictionary<string, object> m_Params;
        /// <summary>
        /// Null until the first SetStep. It is replaced on every step change after the old object's
        /// OnExit has run.
        /// </summary>
        private BaseWizardStep m_ActiveStepObj;
        private WizardStep m_ActiveStep;

        private IContainer components;
        private ProgressBar StepProgressBar;
        private Button ButtonNext;
        private Button ButtonPrev;
        private Button ButtonCancel;
        private Label StepLabel;
        private PictureBox StepPictureBox;
        private ComboBox StepComboBox;
        private Timer TimeoutTimer;
        private PictureBox pbWarnning;
        private Label lblWarnning;

        #region Init
        /// <summary>
        /// InitializeComponent must run first because it creates the buttons used next. The lists
        /// must be stored before SetStep, which reads the hook list. The first step's OnEnter
        /// therefore runs before the form is shown. The title is set last, replacing the designer's
        /// text.
        /// </summary>
        public BaseWizardMachine(WizardStep firstStep, WizardTransaction[] transactionList, WizardShortcut[] shortcutList, WizardHook[] hookList, String title)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Set button Text
            ButtonCancel.Text = ProgrammingTool.Strings.Get("Miscellaneous", "Cancel");
            // Name was set to the form's name by InitializeComponent, so these strings are looked
            // up under that section.
            ButtonPrev.Text = ProgrammingTool.Strings.Get(Name, "Previous");
            ButtonNext.Text = ProgrammingTool.Strings.Get(Name, "Next");

            m_TransactionList = transactionList;
            m_ShortcutList = shortcutList;
            m_HookList = hookList;
            m_Params = new Dictionary<string, object>();

            SetStep(firstStep);

            Text = title;
        }
        #endregion

        /// <summary>
        /// Every hook matching both the active step and the event runs, in list order, sharing one
        /// flag by reference. The result is the flag's value after the last hook, so a later hook
        /// can clear what an earlier one set. A null hook list returns false.
        /// </summary>
        private bool findAndHandleHook(WizardHook.WizardEvent wizardEvent)
        {
            bool eventHandled = false;
            if (m_HookList != null)
            {
                foreach (WizardHook item in m_HookList)
                {
                    if ((item.Step == m_ActiveStep) && (item.Event == wizardEvent))
                    {
                        item.EventHandler(ref eventHandled);
                    }
                }
            }
            return eventHandled;
        }

        #region Event handlers
        /// <summary>
        /// The order is hook, then the first active shortcut, then the step's own handler. A
        /// shortcut jumps straight to its target, skipping the transaction table and the step's
        /// OnNextButtonClick.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            if (findAndHandleHook(WizardHook.WizardEvent.OnButtonNextClick))
            { return; }

            if (m_ShortcutList != null)
            {
                foreach (WizardShortcut shortcutTransaction in m_ShortcutList)
                {
                    if (shortcutTransaction.isActive())
                    {
                        SetStep(shortcutTransaction.TargetStep);
                        return;
                    }
                }
            }

            m_ActiveStepObj.OnNextButtonClick();
        }

        private void ButtonPrev_Click(object sender, EventArgs e)
        {
            if (findAndHandleHook(WizardHook.WizardEvent.OnButtonPrevClick))
            { return; }
            m_ActiveStepObj.OnPrevButtonClick();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            if (findAndHandleHook(WizardHook.WizardEvent.OnButtonCancelClick))
            { return; }

            // On a modal form, setting DialogResult already closes it. Both paths raise
            // FormClosing, where an OnClose hook can still keep the form open.
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void TimeoutTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each StartTimeoutTimer fire once. A step that wants another
            // tick must restart the timer in OnTimeout.
            TimeoutTimer.Enabled = false;
            m_ActiveStepObj.OnTimeout();
        }

        /// <summary>
        /// A handled OnClose hook cancels the close and skips OnExit. Otherwise the active step
        /// gets OnExit; the OnExitStep hook is not consulted here.
        /// </summary>
        private void BaseWizardMachine_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (findAndHandleHook(WizardHook.WizardEvent.OnClose))
            {
                e.Cancel = true;
                return;
            }
            m_ActiveStepObj.OnExit();
        }
        #endregion


        #region public methods
        /// <summary>
        /// Invoke blocks until the UI thread has applied the change. Passing false for the icon
        /// removes the arrow image set by the designer.
        /// </summary>
        public void EnableNextButton(String a_Text, bool a_ShowIcon)
        {
            if (InvokeRequired)
            {
                EnableNextButtonCallback d = new EnableNextButtonCallback(EnableNextButton);
                Invoke(d, new object[] { a_Text, a_ShowIcon });
            }
            else
            {
                ButtonNext.Text = a_Text;

                if (a_ShowIcon)
                {
                    ButtonNext.Image = Resources.arrow_right;
                }
                else
                {
                    ButtonNext.Image = null;
                }

                ButtonNext.Visible = true;
            }
        }

        public void DisableNextButton()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(DisableNextButton);
                Invoke(d);
            }
            else
            {
                ButtonNext.Visible = false;
            }
        }

        public void EnablePrevButton()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(EnablePrevButton);
                Invoke(d);
            }
            else
            {
                ButtonPrev.Visible = true;
            }
        }

        public void DisablePrevButton()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(DisablePrevButton);
                Invoke(d);
            }
            else
            {
                ButtonPrev.Visible = false;
            }
        }

        /// <summary>
        /// The list is cleared even when items is null, and the box is still shown empty.
        /// selectedItem must lie between -1 and the item count minus one, or setting SelectedIndex
        /// throws.
        /// </summary>
        public void EnableComboBox(String[] items, int selectedItem)
        {
            if (InvokeRequired)
            {
                EnableComboBoxCallback d = new EnableComboBoxCallback(EnableComboBox);
                Invoke(d, new object[] { items, selectedItem });
            }
            else
            {
                StepComboBox.Items.Clear();
                if (items!=null)
                {
                    foreach (String item in items)
                    {
                        StepComboBox.Items.Add(item);
                    }
                    StepComboBox.SelectedIndex = selectedItem;
                }
                StepComboBox.Visible = true;
            }
        }

        public void DisableComboBox()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(DisableComboBox);
                Invoke(d);
            }
            else
            {
                StepComboBox.Visible = false;
            }
        }

        /// <summary>
        /// The box keeps the default DropDown style, so this text can be typed by the user and need
        /// not match any item.
        /// </summary>
        public String GetComboBoxSelectedItem()
        {
            return StepComboBox.Text;
        }

        public int GetComboBoxSelectedItemIndex()
        {
            return StepComboBox.SelectedIndex;
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen. Any index of 0 or more counts as selected.
        /// </summary>
        public bool isComboBoxItemSelected()
        {
            if (StepComboBox.SelectedIndex < 0)
            { return false; }
            return true;
        }

        public void EnableCancelButton()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(EnableCancelButton);
                Invoke(d);
            }
            else
            {
                ButtonCancel.Visible = true;
            }
        }

        public void DisableCancelButton()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(DisableCancelButton);
                Invoke(d);
            }
            else
            {
                ButtonCancel.Visible = false;
            }
        }

        /// <summary>
        /// The step text and the warning occupy the same area and are shown exclusively: this hides
        /// the warning label and icon, and SetWarnningText hides the step label.
        /// </summary>
        public void SetStepText(String a_Text)
        {
            if (InvokeRequired)
            {
                StringValueCallback d = new StringValueCallback(SetStepText);
                Invoke(d, new object[] { a_Text });
            }
            else
            {
                StepLabel.Text = a_Text;
                StepLabel.Visible = true;

                lblWarnning.Visible = false;
                pbWarnning.Visible = false;
            }
        }

        
        public void SetWarnningText(String a_Text)
        {
            if (InvokeRequired)
            {
                StringValueCallback d = new StringValueCallback(SetWarnningText);
                Invoke(d, new object[] { a_Text });
            }
            else
            {
                lblWarnning.Text = a_Text;
                StepLabel.Visible = false;

                lblWarnning.Visible = true;
                pbWarnning.Visible = true;
            }
        }
        

        public void SetStepImage(System.Drawing.Bitmap a_Image)
        {
            if (InvokeRequired)
            {
                SetStepImageCallback d = new SetStepImageCallback(SetStepImage);
                Invoke(d, new object[] { a_Image });
            }
            else
            {
                StepPictureBox.Image = a_Image;
            }
        }

        /// <summary>
        /// If an OnExitStep hook reports handled, the change is abandoned and the current step
        /// stays active. Otherwise the old object's OnExit runs, then m_ActiveStep is updated so
        /// OnEnterStep hooks match the new step. Their result is ignored, and the new object is
        /// then created and entered.
        /// </summary>
        public void SetStep(WizardStep a_NextStep)
        {
            if (InvokeRequired)
            {
                SetNextStepCallback d = new SetNextStepCallback(SetStep);
                Invoke(d, new object[] { a_NextStep });
            }
            else
            {
                if (m_ActiveStepObj!=null)
                {
                    if (findAndHandleHook(WizardHook.WizardEvent.OnExitStep))
                    { return; }
                    m_ActiveStepObj.OnExit();
                }

                m_ActiveStep = a_NextStep;
                findAndHandleHook(WizardHook.WizardEvent.OnEnterStep);

                m_ActiveStepObj = WizardSteps.CreateStep(a_NextStep, this);

                m_ActiveStepObj.OnEnter();
            }
        }

        public void SetNextStep()
        {
            // Uses the first entry matching the active step. With no match, nothing changes. A
            // next step of None ends the wizard with OK instead of entering a step.
            foreach (WizardTransaction t in m_TransactionList)
            {
                if (t == m_ActiveStep)
                {
                    if (t.NextStep != WizardStep.None)
                    {
                        SetStep(t.NextStep);
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Uses the first entry matching the active step. A previous step of None leaves the wizard
        /// where it is. SetStep marshals to the UI thread itself.
        /// </summary>
        public void SetPrevStep()
        {
            foreach (WizardTransaction t in m_TransactionList)
            {
                if (t == m_ActiveStep)
                {
                    if (t.PrevStep == WizardStep.None)
                    { break; }

                    SetStep(t.PrevStep);

                    break;
                }
            }
        }

        /// <summary>
        /// Timer.Interval rejects values below 1, so a_mSec must be positive. The designer's 1000
        /// ms is only a default that this overrides.
        /// </summary>
        public void StartTimeoutTimer(int a_mSec)
        {
            if (InvokeRequired)
            {
                IntValueCallback d = new IntValueCallback(StartTimeoutTimer);
                Invoke(d, new object[] { a_mSec });
            }
            else
            {
                TimeoutTimer.Interval = a_mSec;
                TimeoutTimer.Enabled = true;
            }
        }

        public void StopTimeoutTimer()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(StopTimeoutTimer);
                Invoke(d);
            }
            else
            {
                TimeoutTimer.Enabled = false;
            }
        }

        public void EnableProgBar(int a_Value, int a_MaxValue)
        {
            if (InvokeRequired)
            {
                EnableProgBarCallback d = new EnableProgBarCallback(EnableProgBar);
                Invoke(d, new object[] { a_Value, a_MaxValue });
            }
            else
            {
                // Maximum is set before Value so that a value above the old maximum is accepted.
                // For example, with an old maximum of 100, EnableProgBar(150, 200) first raises
                // the limit to 200. Value must still lie between the minimum, 0 by default, and
                // the new maximum.
                StepProgressBar.Maximum = a_MaxValue;
                StepProgressBar.Value = a_Value;
                StepProgressBar.Visible = true;
            }
        }

        public void DisableProgBar()
        {
            if (InvokeRequired)
            {
                VoidValueCallback d = new VoidValueCallback(DisableProgBar);
                Invoke(d);
            }
            else
            {
                StepProgressBar.Visible = false;
            }
        }


        /// <summary>
        /// Blocks until the dialog closes. The result is OK from SetNextStep at the end of the
        /// table, Cancel from the Cancel button, or whatever CloseWizard set.
        /// </summary>
        public DialogResult start()
        {
            return ShowDialog();
        }

        /// <summary>
        /// A missing key makes the indexer throw, and that is caught and turned into null, so a
        /// stored null and an absent key look the same. A null name ends the same way.
        /// </summary>
        public object GetParam(String paramName)
        {
            try
            {
                return m_Params[paramName];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Adds the key or overwrites an existing value.
        /// </summary>
        public void SetParam(String paramName, object paramValue)
        {
            m_Params[paramName] = paramValue;
        }

        /// <summary>
        /// Only sets DialogResult. On the modal form this closes it and raises FormClosing, where
        /// hooks and the step's OnExit run.
        /// </summary>
        public void CloseWizard(DialogResult Result)
        {
            if (InvokeRequired)
            {
                this.Invoke(new CloseWizardCallBack(CloseWizard), new object[] { Result });
            }
            else
            {
                DialogResult = Result;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// components holds the timer, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The step label, warning label, picture and progress bar overlap in the
        /// upper area, which is why the setters toggle their visibility. The warning controls start
        /// hidden. ControlBox is off, so the form has no close box and is closed only through
        /// Cancel or code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseWizardMachine));
            this.StepProgressBar = new System.Windows.Forms.ProgressBar();
            this.StepLabel = new System.Windows.Forms.Label();
            this.StepComboBox = new System.Windows.Forms.ComboBox();
            this.TimeoutTimer = new System.Windows.Forms.Timer(this.components);
            this.StepPictureBox = new System.Windows.Forms.PictureBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonPrev = new System.Windows.Forms.Button();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.pbWarnning = new System.Windows.Forms.PictureBox();
            this.lblWarnning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.StepPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarnning)).BeginInit();
            this.SuspendLayout();
            // 
            // StepProgressBar
            // 
            this.StepProgressBar.Location = new System.Drawing.Point(72, 124);
            this.StepProgressBar.Name = "StepProgressBar";
            this.StepProgressBar.Size = new System.Drawing.Size(450, 23);
            this.StepProgressBar.TabIndex = 0;
            // 
            // StepLabel
            // 
            this.StepLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.StepLabel.Location = new System.Drawing.Point(12, 11);
            this.StepLabel.Name = "StepLabel";
            this.StepLabel.Size = new System.Drawing.Size(570, 153);
            this.StepLabel.TabIndex = 4;
            // 
            // StepComboBox
            // 
            this.StepComboBox.FormattingEnabled = true;
            this.StepComboBox.Location = new System.Drawing.Point(136, 167);
            this.StepComboBox.Name = "StepComboBox";
            this.StepComboBox.Size = new System.Drawing.Size(322, 21);
            this.StepComboBox.TabIndex = 6;
            // 
            // TimeoutTimer
            // 
            this.TimeoutTimer.Interval = 1000;
            this.TimeoutTimer.Tick += new System.EventHandler(this.TimeoutTimer_Tick);
            // 
            // StepPictureBox
            // 
            this.StepPictureBox.Location = new System.Drawing.Point(72, 136);
            this.StepPictureBox.Name = "StepPictureBox";
            this.StepPictureBox.Size = new System.Drawing.Size(450, 388);
            this.StepPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.StepPictureBox.TabIndex = 5;
            this.StepPictureBox.TabStop = false;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Image = global::ProgrammingTool.Properties.Resources.cross;
            this.ButtonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonCancel.Location = new System.Drawing.Point(12, 530);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(90, 30);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonPrev
            // 
            this.ButtonPrev.Image = global::ProgrammingTool.Properties.Resources.arrow_left;
            this.ButtonPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonPrev.Location = new System.Drawing.Point(396, 530);
            this.ButtonPrev.Name = "ButtonPrev";
            this.ButtonPrev.Size = new System.Drawing.Size(90, 30);
            this.ButtonPrev.TabIndex = 2;
            this.ButtonPrev.Text = "Previous";
            this.ButtonPrev.UseVisualStyleBackColor = true;
            this.ButtonPrev.Click += new System.EventHandler(this.ButtonPrev_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.Image = global::ProgrammingTool.Properties.Resources.arrow_right;
            this.ButtonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNext.Location = new System.Drawing.Point(492, 530);
            this.ButtonNext.Margin = new System.Windows.Forms.Padding(10);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(90, 30);
            this.ButtonNext.TabIndex = 1;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // pbWarnning
            // 
            this.pbWarnning.Image = ((System.Drawing.Image)(resources.GetObject("pbWarnning.Image")));
            this.pbWarnning.Location = new System.Drawing.Point(2, 9);
            this.pbWarnning.Name = "pbWarnning";
            this.pbWarnning.Size = new System.Drawing.Size(64, 64);
            this.pbWarnning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWarnning.TabIndex = 7;
            this.pbWarnning.TabStop = false;
            this.pbWarnning.Visible = false;
            // 
            // lblWarnning
            // 
            this.lblWarnning.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblWarnning.ForeColor = System.Drawing.Color.Red;
            this.lblWarnning.Location = new System.Drawing.Point(72, 11);
            this.lblWarnning.Name = "lblWarnning";
            this.lblWarnning.Size = new System.Drawing.Size(510, 153);
            this.lblWarnning.TabIndex = 4;
            this.lblWarnning.Visible = false;
            // 
            // BaseWizardMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(594, 568);
            this.ControlBox = false;
            this.Controls.Add(this.pbWarnning);
            this.Controls.Add(this.StepComboBox);
            this.Controls.Add(this.StepProgressBar);
            this.Controls.Add(this.StepPictureBox);
            this.Controls.Add(this.lblWarnning);
            this.Controls.Add(this.StepLabel);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonPrev);
            this.Controls.Add(this.ButtonNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseWizardMachine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseWizardMachine_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.StepPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarnning)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
