/*
 * Generates a noise array of a requested length and sample rate with the National Instruments
 * signal generators, choosing uniform, white or Gaussian noise by WaveformNoiseType. A zero
 * ScaleFactor skips generation and leaves an empty array with no error. Otherwise the result is
 * read back through NoisedWaveformValues. Failures are traced and recorded on the inherited
 * errorResult rather than thrown.
 */
using System;
using System.Collections.Generic;

using NationalInstruments.Analysis.SignalGeneration;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformNoise:ATAWGBase
    {
        private NoiseType waveNoiseType;

        private double scaleFactor;
        private Double amplitude;
        private Double standardDeviation;

        /// <summary>
        /// Stored for callers; nothing in this class reads the markers.
        /// </summary>
        private List<WaveformMarker> rangeMarkerList;

        private Double[] waveformValues;

        public WaveformNoise()
        {
            waveNoiseType = NoiseType.NoiseUniform;

            scaleFactor = 0;
            amplitude = 0;
            standardDeviation = 0;

            rangeMarkerList = new List<WaveformMarker>();
        }

        public ATError GenerateWaveformNoise(double sampleRate, long samples)
        {
            // Each call starts from an empty array and a cleared error, so a failed or skipped
            // call never leaves an earlier result behind.
            waveformValues = new Double[0];
            errorResult.ClearError();

            try
            {
                if (scaleFactor != 0)
                {
                    // Uniform noise uses the generator's defaults, white noise takes Amplitude and
                    // Gaussian noise takes StandardDeviation. Any other noise type leaves the
                    // array empty.
                    if (waveNoiseType == NoiseType.NoiseUniform)
                    {
                        UniformNoiseSignal XMLDefinedSignal = new UniformNoiseSignal();

                        waveformValues = XMLDefinedSignal.Generate(sampleRate, samples);
                    }
                    else if (waveNoiseType == NoiseType.NoiseWhite)
                    {
                        WhiteNoiseSignal XMLDefinedSignal = new WhiteNoiseSignal(amplitude);

                        waveformValues = XMLDefinedSignal.Generate(sampleRate, samples);
                    }
                    else if (waveNoiseType == NoiseType.NosieGaussian)
                    {
                        GaussianNoiseSignal XMLDefinedSignal = new GaussianNoiseSignal(standardDeviation);

                        waveformValues = XMLDefinedSignal.Generate(sampleRate, samples);
                    }
                }
            }
            catch (Exception ex)
            {
                this.tracer.traceException("WaveformAddNoise", "GenerateWaveformNoise", ex);
                // The exception text becomes the description, and the code is the literal 1000.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, 1000, ex.Message);
            }

            return (this.errorResult);
        }

        internal NoiseType WaveformNoiseType
        {
            get {return waveNoiseType;}
            set {waveNoiseType = value;}
        }

        public double ScaleFactor
        {
            get { return scaleFactor; }
            set { scaleFactor = value; }
        }

        public Double Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        public Double StandardDeviation
        {
            get { return standardDeviation; }
            set { standardDeviation = value; }
        }

        internal List<WaveformMarker> RangeMarkers
        {
            get { return rangeMarkerList; }
            set { rangeMarkerList = value; }
        }

        public Double[] NoisedWaveformValues
        {
            get { return waveformValues; }
            set { waveformValues = value; }
        }
    }
}
