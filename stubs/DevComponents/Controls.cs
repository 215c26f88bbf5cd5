// Stand-in for DevComponents DotNetBar (commercial, not served): only the types and members
// BralaLio's forms use. Each control is the WinForms control it extends; styling members
// the designers set are plain properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { None, Solid }
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled, Metro }
    public enum eStyleTextAlignment { Near, Center }
    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2,
        BarDockedBorder, BarDockedBackground, BarDockedBackground2, ItemText, ItemSeparator,
        CalendarBackground, CalendarTitleBackground
    }
    public enum eButtonColor { Flat, Office2007WithBackground, OrangeWithBackground, BlueWithBackground, BlueOrb, Magenta }
    public enum eShortcut { None, AltDown }
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class OfficeForm : Form
    {
    }

    public class ButtonX : Button
    {
        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// The hover image is stored but never shown, whereas DotNetBar's ButtonX swaps it in while
        /// the pointer is over the button.
        /// </summary>
        public Image HoverImage { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// WatermarkText is only stored and never drawn here, whereas DotNetBar's TextBoxX shows it
        /// in grey while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        // The control draws its own items: the designers' owner-draw setting is kept off the base,
        // which would otherwise draw nothing.
        public new DrawMode DrawMode { get; set; }
        /// <summary>
        /// As with TextBoxX, the watermark is kept but never painted, whereas DotNetBar's
        /// ComboBoxEx shows it when no text is selected.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public object CheckValue { get; set; }

        /// <summary>RadioButton style: checking one unchecks the other radio-style boxes beside it.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    CheckBoxX o = c as CheckBoxX;
                    if (o != null && o != this && o.CheckBoxStyle == eCheckBoxStyle.RadioButton) o.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Mono's grid reads the mouse position after raising DoubleClick, when a handler that closed
        /// its form has disposed it; the real grid reads nothing more, so that is let pass.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            try { base.OnDoubleClick(e); }
            catch (ObjectDisposedException) when (IsDisposed) { }
        }
    }

    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DevComponents.Editors.InputButtonSettings ButtonClear { get; } = new DevComponents.Editors.InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, ShortDate, Custom }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;

    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
    }

    public class DateTimeInput : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        /// <summary>
        /// Setting this flag opens and closes nothing in this stub, whereas in DotNetBar setting it
        /// true drops the calendar popup down.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom
                    : value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long
                    : DateTimePickerFormat.Short;
            }
        }
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
    }
}
