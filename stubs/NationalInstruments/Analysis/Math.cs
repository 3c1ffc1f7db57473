// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Array and statistics routines and polynomial interpolation, handed on to MathNet.Numerics.
using System;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.Statistics;

namespace NationalInstruments.Analysis.Math
{
    public static class ArrayOperation
    {
        /// <summary>The largest and smallest element of the array.</summary>
        public static void MaxMin1D(double[] inputArray, out double maximum, out double minimum)
        {
            if (inputArray == null || inputArray.Length == 0) throw new ArgumentException("The input array is empty.", "inputArray");
            maximum = ArrayStatistics.Maximum(inputArray);
            minimum = ArrayStatistics.Minimum(inputArray);
        }
    }

    public static class Statistics
    {
        /// <summary>The root mean square of the data.</summary>
        public static double RootMeanSquared(double[] inputData)
        {
            if (inputData == null || inputData.Length == 0) throw new ArgumentException("The input array is empty.", "inputData");
            return ArrayStatistics.RootMeanSquare(inputData);
        }
    }

    public static class CurveFit
    {
        /// <summary>
        /// The value at xValue of the polynomial through all the points (xValues, yValues), with an estimate of its
        /// error: the difference from the polynomial through all the points but the one farthest from xValue.
        /// </summary>
        public static double PolynomialInterpolation(double[] xValues, double[] yValues, double xValue, out double interpolationError)
        {
            if (xValues == null || yValues == null || xValues.Length != yValues.Length || xValues.Length == 0)
                throw new ArgumentException("The X and Y arrays must be non-empty and of the same length.");
            int n = xValues.Length;
            if (n == 1)
            {
                interpolationError = 0;
                return yValues[0];
            }
            double value = NevillePolynomialInterpolation.Interpolate(xValues, yValues).Interpolate(xValue);
            int far = 0;
            for (int i = 1; i < n; i++)
                if (System.Math.Abs(xValues[i] - xValue) > System.Math.Abs(xValues[far] - xValue)) far = i;
            double[] x = new double[n - 1], y = new double[n - 1];
            for (int i = 0, j = 0; i < n; i++)
            {
                if (i == far) continue;
                x[j] = xValues[i];
                y[j] = yValues[i];
                j++;
            }
            double lower = n - 1 == 1 ? y[0] : NevillePolynomialInterpolation.Interpolate(x, y).Interpolate(xValue);
            interpolationError = System.Math.Abs(value - lower);
            return value;
        }
    }
}
