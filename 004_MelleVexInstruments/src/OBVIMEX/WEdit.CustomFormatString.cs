/*
 * Adds SI-prefix labels to the numbers a National Instruments UI control displays. Each positive
 * value is checked against decade thresholds, scaled into range and formatted by the base class
 * with the "0.##" pattern, and then a prefix letter (p, n, u, m or k) is appended.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
	#region WEdit
    internal partial class WEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Formatter passed to NI controls; the constructor fixes generic mode with at most two
        /// decimals.
        /// </summary>
        private class CustomFormatString : NationalInstruments.UI.FormatString
        {
            public CustomFormatString()
                : base(NationalInstruments.UI.FormatStringMode.Generic, ("0.##"))
            {

            }

            /// <summary>
            /// Returns the position of the decimal separator, trying '.' before ',', or -1 when
            /// neither appears.
            /// </summary>
            private int indexOfDot(string x)
            {
                int idx = -1;
                idx = x.IndexOf(".");
                if (idx < 0) idx = x.IndexOf(",");
                return idx;
            }

            public override string FormatDouble(double value)
            {
                // Zero and negative values skip prefix scaling entirely.
                if (value > 0)
                {
                    if (value < 1e-09)
                    {
                        return base.FormatDouble(value * WEdit.ToPico) + " p";
                    }
                    else
                    {
                        if (value < 1e-06)
                        {
                            return base.FormatDouble(value * 1e+09) + " n";
                        }
                        else
                        {
                            if (value < 0.001)
                            {
                                return base.FormatDouble(value * 1e+06) + " u";
                            }
                            else
                            {
                                // Example: 0.0047 fails the three smaller thresholds, so it
                                // becomes 4.7 and is shown as "4.7 m".
                                if (value < 1)
                                {
                                    return base.FormatDouble(value * 1000) + " m";
                                }
                                else
                                {
                                    // Values from 1 to exactly 1000 are shown unscaled; 2500
                                    // becomes "2.5 k".
                                    if (value > 1000)
                                    {
                                        return base.FormatDouble(value / 1000) + " k";
                                    }
                                    else return base.FormatDouble(value);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return base.FormatDouble(value);
                }
            }
        }
    }
	#endregion
}
