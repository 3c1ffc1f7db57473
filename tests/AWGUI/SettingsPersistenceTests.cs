using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// Each part's settings, saved as the program saves them on two starts in a fresh user folder, keep the
    /// values the program never assigns when a new settings instance reads them back.
    /// </summary>
    public class SettingsPersistenceTests
    {
        // Two starts that each assign what the program assigns and save, then a third start that is checked, all
        // with their user.config below a new empty folder (Mono's user settings live under XDG_DATA_HOME).
        private static void Restarted<T>(Action<T> assign, Action<T> check) where T : ApplicationSettingsBase, new()
        {
            string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", GenerationSettingsTests.NewFolder());
            try
            {
                for (int start = 0; start < 2; start++)
                {
                    T settings = new T();
                    assign(settings);
                    settings.Save();
                }
                check(new T());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            }
        }

        [Fact]
        public void FunctionGeneratorKeepsItsFontAndColours()
        {
            Restarted<ArbStudioFunctGen.Properties.Settings>(s =>
            {
                s.MaxSamples = 65536;
                s.Channel1BackColor = Color.Blue;
                s.Channel2BackColor = Color.Red;
                s.Channel3BackColor = Color.MediumTurquoise;
                s.Channel4BackColor = Color.LimeGreen;
            }, s =>
            {
                Assert.Equal(Color.Blue, s.Channel1BackColor);
                Assert.Equal(8.25f, s.FontApp.Size);
                Assert.Equal(Color.Black, s.ColorBackAppl);
                Assert.Equal(Color.LemonChiffon, s.ColorGroupBoxFore);
            });
        }

        [Fact]
        public void PwmGeneratorKeepsItsFontAndColour()
        {
            Restarted<ArbStudioPWMGen.Properties.Settings>(s =>
            {
                s.OutputImpedanceCh1 = s.OutputImpedanceCh2 = s.OutputImpedanceCh3 = s.OutputImpedanceCh4 = "Low";
                s.Channel1BackColor = Color.Blue;
                s.Channel2BackColor = Color.Red;
                s.Channel3BackColor = Color.MediumTurquoise;
                s.Channel4BackColor = Color.LimeGreen;
            }, s =>
            {
                Assert.Equal("Low", s.OutputImpedanceCh1);
                Assert.Equal(8.25f, s.FontApp.Size);
                Assert.Equal(Color.Black, s.ColorBackAppl);
            });
        }

        [Fact]
        public void AwguiKeepsItsPredefinedWaveformFolder()
        {
            Restarted<MelleVex.Instruments.AWG4000.Properties.Settings>(s =>
            {
                s.RecentProject1 = "w.wsp";
                s.RecentProject2 = s.RecentProject3 = s.RecentProject4 = s.RecentProject5 = s.RecentProject6 = "";
            }, s =>
            {
                Assert.Equal("w.wsp", s.RecentProject1);
                Assert.Equal(Path.Combine(Application.StartupPath, "PredefinedWaveforms"), s.PredefinedWaveformsPath);
            });
        }
    }
}
