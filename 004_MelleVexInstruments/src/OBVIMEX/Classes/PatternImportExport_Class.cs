/*
 * Moves pattern-generator samples between a flat byte array and comma-separated text files chosen
 * through Windows file dialogs, and lists the high-impedance runs in that array. The array is
 * split into NumberOfPod equal blocks, one per pod. Row r of pod p sits at p ×
 * samplesPerDeviceAndSignal × NumberOfDevice + r, where samplesPerDeviceAndSignal is the array
 * length divided by NumberOfPod × NumberOfDevice. SignalsArray holds the pod numbers that have
 * signals. NumberOfPod and SignalsArray must be set before these calls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    class PatternImportExport_Class
    {
        /// <summary>
        /// Pod numbers (boxed ints) of the created signals. IndexOf compares by value, so a
        /// column's pod number finds its entry.
        /// </summary>
        private ArrayList signalsArray;
        private List<SignalPropertyGroup_Class> signalPropertyGroup;
        private int numberOfPod;

        public ArrayList SignalsArray
        {
            get { return this.signalsArray; }
            set { this.signalsArray = value; }
        }

           
        internal List<SignalPropertyGroup_Class> SignalPropertyGroup
        {
            get { return this.signalPropertyGroup; }
            set { this.signalPropertyGroup = value; }
        }

        public int NumberOfPod
        {
            get { return this.numberOfPod; }
            set { this.numberOfPod = value; }
        }

        /// <summary>
        /// Returns true when the dialog is cancelled or an ApplicationException is caught. It
        /// returns false once ReadFile has run, whatever ReadFile returns, since ReadFile shows its
        /// own messages.
        /// </summary>
        public bool Import(byte NumberOfDevice, ref byte[] SamplesArray)
        {

            string fileName = "";
            OpenFileDialog ofd = new OpenFileDialog();
            try
            {

                ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyComputer);
                ofd.Filter = "Comma separated pattern files (*.csv)|*.csv";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if ((fileName = ofd.FileName) != null)
                    {
                        ReadFile(fileName, ",", ref SamplesArray, NumberOfDevice);
                    }
                    else return true;
                }
                else
                    return true;
            }
            catch (System.ApplicationException error)
            {
                MessageBox.Show("Error: " + error.Message);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The header fixes which pod each column feeds, and data row r then writes row r of every
        /// listed pod. Reading stops at end of file or after samplesPerDeviceAndSignal rows, so
        /// extra rows are ignored. Any exception, such as byte.Parse on a value outside 0–255,
        /// aborts with a message naming the line.
        /// </summary>
        private bool ReadFile(string sFile, string Separator, ref byte[] SamplesArray, byte NumberOfDevice)
        {
            int CurrentLine = 0;
            string sLine = "";
            int iSignalIndex = 0;
            int iTemp = 0;
            int iSamplesIndex = 0;
            byte signalValue = 0;
            // Example: a 4000-byte array with 40 pods and 2 devices gives 50 rows per pod. This
            // runs before the try, so a zero NumberOfPod throws out of the method.
            int samplesPerDeviceAndSignal = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            try
            {
                if (!File.Exists(sFile))
                    return (false);
                StreamReader inputStream = new StreamReader(sFile, true);
                sLine = inputStream.ReadLine();
                if (sLine != null)
                {
                    var columnsNameArray = sLine.Split(Separator.ToCharArray());
                    iTemp = columnsNameArray.Length;
                    int[] columnsArray = new int[iTemp];

                    //  Get the total number of columns //
                    if (iTemp > numberOfPod)
                    {
                        MessageBox.Show("Unable to load file\nFile is not valid\nToo many columns", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (false);
                    }
                    // Test if first column has # sign //
                    char firstChar = columnsNameArray[0][0];
                    // A '#' header names each column's pod; for example, "#0,#5,#38" maps the
                    // columns to pods 0, 5 and 38, and only 0–39 except 36 and 37 pass. Without
                    // '#', column i feeds pod i. An empty header line throws at [0][0] and ends in
                    // the catch.
                    if (firstChar == '#')
                    {

                        for (iTemp = 0; iTemp < columnsArray.Length; iTemp++)
                        {
                            string sTemp = columnsNameArray[iTemp].Substring(1);
                            columnsArray[iTemp] = int.Parse(sTemp);
                            if ((columnsArray[iTemp] < 0 || columnsArray[iTemp] > 39) || (columnsArray[iTemp] == 36 || columnsArray[iTemp] == 37))
                            {
                                MessageBox.Show("Unable to load file\nFile is not valid\nPod Index not allowed on line 0" + "\nWrong value= " + columnsArray[iTemp].ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return (false);
                            }
                        }
                    }
                    else
                        for (iTemp = 0; iTemp < columnsArray.Length; iTemp++)
                            columnsArray[iTemp] = iTemp;

                    // Import data //
                    while (((sLine = inputStream.ReadLine()) != null) && (CurrentLine < samplesPerDeviceAndSignal))
                    {
                        // Every data row must have exactly as many fields as the header. A
                        // mismatch aborts with the zero-based row number.
                        var lineElementTemp = sLine.Split(Separator.ToCharArray());
                        if (columnsArray.Length != lineElementTemp.Length)
                        {
                            MessageBox.Show("Unable to load file\nFile is not valid\nRow " + CurrentLine.ToString() + " bad format", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return (false);
                        }
                        // Import data only if signal is created //
                        for (int i = 0; i < columnsArray.Length; i++)
                        {
                            // Columns whose pod is not in SignalsArray are skipped, and that pod's
                            // bytes keep their old values.
                            iSignalIndex = signalsArray.IndexOf(columnsArray[i]);
                            if (iSignalIndex >= 0)
                            {
                                signalValue = byte.Parse(lineElementTemp[i]);
                                if (signalValue >= (int)ValueSamples_type.HiZ)
                                {
                                    // If clock pod is tri-state, convert it to 0 //
                                    signalValue = (int)ValueSamples_type.HiZ;
                                    if ((columnsArray[i] == 38) || (columnsArray[i] == 39))
                                        signalValue = (int)ValueSamples_type.Zero;
                                }
                                // Example: pod 3, row 7, with 50 rows per pod and 2 devices, gives
                                // index 3 × 50 × 2 + 7 = 307.
                                iSamplesIndex = (int)signalsArray[iSignalIndex] * samplesPerDeviceAndSignal * NumberOfDevice + CurrentLine;
                                SamplesArray[iSamplesIndex] = signalValue;
                            }
                        }
                        CurrentLine++;
                    }
                }
                // Shown after any run that reaches this point, including a file with no header
                // line, where nothing is imported.
                MessageBox.Show("Data File imported succesfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Unable to parse line " + (CurrentLine + 1).ToString() + "\nOperation aborted");
                return (false);
            }
            return true;
        }

        /// <summary>
        /// Returns false on every path. WriteTextFile reports success or failure itself, and
        /// cancelling the dialog writes nothing.
        /// </summary>
        public bool Export(byte NumberOfDevice, byte[] SamplesArray)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyComputer);
                saveFileDialog1.Filter = "Comma separated pattern files (*.csv)|*.csv |All Files (*.*)|*.*";
                saveFileDialog1.FileName = "PatternGeneratorSamples";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string sFile = saveFileDialog1.FileName;
                    WriteTextFile(sFile, ",", SamplesArray, NumberOfDevice);
                }
            }
            catch (System.ApplicationException error)
            {
                MessageBox.Show("Error: " + error.Message);
            }
            return false;
        }

        /// <summary>
        /// Writes a header of '#'-prefixed pod numbers in SignalsArray order, then
        /// samplesPerDeviceAndSignal rows with one value per listed pod; this is the layout
        /// ReadFile reads. For example, SignalsArray {0, 5} gives "#0,#5" followed by rows such as
        /// "1,0". An empty file name writes nothing and returns true. An empty SignalsArray makes
        /// index Count - 1 throw, and the catch reports it.
        /// </summary>
        public bool WriteTextFile(string sFile, string Separator, byte[] SamplesArray, byte NumberOfDevice)
        {
            int iSamplesIndex = 0;
            int samplesPerDeviceAndSignal = SamplesArray.Length / (numberOfPod * NumberOfDevice);
            try
            {
                if (!String.IsNullOrEmpty(sFile))
                {
                    using (StreamWriter file = new StreamWriter(sFile))
                    {
                        string sLine = "";
                        string sLine1 = "";

                        for (int i = 0; i < (this.SignalsArray.Count - 1); i++)
                        {
                            sLine += "#" + SignalsArray[i] + Separator;
                        }
                        sLine += "#" + SignalsArray[this.SignalsArray.Count - 1];
                        file.WriteLine(sLine);
                        for (int i = 0; i < samplesPerDeviceAndSignal; i++)
                        {
                            sLine1 = "";
                            for (int j = 0; j < this.SignalsArray.Count - 1; j++)
                            {
                                iSamplesIndex = (int)this.SignalsArray[j] * samplesPerDeviceAndSignal * NumberOfDevice + i;
                                sLine1 = sLine1 + SamplesArray[iSamplesIndex] + Separator;
                            }
                            iSamplesIndex = (int)this.SignalsArray[this.SignalsArray.Count - 1] * samplesPerDeviceAndSignal * NumberOfDevice + i;
                            sLine1 += SamplesArray[iSamplesIndex];
                            file.WriteLine(sLine1);
                        }
                    }
                    MessageBox.Show("Data File exported succesfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception error)
            {
                MessageBox.Show("Error: " + error.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one interval per run of bytes at or above HiZ, scanning the whole array. A run is
        /// cut at the end of its pod's block, so runs in adjacent pods stay separate. signalIndex
        /// is the pod's position in SignalsArray, or -1 if absent. samplesStart and samplesEnd are
        /// offsets within the block, with samplesEnd one past the last HiZ byte.
        /// </summary>
        public void GetHiZIntervals(ref List<HiZIntervalStruct> HiZIntervalList, byte[] SamplesArray, byte NumberOfDevice)
        {
            int samplesPerDeviceAndSignal = SamplesArray.Length / (numberOfPod * NumberOfDevice);
            for (int i = 0; i < SamplesArray.Length; )
            {
                if (SamplesArray[i] >= (byte)ValueSamples_type.HiZ)
                {
                    HiZIntervalStruct lstruct = new HiZIntervalStruct();

                    // Example with 50 rows per pod, 2 devices and HiZ bytes 205–209: pod = 205 /
                    // 50 / 2 = 2 and start = 205 − 200 = 5. The inner loop stops at 210, so end =
                    // 10.
                    int pod = i / samplesPerDeviceAndSignal / NumberOfDevice;
                    lstruct.signalIndex = signalsArray.IndexOf(pod);
                    lstruct.samplesStart = i - pod * samplesPerDeviceAndSignal * NumberOfDevice;
                    i++;

                    for (; (i < samplesPerDeviceAndSignal * NumberOfDevice * (pod + 1)) && (i < SamplesArray.Length) && (SamplesArray[i] >= (byte)ValueSamples_type.HiZ); i++) ;
                    lstruct.samplesEnd = i - pod * samplesPerDeviceAndSignal * NumberOfDevice;
                    HiZIntervalList.Add(lstruct);
                }
                else
                    i++;
            }

        }



    }


}
