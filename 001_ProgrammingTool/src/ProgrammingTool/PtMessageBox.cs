/*
 * Wraps System.Windows.Forms.MessageBox so callers pass the program's own enumMessageIcon and
 * enumMessageButton values instead of the framework enums. Overloads that take an icon but no
 * buttons default to OK and forward to the fuller overload. Every overload with an icon passes
 * through toButtons and toIcon before calling MessageBox.Show, with or without an owner window.
 */
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// The program's message box, shown through System.Windows.Forms.MessageBox.
    /// </summary>
    internal static class PtMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, enumMessageIcon icon)
        {
            return Show(text, caption, icon, enumMessageButton.OK);
        }

        public static DialogResult Show(string text, string caption, enumMessageIcon icon, enumMessageButton buttons)
        {
            return MessageBox.Show(text, caption, toButtons(buttons), toIcon(icon));
        }

        /// <summary>
        /// Passing an owner makes the box modal to that window.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, enumMessageIcon icon)
        {
            return Show(owner, text, caption, icon, enumMessageButton.OK);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, enumMessageIcon icon, enumMessageButton buttons)
        {
            return MessageBox.Show(owner, text, caption, toButtons(buttons), toIcon(icon));
        }

        /// <summary>
        /// Only YesNo, YesNoCancel and OKCancel have their own mapping; OK and any other value fall
        /// through to MessageBoxButtons.OK.
        /// </summary>
        private static MessageBoxButtons toButtons(enumMessageButton buttons)
        {
            switch (buttons)
            {
                case enumMessageButton.YesNo: return MessageBoxButtons.YesNo;
                case enumMessageButton.YesNoCancel: return MessageBoxButtons.YesNoCancel;
                case enumMessageButton.OKCancel: return MessageBoxButtons.OKCancel;
                default: return MessageBoxButtons.OK;
            }
        }

        /// <summary>
        /// Error, Warning and Question map directly; every other value shows the Information icon.
        /// </summary>
        private static MessageBoxIcon toIcon(enumMessageIcon icon)
        {
            switch (icon)
            {
                case enumMessageIcon.Error: return MessageBoxIcon.Error;
                case enumMessageIcon.Warning: return MessageBoxIcon.Warning;
                case enumMessageIcon.Question: return MessageBoxIcon.Question;
                default: return MessageBoxIcon.Information;
            }
        }
    }
}
