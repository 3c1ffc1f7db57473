/*
 * Declares the signatures DataViewForm uses for its events. Because they are nested, outside code
 * names them as DataViewForm.WaitMessageHandler and so on.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace MelleVex.Instruments.OBVIMEX
{
    public partial class DataViewForm : DockContent
    {

        public delegate void WaitMessageHandler(object sender, string mes);
        public delegate void ModifyEventHandler(object sender, byte ModType);
        public delegate void ToMain_WaveformHandler(object sender, double sample);
        public delegate void DesyncAllOutEventHandler(object sender);
        public delegate void WVMovingCursorEventOUTHandler(object sender, int N_Cursor, int CursorIndex, bool HS);
        /// <summary>
        /// The ref result lets a handler report back to whoever raised the event. With several
        /// handlers attached, each one sees the value left by the one before.
        /// </summary>
        public delegate void MarkerSyncToWVHandler(object sender, int cursorIndex, bool Sync, ref bool result);
    }
}
