using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace KVKK.Forms
{
    /// <summary>
    /// The base of the program's windows: a RadForm shown in the middle of its owner or the screen.
    /// </summary>
    public class BaseForm : RadForm
    {
        public BaseForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
