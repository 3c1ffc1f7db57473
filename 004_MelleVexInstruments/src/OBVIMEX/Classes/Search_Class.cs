/*
 * Finds, in acquired sample data, the time of the nearest later or earlier sample meeting a
 * condition, starting from the sample at StartTime shifted by Offset. Bus searches pack several
 * digital signals into one number; digital searches follow one signal for a level, an edge, a
 * change or high impedance; the analog search reads doubles from FileName. The "2" variants size
 * each signal's block by NumberOfPod × NumberOfDevice, the others by NumberOfDisplayedSignals. A
 * search returns a time in DeltaT's units, or −1 when nothing matches.
 */
using System;
using MelleVex.Instruments.OBVIMEX;


namespace MelleVex.Instruments.OBVIMEX.Classes
{

    internal class Search_Class
    {
        /// <summary>
        /// Seconds times 1e12 give picoseconds.
        /// </summary>
        const double ToPico = 1e12;
        private double startTime;
        private double deltaT;
        private int numberOfPod;
        private int numberOfDevice;
        /// <summary>
        /// Sample-index shift between the acquired data and the time axis: start indices subtract
        /// it, and returned times add it back.
        /// </summary>
        private long offset;
        /// <summary>
        /// Path of the analog sample file read by SearchAnalogSignal.
        /// </summary>
        private string fileName;
        private OBVIMEXBusType busTypeSearch;
        private OBVIMEXChannelType channelTypeSearch;
        private byte from;
        /// <summary>
        /// Block numbers of the signals to search. The bus searches treat element 0 as the most
        /// significant bit; the digital searches use only element 0.
        /// </summary>
        private int[] arrayOfSignals;
        private Compare_type compare;
        /// <summary>
        /// Target for CompareValue. The digital searches overwrite it with the level or edge stage
        /// they are looking for.
        /// </summary>
        private double value;
        private DigitalValue_type digitalValue;
        private byte valueFormat;
        private int id;
        /// <summary>
        /// true steps toward later samples, false toward earlier ones.
        /// </summary>
        private bool direction;
        /// <summary>
        /// Sample bytes laid out as consecutive equal blocks, one per signal, and indexed by signal
        /// × samples-per-signal + sample.
        /// </summary>
        private byte[] samplesArray;
        private int numberOfDisplayedSignals;
        
        /// <summary>
        /// Sets the block count that SearchBusValue and SearchDigitalSignal divide by. It starts at
        /// 0, so it must be set before those calls or the division throws.
        /// </summary>
        public int NumberOfDisplayedSignals
        {
            get { return numberOfDisplayedSignals; }
            set { numberOfDisplayedSignals = value; }
        }

        /// <summary>
        /// Defaults to a bus search with equality compare and one device. NumberOfPod and
        /// NumberOfDisplayedSignals stay 0 and must be set before a search that divides by them.
        /// </summary>
        public Search_Class()
        {
            BusTypeSearch = OBVIMEXBusType.Bus;
            ChannelTypeSearch = OBVIMEXChannelType.Digital_NormalFreq;
            NumberOfDevice = 1;
            From = 0;
            Value = 0;
            ValueFormat = 0;
            Compare = Compare_type.Equal;
            Id = 1;
        }

        #region Properties

        public double StartTime
        {
            set { startTime = value; }
            get { return startTime; }
        }
        public double DeltaT
        {
            set { deltaT = value; }
            get { return deltaT; }
        }
        public int NumberOfPod
        {
            set { numberOfPod = value; }
            get { return numberOfPod; }
        }
        public int NumberOfDevice
        {
            set { numberOfDevice = value; }
            get { return numberOfDevice; }
        }
        public long Offset
        {
            set { offset = value; }
            get { return offset; }
        }
        public string FileName
        {
            set { fileName = value; }
            get { return fileName; }
        }
        public OBVIMEXBusType BusTypeSearch
        {
            set { busTypeSearch = value; }
            get { return busTypeSearch; }
        }
        public void DigitalBusSearch()
        {

        }


