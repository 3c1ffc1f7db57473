using System;
using System.Windows.Forms;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Shows one splash form while the program starts; Status passes a text to it.
    /// </summary>
    static class Splasher
    {
        private static Form splashForm;

        public static void Show(Type splashFormType)
        {
            splashForm = (Form)Activator.CreateInstance(splashFormType);
            splashForm.Show();
            Application.DoEvents();
        }

        public static string Status
        {
            set
            {
                ISplashForm splash = splashForm as ISplashForm;
                if (splash != null)
                {
                    splash.SetStatusInfo(value);
                    Application.DoEvents();
                }
            }
        }

        public static void Close()
        {
            if (splashForm != null)
            {
                splashForm.Close();
                splashForm.Dispose();
                splashForm = null;
            }
        }
    }
}
