/*
 * Builds the time and level point arrays for one modulation entry and stores them in XValues and
 * YValues. GeneratePointsData clears the inherited errorResult and then hands off to
 * VerifyEntryData. VerifyEntryData sizes the arrays from Duration, the time unit and the
 * repetition count, checks that size against the free memory, and then fills them. Errors come
 * back through the shared errorResult object, so the caller ignores the value VerifyEntryData
 * returns. If the points do not fit, both arrays are left empty.
 */
using System;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    internal class WaveformModulationEntry : ATAWGBase
    {
        /// <summary>Item index</summary>
        /// 
        ulong index;

        double coefficient;

        double duration;

        
        /// <summary>
        /// Point times written by VerifyEntryData, in the same units as Duration.
        /// </summary>
        double[] xValues;


        /// <summary>
        /// Point levels, parallel to xValues; each is either zero or Coefficient.
        /// </summary>
        double[] yValues;

        public double[] XValues
        {
            get { return xValues; }
            set { xValues = value; }
        }
        public double[] YValues
        {
            get { return yValues; }
            set { yValues = value; }
        }

        public ulong Index
        {
            get { return index; }
            set { index = value; }
        }

        public double Coefficient
        {
            get { return coefficient; }
            set { coefficient = value; }
        }

        public double Duration
        {
            get { return duration; }
            set { duration = value; }
        }

 

        public ATError GeneratePointsData(ModulationType modulation, ulong repetitions, double timeUnit, ulong memoryFree)
        {
            // Resetting first keeps an error from an earlier call out of this one, since
            // VerifyEntryData writes the result only on failure.
            errorResult.SetError(0, 0);
            tracer.traceInfo("WaveformModulationComponent", "GeneratePointsData(): Entering fuction");
            VerifyEntryData(modulation, repetitions, timeUnit, memoryFree);
            
            tracer.traceInfo("WaveformModulationComponent", "GeneratePointsData(): Exiting fuction");
            
            return errorResult;
        }
 
        private ATError VerifyEntryData(ModulationType modulation, ulong repetitions, double timeUnit, ulong memoryFree)
        {
            // Verify wether the ModulationEntry has sufficiant points to all repetitons.
            double[] xValues, yValues;
            double total = 0;
            ulong idx = 0;

            // Each point covers a whole group of repetitions, so a higher repetition count gives
            // fewer points.
            double local_timeUnit = timeUnit * repetitions;

            // Whole steps that fit in the duration, truncated: duration 10, timeUnit 1 and
            // repetitions 3 give a step of 3 and 3 points.
            ulong num_points = (ulong)(duration / local_timeUnit);
        
            // A leftover of at least one time unit earns one more point while memory allows, so 10
            // % 3 = 1 raises the count to 4.
            if ((duration % local_timeUnit >= timeUnit) && (num_points < memoryFree) ) 
            { 
                num_points++; 
            }
            // Keeps at least one point when the duration is shorter than one step.
            if (num_points == 0) { num_points = 1; }
         

            if ((memoryFree == 0) || (num_points > memoryFree))
            {
                this.xValues = new double[] {};
                this.yValues = new double[] {};
                // Error 2/7005 reports that the points do not fit in the free memory.
                errorResult.SetError(2, 7005);
                return errorResult;
            }

            // Phase mode holds zero at the end of each step and appends a final jump to
            // Coefficient, which needs one extra slot; with the numbers above the result is times
            // 3,6,9,9,10 with levels 0,0,0,0 and Coefficient.
            if (modulation == ModulationType.Phase)            
            {
                 xValues = new double[num_points + 1];
                 yValues = new double[num_points + 1];

                // Create  data
                do
                {
                    total += local_timeUnit;
                    // The last step is clipped so that no time exceeds Duration.
                    if (total > duration)
                    {
                        xValues[idx] = duration;
                    }
                    else
                    { 
                        xValues[idx] = total;
                    }
                    yValues[idx] = 0;
                    idx++;

                } while (total < duration);
                // Copies the last time into the extra slot, then moves the previous point back one
                // time unit, so the rise to Coefficient spans a single time unit.
                xValues[yValues.Length - 1] = xValues[yValues.Length - 2];
                yValues[yValues.Length - 1] = coefficient;

                yValues[yValues.Length - 2] = 0;
                xValues[xValues.Length - 2] = xValues[yValues.Length - 1] - timeUnit;

            }
            else
            {
                 // Other modulations hold Coefficient from the start of each step; with the same
                 // numbers the times are 0,3,6,9.
                 xValues = new double[num_points ];
                 yValues = new double[num_points ];

                // Create repeted data
                do
                {
                    if (total > duration)
                    {
                        if (idx == 0)
                        {
                            xValues[idx] = 0;
                        }
                        else
                        {
                            xValues[idx] = duration;
                        }
                    }
                    else if (idx == 0) 
                    {
                        xValues[idx] = 0; 
                    }
                    else 
                    { 
                        xValues[idx] = total;
                    }
                    yValues[idx] = coefficient;
                    idx++;

                    // Advancing after the write makes the first point start at 0, and the idx
                    // bound stops the loop at the array length.
                    total += local_timeUnit;
                } while ((total < duration) && (idx < num_points));
            }

            // The fields are replaced only once the arrays are complete.
            this.xValues = xValues;
            this.yValues = yValues;


            return errorResult;
        }
    
   
    }
}
