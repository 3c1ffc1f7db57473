// Stand-in for DevComponents DotNetBar (commercial library, not to be had): the global renderer and the
// part of its colour table that AdvTree paints its full-row selection with.
using DevComponents.WinForms.Drawing;
using System.Drawing;

namespace DevComponents.DotNetBar.Rendering
{
    public abstract class BaseRenderer
    {
    }

    public static class GlobalManager
    {
        /// <summary>The renderer every AdvTree reads its selection colours from.</summary>
        public static BaseRenderer Renderer { get; set; } = new Office2007Renderer();
    }

    public class Office2007Renderer : BaseRenderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }

    public class Office2007ColorTable
    {
        public AdvTreeColorTable AdvTree { get; } = new AdvTreeColorTable();
    }

    public class AdvTreeColorTable
    {
        public AdvTreeSelectionColorTable Selection { get; } = new AdvTreeSelectionColorTable();
    }

    public class AdvTreeSelectionColorTable
    {
        /// <summary>Selection look while the tree has the focus.</summary>
        public SelectionColorTable FullRowSelect { get; } = new SelectionColorTable(SystemColors.Highlight);

        /// <summary>Selection look while the tree does not have the focus.</summary>
        public SelectionColorTable FullRowSelectInactive { get; } = new SelectionColorTable(SystemColors.ControlDark);
    }

    public class SelectionColorTable
    {
        public SelectionColorTable(Color color)
        {
            Fill = new GradientFill(color, color, 90);
            Border = new SolidBorder(color, 1);
        }

        public Border Border { get; set; }
        public Fill Fill { get; set; }
    }
}
