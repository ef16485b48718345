// Stand-in for the MetroFramework UI library: the style manager that colours a form, the style
// extender and the tool tip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace MetroFramework.Components
{
    /// <summary>
    /// Colours its owner form and every control on it: the theme gives the back and fore colours,
    /// the style the accent of the tiles, buttons and progress bars.
    /// </summary>
    public class MetroStyleManager : Component, ISupportInitialize
    {
        private Form owner;
        private MetroColorStyle style;
        private MetroThemeStyle theme;
        private bool initializing;

        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Form Owner
        {
            get { return owner; }
            set { owner = value; Apply(); }
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set { style = value; Apply(); }
        }

        public MetroThemeStyle Theme
        {
            get { return theme; }
            set { theme = value; Apply(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Apply();
        }

        private void Apply()
        {
            if (owner == null || initializing)
                return;
            bool dark = theme == MetroThemeStyle.Dark;
            Color accent = Color.FromName(style == MetroColorStyle.Default ? "Blue" : style.ToString());
            Restyle(owner, dark ? Color.FromArgb(17, 17, 17) : Color.White, dark ? Color.Gainsboro : Color.Black, accent);
        }

        private static void Restyle(Control control, Color back, Color fore, Color accent)
        {
            if (control is MetroTile || control is MetroButton)
            {
                control.BackColor = accent;
                control.ForeColor = accent.GetBrightness() > 0.6 ? Color.Black : Color.White;
            }
            else if (!(control is MetroPanel))
            {
                control.BackColor = back;
                control.ForeColor = control is MetroProgressBar ? accent : fore;
            }
            foreach (Control child in control.Controls)
                Restyle(child, back, fore, accent);
        }
    }

    /// <summary>
    /// This stub provides nothing to other controls, unlike the MetroFramework extender, which is
    /// an IExtenderProvider that lets ordinary WinForms controls take the theme.
    /// </summary>
    public class MetroStyleExtender : Component
    {
        public MetroStyleExtender(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// In this stub, Style, Theme and StyleManager are only stored and never change how the tip is
    /// drawn, unlike the MetroFramework tool tip, which draws itself in those colours.
    /// </summary>
    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public MetroStyleManager StyleManager { get; set; }
    }
}
