/*
 * A text box that selects all its text on each mouse click, unless it is read-only, so typing
 * replaces the whole contents.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.Utilities;

namespace MelleVex.Instruments.AWG4000.Classes
{
    public class MyTextBoxControl : TextBox
    {
        protected override  void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (!this.ReadOnly)
            {
                this.Select(0, this.Text.Length);
            }
        }
    };
}
