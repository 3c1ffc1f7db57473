// Stand-in for DevComponents DotNetBar (commercial library, not to be had): the style enums the code sets,
// and the plain colour scheme that their scheme parts stand for.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A named colour of the colour scheme; None means the explicit colour is used.</summary>
    public enum eColorSchemePart
    {
        None,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText,
        ItemText,
        BarBackground,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemCheckedBackground
    }

    public enum eBorderType { None, SingleLine }

    public enum eCornerType { Square, Rounded }

    public enum eSplitterStyle { Office2007 }

    public enum eDotNetBarStyle { StyleManagerControlled }

    /// <summary>The colours the scheme parts stand for (one plain scheme built on the system colours).</summary>
    public static class ColorScheme
    {
        public static Color GetColor(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelBackground: return SystemColors.Control;
                case eColorSchemePart.PanelBackground2: return SystemColors.ControlLight;
                case eColorSchemePart.PanelBorder: return SystemColors.ControlDark;
                case eColorSchemePart.PanelText: return SystemColors.ControlText;
                case eColorSchemePart.ItemText: return SystemColors.ControlText;
                case eColorSchemePart.BarBackground: return SystemColors.ControlLightLight;
                case eColorSchemePart.ItemPressedBackground: return SystemColors.Highlight;
                case eColorSchemePart.ItemPressedBackground2: return SystemColors.HotTrack;
                case eColorSchemePart.ItemCheckedBackground: return SystemColors.ControlLight;
                default: return Color.Empty;
            }
        }

        /// <summary>The explicit colour when one is set, else the colour of the scheme part.</summary>
        public static Color Resolve(Color color, eColorSchemePart part)
        {
            return part != eColorSchemePart.None ? GetColor(part) : color;
        }
    }
}
