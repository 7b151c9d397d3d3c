// Stand-in for Telerik UI for WinForms: RadForm, RadLabel, RadCheckBox, RadTextBox, RadButton and
// RadMessageBox. A plain stand-in built on System.Windows.Forms with only the members the forms use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>The form's root element; only the shape flag the designer sets.</summary>
    public class RootRadElement
    {
        /// <summary>
        /// The flag is only stored here and nothing reads it, whereas Telerik uses it to give the
        /// form its shaped outline.
        /// </summary>
        public bool ApplyShapeToControl { get; set; }
    }

    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>Shows its boxes through MessageBox.Show.</summary>
    public static class RadMessageBox
    {
        public static DialogResult Show(string text) => Show(null, text, string.Empty);

        public static DialogResult Show(string text, string caption) => Show(null, text, caption);

        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            RadMessageIcon icon = RadMessageIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, RightToLeft rtl = RightToLeft.No)
        {
            var boxIcon = icon == RadMessageIcon.Info ? MessageBoxIcon.Information
                : icon == RadMessageIcon.Question ? MessageBoxIcon.Question
                : icon == RadMessageIcon.Exclamation ? MessageBoxIcon.Warning
                : icon == RadMessageIcon.Error ? MessageBoxIcon.Error
                : MessageBoxIcon.None;
            var options = rtl == RightToLeft.Yes ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
            // Boxes appear as the standard system dialog rather than Telerik's themed message
            // form.
            return MessageBox.Show(owner, text, caption, buttons, boxIcon, defaultButton, options);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon = RadMessageIcon.None)
            => Show(null, text, caption, buttons, icon);
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }

        public ContentAlignment ImageAlignment
        {
            get => ImageAlign;
            set => ImageAlign = value;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
