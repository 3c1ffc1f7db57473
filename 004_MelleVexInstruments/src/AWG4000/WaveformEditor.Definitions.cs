/*
 * Declares the WaveformEditor's change-notification delegate and two private enums, one for item
 * kinds (waveform, segment, component) and one for chart drawing modes.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {
        #region Definitions
        /// <summary>
        /// Has the standard EventHandler shape: a sender plus EventArgs.
        /// </summary>
        public delegate void WaveformEditorChangedHandler(object sender, EventArgs ev);
        private enum WaveformItemType
        {
            ItemWaveform,
            ItemSegmnent,
            ItemComponent
        }

        private enum DrawChartMode
        {
            ClearAll,
            DrawWaveform,
            DrawSegment,
            DrawComponent,
            DrawComponentDirect
        }
        #endregion
    }
}
