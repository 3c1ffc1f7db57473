/*
 * Formats timestamped trace lines and writes them through System.Diagnostics.Trace, with one
 * static TraceSwitch deciding which categories appear. Each public method builds its line with
 * formatMsg and writes it only if the switch level admits that category; exceptions also get a
 * stack-trace line at Verbose level.
 */
using System;
using System.Diagnostics;

namespace MelleVex.Instruments.AWG4000.Classes
{
    public class ATTracer
    {
        /// <summary>
        /// Static, so a single switch level, read from the application configuration under this
        /// name, governs every tracer instance.
        /// </summary>
        static TraceSwitch mTrcSwitch = new TraceSwitch("AWG4000UI", "General trace control switch");

        public ATTracer()
        {
            // AutoFlush is a process-wide Trace setting, so once any tracer exists every listener
            // flushes after each write.
            System.Diagnostics.Trace.AutoFlush = true;
        }

        private string formatMsg(string source, string msg, string cat)
        {
            // Example: source "X", message "started" and category INFO give "<timestamp>: AWGUI
            // - INFO - X - started".
            string value = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + ": AWGUI   - " + cat
                + " - " + source + " - " + msg;

            return value;
        }

        public void traceInfo(string source, string msg)
        {
            string txt = formatMsg(source, msg, "INFO");
            Trace.WriteLineIf(mTrcSwitch.TraceInfo, txt);
        }

        public void traceWarning(string source, string msg)
        {
            string txt = formatMsg(source, msg, "WARN");
            Trace.WriteLineIf(mTrcSwitch.TraceWarning, txt);
        }

        public void traceError(string source, string msg)
        {
            string txt = formatMsg(source, msg, "ERROR");
            Trace.WriteLineIf(mTrcSwitch.TraceError, txt);
        }

        public void traceException(string source, string msg, Exception e)
        {
            // A null exception writes nothing, not even the message text.
            if (e == null)
                return;

            string txt = formatMsg(source, (msg + " - " + e.Message), "EXCP");
            Trace.WriteLineIf(mTrcSwitch.TraceError, txt);

            if (mTrcSwitch.TraceVerbose)
                this.traceStackException(e);
        }

        private void traceStackException(Exception e)
        {
            if(e != null)
            {
                string txt = "StackTrace: " + e.StackTrace;
                Trace.WriteLine(txt);
            }
        }

    }
}