        public OBVIMEXChannelType ChannelTypeSearch
        {
            set { channelTypeSearch = value; }
            get { return channelTypeSearch; }
        }
        public byte From
        {
            set { from = value; }
            get { return from; }
        }
        public int[] ArrayOfSignals
        {
            set { arrayOfSignals = value; }
            get { return arrayOfSignals; }
        }
        public Compare_type Compare
        {
            set { compare = value; }
            get { return compare; }
        }
        public double Value
        {
            set { this.value = value; }
            get { return value; }
        }
        public DigitalValue_type DigitalValue
        {
            set { digitalValue = value; }
            get { return digitalValue; }
        }
        public byte ValueFormat
        {
            set { valueFormat = value; }
            get { return valueFormat; }
        }
        public int Id
        {
            set { id = value; }
            get { return id; }
        }

        public bool Direction
        {
            set { direction = value; }
            get { return direction; }
        }

        public byte[] SamplesArray
        {
            set { samplesArray = value; }
            get { return samplesArray; }
        }
        #endregion

        /// <summary>
        /// Tests ReadValue against CompValue using the Compare mode. The HiZ mode ignores CompValue
        /// and matches the −1 that the bus searches produce when any bit is high impedance; modes
        /// not listed match everything.
        /// </summary>
        private bool CompareValue(double ReadValue, double CompValue)
        {
            switch (this.Compare)
            {
                case Compare_type.Equal:
                    return ReadValue == CompValue;
                case Compare_type.NotEqual:
                    return ReadValue != CompValue;
                case Compare_type.Greater:
                    return (ReadValue > CompValue);
                case Compare_type.Smaller:
                    return (ReadValue < CompValue);
                case Compare_type.HiZ:
                    return (ReadValue == -1);
                default:
                    return true;
            }

        }
        /// <summary>
        /// Returns the time of the first sample beyond the start index whose bus value passes
        /// CompareValue, as (index + Offset) × DeltaT in seconds, or −1 if none does.
        /// </summary>
        public double SearchBusValue2()
        {
            // Convert seconds to picoseconds
            long pStartTime = (long)Math.Ceiling(StartTime * ToPico);
            long pDeltaT = (long)(DeltaT * ToPico);

            // Find the starting time in acquired data //
            long start = pStartTime / pDeltaT;
            // Worked example: StartTime 2.5 µs and DeltaT 1 ns give 2 500 000 / 1000 = 2500;
            // Offset is then subtracted and the result floored at 0. A DeltaT under one picosecond
            // truncates pDeltaT to 0, and the division throws.
            if ((double)(start * pDeltaT) / ToPico > StartTime)
                start--;

            start -= Offset;
            if (start < 0)
                start = 0;

            bool stop = false;
            // Signal s, sample k is read at s × samplesPerDeviceAndSignal + k.
            long samplesPerDeviceAndSignal = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            // The index moves before the first test, so the sample at the start index itself is
            // never examined.
            do
            {
                if (Direction)
                    start++;
                else
                    start--;

                // Bounds are checked before reading, so stepping off either end finishes the loop
                // with no match.
                if (start < samplesPerDeviceAndSignal && start >= 0)
                {
                    double value = 0;
                    bool isHiZ = false;
                    // Signals are packed most significant first: three signals reading 1, 0, 1
                    // give 4 + 0 + 1 = 5. Any byte equal to HiZ turns the whole value into −1.
                    for (int i = 0; i < ArrayOfSignals.Length; i++)
                    {
                        byte b = SamplesArray[(ArrayOfSignals[i] * samplesPerDeviceAndSignal) + start];
                        if (b == (byte)ValueSamples_type.HiZ)
                        {
                            isHiZ = true;
                        }
                        value += b << (ArrayOfSignals.Length - 1 - i);
                    }
                    if (isHiZ)
                    {
                        value = -1;
                    }
                    if (CompareValue(value, Value))
                    {
                        stop = true;
                    }
                }
            }
            while ((start < samplesPerDeviceAndSignal) && (start >= 0) && (!stop));

            if (stop)
            {
                return (start + Offset) * pDeltaT / ToPico;
            }
            else
                return (-1);
        }
        /// <summary>
        /// Works in DeltaT's own units without the picosecond step, and follows only
        /// ArrayOfSignals[0]. The outer loop sets up the target, scans, and starts again when a hit
        /// falls exactly on StartTime.
        /// </summary>
        public double SearchDigitalSignal2()
        {
           double pStartTime1 = StartTime;
           double pDeltaT1 = DeltaT;

            // Find the starting time in acquired data //
            long start = (long)(pStartTime1 / pDeltaT1);

            if (start * pDeltaT1 > StartTime)
                start--;

            start -= Offset;
            if (start < 0)
                start = 0;

            bool stop = false;
            while (!stop)
            {
                long samplesPerDeviceAndSignal = SamplesArray.Length / (numberOfPod * NumberOfDevice);
                byte value;
                bool isFirstRead = false;
                byte oldvalue = 0;
                double timeval;

                // Zero and One set the level to match, and HiZ sets the HiZ byte value; all three
                // are tested with the current Compare mode. Rise and Fall work in two stages:
                // first the level before the edge, then the level after it. The start sample
                // counts as the first stage when it already holds that level.
                switch (DigitalValue)
                {
                    case DigitalValue_type.Zero:
                        Value = 0;
                        break;
                    case DigitalValue_type.One:
                        Value = 1;
                        break;
                    case DigitalValue_type.Rise:
                        if (direction == true)
                            Value = 0;
                        else
                            Value = 1;
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerDeviceAndSignal) + start];
                        if (value == Value)
                        {
                            if (direction == true)
                            {
                                Value = 1;
                                isFirstRead = true;
                            }
                            else
                            {
                                Value = 0;
                                isFirstRead = true;
                            }
                        }
                        else
                            isFirstRead = false;
                        break;

                    case DigitalValue_type.Fall:
                        if (direction == true)
                            Value = 1;
                        else
                            Value = 0;
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerDeviceAndSignal) + start];
                        if (value == Value)
                        {
                            if (direction == true)
                            {
                                isFirstRead = true;
                                Value = 0;
                            }
                            else
                            {
                                isFirstRead = true;
                                Value = 1;
                            }
                        }
                        else
                            isFirstRead = false;
                        break;
                    case DigitalValue_type.Change:
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerDeviceAndSignal) + start];
                        oldvalue = value;
                        break;
                    case DigitalValue_type.HiZ:
                        Value = (int)ValueSamples_type.HiZ;
                        break;
                }
                do
                {
                    if (Direction)
                        start++;
                    else
                        start--;

                    if (start < samplesPerDeviceAndSignal && start >= 0)
                    {
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerDeviceAndSignal) + start];
                        switch (DigitalValue)
                        {
                            case DigitalValue_type.Zero:
                            case DigitalValue_type.One:
                            case DigitalValue_type.HiZ:
                                if (CompareValue(value, Value))
                                    stop = true;
                                break;
                            // Example, forward from index 10 with samples 1, 0, 0, 1 at 10–13: the
                            // start sample is 1, so stage one waits for 0, finds it at 11, and the
                            // search stops at 13. Backward, a stop on the pre-edge level moves
                            // start up one, so the returned index is the first sample after the
                            // edge.
                            case DigitalValue_type.Rise:
                                if (isFirstRead)
                                {
                                    if (value == Value)
                                    {
                                        stop = true;
                                        if (!Direction)
                                            start++;
                                    }
                                }
                                else
                                {
                                    if (value == Value)
                                    {
                                        isFirstRead = true;
                                        if (Direction)
                                            Value = 1;
                                        else
                                            Value = 0;
                                    }
                                }
                                break;
                            case DigitalValue_type.Fall:
                                if (isFirstRead)
                                {
                                    if (value == Value)
                                    {
                                        stop = true;
                                        if (!Direction)
                                            start++;
                                    }
                                }
                                else
                                {
                                    if (value == Value)
                                    {
                                        isFirstRead = true;
                                        if (Direction)
                                            Value = 0;
                                        else
                                            Value = 1;
                                    }
                                }
                                break;
                            // Stops at the first sample that differs from the one at the start
                            // index.
                            case DigitalValue_type.Change:
                                if (oldvalue != value)
                                    stop = true;
                                break;
                        }
                    }
                }
                while ((start < samplesPerDeviceAndSignal) && (start >= 0) && (!stop));

                if (stop)
                {
                    timeval = (start + Offset) * pDeltaT1;
                    // A hit exactly at the start time is discarded and the search runs again from
                    // there (one sample earlier when searching backwards), so repeated searches
                    // move on to the next event.
                    if (timeval == pStartTime1)
                    {
                        stop = false;
                        if (!Direction)
                            start--;
                    }
                    else
                        return (start + Offset) * pDeltaT1;
                }
                else
                    return (-1);
            }
            return (1);
        }
        /// <summary>
        /// Same bus search as SearchBusValue2, but each block holds SamplesArray.Length /
        /// NumberOfDisplayedSignals samples. For example, 6000 bytes over 3 displayed signals gives
        /// 2000 per signal, and signal 2, sample 15 is byte 4015.
        /// </summary>
        public double SearchBusValue()
        {
            // Convert seconds to picoseconds
            long pStartTime = (long)Math.Ceiling(StartTime * ToPico);
            long pDeltaT = (long)(DeltaT * ToPico);

            // Find the starting time in acquired data //
            long start = pStartTime / pDeltaT;
            if ((double)(start * pDeltaT) / ToPico > StartTime)
                start--;

            start -= Offset;
            if (start < 0)
                start = 0;

            bool stop = false;
            long samplesPerSignal = SamplesArray.Length / this.numberOfDisplayedSignals;

            do
            {
                if (Direction)
                    start++;
                else
                    start--;
                if (start < samplesPerSignal && start >= 0)
                {
                    double value = 0;
                    bool isHiZ = false;
                    for (int i = 0; i < ArrayOfSignals.Length; i++)
                    {
                        byte b = SamplesArray[(ArrayOfSignals[i] * samplesPerSignal) + start];
                        if (b == (byte)ValueSamples_type.HiZ)
                        {
                            isHiZ = true;
                        }
                        value += b << (ArrayOfSignals.Length - 1 - i);
                    }
                    if (isHiZ)
                    {
                        value = -1;
                    }
                    if (CompareValue(value, Value))
                    {
                        stop = true;
                    }
                }
            }
            while ((start < samplesPerSignal) && (start >= 0) && (!stop));

            if (stop)
            {
                return (start + Offset) * pDeltaT / ToPico;
            }
            else
                return (-1);
        }

        /// <summary>
        /// Same level, edge and change search as SearchDigitalSignal2, with blocks sized by
        /// NumberOfDisplayedSignals.
        /// </summary>
        public double SearchDigitalSignal()
        {
            double pStartTime1 = StartTime;
            double pDeltaT1 = DeltaT;

            // Find the starting time in acquired data //
            long start = (long)(pStartTime1 / pDeltaT1);

            if (start * pDeltaT1 > StartTime)
                start--;

            start -= Offset;
            if (start < 0)
                start = 0;

            bool stop = false;
            while (!stop)
            {
                long samplesPerSignal = SamplesArray.Length / this.numberOfDisplayedSignals;
                byte value;
                bool isFirstRead = false;
                byte oldvalue = 0;
                double timeval;

                // Value is rewritten on every pass, so after the call it holds the last target
                // level rather than what the caller set.
                switch (DigitalValue)
                {
                    case DigitalValue_type.Zero:
                        Value = 0;
                        break;
                    case DigitalValue_type.One:
                        Value = 1;
                        break;
                    case DigitalValue_type.Rise:
                        if (direction == true)
                            Value = 0;
                        else
                            Value = 1;
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerSignal) + start];
                        if (value == Value)
                        {
                            if (direction == true)
                            {
                                Value = 1;
                                isFirstRead = true;
                            }
                            else
                            {
                                Value = 0;
                                isFirstRead = true;
                            }
                        }
                        else
                            isFirstRead = false;
                        break;

                    case DigitalValue_type.Fall:
                        if (direction == true)
                            Value = 1;
                        else
                            Value = 0;
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerSignal) + start];
                        if (value == Value)
                        {
                            if (direction == true)
                            {
                                isFirstRead = true;
                                Value = 0;
                            }
                            else
                            {
                                isFirstRead = true;
                                Value = 1;
                            }
                        }
                        else
                            isFirstRead = false;
                        break;
                    case DigitalValue_type.Change:
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerSignal) + start];
                        oldvalue = value;
                        break;
                    case DigitalValue_type.HiZ:
                        Value = (int)ValueSamples_type.HiZ;
                        break;
                }
                do
                {
                    if (Direction)
                        start++;
                    else
                        start--;

                    if (start < samplesPerSignal && start >= 0)
                    {
                        value = SamplesArray[(ArrayOfSignals[0] * samplesPerSignal) + start];
                        switch (DigitalValue)
                        {
                            case DigitalValue_type.Zero:
                            case DigitalValue_type.One:
                            case DigitalValue_type.HiZ:
                                if (CompareValue(value, Value))
                                    stop = true;
                                break;
                            case DigitalValue_type.Rise:
                                if (isFirstRead)
                                {
                                    if (value == Value)
                                    {
                                        stop = true;
                                        if (!Direction)
                                            start++;
                                    }
                                }
                                else
                                {
                                    if (value == Value)
                                    {
                                        isFirstRead = true;
                                        if (Direction)
                                            Value = 1;
                                        else
                                            Value = 0;
                                    }
                                }
                                break;
                            case DigitalValue_type.Fall:
                                if (isFirstRead)
                                {
                                    if (value == Value)
                                    {
                                        stop = true;
                                        if (!Direction)
                                            start++;
                                    }
                                }
                                else
                                {
                                    if (value == Value)
                                    {
                                        isFirstRead = true;
                                        if (Direction)
                                            Value = 0;
                                        else
                                            Value = 1;
                                    }
                                }
                                break;
                            case DigitalValue_type.Change:
                                if (oldvalue != value)
                                    stop = true;
                                break;
                        }
                    }
                }
                while ((start < samplesPerSignal) && (start >= 0) && (!stop));

                if (stop)
                {
                    timeval = (start + Offset) * pDeltaT1;
                    // Example, backward Rise with Offset 0, StartTime at index 13 and samples 0,
                    // 1, 0, 0, 1 at 9–13. The first pass hits 13, equal to StartTime, so start
                    // drops to 12. The second pass sees 0 at 12, reaches stage one at 10 and stops
                    // at 9, then steps up to return index 10.
                    if (timeval == pStartTime1)
                    {
                        stop = false;
                        if (!Direction)
                            start--;
                    }
                    else
                        return (start + Offset) * pDeltaT1;
                }
                else
                    return (-1);
            }
            return (1);
        }

        /// <summary>
        /// Reads samples straight from the file as 8-byte doubles in the machine's byte order,
        /// seeking to index × 8 for each test. Returns (index + Offset) × DeltaT for the first
        /// value passing CompareValue, or −1 if none does.
        /// </summary>
        public double SearchAnalogSignal()
        {
            double pStartTime1 = StartTime;
            double pDeltaT1 = DeltaT;

            //  Find the starting time in acquired data   //
            long start = (long)(pStartTime1 / pDeltaT1);
            if (start * pDeltaT1 / ToPico > StartTime)
                start--;
            start -= Offset;
            if (start < 0)
                start = 0;

            long startPositiveLimit = 0;
            // With a negative Offset, the lowest searchable index is −Offset; for example, Offset
            // −20 keeps the scan at index 20 and above.
            if (Offset < 0)
            {
                startPositiveLimit = -Offset;
            }

            bool stop = false;

            // The file is opened on each call and closed by the using block, whether or not a
            // match is found.
            using (System.IO.FileStream readFile = System.IO.File.OpenRead(FileName))
            {

                // The sample count is the file length divided by 8, so trailing bytes short of a
                // full double are not searched.
                long numberOfIteration = readFile.Length / (long)sizeof(double);
                byte[] buffer = new byte[sizeof(double)];
                do
                {
                    if (Direction)
                        start++;
                    else
                        start--;
                    if (start < numberOfIteration && start >= startPositiveLimit)
                    {
                        readFile.Position = start * sizeof(double);
                        readFile.Read(buffer, 0, buffer.Length);
                        double value = BitConverter.ToDouble(buffer, 0);
                        if (CompareValue(value, Value))
                            stop = true;
                    }
                }
                while ((start < numberOfIteration) && (start >= startPositiveLimit) && (!stop));
            } 
            if (stop)
                return (start + Offset) * pDeltaT1;
            else
                return (-1);
        }
    }

}
