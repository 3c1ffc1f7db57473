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
            // Every construction adds another listener to the shared Trace list, so each line is
            // written once per instance created.
            Trace.Listeners.Add(new TextWriterTraceListener("D:\\VSprojects\\Traces\\ATLASDK.log"));
        }

        public ATError ErrorResult
        {
            get { return errorResult; }
            set { errorResult = value; }
        }
    }
}
