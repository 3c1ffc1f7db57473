// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Signal generation: periodic functions, noise and simple patterns, as arrays of samples.
using System;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Random;

namespace NationalInstruments.Analysis.SignalGeneration
{
    public enum BasicFunctionGeneratorSignal { Sine = 0, Triangle, Square, Sawtooth }

    /// <summary>
    /// Samples of a periodic signal: Offset + Amplitude * f(phase), with Frequency cycles per SamplingRate samples and the
    /// starting Phase in degrees. Each shape starts at 0 rising at phase 0; DutyCycle (percent) is the high part of the
    /// square wave.
    /// </summary>
    public class BasicFunctionGenerator
    {
        public BasicFunctionGenerator(BasicFunctionGeneratorSignal signal)
        {
            Signal = signal;
            Amplitude = 1;
            Frequency = 10;
            SamplingRate = 1000;
            NumberOfSamples = 1000;
            DutyCycle = 50;
        }

        internal BasicFunctionGeneratorSignal Signal { get; private set; }
        public double Amplitude { get; set; }
        public double Offset { get; set; }
        public double Phase { get; set; }
        public double DutyCycle { get; set; }
        public double Frequency { get; set; }
        public double SamplingRate { get; set; }
        public int NumberOfSamples { get; set; }

        public double[] Generate()
        {
            double[] y = new double[System.Math.Max(NumberOfSamples, 0)];
            double cyclesPerSample = SamplingRate != 0 ? Frequency / SamplingRate : 0;
            for (int i = 0; i < y.Length; i++)
            {
                double p = Phase / 360.0 + cyclesPerSample * i;
                p -= System.Math.Floor(p);
                y[i] = Offset + Amplitude * Shape(p);
            }
            return y;
        }

        private double Shape(double p)
        {
            switch (Signal)
            {
                case BasicFunctionGeneratorSignal.Square:
                    return p < DutyCycle / 100.0 ? 1 : -1;
                case BasicFunctionGeneratorSignal.Triangle:
                    return p < 0.25 ? 4 * p : p < 0.75 ? 2 - 4 * p : 4 * p - 4;
                case BasicFunctionGeneratorSignal.Sawtooth:
                    return p < 0.5 ? 2 * p : 2 * p - 2;
                default:
                    return System.Math.Sin(2 * System.Math.PI * p);
            }
        }
    }

    /// <summary>White noise: values spread evenly over [-amplitude, amplitude].</summary>
    public class WhiteNoiseSignal
    {
        private readonly double amplitude;
        private readonly Random random = new MersenneTwister();

        public WhiteNoiseSignal(double amplitude) { this.amplitude = amplitude; }

        public double[] Generate(double samplingRate, long samples)
        {
            double[] y = new double[samples];
            for (long i = 0; i < samples; i++) y[i] = amplitude * (2 * random.NextDouble() - 1);
            return y;
        }
    }

    /// <summary>Uniform noise of amplitude 1: values spread evenly over [-1, 1].</summary>
    public class UniformNoiseSignal
    {
        private readonly ContinuousUniform distribution = new ContinuousUniform(-1, 1, new MersenneTwister());

        public UniformNoiseSignal() { }

        public double[] Generate(double samplingRate, long samples)
        {
            double[] y = new double[samples];
            distribution.Samples(y);
            return y;
        }
    }

    /// <summary>Gaussian noise of mean 0 and the given standard deviation.</summary>
    public class GaussianNoiseSignal
    {
        private readonly Normal distribution;

        public GaussianNoiseSignal(double standardDeviation)
        {
            distribution = new Normal(0, System.Math.Abs(standardDeviation), new MersenneTwister());
        }

        public double[] Generate(double samplingRate, long samples)
        {
            double[] y = new double[samples];
            distribution.Samples(y);
            return y;
        }
    }

    /// <summary>Simple patterns of samples.</summary>
    public static class PatternGeneration
    {
        /// <summary>A straight line from start to end (both included) over the samples.</summary>
        public static double[] Ramp(int samples, double start, double end)
        {
            double[] y = new double[System.Math.Max(samples, 0)];
            for (int i = 0; i < y.Length; i++) y[i] = y.Length == 1 ? start : start + (end - start) * i / (y.Length - 1);
            return y;
        }

        /// <summary>Zero, with amplitude from sample delay for width samples.</summary>
        public static double[] Pulse(int samples, double amplitude, int delay, int width)
        {
            double[] y = new double[System.Math.Max(samples, 0)];
            for (int i = System.Math.Max(delay, 0); i < y.Length && i < (long)delay + width; i++) y[i] = amplitude;
            return y;
        }

        /// <summary>amplitude * sin(x)/x for x going evenly from startAngle to stopAngle (radians); 1 at x = 0.</summary>
        public static double[] Sinc(int samples, double amplitude, double startAngle, double stopAngle)
        {
            double[] y = new double[System.Math.Max(samples, 0)];
            for (int i = 0; i < y.Length; i++)
            {
                double x = y.Length == 1 ? startAngle : startAngle + (stopAngle - startAngle) * i / (y.Length - 1);
                y[i] = amplitude * (System.Math.Abs(x) < 1e-12 ? 1 : System.Math.Sin(x) / x);
            }
            return y;
        }

        /// <summary>A sine whose frequency goes linearly from startFrequency to stopFrequency (cycles per sample).</summary>
        public static double[] Chirp(int samples, double amplitude, double startFrequency, double stopFrequency)
        {
            double[] y = new double[System.Math.Max(samples, 0)];
            double rate = y.Length > 0 ? (stopFrequency - startFrequency) / y.Length : 0;
            for (int i = 0; i < y.Length; i++)
                y[i] = amplitude * System.Math.Sin(2 * System.Math.PI * (startFrequency * i + rate * i * i / 2));
            return y;
        }
    }
}
