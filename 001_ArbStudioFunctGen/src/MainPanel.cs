/*
 * Drives an arbitrary waveform generator as a four-channel function generator. For a channel,
 * RedrawChart reads the shape, frequency, amplitude, offset, duty cycle and phase from the form,
 * asks FunctionGeneratorFreequencyPlan for a sample count, a period count and a sampling rate, and
 * builds the samples with NI's BasicFunctionGenerator. It then plots a two-period preview and,
 * outside demo mode, uploads the samples and a one-step generation sequence to the matching device
 * channel. Channels 1 and 2 share the left pair's frequency and shape controls and its planned
 * rate in leftFrequency; channels 3 and 4 share the right pair's. Knob helpers set each shape's
 * frequency range, labels and ticks, and problems are shown per channel through error providers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using ArbStudioFunctGen.Properties;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace ArbStudioFunctGen {
  public partial class MainPanel : Form {

    private Double[] Ch1FreqCompArray = new Double[1];
    private Double[] Ch2FreqCompArray = new Double[1];
    private Double[] Ch3FreqCompArray = new Double[1];
    private Double[] Ch4FreqCompArray = new Double[1];
    private Double[] Ch1FArray = new Double[1];
    private Double[] Ch2FArray = new Double[1];
    private Double[] Ch3FArray = new Double[1];
    private Double[] Ch4FArray = new Double[1];

    /// <summary>
    /// While true, RedrawChart clears the channel's error mark and returns before reading any
    /// control; it starts true.
    /// </summary>
    private bool noDraw = true;

    public MainPanel() {
      InitializeComponent();
      // Each item's Tag holds its position in the drop-down, so the index can be read back from
      // the item alone.
      for (int i = 0; i < ShapeArbModCh1.DropDownItems.Count; i++) {
        ShapeArbModCh1.DropDownItems[i].Tag = i;
      }
    }

    //***********************GESTIONE CANALI***********************//
    private void SetErrorProvider(bool Clear, int ChIdx, string errormessage) {
      // Channels 1 to 4 each have their own provider, so clearing one channel leaves the other
      // channels' messages in place; Clear wipes that provider, otherwise the message is attached
      // to the channel's start/stop control, and any other ChIdx does nothing.
      switch (ChIdx) {
        case 1:
          if (Clear) {
            errorProvider1.Clear();
          }
          else {
            errorProvider1.SetError(chCH1StartStop, errormessage);
          }
          break;
        case 2:
          if (Clear) {
            errorProvider2.Clear();
          }
          else {
            errorProvider2.SetError(chCH2StartStop, errormessage);
          }
          break;
        case 3:
          if (Clear) {
            errorProvider3.Clear();
          }
          else {
            errorProvider3.SetError(chCH3StartStop, errormessage);
          }
          break;
        case 4:
          if (Clear) {
            errorProvider4.Clear();
          }
          else {
            errorProvider4.SetError(chCH4StartStop, errormessage);
          }
          break;

      }
    }

    /// <summary>
    /// Redraw the preview chart, setup the generation sequence and setup
    /// the frequency plan
    /// </summary>
    private void RedrawChart(int channelId) {
      // Sample is what goes to the instrument; DispSamples is only for the preview and is shaped
      // to show two periods.
      uint PlanError;
      double Amplitude = 0d;
      ulong Totalsamples = 0;
      double Frequency = 0d;
      ulong Fsamples = 0;
      ulong Fperiods = 0;
      double Phase = 0d;
      double Offset = 0d;
      double DutyCycle = 0d;
      double[] Sample = null;
      double[] DispSamples = null;
      ulong UpFActor = 0;
      double adjustedFreq = 0;
      double smax;
      double smin;
      int op;
      WaveformStruct[] waveformarray = null;

      var GenSequence = new GenerationSequenceStruct[1]; // We need to output a single waveform (at least in this example).
      GenSequence[0].WaveformIndex = 0;

      // One step: waveform 0 of the loaded array, played once.
      GenSequence[0].Repetitions = 1;

      ATError ret = null;
      // Starts at 4X and is switched to 1X further down for every shape but sine.
      FrequencyInterpolation interpolationMode = FrequencyInterpolation.Frequency4X;

      // The error is cleared before the noDraw check, so even a suppressed redraw removes a stale
      // message.
      SetErrorProvider(true, channelId, "");

      if (noDraw) {
        return;
      }
      // If none of the pair's shape buttons is checked, sine is kept.
      BasicFunctionGeneratorSignal signal = BasicFunctionGeneratorSignal.Sine;

      switch (channelId) {
        case 1:
          // Channels 1 and 2 take frequency and shape from the left pair, and amplitude, offset,
          // duty cycle (rounded to three decimals) and phase from their own controls.
          Frequency = pairLeftFrequency.Value;
          Amplitude = CH1Amplitude.Value;
          Offset = CH1Offset.Value;
          DutyCycle = Math.Round(CH1DutyCycle.Value, 3);
          Phase = CH1Phase.Value;
          if (pairLeftbtnSine.Checked) {
            signal = BasicFunctionGeneratorSignal.Sine;
          }
          else if (pairLeftbtnTriangle.Checked) {
            signal = BasicFunctionGeneratorSignal.Triangle;
          }
          else if (pairLeftbtnSquare.Checked) {
            signal = BasicFunctionGeneratorSignal.Square;
          }

          break;
        case 2:
          Frequency = pairLeftFrequency.Value;
          Amplitude = CH2Amplitude.Value;
          Offset = CH2Offset.Value;
          DutyCycle = Math.Round(CH2DutyCycle.Value, 3);
          Phase = CH2Phase.Value;
          if (pairLeftbtnSine.Checked) {
            signal = BasicFunctionGeneratorSignal.Sine;
          }
          else if (pairLeftbtnTriangle.Checked) {
            signal = BasicFunctionGeneratorSignal.Triangle;
          }
          else if (pairLeftbtnSquare.Checked) {
            signal = BasicFunctionGeneratorSignal.Square;
          }

          break;
        case 3:
          // On a two-channel instrument, channels 3 and 4 do nothing, not even the preview; in
          // demo mode they are still drawn.
          if (!(demoMode) && device.AWGModelType == InstrumentType.TwoChannels) {
            return;
          }
          Frequency = pairRightFrequency.Value;
          Amplitude = CH3Amplitude.Value;
          Offset = CH3Offset.Value;
          DutyCycle = Math.Round(CH3DutyCycle.Value, 3);
          Phase = CH3Phase.Value;

          if (pairRightbtnSine.Checked) {
            signal = BasicFunctionGeneratorSignal.Sine;
          }
          else if (pairRightbtnTriangle.Checked) {
            signal = BasicFunctionGeneratorSignal.Triangle;
          }
          else if (pairRightbtnSquare.Checked) {
            signal = BasicFunctionGeneratorSignal.Square;
          }
          break;
        case 4:
          if (!(demoMode) && device.AWGModelType == InstrumentType.TwoChannels) {
            return;
          }
          Frequency = pairRightFrequency.Value;
          Amplitude = CH4Amplitude.Value;
          Offset = CH4Offset.Value;
          DutyCycle = Math.Round(CH4DutyCycle.Value, 3);
          Phase = CH4Phase.Value;

          if (pairRightbtnSine.Checked) {
            signal = BasicFunctionGeneratorSignal.Sine;
          }
          else if (pairRightbtnTriangle.Checked) {
            signal = BasicFunctionGeneratorSignal.Triangle;
          }
          else if (pairRightbtnSquare.Checked) {
            signal = BasicFunctionGeneratorSignal.Square;
          }

          break;
      }

      LineStep lineStep = LineStep.None;

      if (signal == BasicFunctionGeneratorSignal.Square) {
        // Square is plotted as steps, so its edges show as vertical jumps.
        lineStep = LineStep.XYStep;
      }

      // Steers the planner: sine (2) may spread up to two periods to absorb a fractional sample
      // count, triangle (-1) gets one period with a count that is a multiple of 4, and square (0)
      // gets one period with an even count.
      int MaxRestoringPeriods = 0;
      if (signal == BasicFunctionGeneratorSignal.Sine) {
        MaxRestoringPeriods = 2;
      }
      else if (signal == BasicFunctionGeneratorSignal.Triangle) {
        MaxRestoringPeriods = -1;
      }

      if (channelId == 1 || channelId == 2) {
        // The planned sampling rate is written straight into the pair's shared field; for an
        // out-of-range frequency it is set to 0 and the redraw stops with an error.
        PlanError = (uint)FunctionGeneratorFreequencyPlan(Frequency, MaxRestoringPeriods, out leftFrequency, out Totalsamples, out Fperiods);
      }
      else {
        PlanError = (uint)FunctionGeneratorFreequencyPlan(Frequency, MaxRestoringPeriods, out rightFrequency, out Totalsamples, out Fperiods);
      }
      if (PlanError != 0) {
        SetErrorProvider(false, channelId, "Invalid waveform parameters.");
        return;
      }

      // Square samples must split into two equal halves, so an odd count is reduced by one.
      if (Totalsamples > 0 && signal == BasicFunctionGeneratorSignal.Square &&
        !((Totalsamples % 2) == 0)) {
        Totalsamples--;
      }

      UpFActor = 1;
      Fsamples = Totalsamples;

      if (channelId == 1 || channelId == 2) {
        adjustedFreq = leftFrequency;
      }
      else {
        adjustedFreq = rightFrequency;
      }

      // The generator is given only the sample and period counts, so Sample holds exactly Fperiods
      // cycles in Totalsamples points.
      Sample = CreateBasicFunctionSignal(signal, Frequency, Totalsamples, Fperiods, Phase, Amplitude, Offset, DutyCycle);
      // Sine buffers under 100 samples get a denser preview. UpFActor is 1000 divided by
      // Totalsamples in integer arithmetic, and the display rate is raised by the same factor so
      // the time axis keeps its length. E.g. a plan of 8 samples over 2 periods gives UpFActor
      // 125, Fsamples 1000 and a preview of 2·1000/2 = 1000 points holding two cycles; the
      // uploaded Sample is unchanged.
      if (Totalsamples < 100 && signal == BasicFunctionGeneratorSignal.Sine) {
        UpFActor = (ulong)Math.Round((decimal)(1000 / Totalsamples));
        Fsamples = UpFActor * Totalsamples;
        adjustedFreq = adjustedFreq * UpFActor;
        DispSamples = CreateBasicFunctionSignal(signal, Frequency, 2 * Fsamples / Fperiods, 2, Phase, Amplitude, Offset, DutyCycle);
      }
      else if (Fperiods == 1) {
        DispSamples = new double[2 * Fsamples];
        Sample.CopyTo(DispSamples, 0);
        Sample.CopyTo(DispSamples, Sample.Length);
      }
      else if (Fperiods > 2) {
        DispSamples = new double[Sample.Length];
        Sample.CopyTo(DispSamples, 0);
#pragma warning disable 612,618
        Array.Resize(ref DispSamples, (int)(2 * Fsamples / Fperiods));
#pragma warning restore 612,618
      }
      else {
        DispSamples = Sample;
      }
      if (Sample.Length == 0) {
        SetErrorProvider(false, channelId, "Samples number is 0.");
        return;
      }
      // The check runs on the uncompensated samples; anything beyond ±6 is refused before the
      // preview or the upload.
      NationalInstruments.Analysis.Math.ArrayOperation.MaxMin1D(Sample, out smax, out smin);
      if (smax > 6 || smin < -6) {
        SetErrorProvider(false, channelId, "Samples are out of accettable amplitude range.");
        return;
      }
      // Sine is interpolated 4X in the DAC (smoothed), the other shapes 1X (edges kept). The setting applies to a
      // channel pair. Only channels 1 and 3 send it, so channels 2 and 4 rely on their partner's
      // last call.
      if (signal != BasicFunctionGeneratorSignal.Sine) {
        interpolationMode = FrequencyInterpolation.Frequency1X;
      }

      // The factor scales sine samples only, and only when it differs from 1.
      var FreqComp = GetUserCompensationFactor(channelId, Frequency);

      switch (channelId) {
        case 1:
          // Plotted points are one sample period apart, so the x axis spans the displayed buffer's
          // duration.
          waveformPlotCH1.DefaultIncrement = 1.0 / adjustedFreq;
          waveformPlotCH1.XAxis.Range = new Range(0, waveformPlotCH1.DefaultIncrement * DispSamples.Length);
          waveformPlotCH1.PlotY(DispSamples);
          waveformPlotCH1.LineStep = lineStep;
          if (!(demoMode)) {
            // Interpolation is set on the pair before the channel is configured; a failure returns
            // before anything is uploaded, after the preview has been drawn.
            ret = device.PairLeft.SetFrequencyInterpolation(interpolationMode);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error setting interpolation: " + ret.ErrorDescription);
              return;
            }
            var Ch1 = device.GetChannel(0) as ARBChannel;
            Ch1?.SetTriggerMode(TriggerMode.TrigOnNReps);
            // Non-sine shapes use TDelay as the trigger delay, while sine uses a fixed 4.
            Ch1?.SetTriggerDelay(signal != BasicFunctionGeneratorSignal.Sine ? TDelay : 4);
            waveformarray = new WaveformStruct[1];
            // The struct holds a reference to the Sample array, so the compensation below scales
            // Sample itself.
            waveformarray[0].Sample = Sample;
            if (signal == BasicFunctionGeneratorSignal.Sine) {
              // Sine passes its fundamental frequency to the device's amplitude correction; other
              // shapes pass 0.
              Ch1?.SetAmplitudeVsFrequencyCorrectionFactor(Frequency);
              if (FreqComp != 1) {
                // Each sample is multiplied by the factor and clipped back into ±6, the same range
                // enforced above; e.g. factor 1.1 turns 5.8 into 6.38, which is stored as 6.
                for (op = 0; op < waveformarray[0].Sample.Length; op++) {
                  waveformarray[0].Sample[op] = waveformarray[0].Sample[op] * FreqComp;
                  if (waveformarray[0].Sample[op] > 6) {
                    waveformarray[0].Sample[op] = 6;
                  }
                  else if (waveformarray[0].Sample[op] < -6) {
                    waveformarray[0].Sample[op] = -6;
                  }
                }
              }
            }
            else {
              Ch1.SetAmplitudeVsFrequencyCorrectionFactor(0);
            }
            // The sequence's WaveformIndex 0 names the first entry of this array, loaded just
            // before; a failure here skips the sequence upload.
            ret = Ch1.LoadWaveforms(waveformarray);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading samples: " + ret.ErrorDescription);
              return;
            }

            ret = Ch1.LoadGenerationSequence(GenSequence, TransferMode.TransferWithoutDataValidation, true);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading waveform sequence: " + ret.ErrorDescription);
              return;
            }
          }
          break;

        case 2:
          // Same steps as channel 1, on device channel 1, without setting interpolation.
          waveformPlotCH2.DefaultIncrement = 1.0 / adjustedFreq;
          waveformPlotCH2.XAxis.Range = new Range(0, waveformPlotCH2.DefaultIncrement * DispSamples.Length);

          waveformPlotCH2.PlotY(DispSamples);
          waveformPlotCH2.LineStep = lineStep;
          if (!(demoMode)) {
            var Ch2 = device.GetChannel(1) as ARBChannel;
            Ch2?.SetTriggerMode(TriggerMode.TrigOnNReps);
            Ch2?.SetTriggerDelay(signal != BasicFunctionGeneratorSignal.Sine ? TDelay : 4);
            waveformarray = new WaveformStruct[1];
            waveformarray[0].Sample = Sample;
            if (signal == BasicFunctionGeneratorSignal.Sine) {
              Ch2?.SetAmplitudeVsFrequencyCorrectionFactor(Frequency);
              if (FreqComp != 1) {
                for (op = 0; op < waveformarray[0].Sample.Length; op++) {
                  waveformarray[0].Sample[op] = waveformarray[0].Sample[op] * FreqComp;
                  if (waveformarray[0].Sample[op] > 6) {
                    waveformarray[0].Sample[op] = 6;
                  }
                  else if (waveformarray[0].Sample[op] < -6) {
                    waveformarray[0].Sample[op] = -6;
                  }
                }
              }
            }
            else {
              Ch2.SetAmplitudeVsFrequencyCorrectionFactor(0);
            }
            ret = Ch2.LoadWaveforms(waveformarray);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading samples: " + ret.ErrorDescription);
              return;
            }

            ret = Ch2.LoadGenerationSequence(GenSequence, TransferMode.TransferWithoutDataValidation, true);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading waveform sequence: " + ret.ErrorDescription);
              return;
            }
          }
          break;

        case 3:
          // Same as channel 1 for device channel 2 and the right pair; the device work runs only
          // outside demo mode on models that are not two-channel.
          waveformPlotCH3.DefaultIncrement = 1.0 / adjustedFreq;
          waveformPlotCH3.XAxis.Range = new Range(0, waveformPlotCH3.DefaultIncrement * DispSamples.Length);

          waveformPlotCH3.PlotY(DispSamples);
          waveformPlotCH3.LineStep = lineStep;
          if (!(demoMode) && device.AWGModelType != InstrumentType.TwoChannels) {
            ret = device.PairRight.SetFrequencyInterpolation(interpolationMode);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error setting interpolation: " + ret.ErrorDescription);
              return;
            }
            var Ch3 = device.GetChannel(2) as ARBChannel;
            Ch3?.SetTriggerMode(TriggerMode.TrigOnNReps);
            Ch3?.SetTriggerDelay(signal != BasicFunctionGeneratorSignal.Sine ? TDelay : 4);
            waveformarray = new WaveformStruct[1];
            waveformarray[0].Sample = Sample;
            if (signal == BasicFunctionGeneratorSignal.Sine) {
              Ch3?.SetAmplitudeVsFrequencyCorrectionFactor(Frequency);   // carico frequenza fondamentale x calcolare efficienza settore di uscita
              if (FreqComp != 1) {
                for (op = 0; op < waveformarray[0].Sample.Length; op++) {
                  waveformarray[0].Sample[op] = waveformarray[0].Sample[op] * FreqComp;
                  if (waveformarray[0].Sample[op] > 6) {
                    waveformarray[0].Sample[op] = 6;
                  }
                  else if (waveformarray[0].Sample[op] < -6) {
                    waveformarray[0].Sample[op] = -6;
                  }
                }
              }
            }
            else {
              Ch3.SetAmplitudeVsFrequencyCorrectionFactor(0);
            }
            ret = Ch3.LoadWaveforms(waveformarray);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading samples: " + ret.ErrorDescription);
              return;
            }

            ret = Ch3.LoadGenerationSequence(GenSequence, TransferMode.TransferWithoutDataValidation, true);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading waveform sequence: " + ret.ErrorDescription);
              return;
            }
          }
          break;

        case 4:
          // Same as channel 3 for device channel 3, without setting interpolation.
          waveformPlotCH4.DefaultIncrement = 1.0 / adjustedFreq;
          waveformPlotCH4.XAxis.Range = new Range(0, waveformPlotCH4.DefaultIncrement * DispSamples.Length);

          waveformPlotCH4.PlotY(DispSamples);
          waveformPlotCH4.LineStep = lineStep;
          if (!(demoMode) && device.AWGModelType != InstrumentType.TwoChannels) {
            var Ch4 = device.GetChannel(3) as ARBChannel;
            Ch4?.SetTriggerMode(TriggerMode.TrigOnNReps);
            Ch4?.SetTriggerDelay(signal != BasicFunctionGeneratorSignal.Sine ? TDelay : 4);
            waveformarray = new WaveformStruct[1];
            waveformarray[0].Sample = Sample;
            if (signal == BasicFunctionGeneratorSignal.Sine) {
              // Writes the compensation factor to the console.
              Console.WriteLine(FreqComp);
              Ch4?.SetAmplitudeVsFrequencyCorrectionFactor(Frequency);  // carico frequenza fondamentale x calcolare efficienza settore di uscita
              if (FreqComp != 1) {
                for (op = 0; op < waveformarray[0].Sample.Length; op++) {
                  waveformarray[0].Sample[op] = waveformarray[0].Sample[op] * FreqComp;
                  if (waveformarray[0].Sample[op] > 6) {
                    waveformarray[0].Sample[op] = 6;
                  }
                  else if (waveformarray[0].Sample[op] < -6) {
                    waveformarray[0].Sample[op] = -6;
                  }
                }
              }
            }
            else {
              Ch4.SetAmplitudeVsFrequencyCorrectionFactor(0);
            }
            ret = Ch4.LoadWaveforms(waveformarray);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading samples: " + ret.ErrorDescription);
              return;
            }

            ret = Ch4.LoadGenerationSequence(GenSequence, TransferMode.TransferWithoutDataValidation, true);
            if (ret.ErrorSource != (int)ErrorSource.ErrorSourceNone) {
              SetErrorProvider(false, channelId, "Error uploading waveform sequence: " + ret.ErrorDescription);
            }
          }
          break;
      }
      return;

    }

    /// <summary>
    /// Calculates the  value of a polynomial {A0+z*A1+z*z*A2....+z^P*Ap}
    /// with P=Dim_vector-1
    /// If Dim_vector=1 then y=Vector(0)
    /// </summary>
    /// <param name="X">the indipendent value used for calculate the polynomial</param>
    /// <param name="CoeffArray"> A double Array containing all the polynomial
    /// coefficients (from A0 to Ap) </param>
    /// <returns>The value of y=A0+z*A1+z*z*A2....+z^P*Ap
    /// </returns>
    private double CalcPolinominalValue(double X, double[] CoeffArray) {
      // Sums CoeffArray[i]·X^i, and an empty array gives 0; e.g. X = 2 with {1, 3, 0.5} gives 1 +
      // 6 + 2 = 9.
      var y = 0.0;
      for (var i = 0; i < CoeffArray.Length; ++i) {
        y = y + (CoeffArray[i] * Math.Pow(X, i));
      }
      return y;
    }

    /// <summary>
    /// SamplingRate is set to the sample count and Frequency to the period count, so the generator
    /// outputs exactly `periods` cycles over `samples` points; e.g. 10 samples and 4 periods give
    /// 2.5 samples per cycle. Phase, amplitude, offset and duty cycle pass through as given, and
    /// samples is cast to int.
    /// </summary>
    private double[] CreateBasicFunctionSignal(BasicFunctionGeneratorSignal niSignal, double frequency, ulong samples, ulong periods,
      double phase, double amplitude, double offset,
      double dutyCycle) {
      var signal = new BasicFunctionGenerator(niSignal) { NumberOfSamples = (int)samples, Amplitude = amplitude, Offset = offset, Phase = phase, DutyCycle = dutyCycle, SamplingRate = samples, Frequency = periods };
      var sample = signal.Generate();

      return sample;
    }

    /// <summary>
    /// Picks the range setter for the shape, which also sets the value to 1 MHz, then calls
    /// CH_FrequencyAfterChangeValue directly with made-up arguments, as if the value had been
    /// changed by text entry; other WaveType values lead only to that call.
    /// </summary>
    private void SetKnobFrequencyInterval(WaveType wavetype, Knob knob, NumericEdit numedit) {
      switch (wavetype) {
        case WaveType.Sine:
          SetSineFrequencyDivisions(knob, numedit);
          break;
        case WaveType.Triangle:
          SetTriangleFrequencyDivisions(knob, numedit);
          break;
        case WaveType.Square:
          SetSquareFrequencyDivisions(knob, numedit);
          break;
      }
      CH_FrequencyAfterChangeValue(numedit, new AfterChangeNumericValueEventArgs(0, 1, NationalInstruments.UI.Action.Text));
    }

    private void MainPanel_Load(object sender, EventArgs e) {
      // The tab handler runs before the frequencies and colours are set.
      tabControl1_SelectedIndexChanged(sender, e);

      // Both pairs start at 1 MHz.
      pairLeftFrequency.Value = 1000000;
      pairRightFrequency.Value = 1000000;



      Font = Properties.Settings.Default.FontApp;
      BackColor = Properties.Settings.Default.ColorBackAppl;
      // The colour reset is applied to each top-level control in turn.
      foreach (Control c in Controls) {
        MelleVex.Instruments.AWG4000.Classes.Utils.ResetAllControlsBackColor(c);
      }
      UpdateChannelsColors();
      label1.BackColor = BackColor;
      label5.BackColor = BackColor;
      label5.ForeColor = Properties.Settings.Default.ColorGroupBoxFore;
      label1.ForeColor = Properties.Settings.Default.ColorGroupBoxFore;

      pairLeftQuarterLabel.BackColor = Color.Transparent;
      pairRightQuarterLabel.BackColor = Color.Transparent;


    }

    private void SetSquareFrequencyDivisions(Knob knob, NumericEdit edit) {
      // The square range runs from 4/MaxSamples Hz, the planner's lower limit, to 62.5 MHz;
      // triangle and sine use the same floor with 31.25 MHz and 125 MHz ceilings.
      var range = new Range(4d / Properties.Settings.Default.MaxSamples, 12500000 * 5);
      edit.Range = range;//Seleziono minimo e massimo dai parametri
      knob.Range = range;
      edit.Value = 1000000;
      // Labels and ticks are rebuilt from the new range, so they must follow the Range assignment.
      UpdateKnobLabel(knob, range);
      UpdateKnobScale(knob, range);
    }

    private void SetTriangleFrequencyDivisions(Knob knob, NumericEdit edit) {
      var range = new Range(4d / Properties.Settings.Default.MaxSamples, 3.125E7);
      edit.Range = range;//Seleziono minimo e massimo dai parametri
      knob.Range = range;
      edit.Value = 1000000;
      UpdateKnobLabel(knob, range);
      UpdateKnobScale(knob, range);
    }

    private void UpdateKnobLabel(Knob knob, Range range) {
      // FormatToEng is a shared formatting control whose Value is overwritten for each label in
      // turn, ending on the three-quarter mark.
      FormatToEng.Value = range.Minimum;
      var mina = FormatToEng.FormattedValue;

      FormatToEng.Value = range.Maximum;
      var maxa = FormatToEng.FormattedValue;

      // The middle label shows half the span, (max−min)/2, while the quarter labels are fractions
      // of the maximum.
      FormatToEng.Value = (range.Maximum - range.Minimum) / 2;
      var midl = FormatToEng.FormattedValue;

      FormatToEng.Value = range.Maximum / 4;
      var quar = FormatToEng.FormattedValue;

      var f = 3 * (range.Maximum / 4);
      FormatToEng.Value = f;
      var threeQuar = FormatToEng.FormattedValue;

      // Any knob other than the left pair's updates the right pair's labels.
      if (knob == pairLeftknobFrequency) {
        MinLabel.Text = mina;
        MaxLabel.Text = maxa;
        MiddleLabel.Text = midl;
        pairLeftQuarterLabel.Text = quar;
        pairLeftThreeQuarterLabel.Text = threeQuar;
      }
      else {
        pairRightMinLabel.Text = mina;
        pairRightMaxLabel.Text = maxa;
        pairRightMiddleLabel.Text = midl;
        pairRightQuarterLabel.Text = quar;
        pairRightThreeQuarterLabel.Text = threeQuar;
      }
    }

    private void UpdateKnobScale(Knob knob, Range range) {
      // Old ticks are removed first; five white ticks are then placed at the minimum and at a
      // quarter, half, three quarters and all of the maximum, e.g. 31.25, 62.5, 93.75 and 125 MHz
      // for sine.
      knob.CustomDivisions.Clear();
      var customdivision = new ScaleCustomDivision { Value = range.Minimum, TickColor = Color.White };
      knob.CustomDivisions.Add(customdivision);

      customdivision = new ScaleCustomDivision { Value = range.Maximum / 4, TickColor = Color.White };
      knob.CustomDivisions.Add(customdivision);

      customdivision = new ScaleCustomDivision { Value = range.Maximum / 2, TickColor = Color.White };
      knob.CustomDivisions.Add(customdivision);

      customdivision = new ScaleCustomDivision { Value = 3 * (range.Maximum / 4), TickColor = Color.White };
      knob.CustomDivisions.Add(customdivision);

      customdivision = new ScaleCustomDivision { Value = range.Maximum, TickColor = Color.White };
      knob.CustomDivisions.Add(customdivision);
    }

    private void SetSineFrequencyDivisions(Knob knob, NumericEdit edit) {
      var range = new Range(4d / Properties.Settings.Default.MaxSamples, 125000000);
      edit.Range = range;//Seleziono minimo e massimo dai parametri
      knob.Range = range;
      edit.Value = 1000000;
      UpdateKnobLabel(knob, range);
      UpdateKnobScale(knob, range);
    }

    /// <summary>
    /// Calculates samples and sampling frequency for the input
    /// fundamental frequency of the output waveform
    /// </summary>
    /// <param name="Fin"> Input fundamental frequency [Hz]</param>
    /// <param name="Samples">Number of samples composing the waveform
    /// to be loaded into the AWG memory</param>
    /// <param name="SamplingFreq">Output Sampling frequency used to generate
    /// the specified 'Fsampling' frequency of the waveform</param>
    /// <param name="Periods">Number of periods of the waveform to be generate
    /// with 'Samples' parameter. It can be greater than 1 when
    /// 'Fin' value is very low (i.e.: 2,5 Hz). Default 'Periods'
    /// value is 1</param>
    /// <returns>1 when an error occours. Otherwise 0 (zero)</returns>
    private int GetWaveProperties(float Fin, ref ulong Samples, ref float SamplingFreq, ref ulong Periods) {

      // Accepts Fin from 7629.8/MaxSamples Hz to 125 MHz and returns 1 otherwise, leaving the ref
      // values untouched. Samples starts as floor(1/(4 ns·Fin)), the number of samples at a 4 ns
      // step, and is then made even.
      if (Fin > 125000000) {
        return 1;
      }

      if (Fin < (7629.8 / Properties.Settings.Default.MaxSamples)) {
        return 1;
      }

      Periods = 1;
      Samples = (ulong)Math.Floor(1 / (4e-9 * Fin));
      if ((Samples & 1) != 0) {
        Samples--;
      }

      // Short buffers are doubled together with Periods until they reach 8, which keeps the
      // samples-per-period ratio; e.g. 4 becomes 8 over 2 periods, and SamplingFreq = 8·Fin/2. On
      // this path SamplingFreq is assigned only inside the loop.
      if (Samples < 8) {
        while (Samples < 8) {
          Samples <<= 1;
          Periods <<= 1;
          SamplingFreq = (Samples * Fin) / Periods;
        }
        return 0;
      }

      // Low frequencies are capped at MaxSamples, which lowers SamplingFreq = Samples·Fin below
      // the 4 ns rate.
      if (Samples > Properties.Settings.Default.MaxSamples) {
        Samples = Properties.Settings.Default.MaxSamples;
      }

      SamplingFreq = Samples * Fin;
      return 0;
    }



    /// <summary>
    /// Plans a buffer for Fout against a 250 MHz base clock: FSampling is the whole number of
    /// base-clock samples per period, and Mespsilon is the fraction left over. Returns 1 with all
    /// outputs 0 when Fout is above 125 MHz or below 4/MaxSamples Hz, otherwise 0.
    /// </summary>
    private int FunctionGeneratorFreequencyPlan(double Fout, int MaxRestoringPeriods, out double Fsampling, out ulong Samples, out ulong Periods) {
      ulong mSamples = Properties.Settings.Default.MaxSamples;
      ulong MaxPracticalSamples = mSamples;
      Periods = 0;
      Samples = 0;
      Fsampling = 0;

      if (Fout > 125000000) { return 1; }

      if (Fout < (4d / mSamples)) { return 1; }

      //A)        CALCULATE THE BASIC SAMPLING FREQUENCY
      //A.2)      Y SAMPLES AND X PERIODS
      //Basic sampling frequency without considering minimum sample number and periods
      double Fbasic = 250E6, Mespsilon, VernierDividend = 0, EpsVernalDividend = 0;

      double dfs = (ulong)(Fbasic / Fout);
      Mespsilon = (Fbasic / Fout) - dfs;
      ulong FSampling = (ulong)dfs;

      // A period longer than the buffer gets one period of MaxSamples points, so the returned rate
      // drops to Fout·MaxSamples.
      if (FSampling > mSamples) {
        FSampling = mSamples;
        Periods = 1;
        EpsVernalDividend = 0;
      }
      else if (MaxRestoringPeriods == -1) {
        if ((FSampling & 1) != 0) {
          FSampling--;
        }
        Periods = 1;
        EpsVernalDividend = 0;
        if (((FSampling / 2) & 1) != 0) {
          FSampling -= 2;
        }
      }
      else if (MaxRestoringPeriods == 0) {
        if ((FSampling & 1) != 0) {
          FSampling--;
        }
        Periods = 1;
        EpsVernalDividend = 0;
      }
      else if (Mespsilon == 0 || FSampling > MaxPracticalSamples) {
        Periods = 1;
        EpsVernalDividend = 0;
      }
      else {
        // Sine with a fractional remainder: VernierDividend is the leftover fraction of a sample
        // per period. The loop takes the largest Periods up to MaxRestoringPeriods with 1/Periods
        // no greater than it, so Periods periods hold FSampling·Periods + 1 samples. E.g. 100 MHz
        // gives 2.5, so FSampling 2, remainder 0.5, Periods 2, rate 250 MHz, 5 samples.
        VernierDividend = (Fbasic - (Fout * FSampling)) / Fout;

        var OK = false;

        for (Periods = (ulong)MaxRestoringPeriods; Periods >= 1; Periods--) {
          EpsVernalDividend = 1.0 / Periods;

          if (EpsVernalDividend <= VernierDividend) {
            OK = true;
            break;
          }
        }

        // If no candidate fits, it falls back to one period and drops the fraction.
        if (!OK) {
          EpsVernalDividend = 0;
          Periods = 1;
        }
      }

      // The rate is Fout times the samples per period, including any vernier fraction.
      Fsampling = Fout * (FSampling + EpsVernalDividend);

      Samples = (ulong)((FSampling + EpsVernalDividend) * Periods);

      // Samples and Periods are scaled by the same factor, so the rate stays valid and the count
      // becomes even: odd counts double (1 and 3 quadruple), even counts of 2 or less quadruple,
      // and 4 or 6 double. Continuing the 100 MHz example, 5 samples over 2 periods become 10 over
      // 4.
      if ((Samples & 1) != 0) {
        if (Samples < 4) {
          Samples <<= 2;
          Periods <<= 2;
        }
        else {
          Samples <<= 1;
          Periods <<= 1;
        }
      }
      else {
        if (Samples <= 2) {
          Samples <<= 2;
          Periods <<= 2;
        }
        else if (Samples <= 6) {
          Samples <<= 1;
          Periods <<= 1;
        }
      }
      return 0;
    }
  }
}
