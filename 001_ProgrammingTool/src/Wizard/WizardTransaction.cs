/*
 * Holds one wizard step with the steps after and before it, and can be compared directly with a
 * step to find the entry for that step.
 */
namespace Wizard
{
    public class WizardTransaction
    {
        private WizardStep m_ThisStep;
        private WizardStep m_NextStep;
        private WizardStep m_PrevStep;

        public WizardTransaction(WizardStep step, WizardStep nextStep, WizardStep prevStep)
        {
            m_NextStep = nextStep;
            m_PrevStep = prevStep;
            m_ThisStep = step;
        }

        /// <summary>
        /// Equality between two transactions stays the inherited reference equality; only the
        /// comparison with a step is custom.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(WizardTransaction transaction, WizardStep step)
        {
            // The step given as argument must match this entry's own step; a null transaction
            // throws here.
            if (step == transaction.m_ThisStep)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool operator !=(WizardTransaction transaction, WizardStep step)
        {

            return !(transaction == step);
        }

        public WizardStep NextStep
        {
            get { return m_NextStep; }
        }

        public WizardStep PrevStep
        {
            get { return m_PrevStep; }
        }
    }
}
