/*
 * Turns sampled signal data into coordinate arrays for a graph. It handles single digital lines
 * with slanted edges, multi-bit buses (either as two crossing lines or as a stepped level
 * proportional to the bus value), analog traces clipped to a Min..Max window, and vertical tick
 * marks at the sample period. Every drawing method reads the shared yStart/yAmplitude band and
 * starts X at the larger of xStart and the Offset argument, so those properties must be set before
 * the Make methods are called. Both bus methods rely on MakeBusValueArray to split the samples
 * into constant-value segments and to refill BusBits. BusBits entries can be formatted by the
 * To...String methods. NaN marks a gap in the returned arrays, and HiZ stretches are added as
 * extra two-point segments to a caller-owned ExtraPlots list.
 */
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Across all methods, larger values get smaller Y: bit 1, the highest bus value and an analog
    /// value at Max all land on yStart, while bit 0, bus value 0 and Min land on yStart +
    /// yAmplitude.
    /// </summary>
    public class Display_Class
    {
        #region "Properties"

        private double yStart;

        public double YStart
        {
            get { return yStart; }
            set { yStart = value; }
        }

        private double yAmplitude;

        public double YAmplitude
        {
            get { return yAmplitude; }
            set { yAmplitude = value; }
        }

        /// <summary>
        /// Half the width of each crossing drawn by Make_BusArray: a transition at X gets points at
        /// X - busDx and X + busDx.
        /// </summary>
        private double busDx;

        public double BusDx
        {
            get { return busDx; }
            set { busDx = value; }
        }

        /// <summary>
        /// Half the width of a digital edge in MakeXYArray. The old level ends at X - signalDx and
        /// the new one starts at X + signalDx, so an edge is a slope rather than a vertical line.
        /// </summary>
        private double signalDx;

        public double SignalDx
        {
            get { return signalDx; }
            set { signalDx = value; }
        }
        #endregion

        #region "Class Functions"

        /// <summary>
        /// X of the first sample when it exceeds the Offset passed to a Make method. Otherwise
        /// Offset is used instead.
        /// </summary>
        private double xStart;

        public double XStart
        {
            get { return xStart; }
            set { xStart = value; }
        }
        /// <summary>
        /// Rebuilt by MakeBusValueArray on every bus call, with one bit list per constant-value
        /// segment, in the same order as the returned values.
        /// </summary>
        private List<List<byte>> busBits;

        public List<List<byte>> BusBits
        {
            get { return busBits; }
            set { busBits = value; }
        }

        public Display_Class()
        {
            xStart = 0;
        }

        /// <summary>
        /// Scales raw levels into the band. For example, with yStart 5 and yAmplitude 10, an input
        /// of 1 gives 15, 0 gives 5, and -1 gives the middle, 10.
        /// </summary>
        public double[] MakePlot(double[] Array_In)
        {
            int Arr_length = Array_In.Length;
            double[] Array_out = new double[Arr_length];

            for (int k = 0; k < Arr_length; k++)
            {
                if (Array_In[k] == -1)
                {
                    Array_out[k] = yAmplitude / 2 + yStart; // Draw an HiZ state
                }
                else
                {
                    Array_out[k] = Array_In[k] * yAmplitude + yStart;
                }
            }
            return Array_out;
        }

        /// <summary>
        /// Integer division rounded up for positive operands: 7 and 2 give quotient 3 with
        /// remainder 1, so the result is 4, while 6 and 2 give 3. A zero b makes DivRem throw
        /// DivideByZeroException.
        /// </summary>
        public int Rounding(int a, int b)
        {
            int RestoDivision;
            int QuotientDivision = System.Math.DivRem(a, b, out RestoDivision);
            if (RestoDivision == 0)
            {
                return (QuotientDivision);
            }
            else
            {
                return (QuotientDivision + 1);
            }
        }

        /// <summary>
        /// Builds a digital waveform. Every later X is measured from the chosen start. Array_In
        /// must hold at least one sample, because element 0 is read unconditionally. Example:
        /// samples {0,0,1,1}, DeltaT 1, start 0, SignalDx 0.1 give X {0, 1.9, 2.1, 3, 4} and raw Y
        /// {1, 1, 0, 0, 0}, which MakePlot then scales.
        /// </summary>
        public void MakeXYArray(out double[] XArray_Out, out double[] YArray_Out, byte[] Array_In, double Offset, double DeltaT, ref List<ExtraPlots_Class> ExtraPlots)
        {
            ArrayList XArraydraft = new ArrayList();
            ArrayList YArraydraft = new ArrayList();
            int Arr_length = Array_In.Length;
            int count = 0;
            int ContLastChange = 0;
            // Raw Y for a sample b is 1 - b, so the previous sample is recovered later as 1 -
            // lastY.
            double localXstart = this.xStart;
            ExtraPlots_Class objExtraPlots;

            // Calculate the X array (original + ajustment de condition for the Zoom event
            if (localXstart > Offset)
            {
                XArraydraft.Add(localXstart);
            }
            else
            {
                XArraydraft.Add(Offset);
                localXstart = Offset;
            }
            // Then continue with the original algorithm to calculate the X and Y array
            YArraydraft.Add((double)(-(Array_In[count] - 1)));
            count = 1;
            while (count < Arr_length)
            {
                // Compares the current sample with the previous one, rebuilt from the last stored
                // Y, so only value changes add points.
                if (Array_In[count] != -((double)YArraydraft[YArraydraft.Count - 1] - 1))
                {

                    // Two points per change: the old level held up to X - SignalDx, then the new
                    // level from X + SignalDx.
                    XArraydraft.Add((count * DeltaT + localXstart) - this.SignalDx);
                    YArraydraft.Add((double)YArraydraft[YArraydraft.Count - 1]);
                    XArraydraft.Add((count * DeltaT + localXstart) + this.SignalDx);
                    YArraydraft.Add((double)(-(Array_In[count] - 1)));
                    // The segment that just ended began at ContLastChange. If it was HiZ, a
                    // mid-band line spanning it is added to ExtraPlots.
                    if (Array_In[ContLastChange] == (byte)ValueSamples_type.HiZ)
                    {
                        // X array contains high to Z change
                        objExtraPlots = new ExtraPlots_Class();
                        objExtraPlots.XPoint[0] = ContLastChange * DeltaT + localXstart - this.SignalDx;
                        objExtraPlots.XPoint[1] = count * DeltaT + localXstart - this.SignalDx;
                        objExtraPlots.YPoint[0] = yAmplitude / 2 + yStart;
                        objExtraPlots.YPoint[1] = yAmplitude / 2 + yStart;
                        ExtraPlots.Add(objExtraPlots);
                    }
                    // Marks where the new constant segment begins, for the next HiZ check.
                    ContLastChange = count;
                }
                count++;
            }
            // Adds a point at the start of the last sample unless the last change already fell on
            // that sample. It also closes a pending HiZ segment up to there.
            if (ContLastChange == 0 || ContLastChange != Array_In.Length - 1)
            {
                // Make the last print
                count = Array_In.Length - 1;
                XArraydraft.Add((count * DeltaT + localXstart));
                YArraydraft.Add((double)(-(Array_In[count] - 1)));
                if (Array_In[ContLastChange] == (byte)ValueSamples_type.HiZ)
                {
                    // X array contains high to Z change
                    objExtraPlots = new ExtraPlots_Class();
                    objExtraPlots.XPoint[0] = ContLastChange * DeltaT + localXstart - this.SignalDx;
                    objExtraPlots.XPoint[1] = count * DeltaT + localXstart - this.SignalDx;
                    objExtraPlots.YPoint[0] = yAmplitude / 2 + yStart;
                    objExtraPlots.YPoint[1] = yAmplitude / 2 + yStart;
                    ExtraPlots.Add(objExtraPlots);
                }
            }
            // Ends the trace at the end of the last sample period, Length * DeltaT after the
            // start, and adds a HiZ line for that final period when needed.
            XArraydraft.Add(Array_In.Length * DeltaT + localXstart);
            YArraydraft.Add((double)(-(Array_In[Array_In.Length - 1] - 1)));
            if (Array_In[Array_In.Length - 1] == (byte)ValueSamples_type.HiZ)
            {
                // X array contains high to Z change
                objExtraPlots = new ExtraPlots_Class();
                objExtraPlots.XPoint[0] = (Array_In.Length - 1) * DeltaT + localXstart - this.SignalDx;
                objExtraPlots.XPoint[1] = Array_In.Length * DeltaT + localXstart - this.SignalDx;
                objExtraPlots.YPoint[0] = yAmplitude / 2 + yStart;
                objExtraPlots.YPoint[1] = yAmplitude / 2 + yStart;
                ExtraPlots.Add(objExtraPlots);
            }
            XArray_Out = (double[])XArraydraft.ToArray(typeof(double));
            YArray_Out = (double[])YArraydraft.ToArray(typeof(double));
            // Converts the raw 1/0 levels to band coordinates as the final step.
            YArray_Out = MakePlot(YArray_Out);
        }

        /// <summary>
        /// Builds vertical tick marks, one per sample period T, over three times the visible span
        /// so that scrolling has some slack.
        /// </summary>
        public void MakeSamplesAxis(out double[] XArray_Out, out double[] YArray_Out, double Offset, double T, double DeltaT, double startT, double EndTime, double End)
        {
            /// <param name="EndTime">Time in seconds that the plot is currently showing</param>
            /// <param name="End">Time in seconds of the last sample</param>
            /// <remarks>If the real end of the samples can not be displayed, then an exception of an overflow of the buffer size of the graph is thrown</remarks>
            ArrayList XArraydraft = new ArrayList();
            ArrayList YArraydraft = new ArrayList();
            double LocalStartTime = 0;
            double remainder = 0;
            double localx = 0;

            // Calculate the X array
            LocalStartTime = startT - DeltaT;
            // Ticks start one DeltaT before the visible start, but never before Offset.
            if (LocalStartTime < Offset)
            {
                LocalStartTime = Offset;
            }
            // From here on DeltaT is the widened span, and it is used both for the tick-count cap
            // and to extend EndTime.
            DeltaT = DeltaT * 3;

            //Warrants samples axis plot at no major frequency of 1200 per second, this implies reducing T (period) to that minimum
            if (DeltaT / T > 1200) //1200 as 4x10^5 -> 1200 * 6 bytes max array size of the graph, which is 4x10^5 (this is configurable to some extent...check graph component)
            {
                // Caps the tick count at 1200. For example, a span of 6 with T = 0.001 would need
                // 6000 ticks, so T becomes 0.005.
                T = DeltaT / 1200;
            }
            // Moves the start up to the next multiple of T. Even an exact multiple moves one full
            // period: start 8 with T 0.5 has remainder 0 and becomes 8.5.
            remainder = LocalStartTime - T * (ulong)(LocalStartTime / T);
            LocalStartTime = LocalStartTime + (T - remainder);
            // Continuing the example, EndTime 12 plus the span 6 gives 18, clamped to End. N = (18
            // - 8.5) / 0.5 = 19 ticks, at 8.5 through 17.5.
            EndTime = EndTime + DeltaT;
            if (EndTime > End)
            {
                EndTime = End;
            }
            double N = (EndTime - LocalStartTime) / T;
            double lastPoint = 0;

            for (int i = 0; i < Math.Ceiling(N); i++)
            {
                lastPoint = LocalStartTime + (i * T);
                XArraydraft.Add(LocalStartTime + (i * T));
                YArraydraft.Add(yStart);

                XArraydraft.Add(LocalStartTime + (i * T));
                YArraydraft.Add(yStart + yAmplitude);

                // Each tick is three points, and this NaN X entry separates one tick from the
                // next.
                XArraydraft.Add(double.NaN);
                YArraydraft.Add(50d);
            }

            // When the range was clamped to the last sample time and no tick fell exactly there,
            // one extra tick marks End.
            if (EndTime == End && EndTime - lastPoint != 0)
            {
                XArraydraft.Add(End);
                YArraydraft.Add(yStart);

                XArraydraft.Add(End);
                YArraydraft.Add(yStart + yAmplitude);

                XArraydraft.Add(double.NaN);
                YArraydraft.Add(50d);

            }

            XArray_Out = (double[])XArraydraft.ToArray(typeof(double));
            YArray_Out = (double[])YArraydraft.ToArray(typeof(double));
        }

        /// <summary>
        /// Appends NewList's items to LastList, so the caller's lastBitsList gets its own list
        /// rather than sharing nextBitsList.
        /// </summary>
        private void CopyList(List<byte> NewList, ref List<byte> LastList)
        {
            int localLenght = NewList.Count;

            for (int i = 0; i < localLenght; i++)
            {
                LastList.Add(NewList[i]);
            }
        }

        /// <summary>
        /// Element 0 comes out leftmost. A HiZ element becomes "Z" and any other byte becomes its
        /// decimal digits, so {1, 0, HiZ} gives "10Z". An empty list gives "".
        /// </summary>
        public string ToBinaryString(List<byte> InputList)
        {
            string binaryNumber = "";
            foreach (byte bitValue in InputList)
            {
                if (bitValue == (byte)ValueSamples_type.HiZ)
                {
                    binaryNumber = binaryNumber + "Z";
                }
                else
                {
                    binaryNumber = binaryNumber + bitValue.ToString();
                }
            }
            return (binaryNumber);
        }

        /// <summary>
        /// Element 0 is the most significant bit. Groups of four are taken from the end of the
        /// list, and a leftover group at the front may be shorter. A group prints "Z" if all its
        /// elements are HiZ, "X" if only some are, and otherwise a lowercase hex digit. Example:
        /// {1,0,1,1,0,1} gives "d" for indices 5..2 and "2" for indices 1..0, so "2d" (0x2d = 45).
        /// </summary>
        public string ToHexString(List<byte> InputList)
        {
            string HEXNumber = "";
            // Starts at Count + 3, so if no full group is read (Count 1 to 3), end - 4 later
            // covers the whole list. An empty list leaves it at 3 and returns "".
            int end = 4 + (InputList.Count - 1);
            Int64 bits = 0;
            byte checkZ = 0;
            // i is the least significant index of each group. The loop stops once fewer than four
            // unread elements remain.
            for (int i = InputList.Count - 1; i > 2; i = i - 4)
            {
                end = i;
                bits = 0;
                checkZ = 0;
                for (int k = 0; k < 4; k++)
                {
                    if (InputList[i - k] == (byte)ValueSamples_type.HiZ)
                    {
                        // Z State values
                        checkZ++;
                    }
                    else
                    {
                        // InputList[i - k] gets weight 2^k, so the highest index in the group is
                        // bit 0.
                        bits = bits + (InputList[i - k] << k);
                    }
                }
                if (checkZ != 0)
                {
                    if (checkZ == 4)
                    {
                        HEXNumber = "Z" + HEXNumber;
                    }
                    else
                    {
                        HEXNumber = "X" + HEXNumber;
                    }
                }
                else
                {
                    HEXNumber = System.Convert.ToString(bits, 16) + HEXNumber;
                }
            }
            bits = 0;
            checkZ = 0;
            // end still holds the last group's low index, so end - 4 is the top index of the
            // unread prefix. For Count 6 this gives 1, covering indices 1 and 0. For Count 8 end
            // is 3 and nothing remains.
            if (end >= 4)
            {
                end = end - 4;
                for (int k = end; k >= 0; k--)
                {
                    if (InputList[k] == (byte)ValueSamples_type.HiZ) {
                        // Z State values
                        checkZ++;
                    }
                    else
                    {
                        bits = bits + (InputList[k] << (end - k));
                    }
                }
                if (checkZ != 0)
                {
                    if (checkZ == (end + 1))
                    {
                        HEXNumber = "Z" + HEXNumber;
                    }
                    else
                    {
                        HEXNumber = "X" + HEXNumber;
                    }
                }
                else
                {
                    HEXNumber = System.Convert.ToString(bits, 16) + HEXNumber;
                }
            }
            return (HEXNumber);
        }

        /// <summary>
        /// Reads the list most significant bit first: {1,1,0} gives 4 + 2 = "6". All elements HiZ
        /// gives "HiZ", some gives "X", and an empty list gives "0".
        /// </summary>
        public string ToDecimalString(List<byte> InputList)
        {
            UInt64 bits = 0;
            int ContZ = 0;
            for (int k = 0; k < InputList.Count; k++)
            {
                if (InputList[k] == (byte)ValueSamples_type.HiZ)
                {
                    ContZ++;
                }
                // HiZ bytes are shifted in too, but the sum is discarded whenever any HiZ was
                // counted.
                bits = bits + (UInt64)(InputList[k] << (InputList.Count - 1 - k));
            }
            if (ContZ != 0)
            {
                if (ContZ == InputList.Count)
                {
                    return ("HiZ");
                }
                else
                {
                    return ("X");
                }
            }
            else
            {
                return (bits.ToString());            
            }
        }

        /// <summary>
        /// Splits the samples into segments of constant bus value. BusSignalsIn holds one byte
        /// array per bit, most significant first, and each must be at least nSamples long. The
        /// caller has already put the start X into xTransitionArray, so it ends up one longer than
        /// ValueArray and ValueArray[k] spans xTransitionArray[k] to [k+1]. Example: bits {0,0,1}
        /// over {1,1,1} give value 1, then 3 from sample 2, so X {start, start+2D, start+3D} and
        /// values {1, 3}.
        /// </summary>
        private void MakeBusValueArray(double localXstart, double DeltaT, int nSamples, ArrayList BusSignalsIn, ref ArrayList ValueArray, ref ArrayList xTransitionArray)
        {

            UInt64 lastValue = 0;
            UInt64 nextBits;
            for (int i = 0; i < BusSignalsIn.Count; i++)
            {
                // Signal i is shifted left by Count - 1 - i, because subtraction binds tighter
                // than the shift.
                lastValue = lastValue + ((UInt64)((byte[])BusSignalsIn[i])[0] << ((BusSignalsIn.Count - 1)) - i);
            }
            bool showInvalidLvl = false;
            bool showInvalidTrans = false;
            List<byte> lastBitsList = new List<byte>();
            List<byte> nextBitsList = new List<byte>();
            BusBits = new List<List<byte>>();

            // showInvalidLvl records whether the current segment contains a HiZ bit.
            for (int i = 0; i < BusSignalsIn.Count; i++)
            {
                if (((byte[])BusSignalsIn[i])[0] == (byte)ValueSamples_type.HiZ)
                {
                    showInvalidLvl = true;
                }
                lastBitsList.Add(((byte[])BusSignalsIn[i])[0]);
            }


            for (int j = 1; j < nSamples; j++)
            {
                nextBits = 0;
                nextBitsList = new List<byte>();
                showInvalidTrans = false;
                for (int i = 0; i < BusSignalsIn.Count; i++)
                {
                    if (((byte[])BusSignalsIn[i])[j] == (byte)ValueSamples_type.HiZ)
                    {
                        showInvalidTrans = true;
                    }
                    nextBits = nextBits + ((UInt64)((byte[])BusSignalsIn[i])[j] << ((BusSignalsIn.Count - 1)) - i);
                    nextBitsList.Add(((byte[])BusSignalsIn[i])[j]);
                }
                // The bit-string comparison also catches changes that the numeric sum misses,
                // because HiZ bytes are included in that sum.
                if (lastValue != nextBits || ToBinaryString(lastBitsList) != ToBinaryString(nextBitsList))
                {

                    //Draw the vertical lines, build the xTransitionArray
                    xTransitionArray.Add(localXstart + j * DeltaT);
                    // A segment with a HiZ bit gets NaN instead of a number. Across both branches,
                    // showInvalidLvl then takes the new segment's HiZ state, showInvalidTrans.
                    if (showInvalidLvl == true)
                    {
                        ValueArray.Add(double.NaN);
                        if (showInvalidTrans != true)
                        {
                            showInvalidLvl = false;
                        }
                    }
                    else
                    {
                        ValueArray.Add((double)(lastValue));
                        if (showInvalidTrans == true)
                        {
                            showInvalidLvl = true;
                        }
                    }
                    // Stores the ended segment's bits in step with the value just added.
                    BusBits.Add(lastBitsList);
                    lastBitsList = new List<byte>();
                    lastValue = nextBits;
                    CopyList(nextBitsList, ref lastBitsList);
                }
            }
            // Closes the last segment at the end of the last sample period.
            xTransitionArray.Add(localXstart + nSamples * DeltaT);
            BusBits.Add(lastBitsList);

            //Draw the horizontal lines, build the valueBusArray

            if (showInvalidLvl == true)
            {
                ValueArray.Add(double.NaN);
            }
            else
            {
                ValueArray.Add((double)(lastValue));
            }
        }

        /// <summary>
        /// Draws the bus as one stepped line whose height tracks the numeric value. NaN (HiZ)
        /// segments are redrawn as links between the neighbouring levels, and those links are also
        /// added to ExtraPlots.
        /// </summary>
        public void Make_BusArray_dataMode(out double[] XBusArray_Out, out double[] ValueBusArray_Out, out double[] XArrayPlot1_Out, out double[] YArrayPlot1_Out, ArrayList BusSignalsIn, double Offset, double DeltaT, ref List<ExtraPlots_Class> ExtraPlots)
        {
            // Spreads the full value range over the band. With 3 signals, YMultiple = yAmplitude /
            // 7, so value 7 lands on yStart and 0 on yStart + yAmplitude.
            double YMultiple = yAmplitude / (Math.Pow(2, BusSignalsIn.Count) - 1);
            ExtraPlots_Class objExtraPlots;
            ArrayList XArraydraft = new ArrayList();
            ArrayList ValueArray = new ArrayList();
            ArrayList xArraydraft1 = new ArrayList();
            ArrayList yArraydraft1 = new ArrayList();
            
            XArraydraft.Clear();
            int i, NSamples;
            bool showZlvl = false;

            double localXstart = this.xStart;
            if (localXstart > Offset)
            {
                XArraydraft.Add(localXstart);
            }
            else
            {
                XArraydraft.Add(Offset);
                localXstart = Offset;
            }

            // The sample count comes from the first signal, so BusSignalsIn must be non-empty.
            NSamples = ((byte[])BusSignalsIn[0]).Length;
            MakeBusValueArray(localXstart, DeltaT, NSamples, BusSignalsIn, ref ValueArray, ref XArraydraft);

            //Draw the vertical lines
            xArraydraft1.Add((double)(XArraydraft[0]));
            // Point layout: the start point, two points (old level, then new level) at each inner
            // transition, and a final point that repeats the last Y. Segment k therefore occupies
            // Y indices 2k and 2k+1. With values {1,3} and 2 signals, Y is {ys+2A/3, ys+2A/3, ys,
            // ys}.
            yArraydraft1.Add(yStart + yAmplitude - Convert.ToDouble(ValueArray[0]) * YMultiple);

            objExtraPlots = new ExtraPlots_Class();

            // Stops before the last X because the end of the trace gets only the single closing
            // point.
            for (i = 1; i < XArraydraft.Count - 1; i++)
            {
                xArraydraft1.Add((double)(XArraydraft[i]));
                yArraydraft1.Add(yStart + yAmplitude - Convert.ToDouble(ValueArray[i - 1]) * YMultiple);

                xArraydraft1.Add((double)(XArraydraft[i]));
                yArraydraft1.Add(yStart + yAmplitude - Convert.ToDouble(ValueArray[i]) * YMultiple);
            }
            xArraydraft1.Add((double)(XArraydraft[XArraydraft.Count - 1]));
            yArraydraft1.Add((double)(yArraydraft1[yArraydraft1.Count - 1]));

            //Draw the horizontal lines
            for (i = 0; i < yArraydraft1.Count; i++)
            {
                // A NaN segment is found at its first index. The pair at i and i+1 is replaced by
                // a line from the previous segment's level to the next one's, and the loop then
                // skips i+1.
                if (double.IsNaN((double)yArraydraft1[i]))
                {
                    double yPoint1;
                    double yPoint2;
                    // With no previous level, the next segment's level is used for both ends. A
                    // trace that is a single NaN segment falls back to Y 0.
                    if (i == 0)
                    {
                        if (i + 1 == yArraydraft1.Count - 1)
                        {
                            yPoint1 = 0;
                        }
                        else
                        {
                            yPoint1 = (double)yArraydraft1[i + 2];
                        }
                        yPoint2 = yPoint1;
                    }
                    else if (i == yArraydraft1.Count - 2)
                    {
                        // For the last segment, both ends take the previous level.
                        yPoint1 = (double)yArraydraft1[i - 1];
                        yPoint2 = yPoint1;
                    }
                    else
                    {
                        yPoint1 = (double)yArraydraft1[i - 1];
                        yPoint2 = (double)yArraydraft1[i + 2];
                    }
                    // If the following segment is also NaN, the link stays flat at the previous
                    // level.
                    if (double.IsNaN(yPoint2))
                    {
                        yPoint2 = yPoint1;
                    }
                    yArraydraft1[i] = yPoint1;
                    yArraydraft1[i + 1] = yPoint2;
                    objExtraPlots.XPoint[0] = (double)xArraydraft1[i];
                    objExtraPlots.XPoint[1] = (double)xArraydraft1[i + 1];
                    objExtraPlots.YPoint[0] = yPoint1;
                    objExtraPlots.YPoint[1] = yPoint2;
                    ExtraPlots.Add(objExtraPlots);
                    objExtraPlots = new ExtraPlots_Class();
                    i = i + 1;
                }
            }
            if (showZlvl)
            {
                objExtraPlots.XPoint[1] = (double)XArraydraft[XArraydraft.Count - 1]; ;
                objExtraPlots.YPoint[1] = (double)yArraydraft1[yArraydraft1.Count - 2];
                showZlvl = false;
                ExtraPlots.Add(objExtraPlots);
                objExtraPlots = new ExtraPlots_Class();
            }

            XArrayPlot1_Out = (double[])xArraydraft1.ToArray(typeof(double));
            YArrayPlot1_Out = (double[])yArraydraft1.ToArray(typeof(double));
            // Any NaNs left at the start of the line are set to the zero-value level, yStart +
            // yAmplitude.
            YValueCheck(ref YArrayPlot1_Out, this.yStart + this.yAmplitude);

            // Only the list's first entry is checked, and only when it starts exactly at X 0.
            ExtraPlotsValueCheck(ref ExtraPlots, this.yStart + this.yAmplitude);

            XBusArray_Out = (double[])XArraydraft.ToArray(typeof(double));
            ValueBusArray_Out = (double[])ValueArray.ToArray(typeof(double));
        }

        /// <summary>
        /// Puts both Y values of the first ExtraPlots entry at min when that entry starts at X 0.
        /// </summary>
        private void ExtraPlotsValueCheck(ref List<ExtraPlots_Class> ExtraPlots, double min)
        {
            if (ExtraPlots.Count != 0)
            {
                if (ExtraPlots[0].XPoint[0] == 0)
                {
                    ExtraPlots[0].YPoint[0] = min;
                    ExtraPlots[0].YPoint[1] = min;
                }
            }
        }

        /// <summary>
        /// Replaces only a leading run of NaNs with min. A NaN after the first real value is kept.
        /// </summary>
        private void YValueCheck(ref double[] YValue, double min)
        {
            if (YValue.Length != 0)
            {
                // The loop stops at the first non-NaN value or at the end of the array.
                for (int i = 0; i < YValue.Length; )
                {
                    if (double.IsNaN(YValue[i]))
                    {
                        YValue[i] = min;
                        i++;
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Draws the bus as two lines that swap between yStart and yStart + yAmplitude at every
        /// segment boundary, forming a crossing there. The segment values are returned unchanged
        /// from MakeBusValueArray.
        /// </summary>
        public void Make_BusArray(out double[] XBusArray_Out, out double[] ValueBusArray_Out, out double[] XArrayPlot1_Out, out double[] YArrayPlot1_Out, out double[] XArrayPlot2_Out, out double[] YArrayPlot2_Out, ArrayList BusSignalsIn, double Offset, double DeltaT)
        {
            ArrayList XArraydraft = new ArrayList();
            ArrayList ValueArray = new ArrayList();
            ArrayList xArraydraft1 = new ArrayList();
            ArrayList yArraydraft1 = new ArrayList();
            ArrayList xArraydraft2 = new ArrayList();
            ArrayList yArraydraft2 = new ArrayList();

            XArraydraft.Clear();
            int i, NSamples;
            bool step = true;

            double localXstart = this.xStart;
            if (localXstart > Offset)
            {
                XArraydraft.Add(localXstart);
            }
            else
            {
                XArraydraft.Add(Offset);
                localXstart = Offset;
            }

            NSamples = ((byte[])BusSignalsIn[0]).Length;
            MakeBusValueArray(localXstart, DeltaT, NSamples, BusSignalsIn, ref ValueArray, ref XArraydraft);

            //Draw the vertical lines
            xArraydraft1.Add(localXstart);
            // Both lines start mid-band at the first X and open out to opposite edges by X +
            // BusDx.
            yArraydraft1.Add(yStart + yAmplitude / 2);
            xArraydraft1.Add(localXstart + BusDx);
            yArraydraft1.Add(yStart);
            xArraydraft2.Add(localXstart);
            yArraydraft2.Add(yStart + yAmplitude / 2);
            xArraydraft2.Add(localXstart + BusDx);
            yArraydraft2.Add(yStart + yAmplitude);

            // Also runs for the final end X, so the trace closes with a crossing as well.
            for (i = 1; i < XArraydraft.Count; i++)
            {
                // step alternates which line is on top. Each boundary adds a point at X - BusDx
                // holding the current edge and one at X + BusDx on the opposite edge.
                if (step)
                {
                    yArraydraft1.Add(yStart); yArraydraft1.Add(yStart + yAmplitude);
                    yArraydraft2.Add(yStart + yAmplitude); yArraydraft2.Add(yStart);
                    step = false;
                }
                else
                {
                    yArraydraft1.Add(yStart + yAmplitude); yArraydraft1.Add(yStart);
                    yArraydraft2.Add(yStart); yArraydraft2.Add(yStart + yAmplitude);
                    step = true;
                }
                xArraydraft1.Add((double)(XArraydraft[i]) - BusDx); xArraydraft1.Add((double)(XArraydraft[i]) + BusDx);
                xArraydraft2.Add((double)(XArraydraft[i]) - BusDx); xArraydraft2.Add((double)(XArraydraft[i]) + BusDx);
            }

            XArrayPlot1_Out = (double[])xArraydraft1.ToArray(typeof(double));
            YArrayPlot1_Out = (double[])yArraydraft1.ToArray(typeof(double));
            XArrayPlot2_Out = (double[])xArraydraft2.ToArray(typeof(double));
            YArrayPlot2_Out = (double[])yArraydraft2.ToArray(typeof(double));
            XBusArray_Out = (double[])XArraydraft.ToArray(typeof(double));
            ValueBusArray_Out = (double[])ValueArray.ToArray(typeof(double));
        }

        /// <summary>
        /// Solves the straight line through (Xi, Yi) and (Xf, Yf) for Ym. For example, (0, 0) and
        /// (2, 10) with Ym 5 give X 1. Callers use it only when the two values lie on different
        /// sides of Ym, so Yf - Yi is not 0.
        /// </summary>
        private double CalculateXm(double Xi, double Xf, double Yi, double Yf, double Ym)
        {
            // Calcula el punto X de una recta determinada por dos puntos con coordenadas Xi, Yi y Xf, Yf dadas una altura Ym
            return ((Ym - Yi) * (Xf - Xi) / (Yf - Yi)) + Xi;
        }

        /// <summary>
        /// Scales analog samples so that Min maps to yStart + yAmplitude and Max to yStart.
        /// Out-of-range samples become NaN gaps, and where the trace crosses a limit between
        /// samples, an interpolated point exactly on that limit is inserted. Array_In must hold at
        /// least one sample.
        /// </summary>
        public void MakeAnalogXYArray(out double[] XArray_Out, out double[] YArray_Out, double[] Array_In, double Offset, double DeltaT, double Max, double Min)
        {
            ArrayList XArraydraft = new ArrayList();
            ArrayList YArraydraft = new ArrayList();
            int Arr_length = Array_In.Length;
            int count = 0;
            bool OTmax = false;
            bool OTmin = false;
            double previousX, previousValue;

            // Calculate the X array (original + ajustment de condition for the Zoom event
            double localXstart = this.xStart;
            // With Max 10, Min 0 and yAmplitude 100, YMultiple is 10 per unit.
            double YMultiple = yAmplitude / (Max - Min);

            if (localXstart > Offset)
            {
                XArraydraft.Add(localXstart);
            }
            else
            {
                XArraydraft.Add(Offset);
                localXstart = Offset;
            }

            // The previous sample's X and value, used as the first point for the interpolation.
            previousX = localXstart;
            previousValue = Array_In[0];

            // OTmax and OTmin record whether the previous sample was above Max or below Min. At
            // most one is set at a time.
            if (Array_In[0] > Max || Array_In[0] < Min)
            {
                YArraydraft.Add(double.NaN);
                if (Array_In[0] > Max)
                {
                    OTmax = true;
                }
                else
                {
                    OTmin = true;

                }

            }
            else
            {
                YArraydraft.Add(YStart + YAmplitude - (Array_In[0] - Min) * YMultiple);
            }

            count = 1;
            while (count < Arr_length)
            {
                // Example with yStart 0 and DeltaT 1: samples {5, 15} give X {0, 0.5, 1} and Y
                // {50, 0, NaN}. The crossing is at 0.5 because 15 passes Max = 10 halfway between
                // the two samples.
                if (Array_In[count] > Max)
                {
                    if (OTmax) // If a big value continues, maintaing OTAmp over the bottom limit (-1)
                    {
                        XArraydraft.Add(count * DeltaT + localXstart); ;
                        YArraydraft.Add(double.NaN);
                    }
                    else if (OTmin) // If min value changes to big value, Otamp interrups first in X=-1, Y signal min value, changes to max value in X=-1
                        //and then in X = 2 draw OT max Amp, and keep drawing OTamp over the botton limit (-1)
                    {
                        // Jumping from below Min to above Max keeps the in-range part of the
                        // straight line, from the Min crossing to the Max crossing, before the
                        // gap.
                        double Xm = (count * DeltaT + localXstart);
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Min));
                        YArraydraft.Add(YStart + YAmplitude);

                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Max));
                        YArraydraft.Add(YStart + YAmplitude - (Max - Min) * YMultiple);

                        XArraydraft.Add(Xm);
                        YArraydraft.Add(double.NaN); ;
                        OTmax = true;
                        OTmin = false;
                    }
                    else //If big value changes to regular value, Otamp interrups first in X, Y signal Otamp over the top value, changes to max value in X and
                        // and then draw in normal way and keep drawing OTamp over the top limit (1)
                    {
                        // YStart + YAmplitude - (Max - Min) * YMultiple equals YStart, the Max
                        // edge of the band.
                        double Xm = (count * DeltaT + localXstart);
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Max));
                        YArraydraft.Add(YStart + YAmplitude - (Max - Min) * YMultiple);

                        XArraydraft.Add(Xm);
                        YArraydraft.Add(double.NaN); ;
                        OTmax = true;
                    }
                }
                else if (Array_In[count] < Min)
                {

                    if (OTmin) // If a negative value continues, maintaing OTAmp over the top limit (1)
                    {
                        XArraydraft.Add(count * DeltaT + localXstart); ;
                        YArraydraft.Add(double.NaN);
                    }
                    else if (OTmax)// If regular value changes to negative value, Otamp interrups first in X=1, Y signal max value on x=1 changes to min value
                        // in X = 0, draws OTAmp beneath the min value (-1) and continue drawing OTAmp over the top limit (1)
                    {
                        // Going from above Max to below Min draws the in-range part from the Max
                        // crossing down to the Min crossing.
                        double Xm = (count * DeltaT + localXstart);
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Max));
                        YArraydraft.Add(YStart + YAmplitude - (Max - Min) * YMultiple);

                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Min));
                        YArraydraft.Add(YStart + YAmplitude);

                        XArraydraft.Add(Xm);
                        YArraydraft.Add(double.NaN); ;
                        OTmax = false;
                        OTmin = true;
                    }
                    else // if regular value changes to negative value, Otamp interrups in x, Y signal Otamp beneath the top value changes to min value in x
                        // and draws beneath the min value (-1), continuous drawing OTAmp beneath the min value (-1)
                    {
                        // The trace ends on the Min edge at the crossing, then the NaN at the
                        // sample X starts the gap.
                        double Xm = (count * DeltaT + localXstart);
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Min));
                        YArraydraft.Add(YStart + YAmplitude);

                        XArraydraft.Add(Xm);
                        YArraydraft.Add(double.NaN); ;
                        OTmin = true;
                    }
                }
                else
                {
                    // Coming back into range, the line resumes at the Max crossing and runs to the
                    // in-range sample.
                    if (OTmax == true) // If OTAmp over the max limit (1) and the other signal turns into a non OTAmp signal
                    {
                        double Xm = (count * DeltaT + localXstart); // Xm where drawing the OTAmp max signal finishes
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Max));
                        YArraydraft.Add(YStart + YAmplitude - (Max - Min) * YMultiple);

                        XArraydraft.Add(count * DeltaT + localXstart);
                        YArraydraft.Add(YStart + YAmplitude - (Array_In[count] - Min) * YMultiple);
                        OTmax = false;
                    }
                    else if (OTmin == true) // If OTAmp below the min limit (1) and the other signal turns into a non OTAmp signal
                    {
                        // Same as above, but resuming from the Min edge.
                        double Xm = (count * DeltaT + localXstart); // Xm where drawing the OTAmp min signal finishes
                        XArraydraft.Add(CalculateXm(previousX, Xm, previousValue, Array_In[count], Min));
                        YArraydraft.Add(YStart + YAmplitude);

                        XArraydraft.Add(count * DeltaT + localXstart);
                        YArraydraft.Add(YStart + YAmplitude - (Array_In[count] - Min) * YMultiple);
                        OTmin = false;


                    }
                    else // No interferences between signals
                    {
                        XArraydraft.Add(count * DeltaT + localXstart);
                        YArraydraft.Add(YStart + YAmplitude - (Array_In[count] - Min) * YMultiple);
                    }
                }
                // Interpolation always uses the raw previous sample, not the clipped Y, so
                // crossings fall at the true limit positions.
                previousX = count * DeltaT + localXstart;
                previousValue = Array_In[count];
                count++;
            }

            XArray_Out = (double[])XArraydraft.ToArray(typeof(double));
            YArray_Out = (double[])YArraydraft.ToArray(typeof(double));
        }
    }

        #endregion
}
