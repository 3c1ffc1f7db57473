/*
 * Builds a waveform's sample array. Each segment generates its points at the given sample rate,
 * and each segment's block is repeated Repetitions times, back to back. A digital filter and noise
 * can then be applied, in the order the FilterAndNoise setting selects. Filter and noise act
 * either on the whole array or only on the span between two range markers, which SetWaveformRange
 * works out. Errors travel through the inherited errorResult field: GeneratePointsData resets it,
 * and segment, filter and noise errors are copied into it. Any failed build leaves WaveformValues
 * as an empty array.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    internal class Waveform : ATAWGBase
    {
        private string name;
        private ushort index;
        private List<WaveformSegment> listSegment;
        /// <summary>
        /// Generated samples: null until GeneratePointsData runs or after ClearWaveformPoints, and
        /// an empty array after a failed build.
        /// </summary>
        private double[] waveformValues;
        private List<WaveformMarker> listMarker;
        private WaveformNoise waveNoise;
        private WaveformFilter waveFilter;
        /// <summary>
        /// Chooses which of filter and noise GenerateWaveformData applies, and in which order.
        /// </summary>
        private FilterAndNoiseApplication filterAndNoise;
        private WaveformTypeEnum waveType;

        public Waveform()
            : base()
        {
            listSegment = new List<WaveformSegment>();
            name = String.Empty;
            listMarker = new List<WaveformMarker>();
            filterAndNoise = FilterAndNoiseApplication.None;
            waveType = WaveformTypeEnum.WaveformComplex;
        }

        /// <summary>
        /// Sets only the segment list, name and index. The other fields keep their type defaults,
        /// so MarkerList is null and FilterAndNoise is the enum's zero value.
        /// </summary>
        public Waveform(string wavename, byte id):base()
        {
            listSegment = new List<WaveformSegment>();
            name = wavename;
            index = id;
        }

        /// <summary>
        /// Sums Duration × Repetitions over all segments in UInt64. For example, segments (100 × 3)
        /// and (50 × 1) give 350, and an empty segment list gives 0.
        /// </summary>
        public UInt64 GetWaveformLength()
        {
            UInt64 length = 0;
            foreach (WaveformSegment segment in listSegment)
                length += (UInt64)segment.Duration * segment.Repetitions;
            return length;
        }

        public void ClearWaveformPoints()
        {
            waveformValues = null;
        }

        #region Waveform Operations
        /// <summary>
        /// Clears errorResult and then runs GenerateWaveformData. When that fails, it swaps in an
        /// empty array so WaveformValues is not left half built, and the returned ATError carries
        /// the failure.
        /// </summary>
        internal ATError GeneratePointsData(double sampleRate)
        {
            errorResult.SetError(0, 0);
            tracer.traceInfo("Waveform", "GeneratePointsData(): Entering fuction");
            //Generate waveform data
            if (!GenerateWaveformData(sampleRate))
                waveformValues = new double[0];
            tracer.traceInfo("Waveform", "GeneratePointsData(): Exiting fuction");
            return errorResult;
        }

        private bool GenerateWaveformData(double sampleRate)
        {
            double[] arrWaveformValues;
            long waveStart = 0; 
            long arrLength = 0;
            uint i;
            try
            {
                // Starts from an empty array each time, so a repeated call rebuilds the samples
                // rather than appending to them.
                waveformValues = new double[0];
                foreach (WaveformSegment segment in listSegment)
                {
                    // Each segment fills its own WaveSegmentValues for this rate. A nonzero
                    // ErrorSource aborts the whole build, and that error stays in errorResult.
                    errorResult = segment.GeneratePointsData(sampleRate);
                    if (errorResult.ErrorSource != 0)
                        return false;
                    arrWaveformValues = segment.WaveSegmentValues;
                    arrLength = arrWaveformValues.Length;
                    // Appends the segment block Repetitions times, growing the array by one block
                    // per pass. For example, a 4-point block with 2 repetitions lands at offsets 0
                    // and 4 and leaves waveStart at 8 for the next segment.
                    for (i = 0; i < segment.Repetitions; i++)
                    {
                        System.Array.Resize<double>(ref waveformValues, waveformValues.Length + (int)arrLength);
                        System.Array.Copy(arrWaveformValues, 0, waveformValues, waveStart, arrLength);
                        waveStart += arrLength;
                    }
                }
                //Filter
                if (waveformValues.Length > 0)
                {
                    // Filter and noise are skipped on an empty result. The filter-first modes are
                    // handled here and the noise-first modes below; None matches neither branch
                    // and leaves the samples raw.
                    if (filterAndNoise == FilterAndNoiseApplication.Filter || filterAndNoise == FilterAndNoiseApplication.FilterAndNoise)
                    {
                        ApplyFilterAndNoiseToWaveform(sampleRate, FilterAndNoiseApplication.Filter, 0, ref waveformValues);
                        // The bool returned by ApplyFilterAndNoiseToWaveform is not checked; only
                        // an error stored in errorResult stops the build. A filter or noise object
                        // that yields no values therefore leaves the samples unchanged without
                        // failing.
                        if (errorResult.ErrorSource != 0) return false;
                        if (filterAndNoise == FilterAndNoiseApplication.FilterAndNoise)
                        {
                            //Noise is applied after filter 
                            ApplyFilterAndNoiseToWaveform(sampleRate, FilterAndNoiseApplication.Noise, 0, ref waveformValues);
                            if (errorResult.ErrorSource != 0) return false;
                        }
                    }
                    else if (filterAndNoise == FilterAndNoiseApplication.Noise || filterAndNoise == FilterAndNoiseApplication.NoiseAndFilter)
                    {
                        ApplyFilterAndNoiseToWaveform(sampleRate, FilterAndNoiseApplication.Noise, 0, ref waveformValues);
                        if (errorResult.ErrorSource != 0) return false;
                        if (filterAndNoise == FilterAndNoiseApplication.NoiseAndFilter)
                        {
                            //Filter is applied after noise 
                            ApplyFilterAndNoiseToWaveform(sampleRate, FilterAndNoiseApplication.Filter, 0, ref waveformValues);
                            if (errorResult.ErrorSource != 0) return false;
                        }  
                    }
                }
            }
            catch(Exception e)
            {
                // Any exception from segments, filter or noise is traced and turned into an error
                // result carrying the exception message.
                tracer.traceException("Waveform", "GenerateWaveformData", e);
                errorResult.SetError(2, 1000, e.Message);
                return false;
            }
            return true;
        }

        //Return the original data value, and add noise and/or filter
        //in the region between markers
        private bool ApplyFilterAndNoiseToWaveform(double sampleRate, FilterAndNoiseApplication mode, long start, ref double[] arrData)
        {
            // Returns false on an error or when the filter or noise produced no values. It also
            // returns true when no noise or filter object is set, or when SetWaveformRange finds
            // no overlap, so true does not guarantee the data changed.
            bool isApplied = true;
            if (mode == FilterAndNoiseApplication.Noise)
            {
                long markStart, markEnd;
                if (waveNoise != null)
                {
                    // start is the array's position within the full waveform, and every caller
                    // here passes 0. Indices into arrData are therefore markStart - start.
                    if (SetWaveformRange(waveNoise.RangeMarkers, out markStart, out markEnd, start, arrData.Length))
                    {
                        // Noise is generated for exactly the range length and added sample by
                        // sample, scaled by ScaleFactor. For example, range 100..300 adds 200
                        // noise values to arrData[100..299].
                        ATError er = waveNoise.GenerateWaveformNoise(sampleRate, markEnd - markStart);
                        if (er.ErrorSource != 0)
                        {
                            errorResult = er;
                            return false;
                        }
                        double[] arr = waveNoise.NoisedWaveformValues;
                        if (arr.Length > 0)
                        {
                            int j = 0;
                            for (long i = markStart - start; i < markEnd - start; i++)
                            {
                                arrData[i] += waveNoise.ScaleFactor * arr[j];
                                j++;
                            }
                        }
                        else
                            isApplied = false;
                    }
                }
            }
            else
            {
                long markStart, markEnd;
                if (mode == FilterAndNoiseApplication.Filter)
                {
                    if (waveFilter != null)
                    {
                        if (SetWaveformRange(waveFilter.RangeMarkers, out markStart, out markEnd, start, arrData.Length))
                        {
                            // The filter works on a copy of the range only. Its
                            // FilteredWaveformValues are copied back over the same span, leaving
                            // samples outside the markers untouched; a zero-length range reports
                            // not applied.
                            double[] arrTemp = new double[markEnd - markStart];
                            System.Array.Copy(arrData, markStart - start, arrTemp, 0, arrTemp.Length);
                            ATError er = waveFilter.GenerateWaveformFilter(sampleRate, arrTemp);
                            if (er.ErrorSource != 0)
                            {
                                errorResult = er;
                                return false;
                            }
                            if (arrTemp.Length > 0)
                                System.Array.Copy(waveFilter.FilteredWaveformValues, 0, arrData, markStart - start, arrTemp.Length);
                            else
                                isApplied = false;
                        }
                    }
                }
            }

            return isApplied;
        }

        /// <summary>
        /// Clips the marker span to the window [start, start + waveLength) and reports whether the
        /// two overlap. With exactly two markers, their X positions (truncated to long and swapped
        /// if reversed) bound the range; any other marker count selects the whole window. Example:
        /// markers 300 and 100 with start 0 and length 1000 become 100..300. No earlier test
        /// matches, so the window-covers-markers case returns 100..300.
        /// </summary>
        private bool SetWaveformRange(List<WaveformMarker> markList, out long markStart, out long markEnd, long start, long waveLength)
        {
            bool isRangeAvailable = false;
            markStart = 0;
            markEnd = waveLength;
            if (markList.Count == 2) //Put filter and noise between marks
            {
                markStart = (long)(markList[0].XPosition);
                markEnd = (long)(markList[1].XPosition);
                if (markStart > markEnd) //Reverse the markes to have the range acceptable
                {
                    long ttt = markStart;
                    markStart = markEnd;
                    markEnd = ttt;
                }
                if(start >= markStart && start + waveLength <= markEnd)
                {
                    markStart = start;
                    markEnd = start + waveLength;
                    isRangeAvailable = true;
                }
                else if (start + waveLength < markStart || start > markEnd)
                    isRangeAvailable = false;
                else if (start <= markStart && start + waveLength <= markEnd)
                {
                    markEnd = start + waveLength;
                    isRangeAvailable = true;
                }
                else if (start >= markStart && start + waveLength > markEnd)
                {
                    markStart = start;
                    isRangeAvailable = true;
                }
                else if (start < markStart && start + waveLength > markEnd)
                    isRangeAvailable = true;
                else
                    isRangeAvailable = false;
            }
            else
            {
                markStart = start;
                markEnd = start + waveLength;
                isRangeAvailable = true;
            }
            return isRangeAvailable;
        }
                            
        #endregion
        #region Properties

        public string Name
        {
            get { return name; }
            set { this.name = value; }
        }

        public UInt16 Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        internal List<WaveformSegment> SegmentList
        {
            get { return this.listSegment; }
            set { this.listSegment = value; }
        }

        public double[] WaveformValues
        {
            get { return this.waveformValues; }
            set { this.waveformValues = value; }
        }

        internal List<WaveformMarker> MarkerList
        {
            get { return this.listMarker; }
            set { this.listMarker = value; }
        }
           
        internal WaveformNoise WaveformDigitalNoise
        {
            get { return this.waveNoise; }
            set { this.waveNoise = value; }
        }

        internal WaveformFilter WaveformDigitalFilter
        {
            get { return this.waveFilter; }
            set { this.waveFilter = value; }
        }

        internal FilterAndNoiseApplication FilterAndNoise
        {
            get { return this.filterAndNoise; }
            set { this.filterAndNoise = value; }
        }

        public WaveformTypeEnum WaveformType
        {
            get { return this.waveType; }
            set { this.waveType = value; }
        }
        #endregion
    }
}
