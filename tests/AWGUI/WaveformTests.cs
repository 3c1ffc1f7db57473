/*
 * Builds waveforms in code from segments and components, generates their samples at 1 MS/s and
 * checks the values. It also checks that noise and filtering touch only the range between their
 * markers. GeneratePointsData returns an error object whose ErrorSource is 0 on success. On a
 * failure the tests expect the same error code to reach the waveform and WaveformValues to be
 * empty. A segment's Duration counts samples, so 100 with 2 repetitions gives 200 values.
 */
using System;
using System.Collections.Generic;
using Xunit;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Tests.AWGUI
{
    public class WaveformTests
    {
        private const double SampleRate = 1e6;

        private static void SetParameter(WaveformComponent component, ParameterType type, double value)
        {
            // Sets the first parameter of the given type in the component's list.
            component.ListParameter.Find(p => p.Parameter == type).ParameterValue = value;
        }

        private static WaveformComponent Sine(double amplitude, double frequency)
        {
            WaveformComponent sine = new WaveformComponent("sine", 0);
            sine.ComponentSignal = SignalType.Sine;
            SetParameter(sine, ParameterType.Amplitude, amplitude);
            SetParameter(sine, ParameterType.Frequency, frequency);
            return sine;
        }

        /// <summary>
        /// The segment holds every component given. Each is combined into the segment's samples by
        /// its own Operation.
        /// </summary>
        private static Waveform OneSegmentWaveform(double duration, uint repetitions, params WaveformComponent[] components)
        {
            WaveformSegment segment = new WaveformSegment("segment", 0);
            segment.Duration = duration;
            segment.Repetitions = repetitions;
            segment.ComponentList.AddRange(components);
            Waveform wave = new Waveform();
            wave.SegmentList.Add(segment);
            return wave;
        }

        [Fact]
        public void SinePlusDcOffsetOverARepeatedSegmentGivesTheExpectedSamples()
        {
            // 100 samples at 1 MS/s hold one period of a 10 kHz sine.
            WaveformComponent dc = new WaveformComponent("dc", 1);
            // Add sums this 0.5 offset onto the sine before it instead of replacing it.
            dc.Operation = ComponentOperationType.OperationAdd;
            SetParameter(dc, ParameterType.Offset, 0.5);
            // 10 kHz at 1 MS/s has a period of 100 samples. Two repetitions of 100 give 200
            // samples, and the second half repeats the first exactly.
            Waveform wave = OneSegmentWaveform(100, 2, Sine(1.0, 10000), dc);

            Assert.Equal(0, wave.GeneratePointsData(SampleRate).ErrorSource);

            Assert.Equal(200, wave.WaveformValues.Length);
            Assert.Equal((UInt64)200, wave.GetWaveformLength());
            for (int i = 0; i < 200; i++)
                Assert.Equal(0.5 + Math.Sin(2 * Math.PI * i / 100), wave.WaveformValues[i], 6);
        }

        [Fact]
        public void NoiseBetweenTwoMarkersChangesOnlyThatRange()
        {
            WaveformComponent dc = new WaveformComponent("dc", 0);
            SetParameter(dc, ParameterType.Offset, 1.0);
            Waveform wave = OneSegmentWaveform(1000, 1, dc);
            WaveformNoise noise = new WaveformNoise();
            noise.WaveformNoiseType = NoiseType.NoiseWhite;
            noise.Amplitude = 0.5;
            noise.ScaleFactor = 1;
            // The start marker (true) sits at 800 and the end marker at 200. The checks expect
            // noise only on 200 to 800, so the range spans the two positions in either order.
            noise.RangeMarkers = new List<WaveformMarker> { new WaveformMarker(0, 800, 0, true), new WaveformMarker(1, 200, 0, false) };
            wave.WaveformDigitalNoise = noise;
            wave.FilterAndNoise = FilterAndNoiseApplication.Noise;

            Assert.Equal(0, wave.GeneratePointsData(SampleRate).ErrorSource);

            double[] values = wave.WaveformValues;
            for (int i = 0; i < 200; i++)
                Assert.Equal(1.0, values[i]);
            for (int i = 800; i < 1000; i++)
                Assert.Equal(1.0, values[i]);
            Assert.Contains(values, v => v != 1.0);
            for (int i = 200; i < 800; i++)
                Assert.InRange(values[i], 0.5, 1.5);
        }

        [Fact]
        public void LowpassFilterBetweenTwoMarkersChangesOnlyThatRange()
        {
            // The same sine without a filter, as a reference for the samples outside the range.
            Waveform plain = OneSegmentWaveform(1000, 1, Sine(1.0, 100000));
            plain.GeneratePointsData(SampleRate);

            Waveform wave = OneSegmentWaveform(1000, 1, Sine(1.0, 100000));
            WaveformFilter filter = new WaveformFilter();
            filter.ListParameter[0].ParameterValue = 2;      // order
            filter.ListParameter[1].ParameterValue = 1000;   // cutoff [Hz]
            filter.RangeMarkers = new List<WaveformMarker> { new WaveformMarker(0, 200, 0, true), new WaveformMarker(1, 800, 0, false) };
            wave.WaveformDigitalFilter = filter;
            wave.FilterAndNoise = FilterAndNoiseApplication.Filter;

            Assert.Equal(0, wave.GeneratePointsData(SampleRate).ErrorSource);

            for (int i = 0; i < 200; i++)
                Assert.Equal(plain.WaveformValues[i], wave.WaveformValues[i]);
            for (int i = 800; i < 1000; i++)
                Assert.Equal(plain.WaveformValues[i], wave.WaveformValues[i]);
            // A 100 kHz sine through a 1 kHz lowpass keeps well under its peak inside the range.
            for (int i = 400; i < 800; i++)
                Assert.InRange(wave.WaveformValues[i], -0.5, 0.5);
        }

        [Fact]
        public void EquiRippleFilterOfTheGeneralTypeIsRefusedAsAnInvalidParameter()
        {
            WaveformFilter filter = new WaveformFilter();
            filter.WaveformDigitalFilterMode = FilterMode.FIR;
            filter.WaveformFilterTopology = FilterTopology.EquiRipple;
            filter.WaveformFilterType = FilterType.FilterGeneral;

            // Four input samples are enough, since the refusal comes from the filter settings
            // alone.
            var err = filter.GenerateWaveformFilter(SampleRate, new double[] { 0, 1, 0, -1 });
            Assert.NotEqual(0, err.ErrorSource);
            Assert.Equal(0x138A, err.ErrorCode);
            // On this error the filter leaves no output samples.
            Assert.Empty(filter.FilteredWaveformValues);

            // A waveform filtered by it fails with the same error.
            Waveform wave = OneSegmentWaveform(1000, 1, Sine(1.0, 1000));
            wave.WaveformDigitalFilter = filter;
            wave.FilterAndNoise = FilterAndNoiseApplication.Filter;
            Assert.Equal(0x138A, wave.GeneratePointsData(SampleRate).ErrorCode);
            Assert.Empty(wave.WaveformValues);
        }

        [Fact]
        public void FormulaThatDoesNotParseGivesAnErrorAndNoSamples()
        {
            WaveformComponent formula = new WaveformComponent("formula", 0);
            formula.ComponentSignal = SignalType.Formula;
            // The formula text lives in the first parameter, and its parentheses never close.
            formula.ListParameter[0].ParameterString = "Sin(2*(";

            // A component alone takes its sample count (100) and the sample rate.
            var err = formula.GeneratePointsData(100, SampleRate);

            Assert.NotEqual(0, err.ErrorSource);
            Assert.Equal(1000, err.ErrorCode);
            Assert.Empty(formula.WaveComponentValues);
        }

        [Fact]
        public void NoiseFromAMarkerToTheEndOfTheWaveformIsApplied()
        {
            WaveformComponent dc = new WaveformComponent("dc", 0);
            SetParameter(dc, ParameterType.Offset, 1.0);
            Waveform wave = OneSegmentWaveform(1000, 1, dc);
            WaveformNoise noise = new WaveformNoise();
            noise.WaveformNoiseType = NoiseType.NoiseWhite;
            noise.Amplitude = 0.5;
            noise.ScaleFactor = 1;
            // The end marker at 1000 equals the waveform's length of 1000 samples, so noise runs
            // to the last sample.
            noise.RangeMarkers = new List<WaveformMarker> { new WaveformMarker(0, 200, 0, true), new WaveformMarker(1, 1000, 0, false) };
            wave.WaveformDigitalNoise = noise;
            wave.FilterAndNoise = FilterAndNoiseApplication.Noise;

            Assert.Equal(0, wave.GeneratePointsData(SampleRate).ErrorSource);

            // Sample 199 lies just before the start marker and keeps the offset.
            Assert.Equal(1.0, wave.WaveformValues[199]);
            Assert.Contains(wave.WaveformValues, v => v != 1.0);
        }

        [Fact]
        public void FormulaNumberWithAMultiplierIsScaledByIt()
        {
            WaveformComponent formula = new WaveformComponent("formula", 0);
            formula.ComponentSignal = SignalType.Formula;
            formula.ListParameter[0].ParameterString = "2E-3*#";

            Assert.Equal(0, formula.GeneratePointsData(10, SampleRate).ErrorSource);

            // The value at sample 5 is expected to be 2E-3 × 5 = 0.01.
            Assert.Equal(0.01, formula.WaveComponentValues[5], 9);
        }

        [Fact]
        public void ComponentThatFailsMakesTheWaveformFail()
        {
            WaveformComponent formula = new WaveformComponent("formula", 0);
            formula.ComponentSignal = SignalType.Formula;
            formula.ListParameter[0].ParameterString = "Sin(2*(";
            Waveform wave = OneSegmentWaveform(100, 1, formula);

            // The parse error of the component is expected as the waveform's own error code.
            Assert.Equal(1000, wave.GeneratePointsData(SampleRate).ErrorCode);
            Assert.Empty(wave.WaveformValues);
        }
    }
}
