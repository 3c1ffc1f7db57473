/*
 * Plain data holders for the OBVIMEX screens. Input_Class gathers the settings of an acquisition
 * request, and ExtraPlots_Class describes an extra line drawn over a graph. Clock_Class keeps
 * clock timing values. Bus_Class describes one display row, which can hold further Bus_Class rows
 * through its channel list and carries group, colour and format settings. None of them check their
 * values; every property simply reads or replaces its field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Class for keeping application input
    /// </summary>
    /// 
    [Serializable]
    class Input_Class
    {
        private double trigger;
        /// <summary>
        /// Unlike the three lists below, this one is not created by the constructor, so
        /// SignalsArray is null until a caller assigns it.
        /// </summary>
        private List<TreeListView> signalsArray;
        /// <summary>
        /// The frequency, offset and path lists are independent, and nothing here keeps their
        /// lengths equal, so code that walks them side by side has to keep them in step itself.
        /// </summary>
        private List<double> freqArray;
        private List<ulong> offsetArray;
        private List<string> pathArray;
        private string basePath;
        private ProtocolAnalyze_Type protocolToAnalyze;
        /// <summary>
        /// Byte fields, so both counts are limited to 0 to 255.
        /// </summary>
        private Byte numberOfProtocolSignals;
        private Byte deviceNumber;

        public double Trigger
        {
            get { return trigger; }
            set { trigger = value; }
        }

        public List<TreeListView> SignalsArray
        {
            get { return signalsArray; }
            set { signalsArray = value; }
        }

        public List<double> FreqArray
        {
            get { return freqArray; }
            set { freqArray = value; }
        }

        public List<ulong> OffsetArray
        {
            get { return offsetArray; }
            set { offsetArray = value; }
        }

        public List<string> PathArray
        {
            get { return pathArray; }
            set { pathArray = value; }
        }

        public string BasePath
        {
            get { return basePath; }
            set { basePath = value; }
        }

        public ProtocolAnalyze_Type ProtocolToAnalyze
        {
            get { return protocolToAnalyze; }
            set { protocolToAnalyze = value; }
        }

        public Byte NumberOfProtocolSignals
        {
            get { return numberOfProtocolSignals; }
            set { numberOfProtocolSignals = value; }
        }

        public Byte DeviceNumber
        {
            get { return deviceNumber; }
            set { deviceNumber = value; }
        }
        /// <summary>
        /// A new input asks for device 1 with trigger 0 and no protocol to analyze; basePath stays
        /// null and NumberOfProtocolSignals stays 0.
        /// </summary>
        public Input_Class()
        {
            freqArray = new List<double>();
            offsetArray = new List<ulong>();
            pathArray = new List<string>();
            deviceNumber = 1;
            trigger = 0;
            protocolToAnalyze = ProtocolAnalyze_Type.None;

        }
    }

    public class ExtraPlots_Class
    {
        private Color extraPlotColor;
        private LineStyle extraPlotStyle;
        /// <summary>
        /// Both arrays start with two zeroed entries, giving two x values and two y values; the
        /// setters accept arrays of any length, so that size is only the default.
        /// </summary>
        private double[] xPoint = new double[2];
        private double[] yPoint = new double[2];
        private float lineWidth;


        /// <summary>
        /// Set through the properties, so a new extra plot is red, dotted and 2.0 wide until
        /// changed.
        /// </summary>
        public ExtraPlots_Class()
        {
            ExtraPlotColor = Color.Red;
            ExtraPlotStyle = LineStyle.Dot;
            LineWidth = 2.0f;
        }
        public double[] XPoint
        {
            get { return xPoint; }
            set { xPoint = value; }
        }

        public double[] YPoint
        {
            get { return yPoint; }
            set { yPoint = value; }
        }

        public Color ExtraPlotColor
        {
            get { return extraPlotColor; }
            set { extraPlotColor = value; }
        }

        public LineStyle ExtraPlotStyle
        {
            get { return extraPlotStyle; }
            set { extraPlotStyle = value; }
        }

        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }


    }

    /// <summary>
    /// Has no constructor and, unlike Input_Class and Bus_Class, no Serializable attribute; every
    /// field starts at zero until set.
    /// </summary>
    class Clock_Class
    {
        private double deltaT;
        private double startTime;
        private double endTime;
        private int period;
        private int offset;
        private int dutyCycle;


        public double DeltaT
        {
            get { return deltaT; }
            set { deltaT = value; }
        }


        public double StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }


        public int Period
        {
            get { return period; }
            set { period = value; }
        }


        public int Offset
        {
            get { return offset; }
            set { offset = value; }
        }


        public double EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }


        public int DutyCycle
        {
            get { return dutyCycle; }
            set { dutyCycle = value; }
        }
    }

    /// <summary>
    /// Class for Read and Write bus the application
    /// </summary>
    /// 
    [Serializable]
    public class Bus_Class
    {
        /// <summary>
        /// Height given to each new row by the constructor; RowHeight can later change it per row.
        /// </summary>
        private const int DEFAULT_ROW_HEIGHT = 20;
       
        private bool samplesScale;
        private int id;
        private int channelNumber;
        private string channelDescription;
        private Color plotColor;
        private int rowHeight;
        private double rowYStart;
        private OBVIMEXBusDisplayMode_type busDisplayMode;
        private OBVIMEXChannelType channelType;
        private OBVIMEXBusType busType;
        private OBVIMEXRowState rowState;
        private DisplayFormat_type displayFormat;
        /// <summary>
        /// Stays null unless assigned through the internal BusDataModeProperty, because the
        /// constructor leaves it unset.
        /// </summary>
        private AnalogSignals_Class busDataModeProperty; 
        /// <summary>
        /// Holds child Bus_Class entries, so a bus can contain its channels and form a tree; the
        /// list is null until ChannelList is assigned, so code walking it has to handle null.
        /// </summary>
        private List<Bus_Class> channelList;
        /// <summary>
        /// Created together with the object, so Group is only null if a caller sets it to null.
        /// </summary>
        private Group_Class group = new Group_Class();
        private bool mSB;

        /// <summary>
        /// A new row is collapsed, 20 high, white, of single bus type, with no channel type and MSB
        /// off; id, channel number, description, row start, display format and display mode keep
        /// their zero or null defaults.
        /// </summary>
        public Bus_Class()
        {
            rowState = OBVIMEXRowState.Collapsed;
            rowHeight = DEFAULT_ROW_HEIGHT;
            plotColor = Color.White;  
            channelType = OBVIMEXChannelType.None;
            busType = OBVIMEXBusType.Single;
            mSB = false;
        }

        public bool SamplesScale
        {
            get { return samplesScale; }
            set { samplesScale = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int ChannelNumber
        {
            get { return channelNumber; }
            set { channelNumber = value; }
        }

        public string ChannelDescription
        {
            get { return channelDescription; }
            set { channelDescription = value; }
        }

        public Color PlotColor
        {
            get { return plotColor; }
            set { plotColor = value; }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; }
        }

        public OBVIMEXChannelType ChannelType
        {
            get { return channelType; }
            set { channelType = value; }
        }

        public OBVIMEXBusType BusType
        {
            get { return busType; }
            set { busType = value; }
        }
               
        public OBVIMEXRowState RowState
        {
            get { return rowState; }
            set { rowState = value; }
        }

        public double RowYStart
        {
            get { return rowYStart; }
            set { rowYStart = value; }
        }

        public DisplayFormat_type DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; }
        }

        internal AnalogSignals_Class BusDataModeProperty
        {
            get { return busDataModeProperty; }
            set { busDataModeProperty = value; }
        }

        public OBVIMEXBusDisplayMode_type BusDisplayMode
        {
            get { return busDisplayMode; }
            set { busDisplayMode = value; }
        }
	
	    public List<Bus_Class> ChannelList
        {
            get { return channelList; }
            set { channelList = value; }
        }

        public Group_Class Group
        {
            get { return group; }
            set { group = value; }
        }

        public bool MSB
        {
            get { return mSB; }
            set { mSB = value; }
        }
    }
}
