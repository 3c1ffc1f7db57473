/*
 * Windows Forms entry point that starts the application only when no second instance is running
 * and neither of two companion generator programs is open. On a clean start it fixes the culture,
 * sends Trace output to a file named in settings, shows a timed splash screen and then runs the
 * MDI main form. Otherwise it warns about the open companion program or brings the running
 * instance's window forward.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

using System.Runtime.InteropServices;


namespace MelleVex.Instruments.AWG4000
{
    static class Program
    {
        /// <summary>
        /// Values mirror the Win32 SW_* show-window commands passed to ShowWindowAsync.
        /// </summary>
        public enum ShowWindowConstants : int
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 12,
            
        }
        /// <summary>
        /// Win32 call that posts a show-state change to another process's window without waiting
        /// for it to be handled.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int ShowWindowAsync(IntPtr hWnd, int swCommand);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //this is the process array
            Process[] ProcessArr = Process.GetProcessesByName("AWGUI");
            // Companion generator processes that must not run alongside this one.
            Process[] ArbStudioSAProcessArr = Process.GetProcessesByName("ArbStudioFunctGen");
            Process[] ArbStudioPWMProcessArr = Process.GetProcessesByName("ArbStudioPWMGen");    
            
            
            //only 1 instance of this program cn run at one time
            if ((ProcessArr.Length <= 1) && (ArbStudioSAProcessArr.Length < 1)  &&  (ArbStudioPWMProcessArr.Length < 1 )  )
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // en-US makes number parsing and formatting use a dot decimal separator whatever
                // the machine's locale.
                Application.CurrentCulture = new CultureInfo("en-us");
            
                // Add Trace listener
                Trace.Listeners.Clear();
                // Clearing first removes the default listener, so Trace output goes only to the
                // configured file; AutoFlush writes each message at once.
                Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Properties.Settings.Default.TraceFile));
                Trace.AutoFlush = true;


                Splasher.Show(typeof(FormSplash));

                Splasher.Status = "Creating MainForm...";
                // Fixed half-second pauses between status texts add about 1.5 seconds before the
                // main form appears.
                Thread.Sleep(500);
                Splasher.Status = "Loading Files...";
                Thread.Sleep(500);                
                Splasher.Status = "Loading Plug-Ins...";
                Thread.Sleep(500);
               
                Splasher.Close(); 
            
            
                // An exception that escapes Application.Run is shown in a message box, after which
                // Main returns.
                try
                {
                    MDIMain mdiMain = new MDIMain();
                    Application.Run(mdiMain);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }               
               
            }
            else
            {

                // Companion checks come first, and the function generator message wins when both
                // companions run; an existing instance is restored only when no companion is open,
                // by minimizing and then restoring its main window.
                if (ArbStudioSAProcessArr.Length >= 1)
                {
                    MessageBox.Show("ArbStudio Function Generator is already running! Close it before launch ArbStudio", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                } else if (ArbStudioPWMProcessArr.Length >= 1)
                {
                    MessageBox.Show("ArbStudio PWM Generator is already running! Close it before launch ArbStudio", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                }
                else if (ProcessArr.Length >= 1)
                {

                    // Minimize the Window of the running instance
                    ShowWindowAsync(ProcessArr[0].MainWindowHandle, (int)ShowWindowConstants.SW_SHOWMINIMIZED);


                    // Show the Window of select and bring the current active
                    ShowWindowAsync(ProcessArr[0].MainWindowHandle, (int)ShowWindowConstants.SW_RESTORE);
                }

                // In every blocked case Main returns without starting a message loop.
                return;
            }


          
        }
    }
}
