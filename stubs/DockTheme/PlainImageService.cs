// Part of the small DockPanelSuite theme (see PlainTheme.cs): the images the package asks a theme for.
// The drag-docking indicators are plain grey squares with a border, the button images a small cross.
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    internal class PlainImageService : IImageService
    {
        private readonly Bitmap square = Square(32);
        private readonly Bitmap diamond = Square(88);
        /// <summary>
        /// Left blank here, so it marks none of the diamond's areas, whereas the package's own
        /// themes colour each area of this image to tell which dock position lies under the mouse.
        /// </summary>
        private readonly Bitmap hotspotIndex = new Bitmap(88, 88);
        private readonly Bitmap cross = Cross();

        private static Bitmap Square(int size)
        {
            var b = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillRectangle(SystemBrushes.ControlLight, 0, 0, size, size);
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, size - 1, size - 1);
            }
            return b;
        }

        private static Bitmap Cross()
        {
            var b = new Bitmap(12, 12);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawLine(SystemPens.ControlText, 3, 3, 8, 8);
                g.DrawLine(SystemPens.ControlText, 8, 3, 3, 8);
            }
            return b;
        }

        public Bitmap Dockindicator_PaneDiamond { get { return diamond; } }
        public Bitmap Dockindicator_PaneDiamond_Fill { get { return diamond; } }
        public Bitmap Dockindicator_PaneDiamond_Hotspot { get { return diamond; } }
        public Bitmap DockIndicator_PaneDiamond_HotspotIndex { get { return hotspotIndex; } }
        public Image DockIndicator_PanelBottom { get { return square; } }
        public Image DockIndicator_PanelFill { get { return square; } }
        public Image DockIndicator_PanelLeft { get { return square; } }
        public Image DockIndicator_PanelRight { get { return square; } }
        public Image DockIndicator_PanelTop { get { return square; } }
        /// <summary>
        /// The same small cross serves every pane and tab button, including list, dock, auto-hide
        /// and option, where the package's own themes draw a distinct picture for each.
        /// </summary>
        public Bitmap DockPane_Close { get { return cross; } }
        public Bitmap DockPane_List { get { return cross; } }
        public Bitmap DockPane_Dock { get { return cross; } }
        public Bitmap DockPaneActive_AutoHide { get { return cross; } }
        public Bitmap DockPane_Option { get { return cross; } }
        public Bitmap DockPane_OptionOverflow { get { return cross; } }
        public Bitmap DockPaneActive_Close { get { return cross; } }
        public Bitmap DockPaneActive_Dock { get { return cross; } }
        public Bitmap DockPaneActive_Option { get { return cross; } }
        public Bitmap DockPaneHover_Close { get { return cross; } }
        public Bitmap DockPaneHover_List { get { return cross; } }
        public Bitmap DockPaneHover_Dock { get { return cross; } }
        public Bitmap DockPaneActiveHover_AutoHide { get { return cross; } }
        public Bitmap DockPaneHover_Option { get { return cross; } }
        public Bitmap DockPaneHover_OptionOverflow { get { return cross; } }
        public Bitmap DockPanePress_Close { get { return cross; } }
        public Bitmap DockPanePress_List { get { return cross; } }
        public Bitmap DockPanePress_Dock { get { return cross; } }
        public Bitmap DockPanePress_AutoHide { get { return cross; } }
        public Bitmap DockPanePress_Option { get { return cross; } }
        public Bitmap DockPanePress_OptionOverflow { get { return cross; } }
        public Bitmap DockPaneActiveHover_Close { get { return cross; } }
        public Bitmap DockPaneActiveHover_Dock { get { return cross; } }
        public Bitmap DockPaneActiveHover_Option { get { return cross; } }
        public Image TabActive_Close { get { return cross; } }
        public Image TabInactive_Close { get { return cross; } }
        public Image TabLostFocus_Close { get { return cross; } }
        public Image TabHoverActive_Close { get { return cross; } }
        public Image TabHoverInactive_Close { get { return cross; } }
        public Image TabHoverLostFocus_Close { get { return cross; } }
        public Image TabPressActive_Close { get { return cross; } }
        public Image TabPressInactive_Close { get { return cross; } }
        public Image TabPressLostFocus_Close { get { return cross; } }
    }
}
