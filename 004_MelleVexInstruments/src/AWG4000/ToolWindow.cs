using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Base of the tool windows docked beside the documents (the device tree and the status
    /// window); each sets its own ShowHint, TabText and HideOnClose.
    /// </summary>
    public class ToolWindow : DockContent
    {
    }
}
