/*
 * Builds closed GraphicsPath outlines of a rectangle with corners rounded to a given radius: all
 * four corners, only the top two, or only the bottom two. Each method walks the outline clockwise
 * from the top-left, adds arcs of the corner diameter and straight edges between them, then closes
 * the figure for filling or drawing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelleVex.Instruments.AWG4000.Classes
{
    static class GraphicsTools
    {
        public static GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            // Corner diameter, twice the radius: a radius of 6 gives a 12-pixel square box for
            // each arc. With a radius above half the width or height, the corner arcs overlap.
            int d = radius << 1;

            // Top-left corner: the quarter arc from 180 to 270 degrees, which ends where the top
            // edge begins at l + radius.
            path.AddArc(l,          t,          d, d, 180f, 90f );
            path.AddLine(l + radius, t,            l + w - radius, t);
            path.AddArc(l + w - d,  t,          d, d, 270f, 90f );
            path.AddLine(l + w,     t + radius, l + w, t + h - radius);
            path.AddArc(l + w - d,  t + h - d,  d, d, 0f,   90f );
            path.AddLine(l + w - radius, t + h, l + radius, t + h);
            path.AddArc(l,          t + h - d,  d, d, 90f,  90f );
            path.AddLine(l,         t + h - radius, l, t + radius);
            path.CloseFigure();
            return path;
        }
        
        public static GraphicsPath CreateTopRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            int d = radius << 1;

            path.AddArc(l, t, d, d, 180f, 90f);
            path.AddLine(l + radius, t, l + w - radius, t);
            path.AddArc(l + w - d, t, d, d, 270f, 90f);
            // The right edge runs straight down to the bottom-right corner, which stays square, as
            // does the bottom-left corner.
            path.AddLine(l + w, t + radius, l + w, t + h);
            path.AddLine(l + w, t + h, l, t + h);
            path.AddLine(l, t + h, l, t + radius);
            path.CloseFigure();
            return path;
        }

        public static GraphicsPath CreateBottomRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            int d = radius << 1;

            // Starts on the top edge with no arc, so only the two bottom corners are given arcs
            // below.
            path.AddLine(l + radius, t, l + w - radius, t);
            path.AddLine(l + w, t + radius, l + w, t + h - radius);
            path.AddArc(l + w - d, t + h - d, d, d, 0f, 90f);
            path.AddLine(l + w - radius, t + h, l + radius, t + h);
            path.AddArc(l, t + h - d, d, d, 90f, 90f);
            path.AddLine(l, t + h - radius, l, t + radius);
            path.CloseFigure();
            return path;
        }
    }
}
