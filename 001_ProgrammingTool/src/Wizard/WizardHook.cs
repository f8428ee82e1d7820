/*
 * Immutable record tying a handler to one wizard step and one event: a button click, entering or
 * leaving a step, or closing. The constructor fixes all values, and they are read through getters.
 * The handler receives a ref bool named pauseHandler that it may set.
 */
using System;

namespace Wizard
{
    public class WizardHook
    {
        public enum WizardEvent
        {
            OnButtonCancelClick,
            OnButtonNextClick,
            OnButtonPrevClick,
            OnEnterStep,
            OnExitStep,
            OnClose
        }

        public delegate void WizardHookEventHandler(ref bool pauseHandler);

        private WizardStep m_Step = WizardStep.None;
        private WizardEvent m_Event;
        private WizardHookEventHandler m_EventHandler;

        public WizardHook(WizardStep step, WizardEvent wizardEvent, WizardHookEventHandler eventHandler)
        {
            m_Step = step;
            m_Event = wizardEvent;
            m_EventHandler = eventHandler;
        }

        public WizardStep Step
        {
            get { return m_Step; }
        }
        public WizardEvent Event
        {
            get { return m_Event; }
        }
        public WizardHookEventHandler EventHandler
        {
            get { return m_EventHandler; }
        }

    }
}
