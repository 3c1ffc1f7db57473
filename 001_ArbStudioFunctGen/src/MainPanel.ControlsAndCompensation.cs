/*
 * Runs the main form's control handlers and its per-channel frequency-compensation tables. The
 * Start/Stop button keeps the run state in its own caption ("START" or "STOP"). Each click
 * rebuilds the channel list from the channel checkboxes and passes it to StartStopChannel, and
 * GetChannelsRunningListNew reads the same caption and checkboxes to report which channels are
 * running. ReadTextFile2Columns replaces each channel's paired frequency and factor arrays, and
 * GetUserCompensationFactor reads them to interpolate a gain factor. The arbitrary-modulation
 * dropdown keeps its selected shape in its Tag, and GetWaveTypeArbMod turns that Tag into a
 * WaveType.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using MelleVex.Instruments.AWG4000.Control;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

namespace ArbStudioFunctGen
{
    public partial class MainPanel : Form
    {
        #region Control event handling methods
        /// <summary>
        /// When checked, pins the left graph's Y axis to -6..6 and shows lock image 1. When
        /// unchecked, it returns the axis to loose autoscaling and shows image 0, leaving the range
        /// for autoscale to adjust.
        /// </summary>
        private void chLockAxisPairLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (chLockAxisPairLeft.Checked)
            {
                // The range is set before the mode switches to Fixed, so the frozen axis shows
                // -6..6 and not whatever range autoscale last picked.
                waveformGraphLeftPair.YAxes[0].Range = new Range(-6, 6);
                waveformGraphLeftPair.YAxes[0].Mode = AxisMode.Fixed;
                chLockAxisPairLeft.Image = imageList1.Images[1];
            }
            else
            {
                waveformGraphLeftPair.YAxes[0].Mode = AxisMode.AutoScaleLoose;
                chLockAxisPairLeft.Image = imageList1.Images[0];
            }
        }
        /// <summary>
        /// Does the same as the left-pair handler, but for the right graph pair and its lock
        /// checkbox.
        /// </summary>
        private void chLockAxisPairRight_CheckedChanged(object sender, EventArgs e)
        {
            if (chLockAxisPairRight.Checked)
            {
                waveformGraphRightPair.YAxes[0].Range = new Range(-6, 6);
                waveformGraphRightPair.YAxes[0].Mode = AxisMode.Fixed;
                chLockAxisPairRight.Image = imageList1.Images[1];
            }
            else
            {
                waveformGraphRightPair.YAxes[0].Mode = AxisMode.AutoScaleLoose;
                chLockAxisPairRight.Image = imageList1.Images[0];
            }
        }

        /// <summary>
        /// The button caption is the only run state: "START" means stopped. The UI changes only
        /// when StartStopChannel returns true, so a failed call leaves the caption and checkboxes
        /// as they were.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            byte[] getChannelList;
            List<byte> selectedChannelList = new List<byte>();

            if (chCH1StartStop.Checked)
                selectedChannelList.Add(1);

            if (chCH2StartStop.Checked)
                selectedChannelList.Add(2);

            // On models that are not four-channel, the CH3 and CH4 checkboxes are ignored even if
            // ticked.
            if (device.AWGModelType == InstrumentType.FourChannels)
            {
                if (chCH3StartStop.Checked)
                    selectedChannelList.Add(3);

                if (chCH4StartStop.Checked)
                    selectedChannelList.Add(4);
            }

            // For example, with CH1 and CH3 ticked, a four-channel model gives {1, 3} and a
            // two-channel model gives {1}. With nothing ticked, an empty array is still passed.
            getChannelList = selectedChannelList.ToArray();
            if (btnStartStop.Text == "START")
            {
                if (StartStopChannel(getChannelList, true))
                {
                    btnStartStop.Text = "STOP";
                    btnStartStop.ForeColor = Color.Red;

                    // Selection and settings are locked while running because the stop branch
                    // rebuilds the list from these same checkboxes, so the set that is stopped
                    // matches the set that was started.
                    chCH1StartStop.Enabled = false;
                    chCH2StartStop.Enabled = false;
                    chCH3StartStop.Enabled = false;
                    chCH4StartStop.Enabled = false;

                    btnSettings.Enabled = false;
                    btnSettings.ForeColor = Color.Black;

                    MessageLabel1.Text = "Running...";
                    MessageLabel2.Text = "";
                }
            }
            else
            {
                if (StartStopChannel(getChannelList, false))
                {
                    btnStartStop.Text = "START";
                    btnStartStop.ForeColor = Color.Green;

                    chCH1StartStop.Enabled = true;
                    chCH2StartStop.Enabled = true;

                    btnSettings.Enabled = true;
                    btnSettings.ForeColor = Color.White;

                    // CH3 and CH4 are re-enabled only on four-channel models, so on two-channel
                    // models they stay disabled.
                    if (device.AWGModelType == InstrumentType.FourChannels)
                    {
                        chCH3StartStop.Enabled = true;
                        chCH4StartStop.Enabled = true;
                    }
                }
                // The status text becomes "Ready" whether or not StartStopChannel succeeded in
                // stopping.
                MessageLabel1.Text = "Ready";
                MessageLabel2.Text = "";
            }
        }
        /// <summary>
        /// Works out running channels from UI state, not from the device. When the caption reads
        /// "STOP", the ticked channels are taken as running; otherwise the list stays empty. It
        /// returns true in every case.
        /// </summary>
        private bool GetChannelsRunningListNew(out List<byte> channelList)
        {
            channelList = new List<byte>();

            if (btnStartStop.Text == "STOP")
            {
                if (chCH1StartStop.Checked)
                    channelList.Add(1);

                if (chCH2StartStop.Checked)
                    channelList.Add(2);

                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    if (chCH3StartStop.Checked)
                        channelList.Add(3);

                    if (chCH4StartStop.Checked)
                        channelList.Add(4);
                }
            }
            return true;
        }

        /// <summary>
        /// Asks the device for the status of the channel pair that holds channelId and returns the
        /// 1-based ids whose status is Busy. Ids 1 and 2 map to device channels 0 and 1. Any other
        /// id maps to channels 2 and 3 on four-channel models; otherwise the method returns true
        /// with an empty list. Example: channelId 4 with device channel 2 busy and 3 idle gives
        /// {3}.
        /// </summary>
        private bool GetChannelsRunningList(byte channelId, out List<byte> channelList)
        {
            MelleVex.Instruments.AWG4000.Control.ARBChannel channelA = null;
            MelleVex.Instruments.AWG4000.Control.ARBChannel channelB = null;

            channelList = new List<byte>();

            if ((channelId == 1) || (channelId == 2))
            {
                channelA = (MelleVex.Instruments.AWG4000.Control.ARBChannel)device.GetChannel(0);
                channelB = (MelleVex.Instruments.AWG4000.Control.ARBChannel)device.GetChannel(1);
            }
            else if (device.AWGModelType == InstrumentType.FourChannels)    // AWG4022 only
            {
                channelA = (MelleVex.Instruments.AWG4000.Control.ARBChannel)device.GetChannel(2);
                channelB = (MelleVex.Instruments.AWG4000.Control.ARBChannel)device.GetChannel(3);
            }
            else 
            {               
                return true;
            }
           
            // A status read that reports any error source shows a warning and returns false. When
            // channelB fails, the list may already hold channelA's entry.
            MelleVex.Instruments.AWG4000.Control.ATError err;
            err = channelA.ReadStatus(out MelleVex.Instruments.AWG4000.Control.ChannelStatus channelStatus);
            if (err.ErrorSource != (int)MelleVex.Instruments.AWG4000.Control.ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("Error reading channel status: " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The returned number depends on the pair chosen, not on channelId itself: asking for
            // 2 can still return 1 if the first channel of that pair is busy.
            if (channelStatus == MelleVex.Instruments.AWG4000.Control.ChannelStatus.Busy)
            {
                if ((channelId == 1) || (channelId == 2))
                    channelList.Add(1);
                else
                    channelList.Add(3);
            }
            err = channelB.ReadStatus(out channelStatus);
            if (err.ErrorSource != (int)MelleVex.Instruments.AWG4000.Control.ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("Error reading channel status: " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (channelStatus == MelleVex.Instruments.AWG4000.Control.ChannelStatus.Busy)
            {
                if ((channelId == 1) || (channelId == 2))
                    channelList.Add(2);
                else
                    channelList.Add(4);
            }
            return true;
        }

        /// <summary>
        /// Copies the four channel colors from the application settings onto each channel's legend
        /// panel, plot line and four colored panels.
        /// </summary>
        private void UpdateChannelsColors()
        {
            panelLCH1.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            this.waveformPlotCH1.LineColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            this.panel1.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            this.panel3.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            this.panel4.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            this.panel5.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;

            this.panelLCH2.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            this.waveformPlotCH2.LineColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            this.panel7.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            this.panel8.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            this.panel10.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            this.panel11.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;

            this.panelLCH3.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            this.waveformPlotCH3.LineColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            this.panel16.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            this.panel17.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            this.panel18.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            this.panel19.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;

            this.panelLCH4.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            this.waveformPlotCH4.LineColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            this.panel12.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            this.panel13.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            this.panel14.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            this.panel15.BackColor = global::ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;

            // The knob pointer colors are taken from one panel per channel, so they must be set
            // after the panel colors above, or they would keep the old colors.
            this.CH1KnobAmplitude.PointerColor = panel1.BackColor;
            this.CH1KnobOffset.PointerColor = panel1.BackColor;
            this.CH1KnobPhase.PointerColor = panel1.BackColor;
            this.CH1KnobDutyCycle.PointerColor = panel1.BackColor;

            this.CH2KnobAmplitude.PointerColor = panel7.BackColor;
            this.CH2KnobOffset.PointerColor = panel7.BackColor;
            this.CH2KnobPhase.PointerColor = panel7.BackColor;
            this.CH2KnobDutyCycle.PointerColor = panel7.BackColor;

            this.CH3KnobAmplitude.PointerColor = panel19.BackColor;
            this.CH3KnobOffset.PointerColor = panel19.BackColor;
            this.CH3KnobPhase.PointerColor = panel19.BackColor;
            this.CH3KnobDutyCycle.PointerColor = panel19.BackColor;

            this.CH4KnobAmplitude.PointerColor = panel15.BackColor;
            this.CH4KnobOffset.PointerColor = panel15.BackColor;
            this.CH4KnobPhase.PointerColor = panel15.BackColor;
            this.CH4KnobDutyCycle.PointerColor = panel15.BackColor;
        }
        #endregion

        #region FrequencyCompensation methods
        /// <summary>
        /// Fills the chosen channel's current compensation array in place with InitValue. A Ch
        /// outside 1–4 falls back to channel 1's array. The array's length is whatever was last
        /// assigned, which ReadTextFile2Columns may have changed.
        /// </summary>
        private void InitArray(int Ch, double InitValue)
        {
            double[] CompensationArray = Ch1FreqCompArray;

            switch (Ch)
            {
                case 1:
                    CompensationArray = this.Ch1FreqCompArray;
                    break;

                case 2:
                    CompensationArray = this.Ch2FreqCompArray;
                    break;

                case 3:
                    CompensationArray = this.Ch3FreqCompArray;
                    break;

                case 4:
                    CompensationArray = this.Ch4FreqCompArray;
                    break;
            }
            for (int i = 0; i < CompensationArray.Length; i++)
            {
                CompensationArray[i] = InitValue;
            }
        }

        /// <summary>
        /// Reads one number per line into the channel's existing array and stops after PointNumber
        /// values. The path is the startup folder joined directly with the channel's file name,
        /// with no separator added.
        /// </summary>
        private bool ReadFile(int Ch)
        {
            double[] FreqCompArray = Ch1FreqCompArray;
            string FileName = Application.StartupPath;

            switch (Ch)
            {
                case 1:
                    FreqCompArray = this.Ch1FreqCompArray;
                    FileName += Ch1FreqCompFileName;
                    break;
                case 2:
                    FreqCompArray = this.Ch2FreqCompArray;
                    FileName += Ch2FreqCompFileName;
                    break;
                case 3:
                    FreqCompArray = this.Ch3FreqCompArray;
                    FileName += Ch3FreqCompFileName;
                    break;
                case 4:
                    FreqCompArray = this.Ch4FreqCompArray;
                    FileName += Ch4FreqCompFileName;
                    break;
            }
            int pointNum = 0;
            try
            {
                // A missing file shows a warning and returns false. Any other failure, such as a
                // line that does not parse or an index past the array end, returns false with no
                // message and keeps the values already stored.
                if (!File.Exists(FileName))
                {
                    MessageBox.Show(FileName + " file not found", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                StreamReader sr = new StreamReader(FileName, true);
                string tempstring;
                while ((tempstring = sr.ReadLine()) != null)
                {
                    // read file upto maxmimum 250 record
                    if (pointNum < PointNumber)
                    {
                        FreqCompArray[pointNum] = double.Parse(tempstring);
                        pointNum++;
                    }
                    else
                        break;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads a tab-separated table of frequency and factor for one channel, then replaces that
        /// channel's frequency and factor arrays with the result sorted by frequency. A Ch outside
        /// 1–4 leaves only the startup folder as the path, so opening it fails and the switch in
        /// the catch block assigns nothing.
        /// </summary>
        private void ReadTextFile2Columns(int Ch)
        {
            double[] CompFactor;
            double[] FArray;
            List<double> FreqList = new List<double>();
            List<double> FactorList = new List<double>();
            string FileName = Application.StartupPath;

            switch (Ch)
            {
                case 1:
                    FileName += Ch1FreqCompFileName;
                    break;
                case 2:
                    FileName += Ch2FreqCompFileName;
                    break;
                case 3:
                    FileName += Ch3FreqCompFileName;
                    break;
                case 4:
                    FileName += Ch4FreqCompFileName;
                    break;
            }
            double f = 0;

            try
            {
                using (var sr = new StreamReader(FileName))
                {
                    String data;
                    while ((data = sr.ReadLine()) != null)
                    {
                        // Only fully empty lines are skipped. A line holding only spaces reaches
                        // double.Parse, throws, and sends the whole load to the fallback below.
                        if (data!="")
                        {
                            char[] charArrray = { '\t' };
                            // RemoveEmptyEntries lets several tabs separate the columns. Columns
                            // after the second are ignored, and a row with a single column throws
                            // when index 1 is read.
                            string[] dataarray = data.Split(charArrray, StringSplitOptions.RemoveEmptyEntries);
                            f = double.Parse(dataarray[0]);
                            // Rows with frequencies outside 0–125,000,000 inclusive are dropped
                            // without notice. Parsing uses the current culture, so the decimal
                            // separator follows the machine settings.
                            if (f <= 125000000 && f >= 0)
                            {
                                FreqList.Add(double.Parse(dataarray[0]));
                                FactorList.Add(double.Parse(dataarray[1]));
                            }
                        } 
                    }
                    sr.Close();
                }
                CompFactor = new double[FactorList.Count];
                FArray = new double[FreqList.Count];
                FArray = FreqList.ToArray();
                // After sorting, each original row's factor is placed at its frequency's index in
                // the sorted array. Example: rows 1000→0.9 and 10→1.1 give FArray [10, 1000] and
                // CompFactor [1.1, 0.9].
                Array.Sort(FArray);
                int j = 0;
                for (int i = 0; i < FreqList.Count; i++)
                {
                    // With duplicate frequencies, IndexOf returns the first match, so later rows
                    // overwrite the same slot. Example: 10→1.1 and 10→1.2 give CompFactor [1.2,
                    // 0]. If no row survives filtering, both arrays are empty.
                    j = Array.IndexOf(FArray, FreqList[i]);
                    CompFactor[j] = FactorList[i];
                }
                switch (Ch)
                {
                    case 1:
                        Ch1FreqCompArray = CompFactor;
                        Ch1FArray = FArray;
                        break;
                    case 2:
                        Ch2FreqCompArray = CompFactor;
                        Ch2FArray = FArray;
                        break;
                    case 3:
                        Ch3FreqCompArray = CompFactor;
                        Ch3FArray = FArray;
                        break;
                    case 4:
                        Ch4FreqCompArray = CompFactor;
                        Ch4FArray = FArray;
                        break;
                }
            }
            catch
            {
                // Any exception installs a one-point table (frequency 0, factor 1).
                // GetUserCompensationFactor then returns 1 for every frequency: below 0 through
                // its early return, and from 0 upward by holding the last point's value.
                CompFactor = new double[1];
                CompFactor[0] = 1;
                FArray = new double[1];
                FArray[0] = 0;
                switch (Ch)
                {
                    case 1:
                        Ch1FreqCompArray = CompFactor;
                        Ch1FArray = FArray;
                        break;
                    case 2:
                        Ch2FreqCompArray = CompFactor;
                        Ch2FArray = FArray;
                        break;
                    case 3:
                        Ch3FreqCompArray = CompFactor;
                        Ch3FArray = FArray;
                        break;
                    case 4:
                        Ch4FreqCompArray = CompFactor;
                        Ch4FArray = FArray;
                        break;
                }
            }
        }
        /// <summary>
        /// Evaluates at x the straight line through (xa, ya) and (xb, yb), and also extrapolates
        /// beyond those points. Example: xa=10, xb=20, ya=1, yb=2, x=15 gives 0.5·1 + 0.5·2 = 1.5.
        /// The caller always passes xa &lt; xb, so the divisor is never zero there.
        /// </summary>
        private double LinearInterpolation(double x, double xa, double xb, double ya, double yb)
        {
            double result;

            result = (x - xb) / (xa - xb) * ya - ((x - xa) / (xa - xb)) * yb;

            return result;
        }
        /// <summary>
        /// Returns the compensation factor for Frequency from the channel's sorted table; a Ch
        /// outside 1–4 uses channel 1's arrays. Below the first frequency it returns 1, not the
        /// first factor. At or above the last frequency it holds the last factor. In between, it
        /// interpolates between the two surrounding points.
        /// </summary>
        private double GetUserCompensationFactor(int Ch,double Frequency)
        {
            double[] CompArray = Ch1FreqCompArray;
            double[] FreqArray = Ch1FArray;
            double Result = 1;
            int i = 0;

            switch (Ch)
            {
                case 1:
                    CompArray = this.Ch1FreqCompArray;
                    FreqArray = this.Ch1FArray;
                    break;
                case 2:
                    CompArray = this.Ch2FreqCompArray;
                    FreqArray = this.Ch2FArray;
                    break;
                case 3:
                    CompArray = this.Ch3FreqCompArray;
                    FreqArray = this.Ch3FArray;
                    break;
                case 4:
                    CompArray = this.Ch4FreqCompArray;
                    FreqArray = this.Ch4FArray;
                    break;

            }
                        
            i = 0;
            if (Frequency < FreqArray[0])
            {
                return 1;
            }
            else
            {
                // Stops at the first frequency greater than Frequency. Since FreqArray[0] <=
                // Frequency here, i is at least 1, so i-1 is a valid index.
                while((i<FreqArray.Length)&&(FreqArray[i]<=Frequency))
                {
                    i++;
                }
                // Example: FArray [10, 1000] and CompFactor [1.1, 0.9]. Frequency 1000 ends with
                // i=2, which equals the length, giving 0.9. Frequency 505 stops at i=1 and
                // interpolates to 1.1 − 0.2·495/990 = 1.0. A frequency exactly on a table point
                // gives that point's factor.
                if (i == FreqArray.Length)
                {
                    Result = CompArray[(i - 1)];
                }
                else
                {
                    Result = LinearInterpolation(Frequency, FreqArray[(i - 1)], FreqArray[i], CompArray[(i - 1)], CompArray[i]);
                }                
            }
            return Result;
        }
        /// <summary>
        /// Loads tables for channels 1 and 2, and for 3 and 4 only on four-channel models. It reads
        /// device.AWGModelType, so it needs the device in place. In demo mode nothing is loaded and
        /// the arrays keep their current contents.
        /// </summary>
        private void InitFrequencyCompensation()
        {
            if (!demoMode)
            {
                ReadTextFile2Columns(1);
                ReadTextFile2Columns(2);
                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    ReadTextFile2Columns(3);
                    ReadTextFile2Columns(4);
                }
            }
        }
        #endregion

        #region Arbitraty Modulation
        /// <summary>
        /// The declaration order here does not match the numbers stored in the dropdown's Tag (for
        /// example, Tag 0 is None). Tags must go through GetWaveTypeArbMod, not a direct cast to
        /// WaveType.
        /// </summary>
        private enum WaveType
        {
            Sine,
            Triangle,
            Square,
            None,
            Noise,
            Manual,
            IncreaseRamp,
            DecreaseRamp
        }
        /// <summary>
        /// Only channel 1 is mapped; any other channelId, or an unknown Tag number, gives None. The
        /// (int) cast unboxes Tag, so a null or non-int Tag throws instead of falling back.
        /// </summary>
        private WaveType GetWaveTypeArbMod(int channelId)
        {
            WaveType type;
            type = WaveType.None;
            switch (channelId)
            {
                case 1:
                    switch ((int)ShapeArbModCh1.Tag)
                    {
                        case 0:
                            type = WaveType.None;
                            break;
                        case 1:
                            type = WaveType.Sine;
                            break;
                        case 2:
                            type = WaveType.Triangle;
                            break;
                        case 3:
                            type = WaveType.Square;
                            break;
                        case 4:
                            type = WaveType.Noise;
                            break;
                        case 5:
                            type = WaveType.Manual;
                            break;
                        case 6:
                            type = WaveType.IncreaseRamp;
                            break;
                        case 7:
                            type = WaveType.DecreaseRamp;
                            break;
                    }
                    break;
            }
            return type;
        }
        /// <summary>
        /// The clicked item's Tag is copied onto the dropdown first, so GetWaveTypeArbMod reads the
        /// new choice. The image indices in imageList2 do not follow the enum order: None uses
        /// image 5, Noise 6 and Manual 7.
        /// </summary>
        private void ShapeArbModCh1_DropDownItemClicked(object sender,
                                                        ToolStripItemClickedEventArgs e)
        {
            this.ShapeArbModCh1.Tag = e.ClickedItem.Tag;
            WaveType arbModWaveType = GetWaveTypeArbMod(1);
            switch (arbModWaveType)
            {
                case WaveType.None:
                    this.ShapeArbModCh1.Image = imageList2.Images[5];
                    this.ShapeArbModCh1.Text = "None";
                    break;
                case WaveType.Sine:
                    this.ShapeArbModCh1.Image = imageList2.Images[0];
                    this.ShapeArbModCh1.Text = "Sine";
                    break;

                case WaveType.Triangle:
                    this.ShapeArbModCh1.Image = imageList2.Images[1];
                    this.ShapeArbModCh1.Text = "Triangle";
                    break;

                case WaveType.Square:
                    this.ShapeArbModCh1.Image = imageList2.Images[2];
                    this.ShapeArbModCh1.Text = "Square";
                    break;

                case WaveType.Noise:
                    this.ShapeArbModCh1.Image = imageList2.Images[6];
                    this.ShapeArbModCh1.Text = "Noise";
                    break;
                case WaveType.Manual:
                    this.ShapeArbModCh1.Image = imageList2.Images[7];
                    this.ShapeArbModCh1.Text = "Manual Tuning";
                    break;
                case WaveType.IncreaseRamp:
                    this.ShapeArbModCh1.Image = imageList2.Images[3];
                    this.ShapeArbModCh1.Text = "Inc. Ramp";
                    break;
                case WaveType.DecreaseRamp:
                    this.ShapeArbModCh1.Image = imageList2.Images[4];
                    this.ShapeArbModCh1.Text = "Dec. Ramp";
                    break;

            }
        } 
        #endregion

        /// <summary>
        /// Closes this form, then asks the application to exit.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
            Application.Exit();
        }
    }
}
