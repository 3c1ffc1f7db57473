/*
 * Decodes captured logic-analyzer samples into labelled I2C, SPI or RS232 segments for display.
 * The caller sets SignalsList, NumberOfPod, DeltaT_normal and EndTime_normal, then calls
 * ProtocolAnalisys, which runs one analyzer; that analyzer replaces ProtocolList with a new list.
 * The sample buffer is read as NumberOfPod equal blocks, one per captured line, and SignalsList
 * maps each protocol role to its block. Most segments are added open-ended up to the capture end
 * and are trimmed when the next event on that line is found, so a segment's end is only final once
 * a later segment starts or the scan finishes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Holds the capture parameters shared by the three analyzers; the decoded segments stay in
    /// ProtocolList until the next analysis replaces the list.
    /// </summary>
    public class ProtocolAnalyzer_class
    {
        #region Private memebers

        /// <summary>
        /// Minimum width in seconds (150 ns) an edge must hold to count. Each analyzer turns it
        /// into glitchSize samples by dividing by the sample interval and truncating: 1.5e-7 / 1e-8
        /// gives 15 samples, while a sample interval above 150 ns gives 0, and every edge is then
        /// accepted.
        /// </summary>
        private const double GlitchWidthI2C = 1.5e-7;
        private const double GlitchWidthSPI = 1.5e-7;
        private const double GlitchWidthRS232 = 1.5e-7;

        // Data buffer for signals of analyzed protocol
        private byte[] dataBuf;
        /// <summary>
        /// Settings copied from the project settings by the SPI analyzer (CPOL, CPHA, enabled-line
        /// mask) and by the RS232 analyzer (baud index, parity, data bit count, polarity); the I2C
        /// analyzer leaves it as it is.
        /// </summary>
        private List<int> protocolPar;
        /// <summary>
        /// For I2C and SPI, segments are always added in groups of one per display row (two for
        /// I2C, three for SPI), which is what makes indexing Count - 2 and Count - 3 valid whenever
        /// Count &gt; 0.
        /// </summary>
        private List<Protocol_Class> protocolList;

        // number of pods used for CLK,DATA,MOSI,MISO
        private int numberOfPod;

        // Time between samples
        private double deltaT_normal;

        // Duration of a frame
        private double endTime_normal;

        // List of signals
        // Depends on protocol it contains different Bit index
        private List<int> signalsList;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts with an empty list so ProtocolList is not null before the first analysis.
        /// </summary>
        public ProtocolAnalyzer_class()
        {
                protocolList = new List<Protocol_Class>();
        }

        #endregion

        /// <summary>
        /// The position of a role code in this list is the block index of that line in the sample
        /// buffer: codes 0 and 1 for I2C and RS232, 0 to 10 for SPI. A code not in the list makes
        /// IndexOf return -1, giving a negative block offset.
        /// </summary>
        public List<int> SignalsList
        {
            get { return signalsList; }
            set { signalsList = value; }
        }

        public byte[] DataBuf
        {
            get { return dataBuf; }
            set { dataBuf = value; }
        }

        public List<int> ProtocolPar
        {
            get { return protocolPar; }
            set { protocolPar = value; }
        }

        internal List<Protocol_Class> ProtocolList
        {
            get { return protocolList; }
            set { protocolList = value; }
        }

        /// <summary>
        /// The analyzers divide the buffer length by this to get samples per line, so it must be
        /// non-zero; any remainder samples past the last full block are not read.
        /// </summary>
        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }

        /// <summary>
        /// Seconds per sample; converts sample indices to times and sets the glitch and bit-period
        /// sizes in samples.
        /// </summary>
        public double DeltaT_normal
        {
            get { return deltaT_normal; }
            set { deltaT_normal = value; }
        }

        /// <summary>
        /// End time given to every open-ended segment until a later event trims it.
        /// </summary>
        public double EndTime_normal
        {
            get { return endTime_normal; }
            set { endTime_normal = value; }
        }

        #region Public methods

        /// <summary>
        /// Any ProtocolAnalyze_Type other than the three handled leaves ProtocolList unchanged.
        /// ProjectSettings is read only by the SPI and RS232 analyzers.
        /// </summary>
        public void ProtocolAnalisys(ProtocolAnalyze_Type ProtocolToAnalyze, ref byte[] dataBuffer, Settings ProjectSettings)
        {
            switch (ProtocolToAnalyze)
            {
                case ProtocolAnalyze_Type.I2C:
                    Analyzer_I2C(ref dataBuffer);
                    break;
                case ProtocolAnalyze_Type.SPI:
                    Analyzer_SPI(ref dataBuffer, ProjectSettings);
                    break;
                case ProtocolAnalyze_Type.RS232:
                    Analyzer_RS232(ref dataBuffer, ProjectSettings);
                    break;
            }
        }

        #endregion

        #region C# Analyzers

        /// <summary>
        /// Scans the blocks held in numberOfSignal_Clock and numberOfSignal_Data sample by sample.
        /// A falling edge on the clock block with the data block high opens a START pair, a rising
        /// edge on the clock block with data high opens a STOP pair, and between START and STOP
        /// each filtered rising edge on the data block shifts in one bit taken from the clock
        /// block. Nine such bits make one byte plus its acknowledge bit.
        /// </summary>
        private void Analyzer_I2C(ref byte[] dataBuffer)
        { 
            int numberOfSignal_Clock = signalsList.IndexOf(0);
            int numberOfSignal_Data = signalsList.IndexOf(1);

            // This is samples per line, not the buffer length: 4000 bytes over 4 pods gives 1000
            // samples, and a line at list position 1 starts at offset 1000.
            int dataBufLength = dataBuffer.Length / NumberOfPod;

            int startIndexData = dataBufLength * numberOfSignal_Data;
            int startIndexClock = dataBufLength * numberOfSignal_Clock;

            int glitchSize = (int)(GlitchWidthI2C / DeltaT_normal);

            // Bits are only collected while this is set, that is after a START and before the next
            // STOP.
            bool startedFlag = false;

            ProtocolList = new List<Protocol_Class>();
            Protocol_Class item;

            int i = 0;
            int thisByte = 0;
            int thisByteStart = 0;
            int byteValue = 0;
            // Flips between 0 and 1 in the byte branch so consecutive byte segments alternate
            // between Type3 and Type4.
            int type2 = 0;
            // The first byte after each START is decoded as an address, the rest as data.
            bool is_address = true;

            // Stops one sample early because every test also reads sample i + 1.
            while (i < dataBufLength - 1)
            {
                if (dataBuffer[startIndexClock + i] == 1 && dataBuffer[startIndexClock + i + 1] == 0 && dataBuffer[startIndexData + i + 1] == 1)
                {
                    // Closes both open segments of the previous pair at this sample; groups are
                    // always pairs, so Count - 2 exists whenever Count > 0.
                    if (ProtocolList.Count > 0)
                    {
                        ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 1].EndSamples = (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndSamples = (i + 1);
                    }

                    // One segment per row: j == 0 carries the label on row 0, j == 1 is an
                    // unlabelled partner on row 1; both stay open to the capture end.
                    for (int j = 0; j < 2; j++)
                    {
                        item = new Protocol_Class();
                        item.StartTime = (i + 1) * deltaT_normal;
                        item.StartSamples = (i + 1);
                        item.EndTime = endTime_normal;
                        item.EndSamples = dataBufLength;
                        item.ProtocolTransition = ProtocolTransition_Type.Type0;

                        if (j == 0)
                        {
                            item.StringToVisualize = "START";
                            item.ProtocolSignal = 0;
                        }
                        else
                        {
                            item.StringToVisualize = "";
                            item.ProtocolSignal = 1;
                        }
                        ProtocolList.Add(item);
                    }
                    startedFlag = true;
                    // Skips the sample already examined as i + 1. Resetting the counters discards
                    // any partial byte collected before this START.
                    i = i + 1;
                    thisByte = 0; byteValue = 0;
                    is_address = true;
                }
                else if (dataBuffer[startIndexClock + i] == 0 && dataBuffer[startIndexClock + i + 1] == 1 && dataBuffer[startIndexData + i + 1] == 1)
                {
                    // Closes the open pair at the STOP sample.
                    if (ProtocolList.Count > 0)
                    {
                        ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 1].EndSamples = (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndSamples = (i + 1);
                    }

                    for (int j = 0; j < 2; j++)
                    {
                        item = new Protocol_Class();
                        item.StartTime = (i + 1) * deltaT_normal;
                        item.StartSamples = (i + 1);
                        item.EndTime = endTime_normal;
                        item.EndSamples = dataBufLength;
                        item.ProtocolTransition = ProtocolTransition_Type.Type1;

                        if (j == 0)
                        {
                            item.StringToVisualize = "STOP";
                            item.ProtocolSignal = 0;
                        }
                        else
                        {
                            item.StringToVisualize = "";
                            item.ProtocolSignal = 1;
                        }
                        ProtocolList.Add(item);
                    }
                    i = i + 1;
                    thisByte = 0; 
                    // No more bits are collected until the next START, which also clears
                    // byteValue.
                    startedFlag = false;
                }
                else if (dataBuffer[startIndexData + i] == 0 && dataBuffer[startIndexData + i + 1] == 1 && startedFlag != false)
                {// Glitches filtering

                    // Accepts the edge only if the next glitchSize samples stay high. Near the end
                    // of the buffer only the samples left in this signal's block are checked.
                    bool allHigh = true;
                    for (int j = 0; j < glitchSize; j++)
                    {
                        if (j + i + 1 >= dataBufLength)
                        {
                            break;
                        }
                        if (dataBuffer[startIndexData + j + i + 1] == 0)
                        {
                            allHigh = false; break;
                        }
                    }
                    if (allHigh == true)
                    {
                        // Remembers the first bit's sample so the byte's segments start there
                        // rather than at the ninth bit.
                        if (thisByte == 0)
                        {
                            thisByteStart = i;
                        }
                        // Shifts the new bit in most significant first; the bit is the clock-block
                        // sample right after the data-block edge, 0 or 1.
                        byteValue = byteValue * 2 + dataBuffer[startIndexClock + i + 1];

                        thisByte++;
                        // Nine bits: an eight-bit byte followed by the acknowledge bit, which ends
                        // up in bit 0.
                        if (thisByte == 9)
                        {
                            if (ProtocolList.Count > 0)
                            {
                                // The previous pair ends where this byte's first bit began, not at
                                // the current sample.
                                ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (thisByteStart + 1);
                                ProtocolList[ProtocolList.Count - 1].EndSamples = (thisByteStart + 1);
                                ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (thisByteStart + 1);
                                ProtocolList[ProtocolList.Count - 2].EndSamples = (thisByteStart + 1);
                            }

                            String ackKind = "";

                            item = new Protocol_Class();
                            item.StartTime = (thisByteStart + 1) * deltaT_normal;
                            item.StartSamples = (thisByteStart + 1);
                            item.EndTime = endTime_normal;
                            item.EndSamples = dataBufLength;

                            if (is_address)
                            {
                                // Bit 0 is the acknowledge (0 = Ack) and bit 1 the read/write bit
                                // (1 = R). For bits 1010000, 0, 0 the value is 0x140; the low two
                                // bits are 0, giving " W Ack", and the shift below leaves 0x50,
                                // shown as "Addr 0x50 W Ack".
                                switch (byteValue & 0x03)
                                {
                                    case 0: ackKind = " W Ack"; break;
                                    case 1: ackKind = " W NAck"; break;
                                    case 2: ackKind = " R Ack"; break;
                                    case 3: ackKind = " R NAck"; break;
                                }

                                byteValue = byteValue >> 2;
                                item.StringToVisualize = "Addr 0x" + Convert.ToString(byteValue, 16).ToUpper() + ackKind; // add 0x
                                is_address = false;
                                item.ProtocolTransition = ProtocolTransition_Type.Type2;

                            }
                            else
                            {
                                // Bit 0 is the acknowledge; the shift leaves the eight data bits.
                                // For bits 01000001 then 1 the value is 0x83, giving " NAck" and
                                // "Data 0x41 NAck".
                                if ((byteValue & 0x01) == 0)
                                {
                                    ackKind = " Ack";
                                }
                                else
                                {
                                    ackKind = " NAck";
                                }

                                byteValue = byteValue >> 1;
                                item.StringToVisualize = "Data 0x" + Convert.ToString(byteValue, 16).ToUpper() + ackKind; // add 0x

                                if (type2 == 0)
                                {
                                   item.ProtocolTransition = ProtocolTransition_Type.Type3;
                                }
                                else
                                {
                                   item.ProtocolTransition = ProtocolTransition_Type.Type4;
                                }
                            }


                            // The labelled segment goes on row 1 and its unlabelled partner on row
                            // 0.
                            item.ProtocolSignal = 1;
                            ProtocolList.Add(item);
                                   
                            ackKind = "";
                            item = new Protocol_Class();
                            item.StartTime = (thisByteStart + 1) * deltaT_normal;
                            item.StartSamples = (thisByteStart + 1);
                            item.EndTime = endTime_normal;
                            item.EndSamples = dataBufLength;
                            item.StringToVisualize = "";

                            if (is_address)
                            {
                                item.ProtocolTransition = ProtocolTransition_Type.Type2;
                            }
                            else
                            {
                                if (type2 == 0)
                                {
                                    type2 = 1;
                                    item.ProtocolTransition = ProtocolTransition_Type.Type3;
                                }
                                else
                                {
                                    type2 = 0;
                                    item.ProtocolTransition = ProtocolTransition_Type.Type4;
                                }
                            }

                            item.ProtocolSignal = 0;
                            ProtocolList.Add(item);
                            
                            // is_address stays false, so every later byte up to the next START is
                            // decoded as data.
                            thisByte = 0; byteValue = 0;
                        }
                        // Advances past an accepted edge whether or not it completed a byte.
                        i++;
                    }
                    else
                    {
                        i++;
                    }
                }
                else { i++; }
            }
   
        }

        /// <summary>
        /// Looks for a frame where an enabled line of the MOSI role (codes 3 to 10) is low, then,
        /// while that line stays low, reads one bit from the Sclk and Miso blocks at each filtered
        /// edge on the Ssn block, and ends the frame with STOP when the line goes high or data runs
        /// out. Each event adds three segments: row 2 for START/STOP, row 0 for the MISO value, row
        /// 1 for the MOSI value.
        /// </summary>
        private void Analyzer_SPI(ref byte[] dataBuffer, Settings ProjectSettings)
        {
            int dataBufLength = 0;
            dataBufLength = dataBuffer.Length;

            int signalDepth = 0;
            const int maxNumMOSI = 8;
            const int sciDepth = 3;


            int glitchSize = (int)(GlitchWidthSPI / deltaT_normal);

            int samplesPerSignal = dataBufLength / this.numberOfPod;

            // Offsets of the role blocks; a role missing from SignalsList yields a negative
            // offset.
            int offsetSclk = this.signalsList.IndexOf(1) * samplesPerSignal;
            int offsetMiso = this.signalsList.IndexOf(2) * samplesPerSignal;
            int offsetSsn = this.SignalsList.IndexOf(0) * samplesPerSignal;

            // Role codes 3 to 10 map to offsetMosi[0] to offsetMosi[7]; lines that are absent get
            // a negative offset and are skipped by the test at the MOSI search.
            int[] offsetMosi = new int[8];
            int maskCpol;
            for (int j = 0; j < 8; j++)
            {
                offsetMosi[j] = this.signalsList.IndexOf(3+j) * samplesPerSignal;
            }
            int headerBit = 0;
            int footerBit = 0;
            int count = 0;

            // Toggles after each byte so successive byte segments alternate between Type2 and
            // Type3.
            bool writeBit = true;

            // Order matters: index 0 is CPOL, 1 is CPHA, 2 is the enabled-line mask.
            this.ProtocolPar = new List<int>();
            this.ProtocolPar.Add((int)ProjectSettings.Spitrigger.SpiCPOL);
            this.ProtocolPar.Add((int)ProjectSettings.Spitrigger.SpiCPHA);
            this.ProtocolPar.Add(ProjectSettings.Spitrigger.SPISSnEnabled);

            this.ProtocolList = new List<Protocol_Class>();
            Protocol_Class item;

            maskCpol = ProtocolPar[2];
            if (maskCpol == 0) maskCpol = 255;
            int path_0_Scence_Type, path_0_Sstate_Type;
            // Chooses the edge counted on the Ssn block: when CPOL and CPHA differ a 1 to 0
            // transition counts, when they match a 0 to 1 transition counts.
            if (ProtocolPar[0] != ProtocolPar[1])
            {
                path_0_Sstate_Type = 1;
                path_0_Scence_Type = 0;
            }
            else
            {
                path_0_Sstate_Type = 0;
                path_0_Scence_Type = 1;
            }

            bool headerWasDrawed = false;
            // Stops two samples early because the inner loops read i + 1.
            for (int i = 0; i < samplesPerSignal - 2; i++)
            {
                int j;
                for (j = 0; j < maxNumMOSI; j++)
                {
                    // After START is added the remaining lines are skipped, but j has been
                    // incremented once more first, so j - 1 below is always the line that started
                    // the frame (for j = 7 the loop ends with j = 8).
                    if (headerWasDrawed) break;

                    if ((maskCpol & (1 << j)) > 0 && offsetMosi[j] >= 0 && dataBuffer[i + offsetMosi[j]] == 0)
                    {
                        // Closes the previous triple at this sample; groups are always triples, so
                        // Count - 3 exists.
                        if (ProtocolList.Count > 0)
                        {
                            ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (i + 1);
                            ProtocolList[ProtocolList.Count - 1].EndSamples = (i + 1);
                            ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (i + 1);
                            ProtocolList[ProtocolList.Count - 2].EndSamples = (i + 1);
                            ProtocolList[ProtocolList.Count - 3].EndTime = deltaT_normal * (i + 1);
                            ProtocolList[ProtocolList.Count - 3].EndSamples = (i + 1);

                        }
                        // START triple, all open to the capture end.
                        for (int h = 0; h < sciDepth; h++)
                        {
                            item = new Protocol_Class();

                            item.StartTime = (i + 1) * deltaT_normal;
                            item.StartSamples = (i + 1);
                            item.EndTime = endTime_normal;
                            item.EndSamples = samplesPerSignal;
                            item.ProtocolTransition = ProtocolTransition_Type.Type0;
                            switch (h)
                            {
                                case 0:
                                    item.StringToVisualize = "START"; item.ProtocolSignal = 2;
                                    break;
                                case 1:
                                    item.StringToVisualize = "";
                                    item.ProtocolSignal = 1;
                                    break;
                                case 2:
                                    item.StringToVisualize = "";
                                    item.ProtocolSignal = 0;
                                    break;
                            }
                            ProtocolList.Add(item);
                        }
                        headerWasDrawed = true;




                    }
                }

                if (headerWasDrawed)
                {
                    // Counts the bits of the current byte; a byte left unfinished when a frame
                    // ends is dropped here.
                    count = 0;
                    // Frame body: runs while the line that triggered START stays low.
                    while ((dataBuffer[i + offsetMosi[j - 1]] == 0) && i < samplesPerSignal - 2)
                    {
                        bool quit = true;
                        // Candidate edge on the Ssn block; it is rejected if the block returns to
                        // its old state within glitchSize samples.
                        if (dataBuffer[offsetSsn + i] == path_0_Sstate_Type && dataBuffer[offsetSsn + i + 1] == path_0_Scence_Type)
                        {
                            for (int k = 0; k < glitchSize; k++)
                            {
                                if (i + k + 1 >= samplesPerSignal)
                                {
                                    break;
                                }
                                if (dataBuffer[offsetSsn + i + k + 1] == path_0_Sstate_Type)
                                {
                                    quit = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // No edge here, so the sample is skipped without reading a bit.
                            quit = false;
                        }

                        if (quit)
                        {
                            // First bit: signalDepth marks where the byte starts. i++ moves to the
                            // sample after the edge, where footerBit takes the Sclk block (shown
                            // as MOSI) and headerBit takes the Miso block (shown as MISO).
                            if (count == 0)
                            {
                                headerBit = 0; footerBit = 0; signalDepth = 0;
                                signalDepth = i;
                                i++;
                                footerBit = (footerBit << 1) + dataBuffer[i + offsetSclk];
                                headerBit = (headerBit << 1) + dataBuffer[i + offsetMiso];
                                count++;
                            }
                            else if (count == 7)
                            {

                                if (ProtocolList.Count > 0)
                                {
                                    ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (signalDepth + 1);
                                    ProtocolList[ProtocolList.Count - 1].EndSamples = (signalDepth + 1);
                                    ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (signalDepth + 1);
                                    ProtocolList[ProtocolList.Count - 2].EndSamples = (signalDepth + 1);
                                    ProtocolList[ProtocolList.Count - 3].EndTime = deltaT_normal * (signalDepth + 1);
                                    ProtocolList[ProtocolList.Count - 3].EndSamples = (signalDepth + 1);
                                }
                                i++;
                                footerBit = (footerBit << 1) + dataBuffer[i + offsetSclk];
                                headerBit = (headerBit << 1) + dataBuffer[i + offsetMiso];
                                for (int k = 0; k < sciDepth; k++)
                                {
                                    item = new Protocol_Class();

                                    item.StartTime = (signalDepth + 1) * deltaT_normal;
                                    item.StartSamples = (signalDepth + 1);
                                    item.EndTime = endTime_normal;
                                    item.EndSamples = samplesPerSignal;
                                    if (writeBit)
                                    {
                                        item.ProtocolTransition = ProtocolTransition_Type.Type2;
                                    }
                                    else
                                    {
                                        item.ProtocolTransition = ProtocolTransition_Type.Type3;
                                    }

                                    switch (k)
                                    {
                                        case 0:
                                            item.StringToVisualize = "";
                                            item.ProtocolSignal = 2;
                                            break;
                                        case 1:
                                            item.StringToVisualize = "MISO 0x" + Convert.ToString(headerBit, 16).ToUpper();
                                            item.ProtocolSignal = 0;
                                            break;
                                        case 2:
                                            item.StringToVisualize = "MOSI 0x" + Convert.ToString(footerBit, 16).ToUpper();
                                            item.ProtocolSignal = 1;
                                            break;
                                    }
                                    ProtocolList.Add(item);
                                }
                                writeBit = !writeBit;
                                count = 0;
                            }
                            else
                            {
                                i++;
                                footerBit = (footerBit << 1) + dataBuffer[i + offsetSclk];
                                headerBit = (headerBit << 1) + dataBuffer[i + offsetMiso];
                                count++;
                            }
                        }
                        else
                        {
                            // Advances one sample when no bit was read.
                            i = i + 1;
                        }
                    }

                    // Closes the open triple where the line went high or the scan ran out.
                    if (ProtocolList.Count > 0)
                    {
                        ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 1].EndSamples = (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 2].EndSamples = (i + 1);
                        ProtocolList[ProtocolList.Count - 3].EndTime = deltaT_normal * (i + 1);
                        ProtocolList[ProtocolList.Count - 3].EndSamples = (i + 1);
                    }
                    // Cleared so the outer loop searches for a new frame from the next sample.
                    headerWasDrawed = false;

                    // STOP triple on rows 2, 0 and 1, open to the capture end.
                    for (int k = 0; k < sciDepth; k++)
                    {
                        item = new Protocol_Class();
                        item.StartTime = (i + 1) * deltaT_normal;
                        item.StartSamples = (i + 1);
                        item.EndTime = endTime_normal;
                        item.EndSamples = samplesPerSignal;
                        item.ProtocolTransition = ProtocolTransition_Type.Type1;
                        switch (k)
                        {
                            case 0:
                                item.ProtocolSignal = 2;
                                item.StringToVisualize = "STOP";
                                break;
                            case 2:
                                item.ProtocolSignal = 1;
                                item.StringToVisualize = "";
                                break;
                            case 1:
                                item.ProtocolSignal = 0;
                                item.StringToVisualize = "";
                                break;
                        }
                        ProtocolList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the Rx line and then the Tx line in two passes of the same form, placing Rx
        /// segments on row 0 and Tx segments on row 1. A frame is START, a data segment holding the
        /// value, an optional PARITY and an open-ended STOP. Data bits are read at bit centres
        /// computed from the baud rate and sample interval, not from edges.
        /// </summary>
        private void Analyzer_RS232(ref byte[] dataBuffer, Settings ProjectSettings)
        {
            int dataBufLength = 0;
            dataBufLength = dataBuffer.Length;
            
 
            int samplesPerSignal = dataBufLength / this.numberOfPod;

            int offsetRx = this.signalsList.IndexOf(0) * samplesPerSignal;
            int offsetTx = this.signalsList.IndexOf(1) * samplesPerSignal;
            int rxData = 0;
            int txData = 0;
            int thisBitStart_2 = 0;
            int glitchSize = (int)(GlitchWidthRS232 / deltaT_normal);
            int t_2 = 0;
            
            // Order matters: baud index, parity, data bit count, polarity.
            this.ProtocolPar = new List<int>();
            this.ProtocolPar.Add((int)ProjectSettings.Rs232trigger.Rs232BaudRate);
            this.ProtocolPar.Add((int)ProjectSettings.Rs232trigger.Rs232Parity);
            // The packet-size enum value plus five is used as the number of data bits read per
            // frame.
            this.ProtocolPar.Add((int)ProjectSettings.Rs232trigger.Rs232PacketSize + 5);
            this.ProtocolPar.Add((int)ProjectSettings.Rs232trigger.Rs232Polarity );

            this.ProtocolList = new List<Protocol_Class>();
            Protocol_Class item;

            // Baud rate selected by index; an index outside 0 to 14 keeps 75.
            int period = 75;
            int parity = ProtocolPar[1];
            int spaces = ProtocolPar[2];
            int polarity = ProtocolPar[3];
            bool isPrew = false;

            switch (ProtocolPar[0])
            {
                case 0:
                    period = 75;
                    break;
                case 1:
                    period = 150;
                    break;
                case 2:
                    period = 300;
                    break;
                case 3:
                    period = 600;
                    break;
                case 4:
                    period = 1200;
                    break;
                case 5:
                    period = 2400;
                    break;
                case 6:
                    period = 4800;
                    break;
                case 7:
                    period = 9600;
                    break;
                case 8:
                    period = 19200;
                    break;
                case 9:
                    period = 38400;
                    break;
                case 10:
                    period = 57600;
                    break;
                case 11:
                    period = 76800;
                    break;
                case 12:
                    period = 115200;
                    break;
                case 13:
                    period = 128000;
                    break;
                case 14:
                    period = 153600;
                    break;
            }
            

            // Samples per bit, truncated plus one: a 1e-7 s interval at 9600 baud gives 1 / 9.6e-4
            // = 1041.67, so 1042.
            int bitPeriod = (int)((1 / (deltaT_normal * period))) + 1;
            isPrew = false;
            t_2 = 0;
            while (t_2 < samplesPerSignal - 1)
            {

                bool quit = true;
                // The first sample of the line is taken as its idle level: frames are only looked
                // for when it equals polarity, and a later sample that differs marks a start bit,
                // rejected if the line returns to polarity within glitchSize samples.
                if (dataBuffer[offsetRx] == polarity && dataBuffer[offsetRx + t_2] != polarity)
                {
                    for (int i = 0; i < glitchSize; i++)
                    {
                        if (i + t_2 + 1 >= samplesPerSignal)
                        {
                            break;
                        }
                        if (dataBuffer[offsetRx + i + t_2 + 1] == polarity)
                        {
                            quit = false; break;
                        }
                    }
                }
                else
                {
                    quit = false;
                }


                if (quit)
                {
                    rxData = 0;
                    // Checks that the whole frame fits in the capture; if not, the break ends this
                    // line's scan and no later frame on it is decoded.
                    int checkBitStopRx = t_2 + bitPeriod * (spaces + 2);
                    if (parity != 0)
                    {
                        checkBitStopRx = checkBitStopRx + 1;
                    }
                    if (checkBitStopRx >= samplesPerSignal)
                    {
                        break;
                    }
                    // End of the start bit, where the data segment begins.
                    thisBitStart_2 = t_2 + bitPeriod;

                    item = new Protocol_Class();
                    item.StartTime = t_2 * deltaT_normal;
                    item.StartSamples = t_2;
                    item.EndTime = (thisBitStart_2 + 1) * deltaT_normal;
                    item.EndSamples = thisBitStart_2 + 1;
                    item.StringToVisualize = "START";
                    item.ProtocolTransition = ProtocolTransition_Type.Type0;

                    if (ProtocolList.Count > 0)
                    {
                        // Trims the previous STOP segment, the last item added, to end at this
                        // start bit.
                        ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (t_2 + 1);
                        ProtocolList[ProtocolList.Count - 1].EndSamples = (t_2 + 1);
                    }


                    item.ProtocolSignal = 0;
                    ProtocolList.Add(item);
                    // Moves to the middle of the first data bit: with 1042 samples per bit, t_2
                    // advances by 1563 + 1.
                    t_2 = t_2 + (int)(bitPeriod * 1.5) + 1;

                    for (int k = 0; k < spaces; k++)
                    {
                        // Least significant bit first; polarity 0 inverts each sample. Samples
                        // 1,0,0,0,0,0,1,0 with polarity 1 give 0x41.
                        if (polarity == 0) { rxData = rxData + ((1 - dataBuffer[t_2 + offsetRx]) << k); }
                        else { rxData = rxData + (dataBuffer[t_2 + offsetRx] << k); }
                        t_2 = t_2 + bitPeriod;
                    }
                    // Steps back from the middle of the bit after the data to about the end of the
                    // last data bit.
                    t_2 = t_2 - (int)(bitPeriod * 0.5) + 1;
                    item = new Protocol_Class();
                    item.StartTime = (thisBitStart_2 + 1) * deltaT_normal;
                    item.StartSamples = (thisBitStart_2 + 1);
                    item.EndTime = (t_2 + 1) * deltaT_normal;
                    item.EndSamples = (t_2 + 1);
                    string value;
                    value = "RxD 0x" + Convert.ToString(rxData, 16).ToUpper();
                    // Printable ASCII values also show the character, so 0x41 appears as "RxD 0x41
                    // 'A'".
                    if ((rxData > 31) && (rxData < 127))
                    {
                        value = value + " '" + Convert.ToChar(rxData) + "'";
                    }

                    item.StringToVisualize = value;
        
                    item.ProtocolTransition = ProtocolTransition_Type.Type2;
                    item.ProtocolSignal = 0;
                    ProtocolList.Add(item);

                    //Parity
                    if (parity != 0)
                    {
                        // The parity segment spans one bit period; its value is not read.
                        item = new Protocol_Class();
                        item.StartTime = (t_2 + 1) * deltaT_normal;
                        item.StartSamples = (t_2 + 1);
                        item.EndTime = (t_2 + 1 + bitPeriod) * deltaT_normal;
                        item.EndSamples = (t_2 + 1 + bitPeriod);
                        item.StringToVisualize = "PARITY";
                        item.ProtocolTransition = ProtocolTransition_Type.Type3;
                        item.ProtocolSignal = 0;
                        ProtocolList.Add(item);
                        t_2 = t_2 + bitPeriod;
                    }

                    // STOP stays open to the capture end until the next START trims it.
                    item = new Protocol_Class();
                    item.StartTime = (t_2 + 1) * deltaT_normal;
                    item.StartSamples = (t_2 + 1);
                    item.EndTime = endTime_normal;
                    item.EndSamples = samplesPerSignal;
                    item.StringToVisualize = "STOP";
                    item.ProtocolTransition = ProtocolTransition_Type.Type1;
                    item.ProtocolSignal = 0;
                    ProtocolList.Add(item);
                    // Skips the stop bit before scanning for the next start bit.
                    t_2 = t_2 + bitPeriod + 1;
                }
                else
                {
                    t_2 = t_2 + 1;
                }
            }

            // Tx pass, same steps as the Rx pass above.
            t_2 = 0;
            while (t_2 < samplesPerSignal - 1)
            {
                bool quit = true;
                if (dataBuffer[offsetTx] == polarity && dataBuffer[offsetTx + t_2] != polarity)
                {
                    for (int i = 0; i < glitchSize; i++)
                    {
                        if (i + t_2 + 1 >= samplesPerSignal)
                        {
                            break;
                        }
                        if (dataBuffer[offsetTx + i + t_2 + 1] == polarity)
                        {
                            quit = false; break;
                        }
                    }
                }
                else
                {
                    quit = false;
                }

                if (quit)
                {
                    txData = 0;
                    int checkBitStopTx = t_2 + bitPeriod * (spaces + 2);
                    if (parity != 0)
                    {
                        checkBitStopTx = checkBitStopTx + 1;
                    }
                    if (checkBitStopTx >= samplesPerSignal)
                    {   
                        // Ends this line's scan when the frame would run past the capture.
                        break;
                    }
                    thisBitStart_2 = t_2 + bitPeriod;
                    
                    item = new Protocol_Class();
                    item.StartTime = t_2 * deltaT_normal;
                    item.StartSamples = t_2 ;
                    item.EndTime = (thisBitStart_2 + 1) * deltaT_normal;
                    item.EndSamples = (thisBitStart_2 + 1) ;
                    item.StringToVisualize = "START";
                    item.ProtocolTransition = ProtocolTransition_Type.Type0;

                    if (ProtocolList.Count > 0)
                    {
                        // isPrew stays false until the first Tx frame is added, so the first Tx
                        // START does not trim the last Rx STOP segment, which keeps reaching the
                        // capture end.
                        if (isPrew)
                        {
                            ProtocolList[ProtocolList.Count - 1].EndTime = deltaT_normal * (t_2 + 1);
                            ProtocolList[ProtocolList.Count - 1].EndSamples = (t_2 + 1) ;
                        }
                    }


                    item.ProtocolSignal = 1;
                    ProtocolList.Add(item);

                    isPrew = true;

                    t_2 = t_2 + (int)(bitPeriod * 1.5) + 1;

                    for (int k = 0; k < spaces; k++)
                    {
                        if (polarity == 0) { txData = txData + ((1 - dataBuffer[t_2 + offsetTx]) << k); }
                        else { txData = txData + (dataBuffer[t_2 + offsetTx] << k); }
                        t_2 = t_2 + bitPeriod;
                    }
                    t_2 = t_2 - (int)(bitPeriod * 0.5) + 1;
                    item = new Protocol_Class();
                    item.StartTime = (thisBitStart_2 + 1) * deltaT_normal;
                    item.StartSamples = (thisBitStart_2 + 1);
                    item.EndTime = (t_2 + 1) * deltaT_normal;
                    item.EndSamples = (t_2 + 1);
                    string value;
                    value = "TxD 0x" + Convert.ToString(txData, 16).ToUpper();
                    if ((txData > 31) && (txData < 127))
                    {
                        value = value + " '" + Convert.ToChar(txData) + "'";
                    }

                    item.StringToVisualize = value;
                    
                    item.ProtocolTransition = ProtocolTransition_Type.Type2;
                    item.ProtocolSignal = 1;
                    ProtocolList.Add(item);
                    //Parity
                    if (parity != 0)
                    {
                        item = new Protocol_Class();
                        item.StartTime = (t_2 + 1) * deltaT_normal;
                        item.StartSamples = (t_2 + 1);
                        item.EndTime = (t_2 + 1 + bitPeriod) * deltaT_normal;
                        item.EndSamples = (t_2 + 1 + bitPeriod) ;
                        item.StringToVisualize = "PARITY";
                        item.ProtocolTransition = ProtocolTransition_Type.Type3;
                        item.ProtocolSignal = 1;
                        ProtocolList.Add(item);
                        t_2 = t_2 + bitPeriod ;
                    }

                    item = new Protocol_Class();

                    item.StartTime = (t_2 + 1) * deltaT_normal;
                    item.StartSamples = (t_2 + 1) ;
                    item.EndTime = endTime_normal;
                    item.EndSamples = samplesPerSignal;
                    item.StringToVisualize = "STOP";
                    item.ProtocolTransition = ProtocolTransition_Type.Type1;
                    item.ProtocolSignal = 1;
                    ProtocolList.Add(item);
                    t_2 = t_2 + bitPeriod + 1;
                }
                else
                { 
                    t_2 = t_2 + 1;
                }
            }




        }
        #endregion

    }
}
