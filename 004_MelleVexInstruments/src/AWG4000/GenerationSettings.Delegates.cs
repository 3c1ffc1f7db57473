using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Classes;

using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Form to configure the general settings for each project file for a specific device.
    ///</summary> 
    public partial class GenerationSettings : DockContent
    {
        #region Delegates

        /// <summary>
        /// Raised with plain EventArgs, so a handler must read the new settings back from the
        /// sender.
        /// </summary>
        public delegate void GenerationSettingsChangedHandler(object sender, EventArgs ev);
        /// <summary>
        /// A separate delegate for library wave changes, so those changes can be handled apart from
        /// general settings changes.
        /// </summary>
        public delegate void GenerationSettingsLibraryWaveChangedHandler(object sender, EventArgs ev);

        #endregion
    }
}
