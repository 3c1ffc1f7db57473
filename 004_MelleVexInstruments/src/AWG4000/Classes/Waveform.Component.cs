/*
 * Turns one waveform component's signal type and parameter list into an array of sample values.
 * Constructing a component, or setting ComponentSignal, rebuilds listParameter from a per-signal
 * flag string and gives each selected ParameterType its default. GeneratePointsData then
 * dispatches on the signal type to one of several builders: an NI Analysis generator, an
 * exponential builder, a formula evaluator using Evaluant.Calculator, or a line-by-line file
 * reader. The result is stored in waveComponentValues. Failures are recorded in the inherited
 * errorResult, traced, and leave an empty array. Copy produces an independent component with fresh
 * parameter objects but the same sample array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;
using NationalInstruments.Analysis.SignalGeneration;
using Evaluant.Calculator;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// One building block of a waveform, combined additively by default. Its samples are produced
    /// on demand by GeneratePointsData and read back through WaveComponentValues.
    /// </summary>
    internal class WaveformComponent:ATAWGBase
    {
        private string name;
        private ulong index;

        /// <summary>
        /// Selects both the parameter list layout and the builder used in GeneratePoints. Change it
        /// through ComponentSignal so the parameter list is rebuilt to match.
        /// </summary>
        protected SignalType componentSignal;
        private ComponentOperationType operation;
        /// <summary>
        /// The last generated samples. The array has length 0 after construction and after any
        /// failed generation.
        /// </summary>
        protected double[] waveComponentValues;
        /// <summary>
        /// Entries and their order come from the flag string in CreatelistParameter. Most builders
        /// look parameters up by ParameterType, but CreateDCLevel and CreateFormulaSignal read
        /// entry 0 directly.
        /// </summary>
        protected List<WaveformComponentParameter> listParameter;
        
        /// <summary>
        /// Leaves Name null and Index 0, and starts as a DC-level component.
        /// </summary>
        public WaveformComponent()
        {
            Initialize();
        }

        public WaveformComponent(string componentname, ulong id)
        {
            name = componentname;
            index = id;
            Initialize();
        }

        /// <summary>
        /// Resets errorResult first because GeneratePoints treats any recorded ErrorSource as
        /// failure; a stale error from an earlier call would otherwise reject valid output. Returns
        /// errorResult holding whatever the builders recorded during this call.
        /// </summary>
        internal ATError GeneratePointsData(double duration, double sampleRate)
        {
            errorResult.SetError(0, 0);
            tracer.traceInfo("WaveformComponent", "GeneratePointsData(): Entering fuction");
            if (!GeneratePoints(duration, sampleRate))
            {
                // Partial data from a builder that recorded an error is discarded here as well, so
                // callers never see a half-built array.
                waveComponentValues = new double[0];
            }
            tracer.traceInfo("WaveformComponent", "GeneratePointsData(): Exiting fuction");
            return errorResult;
        }

        /// <summary>
        /// Parameters are duplicated one by one, so edits on the copy do not touch this component.
        /// The sample array, however, is assigned by reference and stays shared until either
        /// component regenerates, because GeneratePoints always assigns a new array.
        /// </summary>
        internal WaveformComponent Copy()
        {
            WaveformComponent newComponent = new WaveformComponent(Name, Index);

            // Replaces the DC list the constructor built. componentSignal is assigned to the field
            // directly, bypassing the ComponentSignal setter so no rebuild overwrites the copied
            // list.
            newComponent.listParameter = new List<WaveformComponentParameter>();
            newComponent.componentSignal = componentSignal;
            newComponent.Operation = Operation;
            newComponent.WaveComponentValues = WaveComponentValues;
            WaveformComponentParameter parameter;
            foreach (WaveformComponentParameter tmp in listParameter)
            {
                parameter = new WaveformComponentParameter(tmp.Parameter);
                parameter.ParameterValue = tmp.ParameterValue;
                // ParameterString is copied only when set; otherwise the new parameter keeps
                // whatever it starts with.
                if (tmp.ParameterString != null)
                {
                    parameter.ParameterString = tmp.ParameterString;
                }
                newComponent.listParameter.Add(parameter);
            }
            return newComponent;
        }

        /// <summary>
        /// Shared by both constructors: DC level, additive operation, no samples, and the one-entry
        /// DC parameter list.
        /// </summary>
        private void Initialize()
        {
            componentSignal = SignalType.DCLevel;
            operation = ComponentOperationType.OperationAdd;

            waveComponentValues = new double[0];

            CreatelistParameter();
        }

        /// <summary>
        /// Every branch truncates duration to an int sample count, so 1000.9 becomes 1000. Any
        /// exception from a builder is caught here and recorded with code 1000. Success needs both
        /// no recorded ErrorSource and a non-empty array, so builders can report a problem either
        /// by setting an error or by returning an empty buffer.
        /// </summary>
        private bool GeneratePoints(double duration, double sampleRate)
        {
            bool resultStatus = false;
            // Cleared first so a signal type without a case below returns false instead of reusing
            // old samples.
            waveComponentValues = new double[0];

            try
            {
                switch (componentSignal)
                {
                    case SignalType.DCLevel:
                        // DC level needs only the sample count; sampleRate is not used.
                        waveComponentValues = CreateDCLevel((int)duration);
                        break;

                    case SignalType.Sine:
                        waveComponentValues = CreateBasicFunctionSignal(BasicFunctionGeneratorSignal.Sine, (int)duration, sampleRate);
                        break;

                    case SignalType.Cosine:
                        // Cosine reuses the sine generator; CreateBasicFunctionSignal adds the
                        // 90-degree shift afterwards.
                        waveComponentValues = CreateBasicFunctionSignal(BasicFunctionGeneratorSignal.Sine, (int)duration, sampleRate);
                        break;

                    case SignalType.Triangle:
                        waveComponentValues = CreateBasicFunctionSignal(BasicFunctionGeneratorSignal.Triangle, (int)duration, sampleRate);
                        break;

                    case SignalType.Sawtooth:
                        waveComponentValues = CreateBasicFunctionSignal(BasicFunctionGeneratorSignal.Sawtooth, (int)duration, sampleRate);
                        break;

                    case SignalType.Rectangle:
                        waveComponentValues = CreateBasicFunctionSignal(BasicFunctionGeneratorSignal.Square, (int)duration, sampleRate);
                        break;

                    case SignalType.IncreaseRamp:
                    case SignalType.DecreaseRamp:
                    case SignalType.Pulse:
                    case SignalType.Sinc:
                    case SignalType.Sweep:
                        // These five types share one parameter scan; CreatePatternGenerationSignal
                        // picks the pattern from componentSignal.
                        waveComponentValues = CreatePatternGenerationSignal((int)duration, sampleRate);
                        break;

                    case SignalType.Exponential:
                        waveComponentValues = CreateExponentialSignal((int)duration, sampleRate);
                        break;

                    case SignalType.Formula:
                        // Only the time placeholder in a formula uses sampleRate.
                        waveComponentValues = CreateFormulaSignal((int)duration, sampleRate);
                        break;

                    case SignalType.FromFile:
                        waveComponentValues = CreateFromFileSignal((int)duration, sampleRate);
                        break;

                }
            }
            catch (Exception ex)
            {
                errorResult.SetError(1, 1000, "Exception error: " + ex.Message);
                tracer.traceException("WaveformEditor", "GeneratePointsData()", ex);
            }

            // After an exception or a recorded error, resultStatus stays false whatever the array
            // holds.
            if (errorResult.ErrorSource == 0)
            {
                if (waveComponentValues.Length != 0)
                {
                    resultStatus = true;
                }
                else
                {
                    resultStatus = false;
                }
            }
            return resultStatus;
        }

        /// <summary>
        /// Fills arrSize samples with the first parameter's value. For DCLevel the flag string
        /// selects exactly one parameter, so entry 0 is that parameter. An empty list throws here,
        /// and GeneratePoints catches it.
        /// </summary>
        private double[] CreateDCLevel(int arrSize)
        {
            double[] buffer = new double[arrSize];

            for (int i = 0; i < arrSize; i++)
            {
                buffer[i] = listParameter[0].ParameterValue;
            }
            return buffer;
        }

        /// <summary>
        /// Configures the NI BasicFunctionGenerator from the parameter list in list order, ignoring
        /// types outside the six handled. A later Cycles entry overrides an earlier Frequency
        /// entry, and the reverse. Cycles is turned into a frequency over the buffer's duration:
        /// 1000 samples at 1e6 S/s last 0.001 s, so 5 cycles gives 5000 Hz.
        /// </summary>
        private double[] CreateBasicFunctionSignal(BasicFunctionGeneratorSignal niSignal, int arrSize, double sampleRate)
        {
            BasicFunctionGenerator basicFuncGen = new BasicFunctionGenerator(niSignal);
            basicFuncGen.NumberOfSamples = arrSize;
            decimal waveFrequencyFactor;

            foreach (WaveformComponentParameter componentParam  in listParameter)
            {
                switch (componentParam.Parameter)
                {
                    case ParameterType.Amplitude:
                        basicFuncGen.Amplitude = (double)componentParam.ParameterValue;
                        break;

                    case ParameterType.Frequency:
                        basicFuncGen.Frequency = (double)componentParam.ParameterValue;
                        break;

                    case ParameterType.Offset:
                        basicFuncGen.Offset = (double)componentParam.ParameterValue;
                        break;

                    case ParameterType.Phase:
                        basicFuncGen.Phase = (double)componentParam.ParameterValue;
                        break;

                    case ParameterType.DutyCycle:
                        basicFuncGen.DutyCycle = (double) componentParam.ParameterValue;
                        break;

                    case ParameterType.Cycles:
                        // Computed in decimal. An arrSize or sampleRate of 0 makes the division
                        // throw, and GeneratePoints catches it.
                        waveFrequencyFactor = arrSize / (decimal)sampleRate;
                        basicFuncGen.Frequency = (double)((decimal)componentParam.ParameterValue / waveFrequencyFactor);
                        break;

                    default:
                        break;
                }
            }
            basicFuncGen.SamplingRate = sampleRate;
            if (componentSignal == SignalType.Cosine)
            {
                // Shifts whatever phase the parameters supplied, so a phase of 30 becomes 120.
                basicFuncGen.Phase = basicFuncGen.Phase + 90;
            }
            return basicFuncGen.Generate();
        }

        /// <summary>
        /// Parameters absent from the list stay 0. Ramps are built directly between offset and
        /// offset+amplitude. Pulse, Sinc and Sweep take no offset, so it is added sample by sample
        /// afterwards.
        /// </summary>
        private double[] CreatePatternGenerationSignal(int arrSize, double sampleRate)
        {
            double amplitude = 0, offset = 0;
            double delay = 0, width = 0, peakPosition = 0, lobeWidth = 0;
            double startFrequency = 0, stopFrequency = 0;
            double[] buffer = new double[0];

            foreach (WaveformComponentParameter tmp in listParameter)
            {
                switch (tmp.Parameter)
                {
                    case ParameterType.Amplitude:
                        amplitude = tmp.ParameterValue;
                        break;
                    case ParameterType.Offset:
                        offset = tmp.ParameterValue;
                        break;
                    case ParameterType.Delay:
                        delay = tmp.ParameterValue;
                        break;
                    case ParameterType.Width:
                        width = tmp.ParameterValue;
                        break;
                    case ParameterType.PeakPosition:
                        peakPosition = tmp.ParameterValue;
                        break;
                    case ParameterType.LobeWidth:
                        lobeWidth = tmp.ParameterValue;
                        break;
                    case ParameterType.StartFrequency:
                        startFrequency = tmp.ParameterValue;
                        break;
                    case ParameterType.StopFrequency:
                        stopFrequency = tmp.ParameterValue;
                        break;
                }
            }

            switch (componentSignal)
            {
                case SignalType.IncreaseRamp:
                    // Example: amplitude 0.5 and offset 0.1 give a ramp from 0.1 to 0.6;
                    // DecreaseRamp swaps the two ends.
                    buffer = PatternGeneration.Ramp(arrSize, offset, amplitude+offset);
                    break;
                case SignalType.DecreaseRamp:
                    buffer = PatternGeneration.Ramp(arrSize, amplitude+offset, offset);
                    break;
                case SignalType.Pulse:
                    // Delay and width are percentages of the buffer. With 1000 samples, delay 40
                    // and width 20 become 400 and 200 samples, truncated to int before the call.
                    delay = delay * arrSize / 100;
                    width = width * arrSize / 100;
                    buffer = PatternGeneration.Pulse(arrSize, amplitude, (int)delay, (int)width);
                    // Skipped when offset is 0, since the loop would change nothing.
                    if (offset != 0)
                    {
                        for (int j = 0; j < buffer.Length; j++)
                        {
                            buffer[j] = buffer[j] + offset;
                        }
                    }
                    break;
                case SignalType.Sinc:
                    // lobeWidth is a divisor in both angles below. The early return gives an empty
                    // buffer, so GeneratePoints reports failure.
                    if (lobeWidth == 0)
                    {
                        errorResult.SetError(2, 5002, "Parameter lobe width can't be zero");
                        return buffer;
                    }
                    // lobeWidth is a percentage of the buffer. With 1000 samples and lobe width
                    // 10, the stop angle is 2/100 = 0.02; with peak position 50, the start angle
                    // is 50*2/10 = 10.
                    double sincStopAngle = (2 / (double)((double)lobeWidth * arrSize / 100));
                    double sincStartAngle = (double)((double)peakPosition * 2 / (double)lobeWidth);
                    buffer = PatternGeneration.Sinc(arrSize, amplitude, sincStartAngle, sincStopAngle);
                    if (offset != 0)
                    {
                        for (int j = 0; j < buffer.Length; j++)
                        {
                            buffer[j] = buffer[j] + offset;
                        }
                    }
                    break;
                case SignalType.Sweep:
                    // Frequencies become cycles per sample, so 5000000 Hz at 100000000 S/s gives
                    // 0.05.
                    startFrequency = startFrequency / sampleRate;
                    stopFrequency = stopFrequency / sampleRate;
                    buffer = PatternGeneration.Chirp(arrSize, amplitude, startFrequency, stopFrequency);
                    if (offset != 0)
                    {
                        for (int j = 0; j < buffer.Length; j++)
                        {
                            buffer[j] = buffer[j] + offset;
                        }
                    }
                    break;
            }
            return buffer;
        }

        /// <summary>
        /// Builds one charging curve vo + (vInf - vo)(1 - e^(-i/n)) and repeats it cycle by cycle
        /// across the buffer. Errors are recorded, and an empty array is returned, when the time
        /// constant or the resulting cycle count is 0.
        /// </summary>
        private double[] CreateExponentialSignal(int arrSize, double sampleRate)
        {
            double[] arrExpSample = new double[0];
            double[] outBuffer = new double[0];
            double  exp_frequency = 0, exp_vo = 0, exp_vInf = 0, exp_tConstant = 0;
            double exp_cycles = 0, exp_nsample = 0;
            int exp_wavenumber = 0, exp_sample = 0;
            int corrected_arrSize = 0;

            foreach (WaveformComponentParameter tmp in listParameter)
            {
                switch (tmp.Parameter)
                {
                    case ParameterType.Frequency:
                        exp_frequency = tmp.ParameterValue;
                        break;
                    case ParameterType.VO:
                        exp_vo = tmp.ParameterValue;
                        break;
                    case ParameterType.VInf:
                        exp_vInf = tmp.ParameterValue;
                        break;
                    case ParameterType.TimeConstant:
                        exp_tConstant = tmp.ParameterValue;
                        break;
                    case ParameterType.Cycles:
                        exp_wavenumber = (int)tmp.ParameterValue;
                        break;
                }
            }
            // With a zero time constant n would be 0, and n is the divisor of every exponent, so
            // this is rejected first.
            if (exp_tConstant == 0)
            {
                tracer.traceError("WaveformComponent", "CreateExponentialSignal(): time constant = 0");
                errorResult.SetError(2, 5002,
                    "Time constant is 0");
                return arrExpSample;
            }

            // An explicit Cycles value wins; Frequency is used only when Cycles is 0. Example:
            // 2000 Hz over 1000 samples at 1e6 S/s is 2 cycles, truncated toward zero, so 2.7
            // would give 2.
            if (exp_wavenumber == 0 && exp_frequency != 0)
            {
                exp_cycles = exp_frequency * arrSize / sampleRate;
                if (exp_cycles > 0)
                {
                    exp_wavenumber = (int)System.Math.Truncate(exp_cycles);

                }
            }

            if (exp_wavenumber > 0)
            {
                // Each cycle gets arrSize / cycles samples by integer division, and the time
                // constant is a percentage of the whole buffer. For example, 1000 samples and 2
                // cycles give 500 samples per cycle, and a time constant of 5 gives n = 50.
                exp_sample = arrSize / exp_wavenumber;
                exp_nsample = (int)(exp_tConstant * arrSize / 100);
            }
            else
            {
                tracer.traceError("WaveformComponent", "CreateExponentialSignal(): wave number = 0");
                errorResult.SetError(2, 5002, "Wave number is 0");
                return arrExpSample;
            }

            arrExpSample = new double[exp_sample];
            double expFactor;
            int i;

            for (i = 0; i < exp_sample; i++)
            {
                // exp_nsample is a double, so -i / exp_nsample is a floating-point division.
                expFactor = System.Math.Exp(-i / exp_nsample);
                arrExpSample[i] = exp_vo + (exp_vInf - exp_vo) * (1 - expFactor);
            }

            // corrected_arrSize counts the samples still free. Because cycles * (arrSize / cycles)
            // never exceeds arrSize, each copy fits, and the last arrSize mod cycles samples stay
            // 0. For example, 1000 samples in 3 cycles gives 333 each, and sample 999 stays 0.
            outBuffer = new double[arrSize];
            corrected_arrSize = arrSize;

            for (i = 0; i < exp_wavenumber; i++)
            {
                if (exp_sample < corrected_arrSize)
                {
                    //copy only wave portion that fit
                    corrected_arrSize -= exp_sample;
                    Array.Copy(arrExpSample, 0, outBuffer, exp_sample * i, exp_sample);
                }
                else
                {
                    Array.Copy(arrExpSample, 0, outBuffer, exp_sample * i, corrected_arrSize);
                }
            }
            return outBuffer;
        }

        /// <summary>
        /// Create and evaluate the expression from the formula.
        /// </summary>
        /// <param name="arrSize"></param>
        /// <param name="sampleRate"></param>
        /// <returns></returns>
        private double[] CreateFormulaSignal(int arrSize, double sampleRate)
        {
            // Returns an empty array in three cases: the list has no entries, entry 0's
            // ParameterString is null or empty, or evaluation throws.
            double[] arrExpSample = new double[0];
            string[] formulaArr = new String[1];
            string Expression = "";
            string ExpressionEvaluated = "";
            // True means placeholders stand for the sample index. It is set false when the formula
            // contains '%', which switches the counter to time in seconds.
            bool ListSampleNumber = true;

             double counter= 0;

            if (listParameter.Count > 0)
            {
                Expression = listParameter[0].ParameterString;
            }
            else
            {
                return arrExpSample;
            }

            try
            {
                if (!String.IsNullOrEmpty(Expression))
                {
                        // Log2, Ln and E-suffix notation are rewritten into forms the calculator
                        // accepts before the text is split.
                        Expression = TranslateFormulaExpressions(Expression); //replace formula with exact math operator on calculator

                        arrExpSample = new double[arrSize];
                        if (Expression.IndexOf('%') != -1) //Formula has time %Time%
                        {
                            // Splitting on the placeholder character and joining the pieces with
                            // the counter between them replaces every '%' with the current value.
                            // '#' is checked only when no '%' is present.
                            formulaArr = Expression.Split('%');
                            ListSampleNumber = false;
                        }
                        else if (Expression.IndexOf('#') != -1)//Formula has sample number #Sample#
                        {
                            formulaArr = Expression.Split('#');
                        }
                        else
                        {
                            // With no placeholder, the same constant expression is evaluated for
                            // every sample.
                            formulaArr[0] = Expression;
                        }
                            
                        for (int i = 0; i < arrSize; i++)
                        {
                            if (ListSampleNumber == false)
                            {
                                // Time in seconds, so sample 3 at 1e6 S/s gives 0.000003.
                                counter = i / sampleRate;
                            }
                            else
                            {
                                counter = (double)i;
                            }

                            
                            ExpressionEvaluated = formulaArr[0];
                            for (int j = 1; j < formulaArr.Length; j++)
                            {
                                // F9 with the invariant culture always writes a '.' decimal point
                                // and nine decimals, such as 0.000003000, whatever the machine's
                                // culture.
                                ExpressionEvaluated += counter.ToString("F9", CultureInfo.InvariantCulture) + formulaArr[j];//9 is the validate decimal precision of the ni framework for somme reason
                            }

                            // A new Expression is parsed for each sample because the text differs
                            // from sample to sample.
                            Evaluant.Calculator.Expression ex = new Evaluant.Calculator.Expression(ExpressionEvaluated);
                            arrExpSample[i] = Double.Parse(ex.Evaluate().ToString());

                            // Stops at the first sample outside plus or minus AWGMaxAmplitude from
                            // the application settings and records error 5001. That sample keeps
                            // its value, and the later samples stay 0.
                            if (arrExpSample[i] > MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxAmplitude ||
                                arrExpSample[i] < -MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxAmplitude)
                            {
                                tracer.traceError("WaveformComponent", "CreateFormulaSignal(): value are out of max or min Amplitude");
                                errorResult.SetError(2, 5001,
                                                     "Amplitude constraint are not respected");
                                break;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                tracer.traceError("WaveformComponent", "CreateFormulaSignal(): Error in function definition: " + ex.Message + " formula:" + ExpressionEvaluated);
                errorResult.SetError(2, 1000, ex.Message + " formula:" + ExpressionEvaluated);
                // Any parse or evaluation exception discards the samples already computed.
                arrExpSample = new double[0];
            }
            return arrExpSample;
        }

        /// <summary>
        /// Reads one number per line from the file named by the FileDestination parameter into an
        /// arrSize buffer. Reading stops at end of file or once arrSize values have been read, so a
        /// short file leaves trailing zeros and extra lines are ignored.
        /// </summary>
        private double[] CreateFromFileSignal(int arrSize, double sampleRate)
        {
            double[] arrSamplePoint = new double[0];
            string componentFilePath = "";

            try
            {
                if (listParameter.Count > 0)
                {
                    for (int i = 0; i < listParameter.Count; i++)
                    {
                        if (listParameter[i].Parameter == ParameterType.FileDestination )
                        {
                            if (!String.IsNullOrEmpty(listParameter[i].ParameterString))
                            {
                                componentFilePath = listParameter[i].ParameterString;
                            }
                            else
                            {
                                // An empty path records error 2000 and leaves componentFilePath
                                // empty.
                                errorResult.SetError(2, 2000,
                                    "File component definition is null or empty");
                            }
                        }
                        if (listParameter[i].Parameter == ParameterType.DecimalSeparator)
                        {
                            char decimalSeparator = (char)listParameter[i].ParameterValue;
                        }
                    }
                }
                else
                {
                    // With no parameters there is no path to read, so the empty array is returned
                    // at once.
                    errorResult.SetError(2, 4003,
                        "Component parameter list is null or empty");
                    return arrSamplePoint;
                }

                // Reading is attempted only while ErrorSource is still 0.
                if (errorResult.ErrorSource == 0)
                {
                    // A missing file records error 2002, and the empty array is returned.
                    if (!System.IO.File.Exists(componentFilePath))
                    {
                        tracer.traceError("WaveformComponent", "CreateFromFileSignal(): Component file don't exist:" + componentFilePath);
                        errorResult.SetError(2, 2002,
                            "Component file " + componentFilePath + " is not found");
                    }
                    else
                    {
                        arrSamplePoint = new double[arrSize];
                        string strLine;
                        // Read lines from the file until 
                        // the end of the file is reached.
                        int i = 0;

                        // The using block also disposes the reader when a line fails to parse.
                        using (StreamReader sr = new StreamReader(componentFilePath))
                        {
                            while (((strLine = sr.ReadLine()) != null)&&(i < arrSamplePoint.Length))
                            {
                                // Double.Parse without a culture uses the current culture's number
                                // format. An unparsable line throws, and the catch below returns
                                // an empty array with error 1000.
                                arrSamplePoint[i] = Double.Parse(strLine);
                                i++;
                            }
                            sr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                tracer.traceError("WaveformComponent", "CreateFromFileSignal(): Error in component file load:" + ex.Message);
                errorResult.SetError(2, 1000, ex.Message);
                arrSamplePoint = new double[0];
                return arrSamplePoint;
            }

            return arrSamplePoint;
        }

        /// <summary>
        /// Each character of the flag string maps by position to a ParameterType value: a '1' at
        /// index i adds a parameter of type (ParameterType)i. Signal types without a case keep the
        /// all-zero string and get an empty list. The whole list is replaced, so earlier parameter
        /// values are lost.
        /// </summary>
        protected bool CreatelistParameter()
        {
            //the buildsequence defines what should be added to component's internal parameter list
            string buildSequence = "000000000000000000000"; //lenght is equal the ParameterType enum members count
            switch (componentSignal)
            {
                case SignalType.DCLevel:
                    buildSequence = "000100000000000000000";
                    break;
                
                case SignalType.Sine:
                    buildSequence = "111100000000000000000";
                    break;
                case SignalType.Cosine:
                    buildSequence = "111100000000000000000";
                    break;
                case SignalType.Triangle:
                    buildSequence = "111100000000000000000";
                    break;
                case SignalType.Rectangle:
                    buildSequence = "111110000000000000000";//add the DutyCycle
                    break;
                case SignalType.Sawtooth:
                    buildSequence = "111100000000000000000";
                    break;

                case SignalType.IncreaseRamp:
                    buildSequence = "010100000000000000000";
                    break;
                case SignalType.DecreaseRamp:
                    buildSequence = "010100000000000000000";
                    break;
                case SignalType.Pulse:
                    buildSequence = "010101100000000000000";
                    break;
                case SignalType.Sinc:
                    buildSequence = "010100011000000000000";//add lobe width and peak position
                    break;
                case SignalType.Exponential:
                    buildSequence = "100000000111000000000"; //required frequency or cycles
                    break;
                case SignalType.Sweep:
                    buildSequence = "010100000000110000000"; //add amplitude and offset, startFreq and stopFreq at required position
                    break;
                case SignalType.Formula:
                    buildSequence = "000000000000001000000"; //no specific parameter needed
                    break;
                case SignalType.FromFile:
                    buildSequence = "100000000000000111111";
                    break;
            }

            return BuildlistParameter(buildSequence);
        }

        /// <summary>
        /// Always returns true. Parameters are appended in ascending flag index, which fixes the
        /// list order that CreateDCLevel and CreateFormulaSignal rely on. Types without a case
        /// below keep the WaveformComponentParameter default value.
        /// </summary>
        protected bool BuildlistParameter(string buildSequence)
        {
            bool result = true;
            
            WaveformComponentParameter tmpParameter = new WaveformComponentParameter();
            listParameter = new List<WaveformComponentParameter>();
            for (int i = 0; i < buildSequence.Length; i++)
            {
                if (buildSequence[i] == '1')
                {
                    tmpParameter = new WaveformComponentParameter();
                    tmpParameter.Parameter = (ParameterType)i;
                    switch (tmpParameter.Parameter)
                    {
                        case ParameterType.Amplitude:
                            tmpParameter.ParameterValue = 0.5; //Half of awg max
                            break;
                        case ParameterType.LobeWidth:
                            tmpParameter.ParameterValue = 10;//percentage
                            break;
                        case ParameterType.PeakPosition:
                            tmpParameter.ParameterValue = 50;//percentage
                            break;
                        case ParameterType.Delay:
                            tmpParameter.ParameterValue = 40;//percentage
                            break;
                        case ParameterType.Width:
                            tmpParameter.ParameterValue = 20;//percentage
                            break;
                        // CreateExponentialSignal reads this value as a percentage of the buffer
                        // length: 5 with 1000 samples gives 50 samples.
                        case ParameterType.TimeConstant:
                            tmpParameter.ParameterValue = 5; //multiplier of sample
                            break;
                        case ParameterType.DutyCycle:
                            tmpParameter.ParameterValue = 50;//percentage
                            break;
                        case ParameterType.VInf:
                            tmpParameter.ParameterValue = 1;//volt
                            break;
                        case ParameterType.StartFrequency:
                            tmpParameter.ParameterValue = 1;//Hz
                            break;
                        case ParameterType.StopFrequency:
                            tmpParameter.ParameterValue = 5000000;//Hz; must be fMin lesser than fMax and fMax lesser than 1/(samplinge rate *2)
                            break;
                    }

                    listParameter.Add(tmpParameter);
                }
            }
            return result; 
        }

        /// <summary>
        /// search for proper mathematical operator on calcutator
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        private string TranslateFormulaExpressions(string formula)
        {
            // Only the first occurrence of Log2 and of Ln is rewritten, since each uses a single
            // IndexOf. Example: "Log2(x)+1" becomes "Log((x),2)+1".
            string strOut = formula;

            int pos;

            pos = strOut.IndexOf("Log2");
            if (pos != -1)
            {
                string froncPart = strOut.Substring(0, pos);
                string endPart = strOut.Substring(pos + 4);
                string parameterPart = FindFormulaSubstring(endPart);
                strOut = froncPart + "Log(" + parameterPart + ",2)" + endPart.Substring(parameterPart.Length);
            }
            pos = strOut.IndexOf("Ln");
            if (pos != -1)
            {
                string froncPart = strOut.Substring(0, pos);
                string endPart = strOut.Substring(pos + 2);
                string parameterPart = FindFormulaSubstring(endPart);
                // Math.E formatted invariantly and cut to 8 characters gives 2.718281 as the log
                // base.
                strOut = froncPart + "Log(" + parameterPart + "," + Math.E.ToString(CultureInfo.InvariantCulture).Substring(0, 8) + ")" + endPart.Substring(parameterPart.Length);

            }

            // A number with an E3, E6, E9, E-3, E-6 or E-9 suffix is wrapped as a product in
            // parentheses. For example, 2.5E6 becomes (2.5*E6), and the replacements below then
            // turn it into (2.5*1000000).
            strOut = Regex.Replace(strOut, @"(\d*\.?\d+)E(-?[369])", "($1*E$2)");
            strOut = strOut.Replace("E3", "1000");
            strOut = strOut.Replace("E6", "1000000");
            strOut = strOut.Replace("E9", "1000000000");
            strOut = strOut.Replace("E-3", "0.001");
            strOut = strOut.Replace("E-6", "0.000001");
            strOut = strOut.Replace("E-9", "0.000000001");

            return strOut;
        }

        /// <summary>
        /// parsing the formula char by char to find substring between first character until the enclosing parenthesis symbol
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string FindFormulaSubstring(string s)
        {
            // Copies characters up to and including the ')' that brings the nesting depth back to
            // 0, so "(x+(1))*2" yields "(x+(1))". If no such parenthesis exists, the whole string
            // is returned.
            int nbEnclosingTags = 0;
            String parameterPart = "";

            for (int i = 0; i < s.Length; i++)
            {   
                if (s.Substring(i, 1) == "(")
                {
                    nbEnclosingTags++;
                }
                if (s.Substring(i, 1) == ")")
                {
                    nbEnclosingTags--;
                }
                parameterPart += s.Substring(i, 1);
                if (s.Substring(i, 1) == ")" && nbEnclosingTags == 0)
                {
                    break;
                }
            }
            return parameterPart;
        }

        #region Published Variables

        public string Name
        {
            set 
            {
                name = value;
            }
            get
            {
                return name;
            }
        }

        public ulong Index
        {
            set
            {
                index = value;
            }
            get
            {
                return index;
            }
        }
        /// <summary>
        /// Change the component signal, automatically change the list of parameters
        /// </summary>
        public SignalType ComponentSignal
        {
            get
            {
                return componentSignal;
            }
            set
            {
                // The list is rebuilt only on an actual change, so assigning the current type
                // keeps edited parameter values.
                if (value != componentSignal)
                {
                    componentSignal = value;
                    CreatelistParameter();
                }
            }
        }

        internal ComponentOperationType Operation
        {
            get
            {
                return operation;
            }
            set
            {
                operation = value;
            }
        }

        internal List<WaveformComponentParameter> ListParameter
        {
            get
            {
                return listParameter;
            }
            set
            {
                // The list is assigned as given, without being checked against componentSignal.
                listParameter = value;
            }
        }

        internal double[] WaveComponentValues
        {
            get
            {
                return waveComponentValues;
            }
            set
            {
                // Stores the caller's array itself, not a copy.
                waveComponentValues = value;
            }
        }
        #endregion
    }
}
