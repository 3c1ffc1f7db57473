/*
 * Holds the appearance settings for one plotted waveform, using the National Instruments UI types
 * for fill base, fill mode, line step, line style and point style. Each setting is a plain
 * read-write property with no checks, so any value is stored as given, including a zero or
 * negative width. The constructor supplies the defaults, and nothing in this class applies the
 * settings to a graph.
 */
using System.Drawing;
using NationalInstruments.UI;


namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformGraphConfig
    {
        private bool antiAliased;
        private NationalInstruments.UI.XYPlotFillBase plotFillBase;
        private NationalInstruments.UI.PlotFillMode plotFillBaseMode;
        private System.Drawing.Color plotLineColor;
        private NationalInstruments.UI.LineStep plotLineStep;
        private NationalInstruments.UI.LineStyle plotLineStyle;
        private float plotLineWidth;
        private NationalInstruments.UI.PointStyle plotPointStyle;
        private System.Drawing.Color plotPointColor;
        /// <summary>
        /// Point size is kept as two separate integers, one for width and one for height.
        /// </summary>
        private int plotPointSizeWidth;
        private int plotPointSizeHeight;

        private System.Drawing.Color plotFillToBaseColor;
        private System.Drawing.Color plotLineToBaseColor;

        private NationalInstruments.UI.LineStyle plotLineToBaseStyle;
        private float plotLineToBaseWidth;

        public WaveformGraphConfig()
        {
            this.antiAliased = false;
            // The fill base is YMax, but the fill mode below is None, so the base has no visible
            // effect until the mode is changed.
            this.plotFillBase = XYPlotFillBase.YMax;
            this.plotFillBaseMode = PlotFillMode.None;
            this.plotLineColor = Color.Yellow;
            this.plotLineStep = LineStep.None;
            this.plotLineStyle = LineStyle.Solid;
            this.plotLineWidth = 2;
            // With PointStyle None no markers are drawn, so the 5 by 5 size and the yellow point
            // colour matter only once a marker style is chosen.
            this.plotPointStyle = PointStyle.None;
            this.plotPointColor = Color.Yellow;
            this.plotPointSizeWidth = 5;
            this.plotPointSizeHeight = 5;
            // Colours, style and width for the fill and for lines drawn toward the fill base; like
            // the base itself, these have no effect while the fill mode stays None.
            this.plotFillToBaseColor = Color.Firebrick;
            this.plotLineToBaseColor = Color.BurlyWood;
            this.plotLineToBaseStyle = LineStyle.Solid;
            this.plotLineToBaseWidth = 1;
            
        }

        public bool AntiAliased
        {
            get { return antiAliased; }
            set { antiAliased = value; }
        }

        public XYPlotFillBase PlotFillBase
        {
            get { return plotFillBase; }
            set { plotFillBase = value; }
        }

        public PlotFillMode PlotFillBaseMode
        {
            get { return plotFillBaseMode; }
            set { plotFillBaseMode = value; }
        }

        public Color PlotLineColor
        {
            get { return plotLineColor; }
            set { plotLineColor = value; }
        }

        public LineStep PlotLineStep
        {
            get { return plotLineStep; }
            set { plotLineStep = value; }
        }

        public LineStyle PlotLineStyle
        {
            get { return plotLineStyle; }
            set { plotLineStyle = value; }
        }

        public float PlotLineWidth
        {
            get { return plotLineWidth; }
            set { plotLineWidth = value; }
        }

        public PointStyle PlotPointStyle
        {
            get { return plotPointStyle; }
            set { plotPointStyle = value; }
        }

        public Color PlotPointColor
        {
            get { return plotPointColor; }
            set { plotPointColor = value; }
        }

        public int PlotPointSizeWidth
        {
            get { return plotPointSizeWidth; }
            set { plotPointSizeWidth = value; }
        }

        public int PlotPointSizeHeight
        {
            get { return plotPointSizeHeight; }
            set { plotPointSizeHeight = value; }
        }

        public System.Drawing.Color PlotFillToBaseColor
        {
            get { return plotFillToBaseColor; }
            set { plotFillToBaseColor = value; }
        }

        public System.Drawing.Color PlotLineToBaseColor
        {
            get { return plotLineToBaseColor; }
            set { plotLineToBaseColor = value; }
        }

        public NationalInstruments.UI.LineStyle PlotLineToBaseStyle
        {
            get { return plotLineToBaseStyle; }
            set { plotLineToBaseStyle = value; }
        }

        public float PlotLineToBaseWidth
        {
            get { return plotLineToBaseWidth; }
            set { plotLineToBaseWidth = value; }
        }
    }
}
