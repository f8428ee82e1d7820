using System;
using System.Windows.Forms;

namespace Wizard
{
    /// <summary> 
    /// base class for BaseWizardStep (or base node) 
    /// </summary>
    public abstract class BaseWizardStep
    {
        /// <summary>
        /// Shared with derived steps, which use it to move the wizard to another step.
        /// </summary>
        protected BaseWizardMachine m_WizardMachine;

        /// <summary> 
        /// ctor, inits the WizardMachine 
        /// </summary>
        public BaseWizardStep(BaseWizardMachine a_WizardMachine)
        {
            m_WizardMachine = a_WizardMachine;
        }

        #region Public methods 

        /// <summary>
        /// OnEnter. called when the user enters the the step.
        /// init the controls and shows them to the user
        /// </summary>
        public abstract void OnEnter();


        /// <summary>
        /// OnExit. called when the user exits the state. 
        /// this functions hides the controls in the machine.
        /// </summary>
        public abstract void OnExit();


        /// <summary>
        /// OnTimeout. called when the machine receives timeout. 
        /// </summary>
        public abstract void OnTimeout();

        /// <summary>
        ///  OnNextButton. called when the next button is clicked.
        ///  on this function the step decides which node will be the next one.
        /// </summary>
        public abstract void OnNextButtonClick();

        /// <summary>
        ///  OnPrevButton. called when the BACK button is clicked.
        ///  on this function the step decides which node will be the previous one.
        /// </summary>
        public abstract void OnPrevButtonClick();

        /// <summary>
        ///  OnCancelButtonClick. called when the cancel button is clicked.
        ///  on this function the step decides which node will be the next one.
        /// </summary>
        public abstract void OnCancelButtonClick();
        #endregion

        #region Localization 

        /// <summary>
        /// the table that holds all the string -> allows multi language support.
        /// </summary>
        private String[] m_TextTable = new String[]
        {                        
            /* ButtonNext                   */      ProgrammingTool.Strings.Get("BaseWizardStep", "ButtonNext"),
            /* ButtonStart                  */      ProgrammingTool.Strings.Get("BaseWizardStep", "ButtonStart"),
            /* ButtonFinish                 */      ProgrammingTool.Strings.Get("BaseWizardStep", "ButtonFinish"),
            /* LocalConnectionWelcomeStep   */      ProgrammingTool.Strings.Get("BaseWizardStep", "LocalConnectionWelcomeStep"),
            /* ConnectPowerStep             */      ProgrammingTool.Strings.Get("BaseWizardStep", "ConnectPowerStep"),
            /* AccessMenuStep               */      ProgrammingTool.Strings.Get("BaseWizardStep", "AccessMenuStep"),
            /* SelectProgrammingMenuStep    */      ProgrammingTool.Strings.Get("BaseWizardStep", "SelectProgrammingMenuStep"),
            /* ChooseLocalProgrammingStep   */      ProgrammingTool.Strings.Get("BaseWizardStep", "ChooseLocalProgrammingStep"),
            /* ConnectUsbToMediaStep        */      ProgrammingTool.Strings.Get("BaseWizardStep", "ConnectUsbToMediaStep"),
            /* ConnectUsbToPcStep           */      ProgrammingTool.Strings.Get("BaseWizardStep", "ConnectUsbToPcStep"),
            /* WaitForUsbConnection         */      ProgrammingTool.Strings.Get("BaseWizardStep", "WaitForUsbConnection"),
            /* ProcessCompleted             */      ProgrammingTool.Strings.Get("BaseWizardStep", "ProcessComplete"),
            /* SafelyRemoveUsbStep          */      ProgrammingTool.Strings.Get("BaseWizardStep", "SafelyRemoveUsbStep"),
            /* SentRemoteComSmsStep         */      ProgrammingTool.Strings.Get("BaseWizardStep", "SendRemtoeConnectionSMS"),
            /* DisarmTheSystem              */      ProgrammingTool.Strings.Get("BaseWizardStep", "DisarmTheSystem"),           
        };

        /// <summary>
        /// the enum that holds the entries for each string in the table.
        /// </summary>
        protected enum WizardText
        {
            /* ButtonNext                   */      ButtonNext,
            /* ButtonStart                  */      ButtonStart,
            /* ButtonFinish                 */      ButtonFinish,  
            /* LocalConnectionWelcomeStep   */      LocalConnectionWelcomeStep,
            /* ConnectPowerStep             */      ConnectPowerStep,
            /* AccessMenuStep               */      AccessMenuStep,
            /* SelectProgrammingMenuStep    */      SelectProgrammingMenuStep,
            /* ChooseLocalProgrammingStep   */      ChooseLocalProgrammingStep,
            /* ConnectUsbToMediaStep        */      ConnectUsbToMediaStep, 
            /* ConnectUsbToPcStep           */      ConnectUsbToPcStep,
            /* WaitForUsbConnection         */      WaitForUsbConnection,
            /* ProcessCompleted             */      ProcessCompleted,
            /* SafelyRemoveUsbStep          */      SafelyRemoveUsbStep,
            /* SentRemoteComSmsStep         */      SendRemoteConnectionSMS,
            /* DisarmTheSystem              */      DisarmTheSystem,  
        };

        /// <summary> 
        ///  returns the text as defined by the string table. 
        /// </summary>
        protected String GetText(WizardText a_Text)
        {
            // The enum value is used as an index into m_TextTable, so entries in both lists must
            // stay in the same order and count. Adding a member to only one list shifts the texts
            // or throws IndexOutOfRangeException. The strings are read once per step object, when
            // it is created, so a later language change is not seen by steps that already exist.
            return m_TextTable[(int)a_Text];
        }

        #endregion
    }
}
