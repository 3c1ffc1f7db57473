using System.Diagnostics;

using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Base for components that share a tracer and a last-error holder.
    /// </summary>
    public class ATAWGBase
    {
        protected ATTracer tracer;
        protected ATError errorResult;

        public ATAWGBase()
        {
            tracer = new ATTracer();
            errorResult = new ATError();
            // The listener on the trace file named by the settings is added by the first
            // construction only, so each line is written once.
            if (!listenerAdded)
            {
                Trace.Listeners.Add(new TextWriterTraceListener(AWG4000.Properties.Settings.Default.OBVIMEXTraceFile));
                listenerAdded = true;
            }
        }

        private static bool listenerAdded;

        public ATError ErrorResult
        {
            get { return errorResult; }
            set { errorResult = value; }
        }
    }
}
