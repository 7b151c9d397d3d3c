using System.Windows.Forms;

namespace KVKK.Forms
{
    /// <summary>
    /// The base of the screens hosted in the main window.
    /// </summary>
    public class BaseUserControl : UserControl
    {
    }
}
