/*
 * Wraps RadMessageBox with fixed buttons, icons and default captions for warnings, errors,
 * information and yes/no questions, so a form shows each with one call. Callers pass their own
 * window as the owner.
 */
using System.Windows.Forms;
using Telerik.WinControls;

namespace KVKK.Helpers
{
    /// <summary>
    /// The program's message boxes, over RadMessageBox.
    /// </summary>
    public static class MessageBoxHelper
    {
        /// <summary>
        /// The default caption can be replaced per call. The box has only an OK button, so nothing
        /// is returned.
        /// </summary>
        public static void ShowWarning(IWin32Window owner, string text, string caption = "Uyarı")
        {
            RadMessageBox.Show(owner, text, caption, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
        }

        public static void ShowError(IWin32Window owner, string text, string caption = "Hata")
        {
            RadMessageBox.Show(owner, text, caption, MessageBoxButtons.OK, RadMessageIcon.Error);
        }

        public static void ShowInfo(IWin32Window owner, string text, string caption = "Bilgi")
        {
            RadMessageBox.Show(owner, text, caption, MessageBoxButtons.OK, RadMessageIcon.Info);
        }

        /// <summary>
        /// Yes and No, No being the default; returns the answer.
        /// </summary>
        public static DialogResult ShowConfirmation(IWin32Window owner, string text, string caption = "Onay")
        {
            // Button2 is No, so pressing Enter straight away answers No.
            return RadMessageBox.Show(owner, text, caption, MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
        }
    }
}
