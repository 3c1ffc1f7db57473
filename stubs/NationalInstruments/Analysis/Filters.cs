// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Digital filters. The IIR designs are handed on to NWaves (for the inverse Chebyshev filters only the analog
// prototype is computed here, NWaves transforms it), and so is the equiripple FIR design; the windowed FIR filters are
// windowed sinc designs with NWaves windows. Frequencies are in Hz with the sampling frequency given; ripple and
// attenuation are in dB. A filter keeps its state from one FilterData call to the next.
using System;
using System.Collections.Generic;
using System.Numerics;
using NWaves.Filters.Base;
using NWaves.Filters.Base64;
using NWaves.Filters.Fda;
using NWaves.Windows;

namespace NationalInstruments.Analysis.Dsp.Filters
{
    /// <summary>The window of a windowed FIR design (numbering of this stand-in).</summary>
    public enum FirWindowType
    {
        Rectangular = 0,
        Hanning = 1,
        Hamming = 2,
        Blackman = 3,
        Kaiser = 4,
        Gaussian = 5,
        FlatTop = 6,
        Triangle = 7
    }

    public abstract class IirFilterBase
    {
        private readonly ZiFilter64[] sections;

        /// <summary>Runs the design as cascaded second-order sections, which stay accurate at high orders.</summary>
        internal IirFilterBase(TransferFunction design)
        {
            TransferFunction[] sos = DesignFilter.TfToSos(design);
            sections = new ZiFilter64[sos.Length];
            for (int i = 0; i < sos.Length; i++) sections[i] = new ZiFilter64(sos[i]);
        }

        public double[] FilterData(double[] data)
        {
            double[] y = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                double v = data[i];
                foreach (ZiFilter64 s in sections) v = s.Process(v);
                y[i] = v;
            }
            return y;
        }

