// Stand-in for the MetroFramework UI library: the form that the main window derives from.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }
    }
}
