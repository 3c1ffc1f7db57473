/*
 * A numeric edit box that opens an on-screen keypad on the second click. The first click selects
 * all the text and sets a flag. The next click, if the box is not an indicator, shows the keypad,
 * limits the entered number to the control's Range and raises the change notifications. Losing
 * focus or pressing any key clears the flag, so the next click selects all again. When a value
 * changes and the format has zero decimals, Value is set from the displayed text, so it holds the
 * shown whole number.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.Utilities;




namespace MelleVex.Instruments.AWG4000.Classes
{
    // ***************************************************************************************
    // MyNumericControl  
    // Class used to display numeric controls allowing Offset, Low Level, High Level, 
    // Positive and Negative Peaks, Rising/Falling Edge times to be changed (control clicked 
    // and On-Screen keypad displayed).
    // ***************************************************************************************
    public class MyNumericControl : NationalInstruments.UI.WindowsForms.NumericEdit
    {
        /// <summary>
        /// Set by the select-all click and cleared by OnLostFocus and OnKeyDown; only while it is
        /// set does a click open the keypad.
        /// </summary>
        private bool SelectedAll = false;

        protected override void OnAfterChangeValue(NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            base.OnAfterChangeValue(e);

            if (this.InteractionMode != NumericEditInteractionModes.Indicator)
            {

                // Determine i the For Mode value is Set to 0dps and set the Value (not text value) to 
                // an Integer - Seq No, Channel, Marker etc.

                // Get type name
                string typeName;
                typeName = this.FormatMode.ToString();
                // This is an exact string match, so only this format text triggers the step; for
                // example, if FormattedValue is "4", Value becomes 4.0.
                if (typeName == "SimpleDoubleMode: Precision=0")
                {
                    this.Value = double.Parse(this.FormattedValue);
                }
            }

        }



        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            SelectedAll = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {


            base.OnMouseClick(e);
            if (SelectedAll && this.InteractionMode != NumericEditInteractionModes.Indicator)
            {
                DialogResult d;
                double oldvalue;
                MelleVex.Instruments.Utilities.OnScreenKeyboard osk = new MelleVex.Instruments.Utilities.OnScreenKeyboard();
                string typeName;

                typeName = this.FormatMode.ToString();

                osk.FormTitle = "On-Screen Keyboard";
                osk.Value = this.Value;
                osk.TextValue = this.FormattedValue;
                // This looser Contains test also matches format strings containing "F0", which the
                // exact match in OnAfterChangeValue would not catch.
                if (typeName.Contains("Precision=0") || typeName.Contains("F0"))
                {
                    osk.IntValue = true; // Display the OSK keypad without the '.' character
                }

                d = osk.ShowDialog();

                if (d == DialogResult.OK)
                {
                    // The value before the change is kept for the old-value side of the
                    // notification below.
                    oldvalue = this.Value;

                    // Check entered value is within range
                    if (osk.Value < this.Range.Minimum)
                    {
                        // Out-of-range entries are clamped rather than rejected; with Range 0 to
                        // 10, an entry of -3 stores 0 and an entry of 15 stores 10.
                        this.Value = this.Range.Minimum;
                    }
                    else if (osk.Value > this.Range.Maximum)
                    {
                        this.Value = this.Range.Maximum;
                    }
                    else
                    {
                        this.Value = osk.Value;
                    }

                    AfterChangeNumericValueEventArgs e1 = new AfterChangeNumericValueEventArgs(oldvalue, this.Value, NationalInstruments.UI.Action.Commit);
                    e1 = new AfterChangeNumericValueEventArgs(oldvalue, this.Value, NationalInstruments.UI.Action.SetValue);

                    // These are called on the base class directly, so this explicit call does not
                    // go through this class's zero-decimal override; the click's MouseEventArgs is
                    // passed on as the plain EventArgs.
                    base.OnAfterChangeValue(e1);
                    base.OnValueChanged(e);
                }
            }

            else
            {
                // This runs when the flag is clear, and on every click in Indicator mode, so an
                // indicator only ever gets its text selected.
                this.Select(0, this.Text.Length);
                SelectedAll = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // A key press means the user is typing, so the next click selects all again instead of
            // opening the keypad.
            SelectedAll = false;
        }

    };
}
