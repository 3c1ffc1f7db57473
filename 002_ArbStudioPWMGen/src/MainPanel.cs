/*
 * Declares part of the main window class for a four-channel pulse-width-modulation generator:
 * status codes, frequency and amplitude limits, device handles, per-channel sample counters, and
 * the fields for the controls laid out by the designer. Channel 1 to 4 each have a tab page, and
 * each channel has a pulse group and a modulation group, each with its own graph, frequency knob,
 * numeric entries and labels. The mutable state kept here (device handles, the two frequencies,
 * the per-channel counters, StoredWidth and demoMode) starts at zero, false or null defaults until
 * assigned. The Dispose override releases the designer's component container before handing off to
 * the base form.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using Common = MelleVex.Instruments.AWG4000.Classes;
using ColorCheckBox = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox;
using MyNumericControl = MelleVex.Instruments.AWG4000.Classes.MyNumericControl;
using MelleVex.Instruments.AWG4000.Control;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Two status codes, NO_ERROR as 0 and ERROR_INVALID_PARAMETER as 1, so they stay distinct
        /// and a test against zero alone separates success from this failure.
        /// </summary>
        private const Int32 ERROR_INVALID_PARAMETER = 1;
        private const Int32 NO_ERROR = 0;

        /// <summary>
        /// Centred on zero, a 6.0 Vpp limit allows swings from -3 V to +3 V, since 6.0 / 2 = 3.0.
        /// </summary>
        private const Double AMPLITUDE_MAX = 6.0;                   // [Vpp]
        private const Int32 WavNumberToLoad = 511;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool demoMode;

        #region Constants

        /// <summary>
        /// Lower pulse frequency bound; expressed as a period it is 1 / 0.1 = 10 s.
        /// </summary>
        private const Double PulseFMin = 0.1;            // in Hz
        /// <summary>
        /// Upper bound of 20.0E+6 Hz = 20 MHz, a period of 1 / 20e6 = 50 ns; together with
        /// PulseFMin the allowed range spans a factor of 20e6 / 0.1 = 2e8.
        /// </summary>
        private const Double PulseFMax = 20.0E+6;         // in Hz
        /// <summary>
        /// A frequency of 0.00001 Hz corresponds to a period of 1 / 1e-5 = 100000 s, about 27.8
        /// hours.
        /// </summary>
        private const Double ModFInf = 0.00001;      // in Hz
        #endregion

        #region Variables
            /// <summary>
            /// Fields in this region carry no access modifier, so they are private like the
            /// explicit ones; the device set and the single device start null until assigned.
            /// </summary>
            MelleVex.Instruments.AWG4000.Control.DeviceSet conndevices;
            Device device;
            /// <summary>
            /// Both frequencies start at 0.0; dividing by either before it is set yields infinity
            /// rather than an exception, because double division by zero does not throw.
            /// </summary>
            double leftFrequency;
            double rightFrequency;

            /// <summary>
            /// One unsigned 64-bit sample counter per channel, explicitly zeroed although fields
            /// default to zero anyway; being unsigned, an unchecked subtraction past zero wraps to
            /// a value near 1.8e19 instead of going negative.
            /// </summary>
            UInt64 PulseSamplesCountCh1 = 0;
            UInt64 PulseSamplesCountCh2 = 0;
            UInt64 PulseSamplesCountCh3 = 0;
            UInt64 PulseSamplesCountCh4 = 0;

            int StoredWidth;
        #endregion
        
        #region Init

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hosts the tab pages PWMCh1 to PWMCh4; the control fields below are grouped mostly by
        /// channel, with Ch1 first and then Ch2, Ch3 and Ch4 in a repeated pattern.
        /// </summary>
        private FlatTabControl.FlatTabControl PWMTab;
        private Common.ColorButton btnSettings;
        private Common.MyNumericControl numericEdit1;
        private NationalInstruments.UI.WindowsForms.Knob knob1;
        private Common.MyNumericControl numericEdit2;
        private NationalInstruments.UI.WindowsForms.Knob knob2;
        private Common.MyNumericControl numericEdit3;
        private NationalInstruments.UI.WindowsForms.Knob knob3;
        private Common.MyNumericControl numericEdit4;
        private NationalInstruments.UI.WindowsForms.Knob knob4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private Common.radioColorButton radioButton1;
        private Common.radioColorButton radioButton2;
        private Common.radioColorButton radioButton3;
        private Common.ColorButton button1;
        /// <summary>
        /// Each graph in this class has its own plot or plots and its own numbered pair of x and y
        /// axes, starting with xAxis2 and yAxis2 here.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.YAxis yAxis2;
        private System.Windows.Forms.Panel panelLCH4;
        private System.Windows.Forms.CheckBox chCH4StartStop;
        private System.Windows.Forms.Panel panelLCH3;
        private System.Windows.Forms.CheckBox chCH3StartStop;
        private System.Windows.Forms.Panel panelLCH2;
        private System.Windows.Forms.CheckBox chCH2StartStop;
        private System.Windows.Forms.Panel panelLCH1;
        private System.Windows.Forms.CheckBox chCH1StartStop;
        private Common.ColorButton btnStartStop;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel23;
        private Common.ColorButton Exit;
        private Common.MyNumericControl FormatToEng;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabPage PWMCh1;
        private System.Windows.Forms.TabPage PWMCh2;
        private System.Windows.Forms.TabPage PWMCh3;
        private System.Windows.Forms.TabPage PWMCh4;
        /// <summary>
        /// The channel 1 pulse graph carries three plots, PulsePlot1Ch1 to PulsePlot3Ch1; every
        /// channel's pulse graph declares the same three.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.WaveformGraph PulseGraphCh1;
        private NationalInstruments.UI.WaveformPlot PulsePlot1Ch1;
        private NationalInstruments.UI.XAxis xAxis3;
        private NationalInstruments.UI.YAxis yAxis3;
        /// <summary>
        /// The modulation graph has a single plot per channel, unlike the pulse graph's three.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.WaveformGraph ModGraphCh1;
        private NationalInstruments.UI.WaveformPlot ModPlotCh1;
        private NationalInstruments.UI.XAxis xAxis4;
        private NationalInstruments.UI.YAxis yAxis4;
        /// <summary>
        /// The pulse frequency knobs are spelt with a capital CH suffix in all four channels,
        /// unlike the Ch suffix on their sibling fields, so any search or rename by suffix must
        /// cover both spellings.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Knob PulseFreqKnobCH1;
        private Common.MyNumericControl PulsePhaseCh1;
        private Common.MyNumericControl ModAmplitudeCh1;
        private Common.MyNumericControl PulseOffsetCh1;
        private Common.MyNumericControl PulseFallTimeCh1;
        private Common.MyNumericControl PulseRiseTimeCh1;
        private Common.MyNumericControl PulseAmplitudeCh1;
        private Common.MyNumericControl PulseFreqDesCh1;
        private System.Windows.Forms.GroupBox PulseFreqBoxCh1;
        private System.Windows.Forms.GroupBox PulseGroupBoxCh1;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.GroupBox ModGroupBoxCh1;
        private System.Windows.Forms.GroupBox ModFreqBoxCh1;
        private Common.MyNumericControl ModFreqDesCh1;
        private NationalInstruments.UI.WindowsForms.Knob ModFreqKnobCh1;
        private Common.MyNumericControl ModPhaseCh1;
        private System.Windows.Forms.Label PulsePhaseLabelCh1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label PulseAmplLabelCh1;
        /// <summary>
        /// ColorCheckBox resolves through the alias at the top to the type in the AWG4000 Classes
        /// namespace.
        /// </summary>
        private ColorCheckBox btn_FreqPer_Ch1;
        private System.Windows.Forms.Label label16;
        private ColorCheckBox btn_FreqPerModCh1;
        /// <summary>
        /// Each channel has one such combo box, ModShapeCh1 to ModShapeCh4.
        /// </summary>
        private System.Windows.Forms.ComboBox ModShapeCh1;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Every pulse frequency group declares five labels, PulseF1 to PulseF5, and every
        /// modulation frequency group declares ModF1 to ModF5 in the same way.
        /// </summary>
        private System.Windows.Forms.Label PulseF5Ch1;
        private System.Windows.Forms.Label PulseF4Ch1;
        private System.Windows.Forms.Label PulseF3Ch1;
        private System.Windows.Forms.Label PulseF2Ch1;
        private System.Windows.Forms.Label PulseF1Ch1;
        private System.Windows.Forms.Label ModF5Ch1;
        private System.Windows.Forms.Label ModF4Ch1;
        private System.Windows.Forms.Label ModF3Ch1;
        private System.Windows.Forms.Label ModF2Ch1;
        private System.Windows.Forms.Label ModF1Ch1;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// The bare MyNumericControl here and Common.MyNumericControl above name the same type
        /// through the using aliases, so the two spellings can be mixed freely in these
        /// declarations.
        /// </summary>
        private MyNumericControl ModOffsetCh1;
        private NationalInstruments.UI.WaveformPlot PulsePlot2Ch1;
        private NationalInstruments.UI.WaveformPlot PulsePlot3Ch1;
        /// <summary>
        /// Each channel declares a ModKnobDutyCycle knob and a ModDutyCycleGroupBox, Ch1 through
        /// Ch4.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Knob ModKnobDutyCycleCh1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox ModDutyCycleGroupBoxCh1;
        private MyNumericControl ModDutyCycleValueCh1;
        /// <summary>
        /// The channel 2 block starts here and repeats channel 1's modulation and pulse fields with
        /// Ch2 suffixes; channels 3 and 4 follow the same shape.
        /// </summary>
        private System.Windows.Forms.GroupBox ModGroupBoxCh2;
        private System.Windows.Forms.GroupBox ModDutyCycleGroupBoxCh2;
        private MyNumericControl myNumericControl1;
        private NationalInstruments.UI.WindowsForms.Knob ModKnobDutyCycleCh2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox ModFreqBoxCh2;
        private System.Windows.Forms.Label ModF5Ch2;
        private System.Windows.Forms.Label ModF4Ch2;
        private System.Windows.Forms.Label ModF3Ch2;
        private System.Windows.Forms.Label ModF2Ch2;
        private System.Windows.Forms.Label ModF1Ch2;
        private ColorCheckBox btn_FreqPerModCh2;
        private MyNumericControl ModFreqDesCh2;
        private NationalInstruments.UI.WindowsForms.Knob ModFreqKnobCh2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox ModShapeCh2;
        private System.Windows.Forms.Label label40;
        private MyNumericControl ModPhaseCh2;
        private NationalInstruments.UI.WindowsForms.WaveformGraph ModGraphCh2;
        private NationalInstruments.UI.WaveformPlot ModPlotCh2;
        private NationalInstruments.UI.XAxis xAxis5;
        private NationalInstruments.UI.YAxis yAxis5;
        private MyNumericControl ModOffsetCh2;
        private MyNumericControl ModAmplitudeCh2;
        private System.Windows.Forms.GroupBox PulseGroupBoxCh2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private NationalInstruments.UI.WindowsForms.WaveformGraph PulseGraphCh2;
        private NationalInstruments.UI.WaveformPlot PulsePlot1Ch2;
        private NationalInstruments.UI.XAxis xAxis7;
        private NationalInstruments.UI.YAxis yAxis7;
        private NationalInstruments.UI.WaveformPlot PulsePlot2Ch2;
        private NationalInstruments.UI.WaveformPlot PulsePlot3Ch2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox PulseFreqBoxCh2;
        private System.Windows.Forms.Label PulseF5Ch2;
        private System.Windows.Forms.Label PulseF4Ch2;
        private System.Windows.Forms.Label PulseF3Ch2;
        private System.Windows.Forms.Label PulseF2Ch2;
        private System.Windows.Forms.Label PulseF1Ch2;
        private ColorCheckBox btn_FreqPer_Ch2;
        private MyNumericControl PulseFreqDesCh2;
        private NationalInstruments.UI.WindowsForms.Knob PulseFreqKnobCH2;
        private MyNumericControl PulsePhaseCh2;
        private MyNumericControl PulseOffsetCh2;
        private MyNumericControl PulseFallTimeCh2;
        private MyNumericControl PulseRiseTimeCh2;
        private MyNumericControl PulseAmplitudeCh2;
        private System.Windows.Forms.GroupBox ModGroupBoxCh3;
        private System.Windows.Forms.GroupBox ModDutyCycleGroupBoxCh3;
        private MyNumericControl myNumericControl12;
        private NationalInstruments.UI.WindowsForms.Knob ModKnobDutyCycleCh3;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox ModFreqBoxCh3;
        private System.Windows.Forms.Label ModF5Ch3;
        private System.Windows.Forms.Label ModF4Ch3;
        private System.Windows.Forms.Label ModF3Ch3;
        private System.Windows.Forms.Label ModF2Ch3;
        private System.Windows.Forms.Label ModF1Ch3;
        private ColorCheckBox btn_FreqPerModCh3;
        private MyNumericControl ModFreqDesCh3;
        private NationalInstruments.UI.WindowsForms.Knob ModFreqKnobCh3;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox ModShapeCh3;
        private System.Windows.Forms.Label label67;
        private MyNumericControl ModPhaseCh3;
        private NationalInstruments.UI.WindowsForms.WaveformGraph ModGraphCh3;
        private NationalInstruments.UI.WaveformPlot ModPlotCh3;
        private NationalInstruments.UI.XAxis xAxis8;
        private NationalInstruments.UI.YAxis yAxis8;
        private MyNumericControl ModOffsetCh3;
        private MyNumericControl ModAmplitudeCh3;
        private System.Windows.Forms.GroupBox PulseGroupBoxCh3;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private NationalInstruments.UI.WindowsForms.WaveformGraph PulseGraphCh3;
        private NationalInstruments.UI.WaveformPlot PulsePlot1Ch3;
        private NationalInstruments.UI.XAxis xAxis9;
        private NationalInstruments.UI.YAxis yAxis9;
        private NationalInstruments.UI.WaveformPlot PulsePlot2Ch3;
        private NationalInstruments.UI.WaveformPlot PulsePlot3Ch3;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox PulseFreqBoxCh3;
        private System.Windows.Forms.Label PulseF5Ch3;
        private System.Windows.Forms.Label PulseF4Ch3;
        private System.Windows.Forms.Label PulseF3Ch3;
        private System.Windows.Forms.Label PulseF2Ch3;
        private System.Windows.Forms.Label PulseF1Ch3;
        private ColorCheckBox btn_FreqPer_Ch3;
        private MyNumericControl PulseFreqDesCh3;
        private NationalInstruments.UI.WindowsForms.Knob PulseFreqKnobCH3;
        private MyNumericControl PulsePhaseCh3;
        private MyNumericControl PulseOffsetCh3;
        private MyNumericControl PulseFallTimeCh3;
        private MyNumericControl PulseRiseTimeCh3;
        private MyNumericControl PulseAmplitudeCh3;
        private System.Windows.Forms.GroupBox ModGroupBoxCh4;
        private System.Windows.Forms.GroupBox ModDutyCycleGroupBoxCh4;
        private MyNumericControl myNumericControl23;
        private NationalInstruments.UI.WindowsForms.Knob ModKnobDutyCycleCh4;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.GroupBox ModFreqBoxCh4;
        private System.Windows.Forms.Label ModF5Ch4;
        private System.Windows.Forms.Label ModF4Ch4;
        private System.Windows.Forms.Label ModF3Ch4;
        private System.Windows.Forms.Label ModF2Ch4;
        private System.Windows.Forms.Label ModF1Ch4;
        private ColorCheckBox btn_FreqPerModCh4;
        private MyNumericControl ModFreqDesCh4;
        private NationalInstruments.UI.WindowsForms.Knob ModFreqKnobCh4;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ComboBox ModShapeCh4;
        private System.Windows.Forms.Label label94;
        private MyNumericControl ModPhaseCh4;
        private NationalInstruments.UI.WindowsForms.WaveformGraph ModGraphCh4;
        private NationalInstruments.UI.WaveformPlot ModPlotCh4;
        private NationalInstruments.UI.XAxis xAxis10;
        private NationalInstruments.UI.YAxis yAxis10;
        private MyNumericControl ModOffsetCh4;
        private MyNumericControl ModAmplitudeCh4;
        private System.Windows.Forms.GroupBox PulseGroupBoxCh4;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private NationalInstruments.UI.WindowsForms.WaveformGraph PulseGraphCh4;
        private NationalInstruments.UI.WaveformPlot PulsePlot1Ch4;
        private NationalInstruments.UI.XAxis xAxis11;
        private NationalInstruments.UI.YAxis yAxis11;
        private NationalInstruments.UI.WaveformPlot PulsePlot2Ch4;
        private NationalInstruments.UI.WaveformPlot PulsePlot3Ch4;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox PulseFreqBoxCh4;
        private System.Windows.Forms.Label PulseF5Ch4;
        private System.Windows.Forms.Label PulseF4Ch4;
        private System.Windows.Forms.Label PulseF3Ch4;
        private System.Windows.Forms.Label PulseF2Ch4;
        private System.Windows.Forms.Label PulseF1Ch4;
        private ColorCheckBox btn_FreqPer_Ch4;
        private MyNumericControl PulseFreqDesCh4;
        private NationalInstruments.UI.WindowsForms.Knob PulseFreqKnobCH4;
        private MyNumericControl PulsePhaseCh4;
        private MyNumericControl PulseOffsetCh4;
        private MyNumericControl PulseFallTimeCh4;
        private MyNumericControl PulseRiseTimeCh4;
        private MyNumericControl PulseAmplitudeCh4;
        /// <summary>
        /// Four PictureBox covers for the pulse groups and four for the modulation groups, one of
        /// each per channel; ModCoverCh2 is declared apart from the others, at the end of the list.
        /// </summary>
        private System.Windows.Forms.PictureBox PulseCoverCh1;
        private System.Windows.Forms.PictureBox PulseCoverCh2;
        private System.Windows.Forms.PictureBox PulseCoverCh3;
        private System.Windows.Forms.PictureBox PulseCoverCh4;
        private System.Windows.Forms.PictureBox ModCoverCh1;
        private System.Windows.Forms.PictureBox ModCoverCh3;
        private System.Windows.Forms.PictureBox ModCoverCh4;
        private System.Windows.Forms.Label MessageLabel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label MessageLabel2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Each channel gets PWMDesValueLabel, PWMResValueLabel, ModDesValueLabel and
        /// ModResValueLabel fields plus PulseFreqReal and ModFreqReal controls, declared in channel
        /// order 4, 3, 1, 2; declaration order has no effect on behaviour.
        /// </summary>
        private System.Windows.Forms.Label PWMDesValueLabelCh4;
        private System.Windows.Forms.Label PWMResValueLabelCh4;
        private MyNumericControl PulseFreqRealCh4;
        private System.Windows.Forms.Label ModResValueLabelCh4;
        private MyNumericControl ModFreqRealCh4;
        private System.Windows.Forms.Label ModDesValueLabelCh4;
        private System.Windows.Forms.Label ModResValueLabelCh3;
        private System.Windows.Forms.Label ModDesValueLabelCh3;
        private MyNumericControl ModFreqRealCh3;
        private System.Windows.Forms.Label PWMResValueLabelCh3;
        private System.Windows.Forms.Label PWMDesValueLabelCh3;
        private MyNumericControl PulseFreqRealCh3;
        private System.Windows.Forms.Label ModResValueLabelCh1;
        private System.Windows.Forms.Label ModDesValueLabelCh1;
        private MyNumericControl ModFreqRealCh1;
        private System.Windows.Forms.Label PWMResValueLabelCh1;
        private System.Windows.Forms.Label PWMDesValueLabelCh1;
        private MyNumericControl PulseFreqRealCh1;
        private System.Windows.Forms.Label ModResValueLabelCh2;
        private System.Windows.Forms.Label ModDesValueLabelCh2;
        private MyNumericControl ModFreqRealCh2;
        private System.Windows.Forms.Label PWMResValueLabelCh2;
        private System.Windows.Forms.Label PWMDesValueLabelCh2;
        private MyNumericControl PulseFreqRealCh2;
        private System.Windows.Forms.PictureBox ModCoverCh2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false when called from the
            // finalizer; only in the first case are other managed objects touched, since during
            // finalization they may already have been finalized.
            if (disposing)
            {
                // components stays null if the form never created a container, so this check
                // prevents a NullReferenceException.
                if (components != null)
                {
                    // Disposing the container also disposes every component that was added to it.
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base form's own resources are always released, and it
            // runs after the container so base teardown comes last.
            base.Dispose(disposing);
        }
        #endregion
    }
}
