using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// The digital pattern pod of a channel pair (pod 0 on the left pair, pod 1 on the right).
    /// </summary>
    public class PatternGenerator : ATAWGBase
    {
        private DeviceHWInterface hwInterface;
        private byte pod;

        internal PatternGenerator(DeviceHWInterface hw, byte pod)
        {
            hwInterface = hw;
            this.pod = pod;
        }

        /// <summary>
        /// Selects how the pod outputs start: driving the strobed vector or in high impedance.
        /// </summary>
        public ATError SelStartHiZ(Pattern_SelectionRegisterType selection)
        {
            tracer.traceInfo("PatternGenerator", "SelStartHiZ(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.PatternSelStartHiZ(pod, selection);

            tracer.traceInfo("PatternGenerator", "SelStartHiZ(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Puts one vector on the pod outputs with the given control lines.
        /// </summary>
        public ATError StrobeVectors(UInt32 vectors, byte controls)
        {
            tracer.traceInfo("PatternGenerator", "StrobeVectors(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.PatternStrobeVectors(pod, vectors, controls);

            tracer.traceInfo("PatternGenerator", "StrobeVectors(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Reads the pod lines into status (40 bytes): byte 2n is 1 when line n is high, byte
        /// 2n+1 is 1 when line n is in high impedance.
        /// </summary>
        public ATError GetPodStatus(byte[] status)
        {
            tracer.traceInfo("PatternGenerator", "GetPodStatus(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.PatternGetPodStatus(pod, status);

            tracer.traceInfo("PatternGenerator", "GetPodStatus(): Exit function");
            return errorResult;
        }
    }
}
