// A small theme for the DockPanelSuite package (whose own themes are not to be had): document tabs and
// tool-window tabs that switch the pane's content when clicked, and tool-window captions with the
// pane's text and a close button. The package's default parts are kept for everything else.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Skin = new DockPanelSkin();
            ColorPalette = new DockPanelColorPalette(new PlainPaletteFactory());
            PaintingService = new PlainPaintingService();
            ImageService = new PlainImageService();

            // The package keeps its default parts (panes, windows, splitters, auto-hide strip, drag
            // indicators) in an internal theme; they are taken from there.
            Type defaultTheme = typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme", true);
            var parts = (ThemeBase)Activator.CreateInstance(defaultTheme, true);
            foreach (PropertyInfo p in typeof(DockPanelExtender).GetProperties())
            {
                if (p.CanRead && p.CanWrite)
                {
                    object part = p.GetValue(parts.Extender, null);
                    if (part != null)
                        p.SetValue(Extender, part, null);
                }
            }
            Extender.AutoHideStripFactory = new AutoHideStripFactory(Extender.AutoHideStripFactory);
            Extender.DockPaneStripFactory = new PaneStripFactory();
            Extender.DockPaneCaptionFactory = new PaneCaptionFactory();
        }

        /// <summary>The package's auto-hide strip spans the whole panel; kept behind the docked windows it
        /// no longer hides them (its tabs along the edges stay uncovered).</summary>
        private class AutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            private readonly DockPanelExtender.IAutoHideStripFactory inner;

            public AutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory inner) { this.inner = inner; }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                AutoHideStripBase strip = inner.CreateAutoHideStrip(panel);
                panel.ControlAdded += (s, e) => strip.SendToBack();
                return strip;
            }
        }

        private class PaneStripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new PlainPaneStrip(pane); }
        }

        private class PaneCaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new PlainPaneCaption(pane); }
        }

        /// <summary>Leaves the palette at its defaults; the strip and caption paint with system colours.</summary>
        private class PlainPaletteFactory : IPaletteFactory
        {
            public void Initialize(DockPanelColorPalette palette) { }
        }

        private class PlainPaintingService : IPaintingService
        {
            private readonly Dictionary<KeyValuePair<Color, int>, Pen> pens = new Dictionary<KeyValuePair<Color, int>, Pen>();
            private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

            public Pen GetPen(Color color, int thickness)
            {
                var key = new KeyValuePair<Color, int>(color, thickness);
                Pen pen;
                if (!pens.TryGetValue(key, out pen))
                    pens[key] = pen = new Pen(color, thickness);
                return pen;
            }

            public SolidBrush GetBrush(Color color)
            {
                SolidBrush brush;
                if (!brushes.TryGetValue(color, out brush))
                    brushes[color] = brush = new SolidBrush(color);
                return brush;
            }

            public void CleanUp()
            {
                foreach (Pen p in pens.Values) p.Dispose();
                foreach (SolidBrush b in brushes.Values) b.Dispose();
                pens.Clear();
                brushes.Clear();
            }
        }
    }
}
