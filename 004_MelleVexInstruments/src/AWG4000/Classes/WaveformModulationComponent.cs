/*
 * Builds a modulation segment as a run-length list: sample values in waveComponentValues, paired
 * with repetitionsValues, which holds how many time units each value lasts. GeneratePointsData
 * clears the shared errorResult and runs VerifySegmentData. That method samples a ramp or a basic
 * function over the duration, then collapses the samples with ModulatingDecimation into runs
 * limited by the repetition cap and the free memory. FromFile signals instead read value;count
 * pairs from a file. Setting a different ComponentSignal rebuilds the parameter list through
 * BuildlistParameter, and every error is reported through the inherited errorResult.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

using MelleVex.Instruments.AWG4000.Classes;

using NationalInstruments.Analysis.SignalGeneration;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformModulationComponent : WaveformComponent
    {
        /// <summary>
        /// Number of shape periods across the duration; VerifySegmentData turns it into the
        /// generator frequency as cycles / duration.
        /// </summary>
        private double cycles;
        /// <summary>
        /// Segment length in the same unit as timeUnit; together they set how many samples are
        /// generated.
        /// </summary>
        private double duration;
		/// <summary>
		/// VerifySegmentData multiplies this by the amplitude parameter and divides by 100 to get
		/// the smallest value change that starts a new run.
		/// </summary>
		private double scaleAmplitudeFactor;

        /// <summary>
        /// After a successful build, entry i is the run length for the value at index i of
        /// waveComponentValues; both ReadFile and VerifySegmentData replace it.
        /// </summary>
        private ulong[] repetitionsValues;
        public ulong[] ModulationRepetitionValues
        {
            get { return repetitionsValues; }
            set { repetitionsValues = value; }
        }

        public WaveformModulationComponent()
        {
            // Starts with no samples, so readers see an empty array before any build.
            waveComponentValues = new double[0];
            
            CreatelistParameter();
        }

        public double ScaleAmplitudeFactor
        {
            get { return scaleAmplitudeFactor;  }
            set { scaleAmplitudeFactor = value; }
        }

        public double Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public double Cycles
        {
            get { return cycles; }
            set { cycles = value; }
        }

        public SignalType ComponentSignal        
        {
            get { return componentSignal; }
            set 
			{ 
				// Because the list is rebuilt only on a real change, assigning the same type again
				// keeps the current parameter list.
				if(value != componentSignal)
				{ 
					componentSignal = value;
					CreatelistParameter();
				}
			}
        }

        public ATError GeneratePointsData(double sampleRate, ulong repetitions, double timeUnit, ulong memoryFree)
        {
            // Clearing first means any error the caller sees comes from this run. The same
            // errorResult object is returned, so the return value of VerifySegmentData is not
            // needed.
            errorResult.SetError(AT_CONST.AT_ERR_SOURCE_CLEAR, AT_CONST.AT_ERR_CODE_CLEAR);

            tracer.traceInfo("WaveformModulationComponent", "GeneratePointsData(): Entering fuction");
            VerifySegmentData(repetitions, timeUnit, memoryFree);
            tracer.traceInfo("WaveformModulationComponent", "GeneratePointsData(): Exiting fuction");

            return errorResult;
        }

        /// <summary>
        /// Picks a fixed mask string for the current signal type, passes it to BuildlistParameter
        /// and returns that result. The first group of types returns false without building
        /// anything, and types not named keep the initial mask.
        /// </summary>
        private bool CreatelistParameter()
        {   
            String StaticParameterListBinaryMask = "00000000000000";

            switch (componentSignal)
	        {
                case SignalType.DCLevel:
                case SignalType.Pulse:
                case SignalType.Sinc:
                case SignalType.Exponential:
                case SignalType.Sweep:
                case SignalType.Formula:
                    return false;
                case SignalType.Sine:
                    StaticParameterListBinaryMask = "01110000000000";
                    break;
                case SignalType.Cosine:
                    StaticParameterListBinaryMask = "01110000000000";
                    break;
                case SignalType.Triangle:
                    StaticParameterListBinaryMask = "01110000000000";
                    break;
                case SignalType.Rectangle:
                    StaticParameterListBinaryMask = "01111000000000";
                    break;
                case SignalType.Sawtooth:
                    StaticParameterListBinaryMask = "01110000000000";
                    break;
                case SignalType.IncreaseRamp:
                    StaticParameterListBinaryMask = "01010000000000";
                    break;
                case SignalType.DecreaseRamp:
                    StaticParameterListBinaryMask = "01010000000000";
                    break;
                case SignalType.FromFile:
                    StaticParameterListBinaryMask = "000000000000000010000";
                    break;
	        }
            
            return (BuildlistParameter(StaticParameterListBinaryMask));

        }

        private ATError VerifySegmentData(ulong repetitions, double timeUnit, ulong memoryFree)
        {
            double  phase = 0;

            ulong   reps = 0;
            ulong gap = 1UL;

            ulong MAX_INTERNAL_ARRAY =              1000000UL;
            double points =                         1;
            ulong prescaler =                       1;

            double[] rampWeightingIncrease =        new double[0];

            double[] DataOutValue;

            double[] destinationReplicatedWaveformData = new double[0];
            ulong[] destinationReplicatedWaveformRepetitions = new ulong[0];
            ulong[] DataOutRepetitions;

            double amplitudeModulationFactor =      0;
            double offset =                         0;
            double dutyCycle =                      0;

            // Sample count at one time unit per sample. Example: duration 2.5 and timeUnit 1e-6
            // give 2,500,000, which is above the 1,000,000 cap.
            points = Math.Round(duration / (timeUnit * gap), 0);
            if (points > MAX_INTERNAL_ARRAY)
            {
                // Starts the search for a coarser step just below the ratio to the cap: in the
                // example, prescaler is 2 and gap becomes 1. Since points is above the cap, the
                // ratio exceeds 1 and prescaler is at least 1.
                prescaler = (ulong)(duration / (MAX_INTERNAL_ARRAY * timeUnit));
                gap = prescaler - 1;
            }
            // Widens the step one unit at a time until the count fits. The example goes to gap 2
            // (1,250,000 points), then gap 3 (about 833,333 points), and stops there. gap ends at
            // least 1 and is used later both as the sample-period multiplier and as the prescaler.
            while(points > MAX_INTERNAL_ARRAY)
            {
                gap++;
                points = duration / (timeUnit * gap);
            }

            // Fewer than two samples is reported as a modulation size error, and the build ends
            // with the previous values left in place.
            if (points < 2)
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_MODULATION_SIZE);
                return errorResult;
            }

            // When a parameter type appears more than once, the last one wins. Frequency is
            // skipped because the frequency comes from cycles and duration.
            foreach (WaveformComponentParameter parameter in listParameter)
            {
                switch (parameter.Parameter)
	            {
                    case ParameterType.Amplitude:
                        amplitudeModulationFactor = parameter.ParameterValue;
                        break;
                    case ParameterType.Frequency:
                        break;
                    case ParameterType.Offset:
                        offset = parameter.ParameterValue;
                        break;
                    case ParameterType.Phase:
                        phase = parameter.ParameterValue;
                        break;
			        case ParameterType.DutyCycle:
                        dutyCycle = parameter.ParameterValue;
                        break;
                }
            }

            switch (componentSignal)
            {
                // Ramps run linearly from offset to offset plus amplitude across all points;
                // DecreaseRamp swaps the two ends.
                case SignalType.IncreaseRamp:
                    rampWeightingIncrease = PatternGeneration.Ramp((int)points, offset, amplitudeModulationFactor + offset);
                    break;
                case SignalType.DecreaseRamp:
                    rampWeightingIncrease = PatternGeneration.Ramp((int)points, amplitudeModulationFactor + offset, offset);
                    break;
                case SignalType.Sine:
                case SignalType.Cosine:
                case SignalType.Triangle:
                case SignalType.Rectangle:
                case SignalType.Sawtooth:
                    BasicFunctionGenerator basicFunction = new BasicFunctionGenerator(AWGSignalType2NISignalType(componentSignal));
                    basicFunction.Amplitude = amplitudeModulationFactor;
                    basicFunction.Offset = offset;
                    basicFunction.DutyCycle = dutyCycle;
                    // Cosine goes through the Sine generator (see AWGSignalType2NISignalType) with
                    // 90 degrees added to the phase.
                    if (componentSignal == SignalType.Cosine)
                    {
                        phase = phase + 90;
                    }
                    // Example: duration 2.5, timeUnit 1e-6, gap 3 and 5 cycles give frequency 2
                    // and a sampling rate of about 333,333, so about 833,333 samples span the 2.5
                    // duration.
                    basicFunction.Frequency = cycles / duration;
                    basicFunction.NumberOfSamples = (int)points;
                    basicFunction.SamplingRate = 1 / (timeUnit *gap);
                    basicFunction.Phase = phase;
                    rampWeightingIncrease = basicFunction.Generate();
                    break;
                default:
                    // Other types, FromFile included, get a single zero sample; FromFile never
                    // uses it because it takes the file branch below.
                    rampWeightingIncrease = new double[1];
                    break;
            }

            double scaleFactor;
            int k;

            if (componentSignal != SignalType.FromFile)
            {
                // Threshold for starting a new run. Example: ScaleAmplitudeFactor 10 and amplitude
                // 50 give 5, so consecutive samples within 5 of the current run's value merge into
                // that run. Math.Abs keeps the threshold non-negative, because a negative one
                // makes ModulatingDecimation return 0.
                scaleFactor = Math.Abs(scaleAmplitudeFactor * amplitudeModulationFactor / 100);
                reps = repetitions;
                // The repetition count caps each run length and free memory caps the number of
                // runs. gap is added once per sample, so run lengths are counted in time units.
                k = ModulatingDecimation((float)scaleFactor, reps, (int)memoryFree, gap, rampWeightingIncrease, out DataOutValue, out DataOutRepetitions);
                // Only a count from 1 to memoryFree is copied. The destinations start empty, so
                // after the resize they hold exactly the first k runs.
                if ((k > 0) && (k <= (int)memoryFree))
                {
                    Array.Resize(ref destinationReplicatedWaveformData, destinationReplicatedWaveformData.Length + k);
                    Array.Copy(DataOutValue, destinationReplicatedWaveformData, k);

                    Array.Resize(ref destinationReplicatedWaveformRepetitions, destinationReplicatedWaveformRepetitions.Length + k);
                    Array.Copy(DataOutRepetitions, destinationReplicatedWaveformRepetitions, k);
                }

                // If an error is already recorded, the values are emptied and repetitionsValues is
                // left as it was. Otherwise the result arrays are published even when k signals an
                // error, in which case they are empty.
                if (errorResult.ErrorSource == AT_CONST.AT_ERR_SOURCE_CLEAR)
                {
                    if (k == 0)
                    {
                        errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_MODULATION_SIZE);
                    }
                    else if ((k < 0) || (k > (int)memoryFree))
                    {
                        errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_MEMORY_ALLOCATE);
                    }

                    waveComponentValues = destinationReplicatedWaveformData;
                    repetitionsValues = destinationReplicatedWaveformRepetitions;
                }
                else
                {
                    waveComponentValues = new double[0];
                }
            }
            else
            {
                // A file-based component keeps whatever ReadFile loaded; if any error was
                // recorded, both arrays are emptied.
                UpdateFromFileSignal();

                if (errorResult.ErrorSource != AT_CONST.AT_ERR_SOURCE_CLEAR)
                {
                    waveComponentValues = new double[0];
                    repetitionsValues = new ulong[0];
                }
            }

            return errorResult;
        }

        /// <summary>
        /// Finds the file path among the parameters, checks that the file exists and loads it with
        /// ReadFile. Each failure becomes its own error code on errorResult, and an exception
        /// anywhere becomes a load error carrying its message.
        /// </summary>
        private void UpdateFromFileSignal()
        {
            String sFile = "";

            try
            {
                if (listParameter.Count > 0)
                {
                    // Every FileDestination entry is checked. A later non-empty path replaces an
                    // earlier one, and an empty one records a parse error while the scan
                    // continues.
                    for (int i = 0; i < listParameter.Count; i++)
                    {
                        if (listParameter[i].Parameter == ParameterType.FileDestination)
                        {
                            if (!String.IsNullOrEmpty(listParameter[i].ParameterString))
                            {
                                sFile = listParameter[i].ParameterString;
                            }
                            else
                            {
                                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_PARSE_ERROR, "File component definition is null or empty");
                            }
                        }
                    }
                }
                else
                {
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_XML_WAVEPARAM, "Component parameter list is null or empty");
                }
                // The file is opened only if the parameter scan recorded no error.
                if (errorResult.ErrorSource == AT_CONST.AT_ERR_SOURCE_CLEAR)
                {
                    if (!File.Exists(sFile))
                    {
                        tracer.traceError("WaveformModulationComponent", "UpdateFromFileSignal(): Component file don't exist:" + sFile);
                        errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_FILE_COMPONENT_NOT_FOUND, "Component file " + sFile + " is not found");
                    }
                    else
                    {
                        if (!ReadFile(sFile))
                        {
                            tracer.traceError("WaveformModulationComponent", "UpdateFromFileSignal(): Error in component file load:" + sFile);
                            errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_COMPONENT_FILE_LOAD, "Error loading component file");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                tracer.traceError("WaveformModulationComponent", "UpdateFromFileSignal(): Error in component file load:" + ex.Message);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, AT_CONST.AT_ERR_COMPONENT_FILE_LOAD, ex.Message);
            }
        }

        /// <summary>
        /// Reads lines of the form value;count, for example 0.5;10, into the value and repetition
        /// arrays. Both arrays are emptied first and filled only after the whole file parses, so a
        /// false return always leaves them empty. A line without exactly two fields (a blank line
        /// included) or a field that fails Double.Parse or UInt64.Parse makes the method return
        /// false; Double.Parse follows the current culture's number format.
        /// </summary>
        private bool ReadFile(String sFile)
        {
            int cnt = 0;
            List<Double> Values1 = new List<double>();
            List<UInt64> Values2 = new List<UInt64>();
            String text = ""; 
            WaveComponentValues = new double[0];
            repetitionsValues = new ulong[0];

            try
            {

                if (!File.Exists(sFile))
                {
                    return false;
                }

                // The true flag lets StreamReader detect the encoding from a byte order mark.
                using (StreamReader sr = new StreamReader(sFile, true))
                {
                    while ((text = sr.ReadLine()) != null)
                    {
                        String[] values = text.Split(new char[] { ';' });

                        if (values.Length == 2)
                        {
                            Values1.Add(Double.Parse(values[0]));
                            Values2.Add(UInt64.Parse(values[1]));
                        }
                        else
                        {
                            return(false);
                        }

                        cnt++;
                    }
                }

                WaveComponentValues = Values1.ToArray();
                repetitionsValues = Values2.ToArray();
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Maps the segment's shapes to the library generator types. Sine, Cosine and any unlisted
        /// type all map to Sine, which is why VerifySegmentData shifts Cosine by 90 degrees.
        /// </summary>
        private BasicFunctionGeneratorSignal AWGSignalType2NISignalType(SignalType signal)
        {
            switch (signal)
            {
                case SignalType.Triangle:
                    return BasicFunctionGeneratorSignal.Triangle;
                case SignalType.Sawtooth:
                    return BasicFunctionGeneratorSignal.Sawtooth;
                case SignalType.Rectangle:
                    return BasicFunctionGeneratorSignal.Square;
                default:
                    return BasicFunctionGeneratorSignal.Sine;
            }
        }
        
        /// <summary>
        /// Run-length compresses DataIn into pairs of a value and a repetition count. A sample
        /// joins the current run while it differs from that run's value by less than MAXGAP, and
        /// each input sample adds Prescaler to the run's count. A run longer than MAX_REPETITIONS
        /// is split into full-size chunks. Returns the number of runs, 0 for rejected input, or -1
        /// when the runs would not fit in MaxLength entries.
        /// </summary>
        private int ModulatingDecimation(float MAXGAP, UInt64 MAX_REPETITIONS, int MaxLength, UInt64 Prescaler, double[] DataIn, out double[] DataOutValue, out UInt64[] DataOutRepetitions)
        {
            int MAX_INTERNAL_ARRAY = 1000000;
            int r = 0;
            int ln = DataIn.Length;

            int k = 1;
            ulong reps;

            int DataOutLength = 0;

            DataOutRepetitions = new UInt64[MaxLength];
            DataOutValue = new double[MaxLength];

            // A zero prescaler, a negative threshold, more than 1,000,000 inputs or no inputs all
            // return 0, which the caller reports as a size error.
            if (Prescaler == 0)
            {
                return (0);
            }
            
            if (MAXGAP < 0)
            {
                return (0);
            }

            if (ln > MAX_INTERNAL_ARRAY)
            {
                return (0);
            }

            if (ln == 0)
            {
                return (0);
            }

            DataOutValue[r] = DataIn[0];
            DataOutRepetitions[r] = 0;

            DataOutLength = 1;
            k = 1;
            double Delta;

            reps = Prescaler;
            // Example: DataIn {0, 0, 5, 5}, MAXGAP 1, Prescaler 2 and a large limit give two runs,
            // value 0 for 4 and value 5 for 4. Sample 1 adds 2, sample 2 jumps by 5 and closes the
            // first run, and sample 3 adds 2 to the new run.
            for (; k < ln; k++)
            {
                Delta = DataIn[k] - DataOutValue[r];
                if (Delta < 0)
                    Delta = -Delta;

                if ((Delta >= MAXGAP) || (reps >= MAX_REPETITIONS))
                {
                    // A run over the limit is written out as full MAX_REPETITIONS chunks, each new
                    // slot taking the current sample's value, and the current sample's Prescaler
                    // is added to the remainder afterwards. This check runs first, so a value jump
                    // that arrives together with an over-long run is absorbed into the remainder
                    // slot.
                    if (reps >= MAX_REPETITIONS)
                    {
                        while (reps >= MAX_REPETITIONS)
                        {
                            DataOutRepetitions[r] = MAX_REPETITIONS;
                            r++;

                            if (r >= MaxLength)
                            {
                                DataOutLength = r;
                                return (-1);
                            }
                            DataOutValue[r] = DataIn[k];
                            reps -= MAX_REPETITIONS;
                        }
                        reps += Prescaler;
                    }
                    else
                    {
                        DataOutRepetitions[r] = reps;
                        r++;

                        if (r >= MaxLength)
                        {
                            DataOutLength = r;
                            return (-1);
                        }
                        DataOutValue[r] = DataIn[k];

                        reps = Prescaler;
                        DataOutRepetitions[r] = reps;
                    }
                }
                else
                {
                    reps += Prescaler;
                }
            }

            // Flushes a final run that reached the limit. Example: DataIn {0, 0, 0}, MAXGAP 1,
            // Prescaler 3 and limit 4 split 6 into 4 plus 2 at sample 2. The remainder then grows
            // to 5 and is split here into 4 plus 1, giving three runs that total 9, which is three
            // samples of 3.
            while (reps >= MAX_REPETITIONS)
            {
                DataOutRepetitions[r] = MAX_REPETITIONS;
                r++;
                reps -= MAX_REPETITIONS;

                if (reps > 0)
                {
                    if (r >= MaxLength)
                    {
                        DataOutLength = r;
                        return (-1);
                    }
                    // Here k equals ln, so k - 1 is the last input sample.
                    DataOutValue[r] = DataIn[k - 1];
                }
            }

            // A zero remainder leaves no run after the last full chunk, so its slot is not counted.
            if (reps > 0)
            {
                DataOutRepetitions[r] = reps;
            }

            DataOutLength = (reps > 0) ? r + 1 : r;

            return DataOutLength;
        }
    }
}
