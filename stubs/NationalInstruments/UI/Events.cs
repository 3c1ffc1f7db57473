// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Event arguments and handlers of the controls and graph items.
using System;
using System.Drawing;

namespace NationalInstruments.UI
{
    public class ActionEventArgs : EventArgs
    {
        public ActionEventArgs(Action action) { Action = action; }
        public Action Action { get; private set; }
    }

    public delegate void ActionEventHandler(object sender, ActionEventArgs e);

    public class AfterChangeNumericValueEventArgs : EventArgs
    {
        public AfterChangeNumericValueEventArgs(double oldValue, double newValue, Action action)
        {
            OldValue = oldValue;
            NewValue = newValue;
            Action = action;
        }

        public double OldValue { get; private set; }
        public double NewValue { get; private set; }
        public Action Action { get; private set; }
    }

    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);

    /// <summary>Raised after the plot area is drawn: Graphics draws on the graph, Bounds is the plot area.</summary>
    public class AfterDrawEventArgs : EventArgs
    {
        public AfterDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    public delegate void AfterDrawEventHandler(object sender, AfterDrawEventArgs e);

    public class AfterMoveXYCursorEventArgs : EventArgs
    {
        public AfterMoveXYCursorEventArgs(XYCursor cursor, double xPosition, double yPosition, Action action)
        {
            Cursor = cursor;
            XPosition = xPosition;
            YPosition = yPosition;
            Action = action;
        }

        public XYCursor Cursor { get; private set; }
        public double XPosition { get; private set; }
        public double YPosition { get; private set; }
        public Action Action { get; private set; }
    }

    public delegate void AfterMoveXYCursorEventHandler(object sender, AfterMoveXYCursorEventArgs e);

    public class BeforeMoveXYCursorEventArgs : EventArgs
    {
        internal BeforeMoveXYCursorEventArgs(XYCursor cursor) { Cursor = cursor; }
        public XYCursor Cursor { get; private set; }
    }

    public delegate void BeforeMoveXYCursorEventHandler(object sender, BeforeMoveXYCursorEventArgs e);

    /// <summary>Raised when the range of an X axis changes.</summary>
    public class XAxisEventArgs : EventArgs
    {
        internal XAxisEventArgs(XAxis axis) { this.axis = axis; }
        /// <summary>
        /// In this stub the changed axis is only an internal field, so handlers outside the
        /// assembly cannot read it; in Measurement Studio the event arguments expose the axis as a
        /// public property.
        /// </summary>
        internal readonly XAxis axis;
    }

    public delegate void XAxisEventHandler(object sender, XAxisEventArgs e);
}
