// Stand-in for the MetroFramework UI library: its controls, each the matching Windows Forms control
// with the properties that the program's designer code sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool Highlight
        {
            get { return Font.Bold; }
            set { Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    public class MetroCheckBox : CheckBox
    {
        private CheckState raisedState;

        public MetroCheckBoxWeight FontWeight { get; set; }

        /// <summary>
        /// Mono's CheckBox raises no CheckStateChanged when Checked is set; Windows Forms does, so
        /// every change of Checked raises it here, once per new state.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            OnCheckStateChanged(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (CheckState == raisedState)
                return;
            raisedState = CheckState;
            base.OnCheckStateChanged(e);
        }

        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize;
        private MetroLabelWeight fontWeight;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; UpdateFont(); }
        }

        private void UpdateFont()
        {
            Font = new Font(Font.FontFamily, fontSize == MetroLabelSize.Tall ? 14f : 10f, fontWeight == MetroLabelWeight.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class MetroPanel : Panel
    {
        /// <summary>
        /// These scrollbar settings are only stored in this stub and change nothing on screen,
        /// unlike MetroFramework's panel, which draws its own scrollbars with them.
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbar { get { return HScroll; } set { HScroll = value; } }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbar { get { return VScroll; } set { VScroll = value; } }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public ProgressBarStyle ProgressBarStyle { get { return Style; } set { Style = value; } }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    /// <summary>
    /// A flat clickable tile that shows its text.
    /// </summary>
    public class MetroTile : Button
    {
        public MetroTile()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public Control ActiveControl { get; set; }

        public bool UseSelectable { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }
}
