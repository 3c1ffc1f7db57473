/*
 * Edits a time range of a planar sample buffer for a set of selected buses. Callers fill the
 * selection with AddToSelectedList, set XStart, XEnd, Offset, NumberOfPod and SignalsArray, then
 * run CheckSelection, which tests each bus's compatibility properties against a 4×4 matrix and
 * refills SignalPropertyGroup for WriteRandom. The write methods find each bus's block in
 * SamplesArray through SignalsArray and overwrite samples XStart to XEnd with a constant, clock,
 * counter, random or inverted data, or the bits of a bus value. CopyValues and PasteValues move
 * per-bus slices through a list of arrays, and GetHiZIntervals lists runs of HiZ samples.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MelleVex.Instruments.AWG4000;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// This class manage the selections of more bus/signal classes 
    /// </summary>
    internal class Selection_Class
    {
        #region Private Attribute
        /// <summary>
        /// The CompatibilityMatrix describes the possible combinations of the signals
        /// </summary>
        bool[,] CompatibilityMatrix;
        /// <summary>
        /// The list of the buses selected
        /// </summary>
        List<Bus_Class> selectedList;
        /// <summary>
        /// The first x selected
        /// </summary>
        double xStart;
        /// <summary>
        /// The last x selected
        /// </summary>
        double xEnd;
        /// <summary>
        /// The offset of the buses
        /// </summary>
        UInt64 offset;
        /// <summary>
        /// The delta time of the samples
        /// </summary>
        double deltaT;
        /// <summary>
        /// The numbers of pod into the device
        /// </summary>
        int numberOfPod;
        /// <summary>
        /// The signals present into the selected buses
        /// </summary>
        List<SignalPropertyGroup_Class> signalPropertyGroup;
        /// <summary>
        /// The map of the format of all the signals
        /// </summary>
        ArrayList signalsArray;
        #endregion

        #region Public Property
        /// <summary>
        /// Return the instance of the list of buses selected
        /// </summary>
        public List<Bus_Class> SelectedList
        {
            get { return selectedList; }
            set { selectedList = value; }
        }
        /// <summary>
        /// Return the first x
        /// </summary>
        public double XStart
        {
            get { return xStart; }
            set { xStart = value; }
        }
        /// <summary>
        /// Return the last x
        /// </summary>
        public double XEnd
        {
            get { return xEnd; }
            set { xEnd = value; }
        }
        /// <summary>
        /// Return the offset of the buses
        /// </summary>
        public UInt64 Offset
        {
            get { return offset; }
            set { offset = value; }
        }
        /// <summary>
        /// Return the delta time of the samples
        /// </summary>
        public double DeltaT
        {
            get { return deltaT; }
            set { deltaT = value; }
        }
        /// <summary>
        /// Return the numbers of pod into the device
        /// </summary>
        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }
        /// <summary>
        /// Return the instance of the signals present into the buses
        /// </summary>
        public List<SignalPropertyGroup_Class> SignalPropertyGroup
        {
            get { return signalPropertyGroup; }
            set { signalPropertyGroup = value; }
        }
        /// <summary>
        /// Return the instance of the signals format
        /// </summary>
        public ArrayList SignalsArray
        {
            get { return signalsArray; }
            set { signalsArray = value; }
        }
        #endregion

        #region Constructor and Destructor
        public Selection_Class()
        {
            // Entry [a, b] is true when the properties with indices a and b may share one
            // selection. Indices 0 and 1 go with each other and with themselves, index 2 only with
            // itself, and index 3 with nothing, not even itself, so any bus that carries property
            // 3 makes CheckSelection fail. The matrix is symmetric, and its row count also sets
            // the size of SignalPropertyGroup.
            CompatibilityMatrix = new bool[4, 4];

            CompatibilityMatrix[0, 0] = true;
            CompatibilityMatrix[0, 1] = true;
            CompatibilityMatrix[0, 2] = false;
            CompatibilityMatrix[0, 3] = false;
            CompatibilityMatrix[1, 0] = true;
            CompatibilityMatrix[1, 1] = true;
            CompatibilityMatrix[1, 2] = false;
            CompatibilityMatrix[1, 3] = false;
            CompatibilityMatrix[2, 0] = false;
            CompatibilityMatrix[2, 1] = false;
            CompatibilityMatrix[2, 2] = true;
            CompatibilityMatrix[2, 3] = false;
            CompatibilityMatrix[3, 0] = false;
            CompatibilityMatrix[3, 1] = false;
            CompatibilityMatrix[3, 2] = false;
            CompatibilityMatrix[3, 3] = false;

            // Both lists start empty so the add, remove and check methods work at once.
            // SignalsArray, NumberOfPod and the range fields get no values here and must be
            // assigned before any write method runs.
            SelectedList = new List<Bus_Class>();

            SignalPropertyGroup = new List<SignalPropertyGroup_Class>();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Add the buses to the selectedList.
        /// </summary>
        /// <param name="InputList"> The buses to add to selectedList</param>
        public void AddToSelectedList(List<Bus_Class> InputList)
        {
            foreach (Bus_Class Bus in InputList)
            {
                // Skips buses already present, so the selection never holds duplicates and keeps
                // the order in which buses were first added.
                if (!SelectedList.Contains(Bus))
                {
                    SelectedList.Add(Bus);
                }
            }
        }

        /// <summary>
        /// Remove the buses from the selectedList.
        /// </summary>
        /// <param name="InputList"> The buses to remove from selectedList</param>
        public void RemoveFromSelectedList(List<Bus_Class> InputList)
        {
            foreach (Bus_Class Bus in InputList)
            {
                // Buses that are not selected are ignored; List.Remove deletes the first equal
                // entry.
                if (SelectedList.Contains(Bus))
                {
                    SelectedList.Remove(Bus);
                }
            }
        }

        public void SearchSelectedList(CompatibilityProperty_type GroupToSearch, List<Bus_Class> NewList)
        {
        }

        /// <summary>
        /// Change the values of the ONE signal in all buses form XStart to XEnd with Value.
        /// </summary>
        /// <param name="Value"> The value</param>
        public void SearchValue(byte NumberOfDevice, Int32 Value, ref byte[] SamplesArray)
        {
            const bool Writing = true;
            const bool NoWriting = false;

            // Holds alternating start and end positions of the runs where a sample equals Value,
            // as indices within a signal block.
            List<int> StatusChangeList = new List<int>();
            byte[] SelArray;
            int i;
            bool LastBit = NoWriting;

            if (SelectedList.Count != 0)
            {
                // Samples per signal block. SamplesArray holds one contiguous block per signal,
                // and SignalsArray gives a signal's block index. For example, 32000 bytes with 16
                // pods and 2 devices gives blocks of 1000 samples.
                int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

                int selectionLength = (int)XEnd - (int)xStart;

                // XStart and XEnd are absolute x positions; subtracting Offset gives the position
                // inside a block. Both are truncated to integers before they are subtracted.
                int startPos = (int)XStart - (int)Offset;

                SelArray = new byte[selectionLength];

                // Only the first selected bus is searched; the runs found there are then cleared
                // on every selected bus.
                System.Array.Copy(SamplesArray, startPos + (int)SignalsArray[SelectedList[0].ChannelNumber] * ArrayLength, SelArray, 0, SelArray.Length);

                // Two-state scan: outside a run, a sample equal to Value opens one; inside a run,
                // the first differing sample closes it. With Value 1, samples 0,1,1,0,1 and
                // startPos 10, the list becomes 11, 13, 14.
                for (i = 0; i < SelArray.Length; i++)
                {
                    switch (LastBit)
                    {
                        case NoWriting:
                            if (SelArray[i] == Value)
                            {
                                StatusChangeList.Add(i + startPos);
                                LastBit = Writing;
                            }
                            break;
                        case Writing:
                            if (SelArray[i] != Value)
                            {
                                StatusChangeList.Add(i + startPos);
                                LastBit = NoWriting;
                            }
                            break;
                    }
                }

                // A run still open at the end of the range is closed one past its last index, so
                // the list always has an even count and the pairing loop below stays in range. The
                // example above gains 15.
                if (LastBit == Writing)
                    StatusChangeList.Add(SelArray.Length + startPos);


                // Each start/end pair is zeroed on all selected buses; the pairs 11–13 and 14–15
                // clear samples 11, 12 and 14.
                for (i = 0; i < StatusChangeList.Count; i += 2)
                {
                    SelArray = new byte[StatusChangeList[i + 1] - StatusChangeList[i]];

                    for (int j = 0; j < SelArray.Length; j++)
                        SelArray[j] = 0x0;

                    foreach (Bus_Class BusElem in SelectedList)
                    {
                        System.Array.Copy(SelArray, 0, SamplesArray, StatusChangeList[i] + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength, SelArray.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a message box for an incompatible property pair; callers pass the smaller index as
        /// the row. Pairs that no case here covers show nothing, though CheckSelection still
        /// reports failure.
        /// </summary>
        private void CompatibilitySelectionError(CompatibilityProperty_type Row_CM, CompatibilityProperty_type Column_CM)
        {
            switch (Row_CM)
            {
                case CompatibilityProperty_type.AllHiZ:
                    switch (Column_CM)
                    {
                        case CompatibilityProperty_type.Equivalent:
                            MessageBox.Show("Is not possible to select AllHiZ and Equivalent signals");
                            break;
                        case CompatibilityProperty_type.NoEditable:
                            MessageBox.Show("Is not possible to select no editable signals");
                            break;
                        default:
                            break;
                    }
                    break;
                case CompatibilityProperty_type.NoHiZ:
                    switch (Column_CM)
                    {
                        case CompatibilityProperty_type.Equivalent:
                            MessageBox.Show("Is not possible to select AllHiZ and Equivalent signals");
                            break;
                        case CompatibilityProperty_type.NoEditable:
                            MessageBox.Show("Is not possible to select no editable signals");
                            break;
                        default:
                            break;
                    }
                    break;
                case CompatibilityProperty_type.Equivalent:
                    switch (Column_CM)
                    {
                        case CompatibilityProperty_type.NoEditable:
                            MessageBox.Show("Is not possible to select no editable signals");
                            break;
                        default:
                            break;
                    }
                    break;
                case CompatibilityProperty_type.NoEditable:
                    MessageBox.Show("Is not possible to select no editable signals");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns None for an empty selection, or at the first incompatibility after showing its
        /// message; otherwise returns the first selected bus's ChannelType. Each property of each
        /// bus is marked in SignalPropertyGroup at its enum value and checked at once against every
        /// property already marked, including those of the same bus, so whether a conflict is found
        /// does not depend on bus order. A failure leaves SignalPropertyGroup partly filled.
        /// </summary>
        public OBVIMEXChannelType CheckSelection()
        {
            if (selectedList.Count == 0)
                 return OBVIMEXChannelType.None;

            // Rebuilt from scratch on every call, with one group per matrix row, so flags from an
            // earlier selection cannot remain.
            signalPropertyGroup.Clear();
            SignalPropertyGroup_Class SPG;

            for (int i = 0; i < CompatibilityMatrix.GetLength(0); i++)
            {
                SPG = new SignalPropertyGroup_Class();
                signalPropertyGroup.Add(SPG);
            }

            foreach (Bus_Class Bus in selectedList)
            {
                foreach (CompatibilityProperty_type CP in Bus.Group.CompatibilityList)
                {
                    signalPropertyGroup[(int)CP].Property = true;
                    if (!signalPropertyGroup[(int)CP].GroupList.Contains(Bus.Group))
                    {
                        signalPropertyGroup[(int)CP].GroupList.Add(Bus.Group);
                    }

                    for (int i = 0; i < CompatibilityMatrix.GetLength(0); i++)
                    {
                        if ((CompatibilityMatrix[(int)CP, i] == false) && (signalPropertyGroup[i].Property == true))
                        {
                            // Passing min and max keeps the row index no greater than the column
                            // index, which matches how the cases in CompatibilitySelectionError
                            // are laid out.
                            CompatibilitySelectionError((CompatibilityProperty_type)(Math.Min((int)CP, i)), (CompatibilityProperty_type)(Math.Max((int)CP, i)));
                            return OBVIMEXChannelType.None;
                        }
                    }
                }
            }

            return (SelectedList[0].ChannelType);
        }

        /// <summary>
        /// Change the samples value of the ONE/ONE signal (Bol) in all buses form XStart to XEnd with Value.
        /// </summary>
        /// <param name="Value"> The value</param>
        public void WriteBufferForAll(byte Value, byte NumberOfDevice, ref byte[] SamplesArray)
        {
            byte[] WriteBuffer;

            // Length of the range. With XStart 250, XEnd 300 and Offset 200, 50 bytes of Value go
            // to offsets 50 to 99 of each selected bus's block.
            int selectionLength = (int)XEnd - (int)xStart;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            WriteBuffer = new byte[selectionLength];

            for (int i = 0; i < WriteBuffer.Length; i++)
                WriteBuffer[i] = Value;

            foreach (Bus_Class BusElem in SelectedList)
            {
                // Destination index is the range start inside a block plus the bus's mapped block
                // index times the block length; CopyTo throws if the range runs past the end of
                // the array.
                WriteBuffer.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength);
            }
        }

        /// <summary>
        /// Write the clock (Pod) in all buses form XStart to XEnd.
        /// </summary>
        /// <param name="Period">The period of the clock</param>
        /// <param name="ClockOffset">The offset of the clock</param>
        /// <param name="DutyCycle">The duty cycle of the clock (percentuale)</param>
        public void WriteClock(int Period, int ClockOffset, int DutyCycle, byte NumberOfDevice, ref byte[] SamplesArray)
        {
            byte[] PeriodBuffer;
            byte[] TimingSegmentBuffer;
            int Duty;
            int Length;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            // High samples per period, rounded down: Period 10 and DutyCycle 30 give 3 ones
            // followed by 7 zeros.
            Duty = (Period * DutyCycle) / 100;

            PeriodBuffer = new byte[Period];

            for (int i = 0; i < Duty; i++)
                PeriodBuffer[i] = 0x1;
            for (int i = Duty; i < Period; i++)
                PeriodBuffer[i] = 0x0;

            TimingSegmentBuffer = new byte[(int)XEnd - (int)xStart];

            Length = TimingSegmentBuffer.Length / Period;

            int Rest = TimingSegmentBuffer.Length % Period;

            // Phase handling, traced for a 25-sample range with Period 10 and ClockOffset 3: the
            // first 3 samples take the last 3 of the period, whole periods start at 3 and 13, and
            // samples 23 and 24 take the period's first two. ClockOffset must lie between 0 and
            // Period and must not exceed the range length, or Array.Copy throws.
            int k = 0;
       
            // Copy in timing segment the rest of the phase
            if (ClockOffset != 0)
            { Array.Copy(PeriodBuffer, PeriodBuffer.Length - ClockOffset, TimingSegmentBuffer, 0, ClockOffset); }

            // Copy in timing segment the occurence of the phase
            while (k < ((TimingSegmentBuffer.Length - ClockOffset) / Period))
            {
                        PeriodBuffer.CopyTo(TimingSegmentBuffer, (k * Period + ClockOffset));
                        k++;
            }
  
            // Fill in timing segment 
            int Position = k * Period + ClockOffset;

            // The tail is always shorter than Period, because the loop above placed every whole
            // period, so the index stays inside PeriodBuffer.
            for (int i = Position; i < TimingSegmentBuffer.Length; i++)
                TimingSegmentBuffer[i] = PeriodBuffer[i - Position];

            // Copy the timing segment into all the selected buses
            foreach (Bus_Class BusElem in SelectedList)
            {
                // The same clock pattern is written to every selected bus.
                TimingSegmentBuffer.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength);
            }
        }

        /// <summary>
        /// Write the binary counter in all buses form XStart to XEnd.
        /// </summary>
        /// <param name="DeltaSamples">ever DeltaSamples it makes inc</param>
        /// <param name="StartValue">the start value of the counter</param>
        /// <param name="Increment">the increment value of the counter</param>
        /// <param name="NumberOfBit">the number of bit of the value of the counter</param>
        public void WriteCounter(int DeltaSamples, byte NumberOfDevice, ref byte[] SamplesArray, UInt64 StartValue, int Increment, int NumberOfBit)
        {
            byte[] CounterArray;
            // i counts selected buses in order and picks which counter bit each bus shows: bus 0
            // gets bit NumberOfBit - 1, the most significant, bus 1 the next lower, and so on.
            int i = 0;
            int j;
            UInt64 Value;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);
            CounterArray = new byte[(int)XEnd - (int)xStart];
            UInt64 Temp = 0;
            int InitPosition = 0;
            // InitPosition records the selection index of the first bus in an Equivalent group;
            // every Equivalent bus then shows that same bit.
            bool FirstExp = true;

            // Fill counter array with values depending on start value, increment
            foreach (Bus_Class BusElem in SelectedList)
            {
                // Each bus restarts the counter at StartValue, so all buses step through the same
                // sequence of values and each shows a different bit of it.
                Value = StartValue;
                if (BusElem.Group.CompatibilityList.Contains(CompatibilityProperty_type.Equivalent))
                {   // Counter on a group

                    if (FirstExp == true)
                    {
                        FirstExp = false;
                        InitPosition = i;
                    }
                    for (j = 0; j < CounterArray.Length; j++)
                    {
                        // At every DeltaSamples-th sample, the chosen bit of the current value is
                        // taken and the value advances; Temp holds that bit for the samples in
                        // between, and DeltaSamples must be nonzero. With NumberOfBit 4,
                        // StartValue 5, Increment 1, DeltaSamples 2 and bit 2, the values 5, 6, 7,
                        // 8 give bits 1, 1, 1, 0.
                        if ((j % DeltaSamples) == 0)
                        {
                            UInt64 mask = (UInt64)1 << ((NumberOfBit - 1) - InitPosition);
                            Temp = Value & mask;
                            Temp >>= ((NumberOfBit - 1) - InitPosition);
                            Value += (ulong)Increment;
                        }
                        CounterArray[j] = (byte)Temp;
                    }
                }
                else
                {    // Single counter
                    for (j = 0; j < CounterArray.Length; j++)
                    {
                        if ((j % DeltaSamples) == 0)
                        {
                            // Same extraction for a bus outside a group, using its own position i
                            // to select the bit.
                            long mask = (long)1 << ((NumberOfBit - 1) - i);
                            Temp = Value & (ulong)mask;
                            Temp >>= ((NumberOfBit - 1) - i);
                            Value += (ulong)Increment;
                        }
                        CounterArray[j] = (byte)Temp;
                    }
                }

                CounterArray.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength);
                i++;
            }
        }

        /// <summary>
        /// Change the values of all the signal in all buses form XStart to XEnd inverts all status (high, low)
        /// </summary>
        public void WriteInvert(byte NumberOfDevice, ref byte[] SamplesArray)
        {
            byte[] SelArray;

            // SelArray only supplies the range length; the samples are changed in place.
            int selectionLength = (int)XEnd - (int)xStart;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            SelArray = new byte[selectionLength];

            foreach (Bus_Class BusElem in SelectedList)
            {
                int index;
                for (int i = 0; i < SelArray.Length; i++)
                {
                    index = (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength + i;
                    // Zero becomes 1, and every other value, including a HiZ marker, becomes 0.
                    if (SamplesArray[index] == 0)
                        SamplesArray[index] = 0x1;
                    else
                        SamplesArray[index] = 0x0;
                }
            }
        }

        /// <summary>
        /// Write a random data into all the signals of all the buses form XStart to XEnd.
        /// </summary>
        /// <param name="DeltaSamples"> The delta samples</param>
        public void WriteRandom(int DeltaSamples, byte NumberOfDevice, ref byte[] SamplesArray)
        {
            byte[] RndGroupArray;
            byte[] RndSignalArray = new byte[0];
            byte Val;
            int selectionLength = (int)XEnd - (int)xStart;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);
            int i = 0;
            // Seeded from the clock ticks, so repeated calls give different data.
            Random rnd = new Random((int)DateTime.Now.Ticks);

            // SignalPropertyGroup must already be filled by CheckSelection, or this index fails.
            // When an Equivalent group is selected, one random sequence is built and shared by all
            // its buses so they stay identical.
            if (SignalPropertyGroup[(int)CompatibilityProperty_type.Equivalent].Property == true)
            {
                Val = 0;
                RndSignalArray = new byte[(int)XEnd - (int)xStart];
                for (int j = 0; j < RndSignalArray.Length; j++)
                {
                    // A new random 0 or 1 is drawn every DeltaSamples samples and held in between;
                    // DeltaSamples must not be zero.
                    if ((j % DeltaSamples) == 0)
                        Val = (byte)rnd.Next(2);
                    RndSignalArray[j] = Val;
                }
            }

            foreach (Bus_Class BusElem in SelectedList)
            {
                if (BusElem.Group.CompatibilityList.Contains(CompatibilityProperty_type.Equivalent))
                {
                    RndSignalArray.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength);
                }
                else
                {
                    // Buses outside an Equivalent group each get their own independent sequence.
                    RndGroupArray = new byte[selectionLength];
                    Val = 0;
                    for (int j = 0; j < RndGroupArray.Length; j++)
                    {
                        if ((j % DeltaSamples) == 0)
                            Val = (byte)rnd.Next(2);
                        RndGroupArray[j] = Val;
                    }
                    RndGroupArray.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[BusElem.ChannelNumber] * ArrayLength);
                }
                i++;
            }
        }

        /// <summary>
        /// Gets the bus name from SignalName.
        /// </summary>
        /// <param name="SignalName">The signal name</param>
        /// <returns>The bus name</returns>
        private string GetBusName(string SignalName)
        {
            // Returns the text before the first opening parenthesis, or the whole name when there
            // is none; NAME(3) yields NAME.
            int Position = SignalName.IndexOf("(");
            
            if (Position != -1)
                return SignalName.Substring(0, Position);
           
            return SignalName;
        }

        /// <summary>
        /// Write the bits of Value into the selected buses from XStart to XEnd.
        /// </summary>
        public void WriteBusValue(byte NumberOfDevice, ref byte[] SamplesArray, UInt64 Value)
        {
            byte[] NoZiValues;
            byte[] OneValues;
            int selectionLength = (int)XEnd - (int)xStart;
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);
            byte ResultEquivalent = 0;
            bool FirstExp = true;
            // Kept so Value can be restored whenever the walk reaches a bus with a different name.
            UInt64 StartValue = Value;

            NoZiValues = new byte[selectionLength];
            OneValues = new byte[selectionLength];

            for (int i = 0; i < NoZiValues.Length; i++)
            {
                NoZiValues[i] = 0;
                OneValues[i] = 1;
            }

            Bus_Class Bus = new Bus_Class();
            // The selection must not be empty, because its last entry is read here.
            string PreviousBus = GetBusName(selectedList[selectedList.Count - 1].ChannelDescription);
            string ActualBus;

            // Walks the selection from last to first, so the last selected signal of each bus gets
            // bit 0. With Value 6 and signals A, B, C of one bus selected in that order, C gets 0,
            // B gets 1 and A gets 1.
            for (int i = (selectedList.Count) - 1; i >= 0; i--)
            {
                Bus = selectedList[i];
                
                ActualBus = GetBusName(Bus.ChannelDescription);

                // A new bus name restarts at the full value, so each named bus receives the low
                // bits of Value on its own.
                if (ActualBus != PreviousBus)
                {
                    PreviousBus = ActualBus;
                    Value = StartValue;
                }

                if (Bus.Group.CompatibilityList.Contains(CompatibilityProperty_type.Equivalent))
                {
                    // Equivalent signals all take the lowest bit of Value as it stood at the first
                    // one reached, and they do not shift Value.
                    if (FirstExp == true)
                    {
                        FirstExp = false;
                        if ((byte)(Value & 1) == 0)
                            ResultEquivalent = 0;
                        else
                            ResultEquivalent = 1;
                    }

                    if (ResultEquivalent == 0)
                        NoZiValues.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength);
                    else
                        OneValues.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength);
                }
                else
                {
                    if ((byte)(Value & 1) == 0)
                        NoZiValues.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength);
                    else
                        OneValues.CopyTo(SamplesArray, (int)XStart - (int)Offset + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength);

                    // Shifts right by one so the next signal, earlier in the selection, gets the
                    // next higher bit.
                    Value = Value / 2;
                }
            }
        }

        /// <summary>
        /// Copy the Value into clipboard from XStart to XEnd.
        /// </summary>
        public void CopyValues(ref List<byte[]> CopyListArray, ref byte[] SamplesArray)
        {
            byte[] CopyArray;
            int len = (int)XEnd - (int)xStart;
            int ArrayLength;
            
            // Replaces the caller's list, with one array per selected bus in selection order.
            CopyListArray = new List<byte[]>();
            // The block length here is the buffer length over the pod count alone, and the copy
            // starts at XStart itself; 16000 bytes with 16 pods give blocks of 1000 samples.
            ArrayLength = SamplesArray.Length / numberOfPod;

            foreach (Bus_Class Bus in SelectedList)
            {
                CopyArray = new byte[len];

                Array.Copy(SamplesArray, (int)XStart + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength, CopyArray, 0, CopyArray.Length);

                CopyListArray.Add(CopyArray);
            }
        }

        /// <summary>
        /// Paste the clipboard into the samples from XStart to XEnd.
        /// </summary>
        public void PasteValues(ref byte[] SamplesArray, List<byte[]> SourceListArray)
        {
            int ArrayLength = SamplesArray.Length / numberOfPod;
            int dim;
            Bus_Class Bus = new Bus_Class();
            int i;

            // Pairs sources and selected buses from the ends: the last source goes to the last
            // selected bus, then backwards, for as many pairs as the shorter list holds. Extra
            // entries at the front of the longer list are left alone.
            dim = Math.Min(SourceListArray.Count, SelectedList.Count);
            int count = SourceListArray.Count - 1;
            int count1 = SelectedList.Count - 1;

            for (int j = 0; j < dim; j++)
            {
                Bus = selectedList[count1];

                // A bus flagged NoHiZ accepts a source only if the source holds no HiZ sample;
                // otherwise an error box is shown and that pair is skipped.
                if (Bus.Group.CompatibilityList.Contains(CompatibilityProperty_type.NoHiZ))
                {
                    bool canPaste = true;
                    for (int k = 0; k < SourceListArray[j].Length; k++)
                    {
                        // A value of 2 marks a HiZ sample; such data cannot be pasted onto a NoHiZ
                        // bus. On refusal, count and count1 still move to the next pair.
                        if (SourceListArray[count][k] == (byte)ValueSamples_type.HiZ)
                        {
                            canPaste = false;
                            break;
                        }
                    }
                    if (canPaste == true)
                    {
                        // Copy length is clipped to the room left in the block after XStart: a
                        // block of 1000, XStart 900 and a 300-sample source copy 100 samples.
                        i = ArrayLength - (int)XStart;
                        i = Math.Min(SourceListArray[count].Length, i);
                        Array.Copy(SourceListArray[count], 0, SamplesArray, (int)XStart + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength, i);

                        count--;
                        count1--;
                    }
                    else
                    {
                        MessageBox.Show(" NoHiZ signal selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        count--;
                        count1--;
                    }
                }
                else
                {
                    // Buses without the NoHiZ flag take the source unchecked, with the same
                    // clipping.
                    i = ArrayLength - (int)XStart;
                    i = Math.Min(SourceListArray[count].Length, i);
                    Array.Copy(SourceListArray[count], 0, SamplesArray, (int)XStart + (int)SignalsArray[Bus.ChannelNumber] * ArrayLength, i);

                    count--;
                    count1--;
                }
            }
        }


        /// <summary>
        /// Appends one entry for each run of consecutive samples at or above the HiZ value,
        /// scanning the whole buffer; the caller's list is not cleared first.
        /// </summary>
        public void GetHiZIntervals(ref List<HiZIntervalStruct> HiZIntervalList, byte[] SamplesArray, byte NumberOfDevice)
        {
            // Determine HiZ intervals
            int ArrayLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            for (int i = 0; i < SamplesArray.Length; )
            {
                if (SamplesArray[i] >= (byte)ValueSamples_type.HiZ)
                {
                    HiZIntervalStruct HiZIS;
                    HiZIS = new HiZIntervalStruct();

                    // Here the buffer is cut into blocks of ArrayLength × NumberOfDevice samples.
                    // Index is the block that holds sample i, and signalIndex is that block
                    // number's position in SignalsArray, or -1 if it is absent.
                    int Index = i / ArrayLength / NumberOfDevice;
                    HiZIS.signalIndex = this.signalsArray.IndexOf(Index);
                    HiZIS.samplesStart = i - Index * ArrayLength * NumberOfDevice;
                    i++;
                    // A run stops at the first non-HiZ sample or at the block end, so no run spans
                    // two signals. samplesEnd is exclusive, and both bounds are relative to the
                    // block start.
                    while ((i < (ArrayLength * NumberOfDevice * (Index + 1))) && (SamplesArray[i] >= (byte)ValueSamples_type.HiZ))
                        i++;
                    HiZIS.samplesEnd = i - Index * ArrayLength * NumberOfDevice;

                    HiZIntervalList.Add(HiZIS);
                }
                else
                    i++;
            }
        }

        #endregion
    }
}
