// Stand-in for the MetroFramework UI library: the enums and the message box that the program calls.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, Blue, Brown, Green, Lime, Magenta, Orange, Pink, Purple, Red, Silver, Teal, White, Yellow }

    public enum MetroThemeStyle { Default, Light, Dark }

    public enum MetroCheckBoxWeight { Regular, Light }

    public enum MetroLabelSize { Medium, Tall }

    public enum MetroLabelWeight { Light, Regular, Bold }

    /// <summary>
    /// A real message box owned by the given window, shown on the calling thread, so the caller
    /// must be on the owner's UI thread.
    /// </summary>
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message)
        {
            return Show(owner, message, "");
        }

        public static DialogResult Show(IWin32Window owner, string message, string title)
        {
            return Show(owner, message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }
    }
}
