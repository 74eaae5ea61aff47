// Stand-in for the DevComponents.DotNetBar controls that the designers use (the commercial library cannot be had):
// plain WinForms subclasses with the members the designers set; style values are stored and not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground }
    public enum eDotNetBarStyle { Office2007, VS2005 }
    public enum eColorSchemePart { BarBackground, BarBackground2, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { Solid }
    public enum eCornerType { Rounded }
    public enum eStyleTextAlignment { Near, Center }

    /// <summary>
    /// ColorTable and Style are only kept here, and this ButtonX paints as a plain WinForms Button;
    /// DotNetBar's own ButtonX draws itself from these values.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
    }

    public class DockContainerItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Border and panel style values, kept as set.</summary>
    public class StyleSettings
    {
        public string Class { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public StyleSettings Border { get; } = new StyleSettings();
    }

    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public StyleSettings Style { get; } = new StyleSettings();
    }

    /// <summary>The designer sets DrawMode OwnerDrawFixed, so the item text is drawn here.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
