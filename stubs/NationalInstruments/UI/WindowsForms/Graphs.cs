// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// WaveformGraph (plots of evenly spaced samples) and ScatterGraph (plots of X/Y pairs).
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class WaveformGraph : XYGraphBase
    {
        private readonly WaveformPlotCollection plots = new WaveformPlotCollection();

        public WaveformGraph()
        {
            plots.Hooks.Added = PlotAdded;
            plots.Hooks.Removed = PlotRemoved;
            plots.Hooks.Changed = Invalidate;
        }

        public WaveformPlotCollection Plots { get { return plots; } }

        internal override int PlotCount { get { return plots.Count; } }
        internal override XYPlot PlotAt(int index) { return plots[index]; }
        internal override void RemovePlot(Plot plot) { plots.Remove(plot as WaveformPlot); }
    }

    public class ScatterGraph : XYGraphBase
    {
        private readonly ScatterPlotCollection plots = new ScatterPlotCollection();

        public ScatterGraph()
        {
            plots.Hooks.Added = PlotAdded;
            plots.Hooks.Removed = PlotRemoved;
            plots.Hooks.Changed = Invalidate;
        }

        public ScatterPlotCollection Plots { get { return plots; } }

        internal override int PlotCount { get { return plots.Count; } }
        internal override XYPlot PlotAt(int index) { return plots[index]; }
        internal override void RemovePlot(Plot plot) { plots.Remove(plot as ScatterPlot); }
    }
}
