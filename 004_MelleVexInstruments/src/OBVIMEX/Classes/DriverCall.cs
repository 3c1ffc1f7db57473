/*
 * Provides the driver calls that the project uses. The trigger and threshold setters return 0 and
 * leave their arguments as they are, and the probe status reader fills both probes it is given
 * with fixed values.
 */
using System;
using NationalInstruments.Analysis.Dsp;
using MelleVex.Instruments.AWG4000.Properties;
using System.Windows.Forms;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    class DriverCALL
    {
        public int DRIVER_SetTriggerDef(Classes.Settings TriggerDEF)
        {
            return 0;
           
        }

        public int DRIVER_SetThresholds(int LAIndex, Probe probeH, Probe probeL)
        {
            return 0;
           
        }
        /// <summary>
        /// Both pods are always reported present with the same thresholds and types, whatever
        /// DeviceNum is passed.
        /// </summary>
        public void DRIVER_ReadProbeStatus(int DeviceNum, ref Probe PodA, ref Probe PodB)
        {
            
            PodA.Ispresent = true;
            PodA.Bank0Threshold = 2.0f;
            PodA.Bank1Threshold = 8.0f;
            PodA.Type = ProbeType.LowC;
            PodB.Ispresent = true;
            PodB.Bank0Threshold = -5.0f;
            PodB.Bank1Threshold = 15.0f;
            PodB.Type = ProbeType.HiZ;
            
        }
    }
}
