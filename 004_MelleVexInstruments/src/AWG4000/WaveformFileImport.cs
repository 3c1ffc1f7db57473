/*
 * Runs a dialog that imports a waveform from a text, CSV or LeCroy .trc file holding one value per
 * line and resamples it from the file's sample rate to the generator's target rate. The caller
 * sets Component, SampleRate (target) and MaxMemorySamples before showing the form. ReadFile
 * counts the data lines into samples. CalculateMaxSamples turns that count into maxSamples, capped
 * by free memory. On OK the file is parsed again, cut, up- or downsampled into resampledValues,
 * padded to at least 8 and an even number of points, and the settings are written back into the
 * component's parameter list.
 */
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Control;
using NationalInstruments.Analysis.Math;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// The <see cref="WaveformFileImport"/> class is used by the Waveform Editor to import .txt file containing the value to be converted in a waveform.
    /// </summary>
    public class WaveformFileImport : Form
    {
        /// <summary>
        /// Its ListParameter is read on Shown and written by SaveComponentParameters, so it must be
        /// set before the form is shown.
        /// </summary>
        private WaveformComponent component = null;
        /// <summary>
        /// Result of the import. It is allocated with maxSamples entries in the OK path and may
        /// then be trimmed or padded.
        /// </summary>
        private double[] resampledValues = null;
        /// <summary>
        /// Target rate supplied by the caller; the file's own rate lives in tbSampleRate.
        /// </summary>
        private double sampleRate;
        /// <summary>
        /// Set by CalculateMaxSamples to the resampled point count capped at maxMemorySamples;
        /// sizes resampledValues on OK.
        /// </summary>
        private ulong maxSamples = 0;               // Maximum number of importable lines
        /// <summary>
        /// Set by ReadFile to the number of lines after the removed header lines; sizes the parse
        /// buffer on OK.
        /// </summary>
        private ulong samples = 0;                  // Total lines of file
        /// <summary>
        /// Upper bound for maxSamples; also the count kept when the head or tail is cut.
        /// </summary>
        private ulong maxMemorySamples = 0;           // Amount of free memory on AWG in samples
        /// <summary>
        /// Holds the Open dialog's 1-based FilterIndex cast to the enum, so the filter order in
        /// btnOpenWaveformfile_Click and the enum values must match.
        /// </summary>
        private ImportFileType FileType=ImportFileType.TabSeparated;
        /// <summary>
        /// Path chosen in the Open dialog; ConvertTRCtoTXT replaces it with the path of the
        /// converted .txt file.
        /// </summary>
        private String myWSFile;

        /// <summary>
        /// Native reader that fills RetArray with the trace samples and writes the count and rate
        /// into the one-element arrays; ConvertTRCtoTXT treats 0 as success.
        /// </summary>
        [DllImport("SupportLibrary.dll")]
        public static extern int TRCFILE_IMPORT(char[] filename, float[] RetArray, int[] sizeArray, float[] samplerate);
        /// <summary>
        /// Fills only the sample count and rate, so RetArray can be allocated before TRCFILE_IMPORT
        /// is called.
        /// </summary>
        [DllImport("SupportLibrary.dll")]
        public static extern int TRCFILE_GETARRAYINFO(char[] filename, int[] sizeArray, float[] samplerate);
        /// <summary>
        /// Receives the exceptions caught in btnOK_Click and the resampling methods.
        /// </summary>
        private ATTracer mytracer = new ATTracer();

        /// <summary>
        /// Initializes a new instance of the class by the specified settings
        /// </summary>
        public WaveformFileImport()
        {
            // Must run first, since every following line uses the designer-created controls.
            InitializeComponent();
            #region set Form style (Font, Colors)
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            // Applies the reset to each top-level control; Utils.ResetAllControlsBackColor
            // receives each one in turn.
            foreach (System.Windows.Forms.Control myReferenceControl in this.Controls)
            {
                Utils.ResetAllControlsBackColor(myReferenceControl);
            }
            #endregion
            #region Load Combo
            // Items are later matched by text through Utils.InterpolationModeString2Value, so
            // these strings must convert back to the same modes.
            cbInterpolation.Items.Add(Utils.InterpolationModeValue2String(InterpolationMode.Linear));
            cbInterpolation.Items.Add(Utils.InterpolationModeValue2String(InterpolationMode.Coerce));
            cbInterpolation.Items.Add(Utils.InterpolationModeValue2String(InterpolationMode.Polinomial));
            cbInterpolation.SelectedIndex = 0;
            // btnOK_Click treats SelectedIndex 0 as cut-head, so this insertion order matters; the
            // default index 1 cuts the tail.
            cbMemoryOverflow.Items.Add(Utils.FileMemoryOverflowCutoffValue2String(FileMemoryOverflowCutoff.CutoffHead));
            cbMemoryOverflow.Items.Add(Utils.FileMemoryOverflowCutoffValue2String(FileMemoryOverflowCutoff.CutoffTail));
            cbMemoryOverflow.SelectedIndex = 1;
            // Index 0 (period) is the default; btnOK_Click converts the text back to decide
            // whether commas become dots.
            cbDecSeparator.Items.Add(Utils.DecimalSeparatorValue2String(DecimalSeparator.PeriodSeparator));
            cbDecSeparator.Items.Add(Utils.DecimalSeparatorValue2String(DecimalSeparator.CommaSeparator));
            cbDecSeparator.SelectedIndex = 0;
            // The designer supplies "Return To Zero" (0) and "Last Value" (1); btnOK_Click tests
            // index 1 to repeat the last value when padding.
            cbLastPoints.SelectedIndex = 0;
            #endregion
        }

        #region Classes Properties
        /// <summary>
        /// Imported component
        /// </summary>
        internal WaveformComponent Component
        {
            get { return component; }
            set { component = value; }
        }
        /// <summary>
        /// Maximum points to import
        /// </summary>
        public ulong MaxSamples
        {
            get { return maxSamples; }
            set { maxSamples = value; }
        }
        /// <summary>
        /// Sample Rate of the Wavefrom to import
        /// </summary>
        public double SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }
        /// <summary>
        /// Resampled points for the component
        /// </summary>
        public double[] ResampledValues
        {
            // Filled by btnOK_Click; stays null until OK has run.
            get { return resampledValues; }
            set { resampledValues = value; }
        }
        /// <summary>
        /// Free memory
        /// </summary>
        public ulong MaxMemorySamples
        {
            // Shown on the form and used as the cap in CalculateMaxSamples, so it must be set
            // before the form is shown.
            get { return maxMemorySamples; }
            set { maxMemorySamples = value; }
        }
        #endregion



        #region events related of form
        /// <summary>
        /// Fills the read-only target and memory boxes. If the component already names a source
        /// file, it restores the earlier settings and re-parses that file so that samples and
        /// maxSamples match it.
        /// </summary>
        private void WaveformFileImport_Shown(object sender, EventArgs e)
        {
            tbTargetSampleRate.Text = sampleRate.ToString();
            tbMaxMemorySamples.Text = maxMemorySamples.ToString();

            // Defaults the file rate to the target rate, so no resampling is flagged until a
            // different rate is restored or entered.
            tbSampleRate.Value = sampleRate;

            // Inserisco i valori dei parametri della componente se la componente è gia stata impostata
            WaveformComponentParameter fsrc = FindParameter(component.ListParameter, ParameterType.FileSource);

            // Settings are restored only when the FileSource parameter exists and holds a path;
            // FindParameter returns null when it is absent.
            if(fsrc != null && !string.IsNullOrEmpty(fsrc.ParameterString))
            {
                for (int i = 0; i < component.ListParameter.Count; i++)
                {
                    switch (component.ListParameter[i].Parameter)
                    {
                        case ParameterType.FileDestination:
                            break;
                        case ParameterType.FileCutOverflow:
                            break;
                        case ParameterType.FileSource:
                            tbWaveformFileName.Text = component.ListParameter[i].ParameterString;
                            break;
                        case ParameterType.FileHeadLines:
                            tbLinesRemove.Value = component.ListParameter[i].ParameterValue;
                            break;
                        case ParameterType.Interpolation:
                            // Enum values are stored as doubles in ParameterValue, hence the cast
                            // through int.
                            cbInterpolation.Text = Utils.InterpolationModeValue2String((InterpolationMode)(int)component.ListParameter[i].ParameterValue);
                            break;
                        case ParameterType.DecimalSeparator:
                            cbDecSeparator.Text = Utils.DecimalSeparatorValue2String((DecimalSeparator)(int)component.ListParameter[i].ParameterValue);
                            break;
                        case ParameterType.Frequency:
                            tbSampleRate.Value = component.ListParameter[i].ParameterValue;
                            break;
                    }
                }
                // Parso il file presente
                ReadFile(tbWaveformFileName.Text,2);
                CalculateMaxSamples();
            }
        }
        /// <summary>
        /// The event handler for file opening
        /// </summary>
        private void btnOpenWaveformfile_Click(object sender, EventArgs e)
        {
            // Only ApplicationException is caught here; other exceptions from ReadFile or the
            // conversion propagate.
            try
            {
                // Display an OpenFileDialog so the user can select w file.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Starts the dialog at the root of the drive the application runs from.
                openFileDialog.InitialDirectory = Path.GetPathRoot(Application.StartupPath);
                openFileDialog.Filter = "Tab separated text files (*.txt)|*.txt"
                                      +"|Comma separated text files (*.csv)|*.csv"
                                      +"|LeCroy Digital Oscilloscope (*.trc)|*.trc";
                // Index 1 is the first filter (tab-separated .txt), matching the default FileType.
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Get the path of specified file
                    if ((myWSFile=openFileDialog.FileName) != null)
                    {
                        // FilterIndex is 1, 2 or 3 in the order of the Filter string above.
                        FileType = (ImportFileType)openFileDialog.FilterIndex;
                        if (FileType==ImportFileType.LeCroyOscilloscope)
                        {
                            // Replaces the last three characters of the path, e.g. "wave.trc"
                            // becomes "wave.txt" in the same folder.
                            string DestTXTfile = myWSFile.Substring(0, myWSFile.Length-3)+"txt";
                            int Ret = ConvertTRCtoTXT(DestTXTfile);
                            // Any non-zero code, including -6 when the user declines the
                            // conversion, leaves the file box and sample count unchanged.
                            if (Ret != 0)
                            {
                                return;
                            }
                        }
                        // Order matters: ReadFile sets samples, which CalculateMaxSamples then
                        // turns into maxSamples.
                        tbWaveformFileName.Text = myWSFile;
                        ReadFile(myWSFile,2);
                        CalculateMaxSamples();
                    }
                }
            }
            catch (ApplicationException eApp)
            {
                MessageBox.Show("Error: " + eApp.Message);
            }
        }
        #endregion

        #region support function

        /// <summary>
        /// Returns false without touching samples when the file is missing. Otherwise it skips
        /// tbLinesRemove lines and counts the rest into samples, showing up to 100 of them. A
        /// separatorType of 1 picks the comma pattern; any other value picks the whitespace
        /// pattern.
        /// </summary>
        bool ReadFile(string sFile, int separatorType)
        {
            string strHeaderLines;
            Regex rgx;
            String[] strArray = null;
            if(!File.Exists(sFile)) return false;
            // The true flag lets StreamReader detect the encoding from a byte order mark.
            StreamReader sr = new StreamReader(sFile, true);
            if (separatorType == 1) 
            {
                // Matches a comma followed by an even number of quotes up to the end, i.e. one
                // outside quoted text; NextLine turns brackets into quotes so bracketed groups
                // count as quoted too.
                rgx = new Regex(",(?=([^\"]*\"[^\"]*\")*(?![^\"]*\"))");
            }
            else 
            { 
                rgx = new Regex(@"\s(?=([^\""]*\""[^\""]*\"")*(?![^\""]*\""))"); 
            }
            // The first line is read here, so each pass of the header loop discards one line and
            // reads the next.
            strHeaderLines = NextLine(sr);
            tbFileRead.Text = "";
            // Reset so the count covers only the file read now.
            samples = 0;
            for (int i = 0; i < tbLinesRemove.Value; i++) // get start point
            {
                int prevIndex = 0;
                string data;
                foreach (Match match in rgx.Matches(strHeaderLines))
                {
                    data = strHeaderLines.Substring(prevIndex, match.Index - prevIndex);
                    data = data.Trim('"');
                    prevIndex = match.Index + 1;
                }
                strHeaderLines = NextLine(sr);
            }
            // NextLine returns "" both for an empty line and at end of file, so counting stops at
            // either. Lines keep any trailing '\r', so in a CRLF file a blank line does not end
            // the count.
            while (strHeaderLines != "")
            {
                // The preview is limited to the first 100 counted lines, as the label under the
                // box says.
                if (samples < 100) tbFileRead.Text += strHeaderLines + "\n";
                strHeaderLines = NextLine(sr);
                samples++;
            }
            sr.Close();
            return true;
        }
        /// <summary>
        /// Read one line from stream and reset '[' and ']' to '"'
        /// </summary>
        /// <param name="stream">The opened stream</param>
        /// <returns>The line read from file</returns>
        private static string NextLine(StreamReader stream)
        {
            // Reads one character at a time up to '\n' or end of stream; the '\n' is dropped but a
            // '\r' before it is kept.
            int aux = stream.Read();
            string s = "";
            while (aux != -1 && aux != '\n')
            {
                // Brackets become double quotes so the splitting regexes in ReadFile treat
                // bracketed text as quoted.
                if (aux == '[') aux = '"';
                if (aux == ']') aux = '"';
                s += (char)aux;
                aux = stream.Read();
            }
            return s;
        }

        /// <summary>
        /// Scales the line count by the ratio of target to file rate and caps it at free memory.
        /// For example, 1000 lines at 1 kS/s into a 10 kS/s target give 10000 points; with 5000
        /// free samples maxSamples becomes 5000 and the overflow warning is shown. Validation text
        /// is rebuilt from scratch on each call.
        /// </summary>
        private void CalculateMaxSamples()
        {
            ulong maxTempSamples = samples;
            // at the beginning clear validation messages
            ClearErrorMessage();
            // error message
            string msg = "'Input File' and 'Target' sample rate are different. Please select a method for the interpolation.\r\nResampled points could not mantain the original wave length.\r\n";
            // Target rate above file rate: the point count grows by target/file, e.g. 1000 × 10 =
            // 10000.
            if (sampleRate > tbSampleRate.Value)
            {
                maxTempSamples = (ulong)Math.Round(sampleRate / tbSampleRate.Value * maxTempSamples, 0);
                // The first message replaces any text (append false); the later checks append to
                // it.
                SetErrorMessage(cbInterpolation, msg, false);
            }
            else if (sampleRate < tbSampleRate.Value)
            {
                // Target rate below file rate: the count shrinks, e.g. 1000 lines at 10 kS/s to 1
                // kS/s give 1000 / 10 = 100.
                maxTempSamples = (ulong)Math.Round(maxTempSamples / (tbSampleRate.Value / sampleRate), 0);
                SetErrorMessage(cbInterpolation, msg, false);
            }
            // With no counted lines maxSamples keeps its previous value and only the box below is
            // refreshed.
            if (maxTempSamples > 0)
            {
                if (maxTempSamples > maxMemorySamples)
                {
                    msg = "'Maximum resampled points' is higher than the AWG memory size.\r\nPlease select a method to cut the overflow points.\r\n";
                    SetErrorMessage(cbMemoryOverflow, msg, true);
                    // The stored count is the memory size; which end is dropped is decided on OK
                    // from cbMemoryOverflow.
                    maxSamples = maxMemorySamples;
                }
                else
                {
                    maxSamples = maxTempSamples;
                    // btnOK_Click pads results shorter than 8 points up to 8 using cbLastPoints.
                    if (maxSamples < 8)
                    {
                        msg = "'Maximum resampled points' must be higher than 8.\r\nPlease select method to fill the remaining points.\r\n";
                        SetErrorMessage(cbLastPoints, msg, true);
                    }
                    else if (Math.IEEERemainder(maxSamples, 2) != 0)
                    {
                        msg = "Imported waveform must have an even number points.\r\nPlease select method to fit last point.\r\n";
                        SetErrorMessage(cbLastPoints, msg, true);
                    }
                }
            }
            // Shown in the read-only box whether or not a warning was raised.
            tbMaxResampledPoints.Text = maxSamples.ToString();
        }

        #endregion

        #region Button events
        
        /// <summary>
        /// The event handler for OK button, update the class parameters on parent form
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Parses every value line of the selected file, cuts it to memory when rates differ
            // and the head is cut, and resamples it into resampledValues. It pads the result and
            // saves the settings. Any exception turns the result into Cancel.
            string tsline;
            double[] inputValues;
            double sourceTimeUnit, targetTimeUnit;
            bool comma=false;
            int startPoint = 0;
            
            try
            {
                // check if pathfile exist
                if (!File.Exists(tbWaveformFileName.Text))
                {
                    MessageBox.Show("Please select a valid waveform file", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Set before the work, so once the file exists the form closes on return with OK,
                // or with Cancel if resampling or parsing fails below.
                DialogResult = DialogResult.OK;
                Cursor = Cursors.WaitCursor;
                // Read entire file
                StreamReader sr = new StreamReader(tbWaveformFileName.Text, true);
                int filelinenumber = 0;
                tsline = NextLine(sr); // Read the first line
                Refresh();
                if (Utils.DecimalSeparatorString2Value(cbDecSeparator.Text) == DecimalSeparator.CommaSeparator)
                {
                    comma = true;
                }
                else
                {
                    comma = false;
                }
                // Header count used to shift file line numbers to zero-based value indices.
                startPoint = (int)tbLinesRemove.Value;
                Cursor = Cursors.WaitCursor;
                // Sized from the count made by the last ReadFile. This loop stops on the same
                // empty-line condition, so the indices match when the file and header count are
                // unchanged.
                inputValues = new double[samples]; 
                // read rest of lines
                while (tsline != "")
                {
                    // begin from file line
                    if (filelinenumber >= tbLinesRemove.Value)
                    {
                        if (comma)
                        {
                            // change comma to dot
                            tsline = tsline.Replace(",", ".");
                        }
                        // Each value line must hold a single number in invariant format. In comma
                        // mode "1,5" becomes "1.5" first. A trailing '\r' is accepted as trailing
                        // white space, while a line with several fields throws and ends in Cancel.
                        inputValues[filelinenumber - startPoint] = Double.Parse(tsline, CultureInfo.InvariantCulture);
                    }

                    tsline = NextLine(sr); // read next line
                    filelinenumber++;
                }
                sr.Close();
                Cursor = Cursors.Default;
                // Sample periods in seconds: 1 / file rate and 1 / target rate.
                sourceTimeUnit = 1 / tbSampleRate.Value;
                targetTimeUnit = 1 / sampleRate;
                // Cutting the head at a different rate resamples only the last values, those that
                // fill the free memory at the target rate: 1000 lines from 1 kS/s to 10 kS/s into
                // 5000 free samples resample the last 500 lines.
                long headLines = inputValues.LongLength - (long)Math.Ceiling(maxMemorySamples * tbSampleRate.Value / double.Parse(tbTargetSampleRate.Text));
                // Applies only when the rates differ; at equal rates the head is cut in the copy
                // below.
                if (tbSampleRate.Value != double.Parse(tbTargetSampleRate.Text) && cbMemoryOverflow.SelectedIndex == 0 && headLines > 0)
                {
                    double[] tailValues = new double[inputValues.LongLength - headLines];
                    Array.Copy(inputValues, headLines, tailValues, 0, tailValues.LongLength);
                    inputValues = tailValues;
                }
                // check time units
                if (tbSampleRate.Value == double.Parse(tbTargetSampleRate.Text))
                { // same value: copy to resampling
                    // At equal rates maxSamples equals the line count capped at memory, so this
                    // buffer takes the copy directly.
                    resampledValues = new double[maxSamples];
                    if ((ulong)inputValues.LongLength > maxMemorySamples)
                    { // if there not enough space
                        if (cbMemoryOverflow.SelectedIndex == 0)
                        { // cut the head
                            // Keeps the last maxMemorySamples values, e.g. 6000 values into 5000
                            // free samples copy from index 1000.
                            Array.Copy(inputValues, inputValues.LongLength - (long)maxMemorySamples, resampledValues, 0, (int)maxMemorySamples);
                        }
                        else
                        { // cut the tail
                            // Keeps the first maxSamples values, which at equal rates equals
                            // maxMemorySamples.
                            Array.Copy(inputValues, resampledValues, resampledValues.Length);
                        }

                    }
                    else Array.Copy(inputValues, resampledValues, inputValues.Length);
                }
                else if (tbSampleRate.Value < double.Parse(tbTargetSampleRate.Text))
                {       // 'Source' sample rate is lower than 'Target' sample rate
                    // File rate below target: more points than lines. A false return means an
                    // exception was logged inside.
                    if (!FileSamplesUpsampling(Utils.InterpolationModeString2Value(cbInterpolation.Text), sourceTimeUnit, targetTimeUnit, inputValues))
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else if (tbSampleRate.Value > double.Parse(tbTargetSampleRate.Text))
                {       // 'Source' sample rate is higher than 'Target' sample rate
                    // File rate above target: fewer points than lines, with the same failure
                    // handling.
                    if (!FileSamplesDownsampling(Utils.InterpolationModeString2Value(cbInterpolation.Text), sourceTimeUnit, targetTimeUnit, inputValues))
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
                // Padding and saving happen only when resampling succeeded.
                if (DialogResult == DialogResult.OK)
                {
                    // Check if total points is a even value
                    if (resampledValues.Length < 8)
                    {
                        // Shorter results are extended to 8 points, either with zeros or by
                        // repeating the last value, e.g. 5 points with "Last Value" get indices 5
                        // to 7 set to the value at 4.
                        int oldLen = resampledValues.Length;
                        Array.Resize(ref resampledValues, 8);
                        for (int i = oldLen; i < 8; i++)
                        {
                            if (cbLastPoints.SelectedIndex == 1)
                            {
                                resampledValues[i] = resampledValues[oldLen - 1];
                            }
                            else
                            {
                                resampledValues[i] = 0;
                            }
                        }
                    }
                    
                    // An odd count gets one extra point, e.g. 9 becomes 10, filled by the same
                    // cbLastPoints rule.
                    if (Math.IEEERemainder(resampledValues.Length, 2) != 0)
                    {
                        Array.Resize(ref resampledValues, resampledValues.Length + 1);
                        if (cbLastPoints.SelectedIndex == 1)
                        {
                            resampledValues[resampledValues.Length - 1] = resampledValues[resampledValues.Length - 2];
                        }
                        else
                        {
                            resampledValues[resampledValues.Length - 1] = 0;
                        }
                    }
                    // Save WaveformComponent parameters
                    SaveComponentParameters();
                }
                Cursor = Cursors.Default;
                DialogResult = DialogResult;
            }
            catch (Exception ee)
            {
                Cursor = Cursors.Default;
                // The exception is logged, reported and turned into Cancel, so the caller sees a
                // failed import.
                mytracer.traceException("WaveformFileImport", "btnOK_Click", ee);
                MessageBox.Show("An error occured during parse file:" + ee.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Resampling from 'Source' file
        /// </summary>
        /// <param name="mode">The <see cref="InterpolationMode"/> to use</param>
        /// <param name="sourceTimeUnit">Source timing unit</param>
        /// <param name="targetTimeUnit">Target timing unit</param>
        /// <param name="samples">The source samples to resample</param>
        /// <returns>The resampled points</returns>
        private bool FileSamplesUpsampling(InterpolationMode mode, double sourceTimeUnit, double targetTimeUnit, double[] samples)
        {
            // Fills resampledValues with up to maxSamples points at the target period and finally
            // trims it to the number written. Any exception, such as an index past the source
            // data, is logged and returns false.
            double[] timePoint = new double[3];
            double[] samplePoint = new double[3];
            int z = 0;
            int actualSample = 0;
            double actPoint,det,ret,time,newTime,prev,next;
            int len,cnt,tr;

            try
            {
                resampledValues = new double[maxSamples];
                switch (mode)
                {
                    case InterpolationMode.Linear:
                        // x and y are the rounded file and target rates. IEEERemainder is zero
                        // only when y is a whole multiple of x, e.g. 1000 and 3000, but 500 for
                        // 1000 and 2500.
                        double x = Math.Round(1 / sourceTimeUnit);
                        double y = Math.Round(1 / targetTimeUnit);
                        if (Math.IEEERemainder(y, x) != 0) // if  remainder <> 0
                        {
                            ret = 0; time = 0; newTime = 0; actualSample = 0;
                            // Non-integer ratio: for each source interval the target times inside
                            // it are interpolated on the straight line between samples[z] and
                            // samples[z+1]; the do-while writes at least one point per interval.
                            for (z = 0; z < samples.Length - 1; z++)
                            {
                                ret = z * sourceTimeUnit;
                                time = (z + 1) * sourceTimeUnit;
                                newTime = actualSample * targetTimeUnit;
                                do
                                {
                                    resampledValues[actualSample] = samples[z] + (newTime - ret) * (samples[z + 1] - samples[z]) / (time - ret);
                                    actualSample++;
                                    newTime = actualSample * targetTimeUnit;
                                } while ((newTime < time) && (actualSample < resampledValues.Length));
                                // Stops as soon as the buffer is full, even with source intervals
                                // left.
                                if (actualSample >= (int)maxSamples) break;
                            }
                        }
                        else
                        {
                            // For three or more samples the integer division Length/(Length-1) is
                            // 1, so len is the rate ratio, e.g. 3000/1000 gives 3 points per
                            // interval; a two-sample file gets twice the ratio.
                            prev = 0; next = 0; det = 0; len = (int)(y / x * (samples.Length / (samples.Length - 1)));
                            for (z = 0; z < samples.Length - 1; z++)
                            {
                                prev = samples[z];
                                next = samples[z + 1];
                                // Step per inserted point, e.g. samples 0 and 3 with len 3 give 0,
                                // 1 and 2.
                                det = (next - prev) / len;
                                for (cnt = 0; cnt < len && actualSample < resampledValues.Length; cnt++)
                                {
                                    // Each interval yields len evenly spaced points starting at
                                    // samples[z]; the next interval starts with samples[z+1]
                                    // itself, until the buffer is full.
                                    resampledValues[actualSample] = prev + cnt*det;
                                    actualSample++;
                                }
                            }
                            if (actualSample < resampledValues.Length)
                            {
                                resampledValues[actualSample] = resampledValues[actualSample];
                            }
                        }
                        break;

                    case InterpolationMode.Coerce:
                        // Repeats samples without interpolation; the count per sample comes from
                        // the line below.
                        actualSample = 0;
                        z = 0;
                        // Each source sample is repeated (the file's point count at the target
                        // rate) / n times by integer division. For example 2500 / 1000 gives 2,
                        // so 2000 points are written and the trim at the end drops the other 500
                        // slots. When the count was capped at the free memory, the writing stops
                        // at maxSamples.
                        tr = (int)Math.Round((double)((ulong)Math.Round(samples.Length * sourceTimeUnit / targetTimeUnit) / (ulong)samples.LongLength));
                        do
                        {
                            for (cnt = 0; cnt < tr && actualSample < resampledValues.Length; cnt++)
                            {
                                resampledValues[actualSample] = samples[z];
                                actualSample++;
                            }
                            z++;
                        } while (z < samples.Length && actualSample < resampledValues.Length);
                        break;
                    // Fits a parabola through three consecutive source points z, z+1 and z+2 and
                    // evaluates it at each target time up to (z+1)·Ts, so at least three samples
                    // are needed.
                    case InterpolationMode.Polinomial: // Interpolazione polinomiale
                        do
                        {
                            timePoint[0] = sourceTimeUnit * z;
                            timePoint[1] = sourceTimeUnit * (z + 1);
                            timePoint[2] = sourceTimeUnit * (z + 2);
                            samplePoint[0] = samples[z];
                            samplePoint[1] = samples[z + 1];
                            samplePoint[2] = samples[z + 2];
                            do
                            {
                                actPoint = (double)actualSample * targetTimeUnit;
                                // NationalInstruments CurveFit evaluates the polynomial through
                                // the three points at actPoint; the out argument is written to
                                // det.
                                resampledValues[actualSample] = CurveFit.PolynomialInterpolation(timePoint, samplePoint, actPoint, out det);
                                actualSample++;
                            } while ((actPoint < (z + 1) * sourceTimeUnit) && (actualSample < resampledValues.Length));
                            z++;
                        } while ((z < samples.Length - 2) && (actualSample < resampledValues.Length));
                        break;
                }
                // Trims the buffer to the points written, so the length reflects what the chosen
                // mode produced.
                Array.Resize(ref resampledValues, actualSample);
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformFileImport", "FileSamplesUpsampling", e);
                return false;
            }
            return true;
        }   // end rechunking

        /// <summary>
        /// Resampling from 'Source' file
        /// </summary>
        /// <param name="mode">The <see cref="InterpolationMode"/> to use</param>
        /// <param name="sourceTimeUnit">Source timing unit</param>
        /// <param name="targetTimeUnit">Target timing unit</param>
        /// <param name="samples">The source samples to resample</param>
        /// <returns>The resampled points</returns>
        private bool FileSamplesDownsampling(InterpolationMode mode, double sourceTimeUnit, double targetTimeUnit, double[] samples)
        {
            // Maps each target time to the source samples around it. Unlike upsampling the buffer
            // keeps its maxSamples length, so slots after the last written point keep their
            // default value. Exceptions are logged and return false.
            double[] timePoint = new double[4];
            double[] samplePoint = new double[4];
            int z=0;
            int actualSample=0;
            double t,dt,old,act,time,newTime;
            try
            {
                resampledValues = new double[maxSamples];
                switch (mode)
                {
                    case InterpolationMode.Linear:
                        old = 0; act = 0; time = 0;
                        do
                        {
                            // z is never reset, so the search for each target time continues from
                            // the previous one; the inner do-while advances it at least once.
                            time = actualSample * targetTimeUnit;
                            do
                            {
                                old = z * sourceTimeUnit;
                                z++;
                            } while ((time > old) && (z < samples.Length));
                            if (z < samples.Length)
                            {
                                // After the search, z-1 is the first source sample at or after
                                // time. If it lies strictly after time, points k-1 and k bracket
                                // it; otherwise the formula yields samples[z-1] exactly. For
                                // example, with Ts = 1 and time 2.5, z = 4 and k = 3, giving the
                                // midpoint of samples[2] and samples[3].
                                int k = (z > 1 && time < (z - 1) * sourceTimeUnit) ? z - 1 : z;
                                old = (k - 1) * sourceTimeUnit;
                                act = (k) * sourceTimeUnit;
                                resampledValues[actualSample] = samples[k - 1] + (time - old) * (samples[k] - samples[k - 1]) / (act - old);
                                actualSample++;
                            }
                        } while ((z < samples.Length) && (actualSample < resampledValues.Length));
                        break;
                    case InterpolationMode.Coerce:
                        time = 0;
                        actualSample = 0;
                        z = 0;
                        do
                        {
                            // No interpolation: each target time takes the first source sample at
                            // or after it, e.g. Ts = 1 and time 2.5 take samples[3].
                            time = actualSample * targetTimeUnit;
                            do
                            {
                                newTime = z * sourceTimeUnit;
                                z++;
                            } while ((newTime < time) && (z < samples.Length));
                            if (z < samples.Length)
                            {
                                resampledValues[actualSample] = samples[z - 1];
                                actualSample++;
                            }
                        } while ((z < samples.Length) && (actualSample < resampledValues.Length));
                        break;
                    case InterpolationMode.Polinomial:
                        actualSample = 0;
                        z = 0;
                        do
                        {
                            time = actualSample * targetTimeUnit;
                            do
                            {
                                t = z * sourceTimeUnit;
                                z++;
                            } while ((time > t) && (z < samples.Length));
                            // When the four-point window would run past either end, nothing is
                            // written and actualSample stays, so the next pass retries the same
                            // target time with z advanced at least once.
                            if ((z < samples.Length - 2) && (z > 1))
                            {
                                // Four points from z-2 to z+1 give a cubic through the two samples
                                // on each side of the first sample at or after time.
                                timePoint[0] = sourceTimeUnit * (z - 2);
                                timePoint[1] = sourceTimeUnit * (z - 1);
                                timePoint[2] = sourceTimeUnit * z;
                                timePoint[3] = sourceTimeUnit * (z + 1);
                                samplePoint[0] = samples[z - 2];
                                samplePoint[1] = samples[z - 1];
                                samplePoint[2] = samples[z];
                                samplePoint[3] = samples[z + 1];
                                resampledValues[actualSample] = CurveFit.PolynomialInterpolation(timePoint, samplePoint, time, out dt);
                                actualSample++;
                            }
                        } while ((z < samples.Length - 2) && (actualSample < resampledValues.Length));
                        break;
                }
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformFileImport", "FileSamplesUpsampling", e);
                return false;
            }
            return true;
         }    // End rechunking

        #endregion

        /// <summary>
        /// Asks for confirmation, reads the trace through the native library, and writes it as
        /// text. The text has two '#' header lines and then one invariant-format value per line.
        /// Returns 0 on success, the library's code on failure, -4 for an empty destination, -5 on
        /// an exception or -6 when the user declines.
        /// </summary>
        private int ConvertTRCtoTXT(String DestFileName)
        {
            int retCode = 0;
            try
            {
                DialogResult reply;
                reply = MessageBox.Show("LeCroy Digital Oscilloscope File:" + myWSFile + "\nwill be converted on the AWG 'txt' file: \n" + DestFileName, ProductName, MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
                if (reply != DialogResult.OK) return -6;
                // verifica header
                int[] sampleArray = new int[1];
                float[] sampleRate = new float[1];
                // The path is passed as a char array ending in '\0' for the native side; the same
                // form is used for the import call.
                retCode = TRCFILE_GETARRAYINFO((myWSFile + "\0").ToCharArray(), sampleArray, sampleRate);
                if (retCode == 0)
                {
                    // The rate from the trace header becomes the file rate used for resampling.
                    tbSampleRate.Value = sampleRate[0];
                    // Allocated from the count returned by TRCFILE_GETARRAYINFO before the import
                    // fills it.
                    float[] RetArray = new float[sampleArray[0]];
                    retCode = TRCFILE_IMPORT((myWSFile + "\0").ToCharArray(), RetArray, sampleArray, sampleRate);
                    
                    if (retCode == 0)
                    {
                        // Save converted file
                        if (!String.IsNullOrEmpty(DestFileName))
                        {
                            using (StreamWriter outputFile = new StreamWriter(DestFileName))
                            {
                                // These two '#' lines would fail Double.Parse, which is why the
                                // header-line count is set to 2 below.
                                outputFile.WriteLine("# Sample rate: " + tbSampleRate.Value.ToString());
                                outputFile.WriteLine("# Samples: " + sampleArray[0].ToString());
                                for (int i = 0; i < sampleArray[0]; i++)
                                {
                                    // Written in invariant format with dots, matching the default
                                    // period separator.
                                    outputFile.WriteLine(RetArray[i].ToString(CultureInfo.InvariantCulture));
                                }
                            }
                        }
                        else retCode = -4;
                    }
                }
                // Runs whenever no exception occurred, even after a non-zero library code; the
                // caller stops on any non-zero return.
                myWSFile = DestFileName;
                tbLinesRemove.Value = 2;
            }
            catch (Exception e)
            {
                MessageBox.Show("An error occured during file conversion:" + e.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                retCode = -5;
            }
            // Shows a message only for -1, -2 and -4. For -5 the catch above has already shown
            // one, and -6 is the user's own choice.
            switch (retCode)
            {
                case 0x00:
                    break;
                case -1:
                    MessageBox.Show("An error occured opening file:" + myWSFile, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -2:
                    MessageBox.Show("Wrong format LeCroy file:" + myWSFile, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -4:
                    MessageBox.Show("Conversion file name is not a valid path:" + DestFileName, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -5:
                    break;
                case -6:
                    break;
            }
            return retCode;
        }

        #region Controls Events Handler
        /// <summary>
        /// A new header count changes which lines are counted, so the file is recounted before
        /// recomputing maxSamples.
        /// </summary>
        private void tbLinesRemove_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            ReadFile(tbWaveformFileName.Text,2);
            CalculateMaxSamples();
        }

        /// <summary>
        /// Only the rate ratio changes, so the existing line count is reused.
        /// </summary>
        private void tbSampleRate_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            CalculateMaxSamples();
        }

        /// <summary>
        /// Changing any choice clears the warnings; they come back on the next CalculateMaxSamples
        /// call.
        /// </summary>
        private void cbLastSample_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearErrorMessage();
        }

        private void cbInterpolation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearErrorMessage();
        }

        private void cbMemoryOverflow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearErrorMessage();
        }

        #endregion

        /// <summary>
        /// Search <see cref="ParameterType"/> in <see cref="WaveformComponentParameter"/> list
        /// </summary>
        /// <param name="list">List of <see cref="WaveformComponentParameter"/></param>
        /// <param name="parameterToFind">Vector or <see cref="ParameterType"/> to find</param>
        /// <returns>The <see cref="ParameterType"/> or null</returns>
        private static WaveformComponentParameter FindParameter(List<WaveformComponentParameter> list, ParameterType parameterToFind)
        {
            // List.Find returns the first parameter of that type, or null when none exists.
            return list.Find(delegate(WaveformComponentParameter x)
            {
                return x.Parameter.Equals(parameterToFind);
            });
        }
        /// <summary>
        /// Save the <see cref="WaveformComponentParameter"/> to <see cref="WaveformComponent"/>
        /// </summary>
        private void SaveComponentParameters()
        {
            // Writes the current control values back into the parameters already in the list,
            // mirroring what the Shown handler restores. Types not present are not added, and the
            // destination and cut-overflow parameters are left as they are.
            for (int i = 0; i < component.ListParameter.Count; i++)
            {
                switch (component.ListParameter[i].Parameter)
                {
                    case ParameterType.FileDestination:
                        break;
                    case ParameterType.FileCutOverflow:
                        break;
                    case ParameterType.Frequency:
                        component.ListParameter[i].ParameterValue = tbSampleRate.Value;
                        break;
                    case ParameterType.FileSource:
                        component.ListParameter[i].ParameterString = tbWaveformFileName.Text;
                        break;
                    case ParameterType.FileHeadLines:
                        component.ListParameter[i].ParameterValue = tbLinesRemove.Value;
                        break;
                    case ParameterType.Interpolation:
                        // Stored as the enum's integer value in a double, to be cast back through
                        // int when the form is shown again.
                        component.ListParameter[i].ParameterValue = (int)Utils.InterpolationModeString2Value(cbInterpolation.Text);
                        break;
                    case ParameterType.DecimalSeparator:
                        component.ListParameter[i].ParameterValue = (int)Utils.DecimalSeparatorString2Value(cbDecSeparator.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Set the error and help messages
        /// </summary>
        /// <param name="targetObj">The <see cref="Control"/> that raised the error</param>
        /// <param name="msg">Message to display</param>
        /// <param name="append">If <see langword="true"/> the message will be appended to previous</param>
        private void SetErrorMessage(System.Windows.Forms.Control targetObj, string msg, bool append)
        {
            // Puts the error icon next to the control and mirrors the text in tbErrorMessage.
            errorProvider1.SetError(targetObj, msg);
            // under each object append messages 
            if (append && tbErrorMessage.Text != "")
            {
                tbErrorMessage.Text += "\r\n" + msg;
            }
            else
            {
                tbErrorMessage.Text = msg;
            }
        }
        /// <summary>
        /// Clear all errors and warnings
        /// </summary>
        private void ClearErrorMessage()
        {
            // Clears every control's error icon and the message box together.
            errorProvider1.Clear();
            tbErrorMessage.Text = "";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container; it owns errorProvider1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the Shown, Click, AfterChangeValue and SelectedIndexChanged
        /// handlers, defines the two cbLastPoints items, and makes btnCancel return Cancel. Both
        /// numeric inputs are limited to 0 up to infinity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformFileImport));
            this.tbWaveformFileName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.btnOpenWaveformfile = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbFileRead = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbDecSeparator = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLinesRemove = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSampleRate = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbLastPoints = new System.Windows.Forms.ComboBox();
            this.labelcbLastSample = new System.Windows.Forms.Label();
            this.cbMemoryOverflow = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbInterpolation = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbMaxResampledPoints = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.labelMaxMemSamples = new System.Windows.Forms.Label();
            this.tbMaxMemorySamples = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTargetSampleRate = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbErrorMessage = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbLinesRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSampleRate)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbWaveformFileName
            // 
            this.tbWaveformFileName.Location = new System.Drawing.Point(18, 19);
            this.tbWaveformFileName.Name = "tbWaveformFileName";
            this.tbWaveformFileName.ReadOnly = true;
            this.tbWaveformFileName.Size = new System.Drawing.Size(382, 20);
            this.tbWaveformFileName.TabIndex = 1;
            this.tbWaveformFileName.TabStop = false;
            // 
            // btnOpenWaveformfile
            // 
            this.btnOpenWaveformfile.Active = true;
            this.btnOpenWaveformfile.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOpenWaveformfile.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOpenWaveformfile.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOpenWaveformfile.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOpenWaveformfile.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOpenWaveformfile.HoverColorB = System.Drawing.Color.White;
            this.btnOpenWaveformfile.Location = new System.Drawing.Point(406, 17);
            this.btnOpenWaveformfile.Name = "btnOpenWaveformfile";
            this.btnOpenWaveformfile.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOpenWaveformfile.NormalColorA = System.Drawing.Color.Green;
            this.btnOpenWaveformfile.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOpenWaveformfile.Size = new System.Drawing.Size(92, 23);
            this.btnOpenWaveformfile.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOpenWaveformfile.TabIndex = 2;
            this.btnOpenWaveformfile.Text = "Browse...";
            this.btnOpenWaveformfile.UseVisualStyleBackColor = true;
            this.btnOpenWaveformfile.Click += new System.EventHandler(this.btnOpenWaveformfile_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbWaveformFileName);
            this.groupBox1.Controls.Add(this.btnOpenWaveformfile);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 52);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Waveform file definition";
            // 
            // tbFileRead
            // 
            this.tbFileRead.BackColor = System.Drawing.Color.White;
            this.tbFileRead.Location = new System.Drawing.Point(18, 19);
            this.tbFileRead.Multiline = true;
            this.tbFileRead.Name = "tbFileRead";
            this.tbFileRead.ReadOnly = true;
            this.tbFileRead.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFileRead.Size = new System.Drawing.Size(480, 117);
            this.tbFileRead.TabIndex = 4;
            this.tbFileRead.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbFileRead);
            this.groupBox2.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox2.Location = new System.Drawing.Point(12, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 163);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File parsed";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(15, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(182, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "File preview is limited to first 100 rows";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbDecSeparator);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tbLinesRemove);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tbSampleRate);
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(12, 236);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 100);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Input file settings";
            // 
            // cbDecSeparator
            // 
            this.cbDecSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDecSeparator.FormattingEnabled = true;
            this.cbDecSeparator.Location = new System.Drawing.Point(136, 71);
            this.cbDecSeparator.Name = "cbDecSeparator";
            this.cbDecSeparator.Size = new System.Drawing.Size(111, 21);
            this.cbDecSeparator.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(15, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Decimal separator:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Header lines to remove:";
            // 
            // tbLinesRemove
            // 
            this.tbLinesRemove.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tbLinesRemove.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.tbLinesRemove.Location = new System.Drawing.Point(136, 45);
            this.tbLinesRemove.Name = "tbLinesRemove";
            this.tbLinesRemove.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbLinesRemove.Size = new System.Drawing.Size(110, 20);
            this.tbLinesRemove.TabIndex = 2;
            this.tbLinesRemove.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbLinesRemove_AfterChangeValue);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sample rate [sample/s]:";
            // 
            // tbSampleRate
            // 
            this.tbSampleRate.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbSampleRate.Location = new System.Drawing.Point(136, 19);
            this.tbSampleRate.Name = "tbSampleRate";
            this.tbSampleRate.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbSampleRate.Size = new System.Drawing.Size(110, 20);
            this.tbSampleRate.TabIndex = 0;
            this.tbSampleRate.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbSampleRate_AfterChangeValue);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbLastPoints);
            this.groupBox4.Controls.Add(this.labelcbLastSample);
            this.groupBox4.Controls.Add(this.cbMemoryOverflow);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.cbInterpolation);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox4.Location = new System.Drawing.Point(285, 236);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(242, 100);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sample settings";
            // 
            // cbLastPoints
            // 
            this.cbLastPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLastPoints.FormattingEnabled = true;
            this.cbLastPoints.Items.AddRange(new object[] {
            "Return To Zero",
            "Last Value"});
            this.cbLastPoints.Location = new System.Drawing.Point(107, 73);
            this.cbLastPoints.Name = "cbLastPoints";
            this.cbLastPoints.Size = new System.Drawing.Size(111, 21);
            this.cbLastPoints.TabIndex = 11;
            this.cbLastPoints.SelectedIndexChanged += new System.EventHandler(this.cbLastSample_SelectedIndexChanged);
            // 
            // labelcbLastSample
            // 
            this.labelcbLastSample.AutoSize = true;
            this.labelcbLastSample.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelcbLastSample.Location = new System.Drawing.Point(15, 74);
            this.labelcbLastSample.Name = "labelcbLastSample";
            this.labelcbLastSample.Size = new System.Drawing.Size(61, 13);
            this.labelcbLastSample.TabIndex = 10;
            this.labelcbLastSample.Text = "Last points:";
            // 
            // cbMemoryOverflow
            // 
            this.cbMemoryOverflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMemoryOverflow.FormattingEnabled = true;
            this.cbMemoryOverflow.Location = new System.Drawing.Point(107, 46);
            this.cbMemoryOverflow.Name = "cbMemoryOverflow";
            this.cbMemoryOverflow.Size = new System.Drawing.Size(111, 21);
            this.cbMemoryOverflow.TabIndex = 9;
            this.cbMemoryOverflow.SelectedIndexChanged += new System.EventHandler(this.cbMemoryOverflow_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label5.Location = new System.Drawing.Point(15, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Memory overflow:";
            // 
            // cbInterpolation
            // 
            this.cbInterpolation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInterpolation.FormattingEnabled = true;
            this.cbInterpolation.Location = new System.Drawing.Point(107, 19);
            this.cbInterpolation.Name = "cbInterpolation";
            this.cbInterpolation.Size = new System.Drawing.Size(111, 21);
            this.cbInterpolation.TabIndex = 7;
            this.cbInterpolation.SelectedIndexChanged += new System.EventHandler(this.cbInterpolation_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(15, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Interpolation:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.tbMaxResampledPoints);
            this.groupBox5.Controls.Add(this.labelMaxMemSamples);
            this.groupBox5.Controls.Add(this.tbMaxMemorySamples);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.tbTargetSampleRate);
            this.groupBox5.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox5.Location = new System.Drawing.Point(12, 342);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(515, 77);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sampling information";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label8.Location = new System.Drawing.Point(15, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Maximum resampled points:";
            // 
            // tbMaxResampledPoints
            // 
            this.tbMaxResampledPoints.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbMaxResampledPoints.Enabled = false;
            this.tbMaxResampledPoints.Location = new System.Drawing.Point(155, 45);
            this.tbMaxResampledPoints.Name = "tbMaxResampledPoints";
            this.tbMaxResampledPoints.ReadOnly = true;
            this.tbMaxResampledPoints.Size = new System.Drawing.Size(91, 20);
            this.tbMaxResampledPoints.TabIndex = 5;
            this.tbMaxResampledPoints.TabStop = false;
            // 
            // labelMaxMemSamples
            // 
            this.labelMaxMemSamples.AutoSize = true;
            this.labelMaxMemSamples.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelMaxMemSamples.Location = new System.Drawing.Point(253, 22);
            this.labelMaxMemSamples.Name = "labelMaxMemSamples";
            this.labelMaxMemSamples.Size = new System.Drawing.Size(134, 13);
            this.labelMaxMemSamples.TabIndex = 4;
            this.labelMaxMemSamples.Text = "Maximum memory samples:";
            // 
            // tbMaxMemorySamples
            // 
            this.tbMaxMemorySamples.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbMaxMemorySamples.Enabled = false;
            this.tbMaxMemorySamples.Location = new System.Drawing.Point(394, 19);
            this.tbMaxMemorySamples.Name = "tbMaxMemorySamples";
            this.tbMaxMemorySamples.ReadOnly = true;
            this.tbMaxMemorySamples.Size = new System.Drawing.Size(97, 20);
            this.tbMaxMemorySamples.TabIndex = 3;
            this.tbMaxMemorySamples.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(15, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Target sample rate:";
            // 
            // tbTargetSampleRate
            // 
            this.tbTargetSampleRate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbTargetSampleRate.Enabled = false;
            this.tbTargetSampleRate.Location = new System.Drawing.Point(155, 19);
            this.tbTargetSampleRate.Name = "tbTargetSampleRate";
            this.tbTargetSampleRate.ReadOnly = true;
            this.tbTargetSampleRate.Size = new System.Drawing.Size(91, 20);
            this.tbTargetSampleRate.TabIndex = 0;
            this.tbTargetSampleRate.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(334, 493);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(435, 493);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // tbErrorMessage
            // 
            this.tbErrorMessage.BackColor = System.Drawing.SystemColors.Control;
            this.tbErrorMessage.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.tbErrorMessage.Location = new System.Drawing.Point(13, 426);
            this.tbErrorMessage.Multiline = true;
            this.tbErrorMessage.Name = "tbErrorMessage";
            this.tbErrorMessage.ReadOnly = true;
            this.tbErrorMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbErrorMessage.Size = new System.Drawing.Size(514, 58);
            this.tbErrorMessage.TabIndex = 12;
            this.tbErrorMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // WaveformFileImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(539, 526);
            this.Controls.Add(this.tbErrorMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WaveformFileImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import waveform";
            this.Shown += new System.EventHandler(this.WaveformFileImport_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbLinesRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSampleRate)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbWaveformFileName;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOpenWaveformfile;
        private System.Windows.Forms.GroupBox groupBox1;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbFileRead;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Number of leading lines skipped by ReadFile and by the parse on OK, shown with no
        /// decimals.
        /// </summary>
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbLinesRemove;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Sample rate of the input file; compared with the target rate to choose up- or
        /// downsampling.
        /// </summary>
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbSampleRate;
        private System.Windows.Forms.ComboBox cbDecSeparator;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbInterpolation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbMemoryOverflow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbMaxResampledPoints;
        private System.Windows.Forms.Label labelMaxMemSamples;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbMaxMemorySamples;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Shows sampleRate and is parsed back with double.Parse on OK, both in the current
        /// culture.
        /// </summary>
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbTargetSampleRate;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbLastPoints;
        private System.Windows.Forms.Label labelcbLastSample;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Multiline red box that collects the warnings from SetErrorMessage.
        /// </summary>
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbErrorMessage;

        #endregion
    }
}