        internal static double Normalized(double samplingFrequency, double frequency)
        {
            if (!(samplingFrequency > 0)) throw new ArgumentOutOfRangeException("samplingFrequency", "The sampling frequency must be positive.");
            double f = frequency / samplingFrequency;
            if (!(f > 0 && f < 0.5)) throw new ArgumentOutOfRangeException("frequency", "A cutoff frequency must lie between 0 and half the sampling frequency.");
            return f;
        }
    }

    public abstract class FirFilterBase
    {
        private readonly FirFilter64 filter;

        internal FirFilterBase(double[] kernel)
        {
            filter = new FirFilter64(kernel);
        }

        public double[] FilterData(double[] data)
        {
            double[] y = new double[data.Length];
            for (int i = 0; i < data.Length; i++) y[i] = filter.Process(data[i]);
            return y;
        }

        /// <summary>A lowpass windowed sinc of the given length and normalized cutoff.</summary>
        internal static double[] Lowpass(int taps, double fc, double[] window)
        {
            double[] h = new double[taps];
            double mid = (taps - 1) / 2.0, sum = 0;
            for (int i = 0; i < taps; i++)
            {
                double x = i - mid;
                h[i] = (x == 0 ? 2 * fc : System.Math.Sin(2 * System.Math.PI * fc * x) / (System.Math.PI * x)) * window[i];
                sum += h[i];
            }
            for (int i = 0; i < taps; i++) h[i] /= sum;
            return h;
        }

        /// <summary>Spectral inversion: the complement of a (symmetric, odd-length) response.</summary>
        internal static double[] Invert(double[] h)
        {
            double[] r = new double[h.Length];
            for (int i = 0; i < h.Length; i++) r[i] = -h[i];
            r[(h.Length - 1) / 2] += 1;
            return r;
        }

        internal static double[] Difference(double[] a, double[] b)
        {
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++) r[i] = a[i] - b[i];
            return r;
        }

        internal static int OddTaps(int taps)
        {
            if (taps < 1) throw new ArgumentOutOfRangeException("taps", "A filter needs at least one tap.");
            return taps % 2 == 1 ? taps : taps + 1;
        }

        internal static double[] Window(FirWindowType type, int taps, double parameter)
        {
            float[] w;
            switch (type)
            {
                case FirWindowType.Hanning: w = NWaves.Windows.Window.Hann(taps); break;
                case FirWindowType.Hamming: w = NWaves.Windows.Window.Hamming(taps); break;
                case FirWindowType.Blackman: w = NWaves.Windows.Window.Blackman(taps); break;
                case FirWindowType.Kaiser: w = NWaves.Windows.Window.Kaiser(taps, parameter); break;
                case FirWindowType.Gaussian: w = NWaves.Windows.Window.Gaussian(taps); break;
                case FirWindowType.FlatTop: w = NWaves.Windows.Window.Flattop(taps); break;
                case FirWindowType.Triangle: w = NWaves.Windows.Window.Triangular(taps); break;
                default: w = NWaves.Windows.Window.Rectangular(taps); break;
            }
            double[] r = new double[taps];
            for (int i = 0; i < taps; i++) r[i] = taps == 1 ? 1 : w[i];
            return r;
        }

        internal static double[] Sorted(params double[] v)
        {
            double[] r = (double[])v.Clone();
            Array.Sort(r);
            return r;
        }
    }

    // ---- IIR --------------------------------------------------------------------------------------------------

    public class ButterworthLowpassFilter : IirFilterBase
    {
        public ButterworthLowpassFilter(int order, double samplingFrequency, double cutoffFrequency)
            : base(new NWaves.Filters.Butterworth.LowPassFilter(Normalized(samplingFrequency, cutoffFrequency), order).Tf) { }
    }

    public class ButterworthHighpassFilter : IirFilterBase
    {
        public ButterworthHighpassFilter(int order, double samplingFrequency, double cutoffFrequency)
            : base(new NWaves.Filters.Butterworth.HighPassFilter(Normalized(samplingFrequency, cutoffFrequency), order).Tf) { }
    }

    public class ButterworthBandpassFilter : IirFilterBase
    {
        public ButterworthBandpassFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff)
            : base(new NWaves.Filters.Butterworth.BandPassFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order).Tf) { }
    }

    public class ButterworthBandstopFilter : IirFilterBase
    {
        public ButterworthBandstopFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff)
            : base(new NWaves.Filters.Butterworth.BandStopFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order).Tf) { }
    }

    public class ChebyshevLowpassFilter : IirFilterBase
    {
        public ChebyshevLowpassFilter(int order, double samplingFrequency, double cutoffFrequency, double ripple)
            : base(new NWaves.Filters.ChebyshevI.LowPassFilter(Normalized(samplingFrequency, cutoffFrequency), order, ripple).Tf) { }
    }

    public class ChebyshevHighpassFilter : IirFilterBase
    {
        public ChebyshevHighpassFilter(int order, double samplingFrequency, double cutoffFrequency, double ripple)
            : base(new NWaves.Filters.ChebyshevI.HighPassFilter(Normalized(samplingFrequency, cutoffFrequency), order, ripple).Tf) { }
    }

    public class ChebyshevBandpassFilter : IirFilterBase
    {
        public ChebyshevBandpassFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double ripple)
            : base(new NWaves.Filters.ChebyshevI.BandPassFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order, ripple).Tf) { }
    }

    public class ChebyshevBandstopFilter : IirFilterBase
    {
        public ChebyshevBandstopFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double ripple)
            : base(new NWaves.Filters.ChebyshevI.BandStopFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order, ripple).Tf) { }
    }

    /// <summary>
    /// The analog inverse Chebyshev (Chebyshev type II) prototype, stopband edge at 1 rad/s with the given attenuation:
    /// the poles are the inverses of the Chebyshev type I poles, the zeros lie on the imaginary axis at 1/cos.
    /// </summary>
    internal static class InverseChebyshev
    {
        internal static Complex[] Poles(int order, double attenuation)
        {
            double eps = 1 / System.Math.Sqrt(System.Math.Pow(10, attenuation / 10) - 1);
            double mu = System.Math.Log(1 / eps + System.Math.Sqrt(1 / (eps * eps) + 1)) / order;
            Complex[] p = new Complex[order];
            for (int k = 1; k <= order; k++)
            {
                double theta = System.Math.PI * (2 * k - 1) / (2 * order);
                p[k - 1] = 1 / new Complex(-System.Math.Sinh(mu) * System.Math.Sin(theta), System.Math.Cosh(mu) * System.Math.Cos(theta));
            }
            return p;
        }

        internal static Complex[] Zeros(int order)
        {
            List<Complex> z = new List<Complex>();
            for (int k = 1; k <= order; k++)
            {
                double c = System.Math.Cos(System.Math.PI * (2 * k - 1) / (2 * order));
                if (System.Math.Abs(c) > 1e-12) z.Add(new Complex(0, 1 / c));
            }
            return z.ToArray();
        }
    }

    public class InverseChebyshevLowpassFilter : IirFilterBase
    {
        public InverseChebyshevLowpassFilter(int order, double samplingFrequency, double cutoffFrequency, double attenuation)
            : base(DesignFilter.IirLpTf(Normalized(samplingFrequency, cutoffFrequency), InverseChebyshev.Poles(order, attenuation), InverseChebyshev.Zeros(order))) { }
    }

    public class InverseChebyshevHighpassFilter : IirFilterBase
    {
        public InverseChebyshevHighpassFilter(int order, double samplingFrequency, double cutoffFrequency, double attenuation)
            : base(DesignFilter.IirHpTf(Normalized(samplingFrequency, cutoffFrequency), InverseChebyshev.Poles(order, attenuation), InverseChebyshev.Zeros(order))) { }
    }

    public class InverseChebyshevBandpassFilter : IirFilterBase
    {
        public InverseChebyshevBandpassFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double attenuation)
            : base(DesignFilter.IirBpTf(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), InverseChebyshev.Poles(order, attenuation), InverseChebyshev.Zeros(order))) { }
    }

    public class InverseChebyshevBandstopFilter : IirFilterBase
    {
        public InverseChebyshevBandstopFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double attenuation)
            : base(DesignFilter.IirBsTf(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), InverseChebyshev.Poles(order, attenuation), InverseChebyshev.Zeros(order))) { }
    }

    public class EllipticLowpassFilter : IirFilterBase
    {
        public EllipticLowpassFilter(int order, double samplingFrequency, double cutoffFrequency, double ripple, double attenuation)
            : base(new NWaves.Filters.Elliptic.LowPassFilter(Normalized(samplingFrequency, cutoffFrequency), order, ripple, attenuation).Tf) { }
    }

    public class EllipticHighpassFilter : IirFilterBase
    {
        public EllipticHighpassFilter(int order, double samplingFrequency, double cutoffFrequency, double ripple, double attenuation)
            : base(new NWaves.Filters.Elliptic.HighPassFilter(Normalized(samplingFrequency, cutoffFrequency), order, ripple, attenuation).Tf) { }
    }

    public class EllipticBandpassFilter : IirFilterBase
    {
        public EllipticBandpassFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double ripple, double attenuation)
            : base(new NWaves.Filters.Elliptic.BandPassFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order, ripple, attenuation).Tf) { }
    }

    public class EllipticBandstopFilter : IirFilterBase
    {
        public EllipticBandstopFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff, double ripple, double attenuation)
            : base(new NWaves.Filters.Elliptic.BandStopFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order, ripple, attenuation).Tf) { }
    }

    public class BesselLowpassFilter : IirFilterBase
    {
        public BesselLowpassFilter(int order, double samplingFrequency, double cutoffFrequency)
            : base(new NWaves.Filters.Bessel.LowPassFilter(Normalized(samplingFrequency, cutoffFrequency), order).Tf) { }
    }

    public class BesselHighpassFilter : IirFilterBase
    {
        public BesselHighpassFilter(int order, double samplingFrequency, double cutoffFrequency)
            : base(new NWaves.Filters.Bessel.HighPassFilter(Normalized(samplingFrequency, cutoffFrequency), order).Tf) { }
    }

    public class BesselBandpassFilter : IirFilterBase
    {
        public BesselBandpassFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff)
            : base(new NWaves.Filters.Bessel.BandPassFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order).Tf) { }
    }

    public class BesselBandstopFilter : IirFilterBase
    {
        public BesselBandstopFilter(int order, double samplingFrequency, double lowerCutoff, double upperCutoff)
            : base(new NWaves.Filters.Bessel.BandStopFilter(Normalized(samplingFrequency, lowerCutoff), Normalized(samplingFrequency, upperCutoff), order).Tf) { }
    }

    // ---- FIR: equiripple (Parks-McClellan) --------------------------------------------------------------------

    /// <summary>Lowpass: the lower band edge ends the passband, the higher one starts the stopband.</summary>
    public class EquiRippleLowpassFilter : FirFilterBase
    {
        public EquiRippleLowpassFilter(double samplingFrequency, double bandEdge1, double bandEdge2, int taps)
            : base(Design(samplingFrequency, Sorted(bandEdge1, bandEdge2), taps)) { }

        private static double[] Design(double fs, double[] e, int taps)
        {
            return DesignFilter.FirEquirippleLp(taps, IirFilterBase.Normalized(fs, e[0]), IirFilterBase.Normalized(fs, e[1]), 1, 1);
        }
    }

    /// <summary>Highpass: the lower band edge ends the stopband, the higher one starts the passband.</summary>
    public class EquiRippleHighpassFilter : FirFilterBase
    {
        public EquiRippleHighpassFilter(double samplingFrequency, double bandEdge1, double bandEdge2, int taps)
            : base(Design(samplingFrequency, Sorted(bandEdge1, bandEdge2), taps)) { }

        private static double[] Design(double fs, double[] e, int taps)
        {
            return DesignFilter.FirEquirippleHp(OddTaps(taps), IirFilterBase.Normalized(fs, e[0]), IirFilterBase.Normalized(fs, e[1]), 1, 1);
        }
    }

    /// <summary>Bandpass: stopband below the first edge, passband between the middle two, stopband above the last.</summary>
    public class EquiRippleBandpassFilter : FirFilterBase
    {
        public EquiRippleBandpassFilter(double samplingFrequency, double edge1, double edge2, double edge3, double edge4, int taps)
            : base(Design(samplingFrequency, Sorted(edge1, edge2, edge3, edge4), taps)) { }

        private static double[] Design(double fs, double[] e, int taps)
        {
            return DesignFilter.FirEquirippleBp(taps, IirFilterBase.Normalized(fs, e[0]), IirFilterBase.Normalized(fs, e[1]),
                IirFilterBase.Normalized(fs, e[2]), IirFilterBase.Normalized(fs, e[3]), 1, 1, 1);
        }
    }

    /// <summary>Bandstop: passband below the first edge, stopband between the middle two, passband above the last.</summary>
    public class EquiRippleBandstopFilter : FirFilterBase
    {
        public EquiRippleBandstopFilter(double samplingFrequency, double edge1, double edge2, double edge3, double edge4, int taps)
            : base(Design(samplingFrequency, Sorted(edge1, edge2, edge3, edge4), taps)) { }

        private static double[] Design(double fs, double[] e, int taps)
        {
            return DesignFilter.FirEquirippleBs(OddTaps(taps), IirFilterBase.Normalized(fs, e[0]), IirFilterBase.Normalized(fs, e[1]),
                IirFilterBase.Normalized(fs, e[2]), IirFilterBase.Normalized(fs, e[3]), 1, 1, 1);
        }
    }

    // ---- FIR: Kaiser window ----------------------------------------------------------------------------------

    public class KaiserWindowFirLowpassFilter : FirFilterBase
    {
        public KaiserWindowFirLowpassFilter(double samplingFrequency, double cutoffFrequency, int taps, double beta)
            : base(Lowpass(taps, IirFilterBase.Normalized(samplingFrequency, cutoffFrequency), Window(FirWindowType.Kaiser, taps, beta))) { }
    }

    public class KaiserWindowFirHighpassFilter : FirFilterBase
    {
        public KaiserWindowFirHighpassFilter(double samplingFrequency, double cutoffFrequency, int taps, double beta)
            : base(Invert(Lowpass(OddTaps(taps), IirFilterBase.Normalized(samplingFrequency, cutoffFrequency), Window(FirWindowType.Kaiser, OddTaps(taps), beta)))) { }
    }

    public class KaiserWindowFirBandpassFilter : FirFilterBase
    {
        public KaiserWindowFirBandpassFilter(double samplingFrequency, double lowerCutoff, double upperCutoff, int taps, double beta)
            : base(WindowedFirBandpassFilter.Design(samplingFrequency, lowerCutoff, upperCutoff, taps, FirWindowType.Kaiser, beta)) { }
    }

    public class KaiserWindowFirBandstopFilter : FirFilterBase
    {
        public KaiserWindowFirBandstopFilter(double samplingFrequency, double lowerCutoff, double upperCutoff, int taps, double beta)
            : base(Invert(WindowedFirBandpassFilter.Design(samplingFrequency, lowerCutoff, upperCutoff, OddTaps(taps), FirWindowType.Kaiser, beta))) { }
    }

    // ---- FIR: chosen window ----------------------------------------------------------------------------------

    /// <summary>The window parameter is the Kaiser beta (other windows take none).</summary>
    public class WindowedFirLowpassFilter : FirFilterBase
    {
        public WindowedFirLowpassFilter(double samplingFrequency, double cutoffFrequency, int taps, FirWindowType windowType, double windowParameter)
            : base(Lowpass(taps, IirFilterBase.Normalized(samplingFrequency, cutoffFrequency), Window(windowType, taps, windowParameter))) { }
    }

    public class WindowedFirHighpassFilter : FirFilterBase
    {
        public WindowedFirHighpassFilter(double samplingFrequency, double cutoffFrequency, int taps, FirWindowType windowType, double windowParameter)
            : base(Invert(Lowpass(OddTaps(taps), IirFilterBase.Normalized(samplingFrequency, cutoffFrequency), Window(windowType, OddTaps(taps), windowParameter)))) { }
    }

    public class WindowedFirBandpassFilter : FirFilterBase
    {
        public WindowedFirBandpassFilter(double samplingFrequency, double lowerCutoff, double upperCutoff, int taps, FirWindowType windowType, double windowParameter)
            : base(Design(samplingFrequency, lowerCutoff, upperCutoff, taps, windowType, windowParameter)) { }

        /// <summary>The difference of two lowpass designs, normalized to unit gain at the band centre.</summary>
        internal static double[] Design(double fs, double lowerCutoff, double upperCutoff, int taps, FirWindowType windowType, double windowParameter)
        {
            double[] e = Sorted(lowerCutoff, upperCutoff);
            double f1 = IirFilterBase.Normalized(fs, e[0]), f2 = IirFilterBase.Normalized(fs, e[1]);
            double[] w = Window(windowType, taps, windowParameter);
            double[] h = Difference(Lowpass(taps, f2, w), Lowpass(taps, f1, w));
            double fc = (f1 + f2) / 2, re = 0, im = 0, mid = (taps - 1) / 2.0;
            for (int i = 0; i < taps; i++)
            {
                re += h[i] * System.Math.Cos(2 * System.Math.PI * fc * (i - mid));
                im += h[i] * System.Math.Sin(2 * System.Math.PI * fc * (i - mid));
            }
            double gain = System.Math.Sqrt(re * re + im * im);
            if (gain > 0) for (int i = 0; i < taps; i++) h[i] /= gain;
            return h;
        }
    }

    public class WindowedFirBandstopFilter : FirFilterBase
    {
        public WindowedFirBandstopFilter(double samplingFrequency, double lowerCutoff, double upperCutoff, int taps, FirWindowType windowType, double windowParameter)
            : base(Invert(WindowedFirBandpassFilter.Design(samplingFrequency, lowerCutoff, upperCutoff, OddTaps(taps), windowType, windowParameter))) { }
    }
}
