/*
 * Shows a small, centred, always-on-top notice window while the calling thread does long work, and
 * closes it later, fading it out if asked. One static field carries the shown window from
 * ShowSplashForm to CloseForm.
 */
namespace DocPlace.Library.Integration
{
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The small window shown while Program copies the install files into the profile folder.
    /// </summary>
    public class SplashForm : Form
    {
        /// <summary>
        /// The window made by the last ShowSplashForm call. It is null when none is shown, so
        /// CloseForm knows whether there is anything to close.
        /// </summary>
        private static SplashForm splash;

        private SplashForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 90);
            Controls.Add(new Label { Text = "Dorravan DocPlace" + "\n\n" + "Updating files, please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public static void ShowSplashForm()
        {
            splash = new SplashForm();
            splash.Show();
            // Processes pending window messages so the window paints now, because the caller keeps
            // its thread busy afterwards instead of returning to a message loop.
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the window, fading it out first when asked.
        /// </summary>
        public static void CloseForm(bool fadeOut)
        {
            // Calling CloseForm without a prior show, or a second time, ends here.
            if (splash == null)
            {
                return;
            }
            // With fadeOut, opacity drops by 0.1 every 30 ms from 1 toward 0. That is about ten
            // steps, roughly a third of a second, and it blocks the calling thread. Without
            // fadeOut the loop body never runs.
            for (double opacity = 1; fadeOut && opacity > 0; opacity -= 0.1)
            {
                splash.Opacity = opacity;
                Thread.Sleep(30);
            }
            splash.Close();
            splash.Dispose();
            // Cleared so a later ShowSplashForm starts fresh and a repeated CloseForm does
            // nothing.
            splash = null;
        }
    }
}
