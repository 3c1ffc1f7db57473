/*
 * Exercises three pattern classes on small hand-built captures and checks their results exactly.
 * One test draws a two-line data-mode bus through Display_Class, where the value 2 marks a line in
 * Z, and checks the X positions it returns. One runs Search_Class backward from inside a span to
 * find the edge that began it. One builds an SPI frame sample by sample and checks the labels that
 * ProtocolAnalyzer_class decodes from it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// The pattern section's drawing and decoding classes on small hand-made captures.
    /// </summary>
    public class PatternClassesTests
    {
        // A data-mode bus of two lines (the first the most significant): its X list has one
        // entry more than its spans.
        private static double[] BusSpans(byte[] msb, byte[] lsb)
        {
            // Only the X list is returned, so each test judges the drawing by how many spans it
            // gets; a new span begins at each value change.
            Display_Class display = new Display_Class();
            display.YStart = 0;
            display.YAmplitude = 30;
            double[] x, values, traceX, traceY;
            List<ExtraPlots_Class> extra = new List<ExtraPlots_Class>();
            // The lines go in as an ArrayList of byte arrays, with the most significant first.
            display.Make_BusArray_dataMode(out x, out values, out traceX, out traceY, new ArrayList { msb, lsb }, 0, 1, ref extra);
            return x;
        }

        [Fact]
        public void ADataModeBusWithALineInHiZShowsEachValueChange()
        {
            // 1,0 then 0,Z: a change
            Assert.Equal(new double[] { 0, 1, 2 }, BusSpans(new byte[] { 1, 0 }, new byte[] { 0, 2 }));
            // one line held in Z, the other toggling: every span holds a Z
            Assert.Equal(new double[] { 0, 1, 2, 3, 4 }, BusSpans(new byte[] { 2, 2, 2, 2 }, new byte[] { 0, 1, 0, 1 }));
        }

        [Fact]
        public void ASearchBackFromInsideASpanFindsTheEdgeThatBeganIt()
        {
            Search_Class search = new Search_Class();
            search.SamplesArray = new byte[] { 1, 1, 0, 0, 1, 1, 0, 0, 1, 1 };
            search.NumberOfDisplayedSignals = 1;
            search.ArrayOfSignals = new[] { 0 };
            search.DeltaT = 1;
            // False selects a backward search; the tests start inside a span and expect the index
            // of the sample where that span began.
            search.Direction = false;

            search.DigitalValue = DigitalValue_type.Rise;
            search.StartTime = 4.5;
            // Sample 3 is 0 and sample 4 is 1, so the rise that began the span holding time 4.5 is
            // at index 4.
            Assert.Equal(4, search.SearchDigitalSignal());
            search.DigitalValue = DigitalValue_type.Fall;
            search.StartTime = 6.5;
            // Sample 5 is 1 and sample 6 is 0, so the fall before 6.5 is at index 6.
            Assert.Equal(6, search.SearchDigitalSignal());
        }

        [Fact]
        public void TheSpiDecoderReadsAFrameWithASingleSelectLine()
        {
            // as DataViewTests' SPI frame, with one select (role 3) and no other
            int count = 20 + 8 * 50 + 30;
            byte[][] line = Enumerable.Range(0, 4).Select(r => new byte[count]).ToArray();
            for (int k = 0; k < count; k++)
            {
                line[3][k] = 1;
                // C# integer division truncates toward zero, so (k - 20) / 50 is 0 for k from 1 to
                // 19; the k >= 20 test keeps those samples out of bit 0.
                int bit = (k - 20) / 50;
                if (k >= 20 && bit < 8)
                {
                    line[3][k] = 0;
                    // Within each 50-sample bit, the clock is low for 25 samples and high for the
                    // next 25.
                    line[0][k] = (byte)((k - 20) % 50 >= 25 ? 1 : 0);
                    // Bits go out most significant first, so bit 0 carries the top bit of each
                    // byte.
                    line[1][k] = (byte)((0x3C >> (7 - bit)) & 1);
                    line[2][k] = (byte)((0xC3 >> (7 - bit)) & 1);
                }
            }
            // The buffer holds the lines end to end, each as one run of count samples.
            byte[] buffer = line.SelectMany(l => l).ToArray();
            ProtocolAnalyzer_class analyzer = new ProtocolAnalyzer_class();
            analyzer.SignalsList = new List<int> { 0, 1, 2, 3 };
            analyzer.NumberOfPod = 4;
            analyzer.DeltaT_normal = 8e-9;
            analyzer.EndTime_normal = 8e-9 * count;

            analyzer.ProtocolAnalisys(ProtocolAnalyze_Type.SPI, ref buffer, new Settings());

            Assert.Equal(new[] { "START", "MISO 0xC3", "MOSI 0x3C", "STOP" },
                analyzer.ProtocolList.Select(p => p.StringToVisualize).Where(s => s != "").ToArray());
        }
    }
}
