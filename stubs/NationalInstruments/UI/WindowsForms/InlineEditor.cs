// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// A small text box shown over a control to type a new end of a scale range (graph axes and knobs).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    internal sealed class InlineEditor
    {
        private TextBox box;

        /// <summary>Shows a box with the text; a committed entry that parses is handed to commit.</summary>
        internal void Show(Control owner, Rectangle bounds, string text, NumericFormatMode format, Action<double> commit)
        {
            Close(owner);
            box = new TextBox();
            box.Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(bounds.Width, 60), bounds.Height);
            box.Text = text;
            box.Font = owner.Font;
            TextBox self = box;
            bool done = false;
            System.Action finish = delegate
            {
                if (done) return;
                done = true;
                double v;
                if (format.TryParse(self.Text, out v)) commit(v);
                Close(owner);
            };
            box.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; finish(); }
                else if (e.KeyCode == Keys.Escape) { done = true; e.Handled = true; Close(owner); }
            };
            box.LostFocus += delegate { finish(); };
            owner.Controls.Add(box);
            box.BringToFront();
            box.Focus();
            box.SelectAll();
        }

        internal void Close(Control owner)
        {
            if (box == null) return;
            TextBox b = box;
            box = null;
            System.Action remove = delegate
            {
                owner.Controls.Remove(b);
                b.Dispose();
                owner.Invalidate();
            };
            // Not from inside the box's own event handler.
            if (owner.IsHandleCreated) owner.BeginInvoke(remove); else remove();
        }
    }
}
