/*
 * Writes timestamped diagnostic lines to System.Diagnostics.Trace listeners, each gated by one
 * trace switch read from configuration. The message level decides which switch threshold must be
 * met, and exceptions at Verbose level also get a stack trace.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;

namespace MelleVex.Instruments.AWG4000.Control
{
    public class ATTracer
    {
        #region "Constructor"
        private TraceSwitch mTrcSwitch;

        public ATTracer()
        {
            // The switch level comes from the application configuration under this name; with no
            // setting it is Off, so nothing is written.
            mTrcSwitch = new TraceSwitch("TraceLevelSwitch", "General trace control switch");
            // Flushes listeners after every write so lines are not lost if the process ends
            // abruptly.
            Trace.AutoFlush = true;
        }
        #endregion

        #region "Tracing Methods"
        /// <summary>
        /// Joins local time to the millisecond, source and message with " - ".
        /// </summary>
        private string formatMsg(String source, String msg, String cat)
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + " - " + source + " - " + msg;
        }
        public void traceInfo(String source, String msg)
        {
            string msg1 = formatMsg(source, msg, "INFO");
            Trace.WriteLineIf(mTrcSwitch.TraceInfo, msg1);
        }
        public void traceWarning(String source, String msg)
        {
            string msg1 = formatMsg(source, msg, "WARN");
            Trace.WriteLineIf(mTrcSwitch.TraceWarning, msg1);
        }
        public void traceError(String source, String msg)
        {
            string msg1 = formatMsg(source, msg, "ERROR");
            Trace.WriteLineIf(mTrcSwitch.TraceError, msg1);
        }
        public void traceException(String source, String msg, Exception e)
        {
            // A null exception writes nothing, not even the message.
            if (e == null) return;
            string msg1 = formatMsg(source, msg + " - " + e.Message, "EXCP");
            Trace.WriteLineIf(mTrcSwitch.TraceError, msg1);
            if (mTrcSwitch.TraceVerbose)
                traceStackException(e);
        }

        /// <summary>
        /// Writes without checking the switch, so callers must do the gating.
        /// </summary>
        private void traceStackException(Exception e)
        {
            if (e == null) return;

            string msg = "StackTrace: " + e.StackTrace;
            Trace.WriteLine(msg);
        }
  
        #endregion
    }
}
