using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataGridViewIconHeader;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.OBVIMEX.Classes;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// State listing of an acquisition: the constructor, the load handler, the state, the events
    /// raised to the host and the few members that the DataViewForm pieces use and none declares.
    /// The host sets Input, MainSignalsTree, ProjectSettings, NumberOfPod and PBuffer (the samples
    /// file in Input.PathArray[0], read as 5-byte records) before it shows the window and calls Init.
    /// </summary>
    public partial class DataViewForm : DockContent
    {
        #region file names (in Input.BasePath) and constants
        internal const string PROPERTY_FILE_NAME = "DataViewProperty.bin";
        internal const string BUSSIG_FILE_NAME = "DataViewBusSignals.bin";
        internal const string ARRAYSIGNALS_FILE_NAME = "DataViewArraySignals.bin";
        internal const string SIGNALPROTOCOL_FILE_NAME = "DataViewSignalProtocol.bin";

        // The row header colour the grids are made with (RowHeadersDefaultCellStyle).
        readonly Color DEFAULT_GRID_HEADER_COLOR = SystemColors.Control;
        readonly Color DEFAULT_MARKER_COLOR = Color.Yellow;
        readonly Color DEFAULT_MARKER_MASTER_COLOR = Color.Blue;

        // Positions in imageListBus: Plus.ico, Minus.ico, Blank.ico.
        enum ImageBusState
        {
            Collapsed = 0,
            Expanded,
            Blank
        }
        #endregion

        #region events raised to the host
        public event WaitMessageHandler WaitMessageEvent;

        public event ToMain_WaveformHandler ToMain_WaveformEvent;

        public event WVMovingCursorEventOUTHandler WVMovingCursorEventOUT;

        public event MarkerSyncToWVHandler MarkerSyncToWVEvent;

        public event DesyncAllOutEventHandler DesyncAllOutEvent;

        public event ModifyEventHandler ModifyEvent;
        #endregion

        #region state
        ATError Error = new ATError();

        Display_Class Display = new Display_Class();

        Decimation_Class Decimation = new Decimation_Class();

        Search_Class Search = new Search_Class();

        ProtocolAnalyzer_class ProtocolAnalyzer = new ProtocolAnalyzer_class();

        ExportDataViewForm ExportDataViewWindow;

        Input_Class input = new Input_Class();

        internal Input_Class Input
        {
            get { return input; }
            set { input = value; }
        }

        Classes.Settings projectSettings = new Classes.Settings();

        public Classes.Settings ProjectSettings
        {
            get { return projectSettings; }
            set { projectSettings = value; }
        }

        TreeListView mainsignalTree = new TreeListView();
        TreeListView selectedSignalTree = new TreeListView();

        public TreeListView MainSignalsTree
        {
            get { return mainsignalTree; }
            set { mainsignalTree = value; }
        }

        List<Bus_Class> OBVIMEXBus = new List<Bus_Class>();

        List<Bus_Class> SignalProtocolArray = new List<Bus_Class>();    // signals of the decoded protocol

        List<int> signalsList = new List<int>();                         // pod line of each sample block

        DataViewPropertySaveType[] Properties = new DataViewPropertySaveType[2];

        byte[] pBuffer;

        public byte[] PBuffer
        {
            get { return pBuffer; }
            set { pBuffer = value; }
        }

        int numberOfPod;

        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }

        byte[] NormalSamplesArray;
        byte[] HiSpeedSamplesArray;
        byte[] ExportArray;
        int NormalSamplesNumber;
        int HSSamplesNumber;
        bool NormalEnable;
        bool HSEnable;

        double DeltaT_normal;
        double DeltaT_hispeed;
        double EndTime_normal;
        double TriggerHS;
        ulong x_offset_normal;
        ulong x_offset_hispeed;

        int MasterMarkerIndex;
        int MasterMarkerIndexHS;
        int xPosMasterMarker;
        int xPosMasterMarkerHS;
        bool MarkerRepresentation = true;      // true: marker positions in samples, false: in time
        bool MarkerRepresentationHS = true;

        Color[] ColorArray;
        Color[] ColorArrayHS;
        List<Color[]> ListColorArray;
        string[] protocolCommandArray;

        // colours of the protocol transitions (ProtocolTransition_Type)
        readonly Color[] ArrayOfColor = new Color[] { Color.Violet, Color.Red, Color.White, Color.Yellow, Color.Orange };

        bool someValueChanged;
        int counterId;
        #endregion

        public DataViewForm()
        {
            InitializeComponent();
        }

        private void DataViewForm_Load(object sender, EventArgs e)
        {
            Font = AWG4000.Properties.Settings.Default.FontApp;

            BackColor = AWG4000.Properties.Settings.Default.ColorBackAppl;

            // sets all control's color and font same as the form
            foreach (System.Windows.Forms.Control ctrl in Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }

            toolStrip1.Renderer = new Renderers.WindowsVistaRenderer();

            // search next/previous wait for the search settings
            SearchNext.Enabled = false;
            SearchPrev.Enabled = false;
        }

        private DataGridViewTextBoxColumn AddColumn(Int32 colIndex, Int32 imageIndex, String Text)
        {
            DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();
            Column.HeaderCell = new IconColumnHeader();

            Column.HeaderText = Text;
            Column.Name = Text;
            Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            IconColumnHeader colHeader = (IconColumnHeader)Column.HeaderCell;
            colHeader.ImagePadding = new Padding(3, 2, 4, 4);
            colHeader.Image = (Bitmap)imageList.Images[imageIndex];
            return Column;
        }

        private bool InitSignal()
        {
            SignalSelectionForm SSF = new SignalSelectionForm();
            SSF.TreeListOut = selectedSignalTree;
            SSF.Init(mainsignalTree);
            // Cancelling returns false before the bus list or the selection is touched.
            if (SSF.ShowDialog() != DialogResult.OK)
                return false;

            NormalEnable = false;
            HSEnable = false;
            selectedSignalTree = SSF.TreeListOut;
            TreeListToObviMexBus();
            return true;
        }

        private int GetNewId()
        {
            return counterId += 1;
        }

        //Search if a signal exists in the tree
        private bool TreeSearch(TreeListView TreeIn, string SearchString)
        {
            for (int i = 0; i < TreeIn.Items.Count; i++)
            {
                if (TreeIn.Items[i].Text == SearchString)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// One block of samples per line of signalsList, from the 5-byte records of the samples file.
        /// </summary>
        private void ConvertFromLogicFormat(ref byte[] Buffer, ref byte[] OutBuffer)
        {
            Decimation.NumberOfDevice = Input.DeviceNumber;
            Decimation.NumberOfPod = numberOfPod;
            Decimation.SignalsArray = new ArrayList(signalsList);
            Decimation.ConvertFromLogicFormat(ref Buffer, Input.DeviceNumber, ref OutBuffer, Buffer.Length / (5 * Input.DeviceNumber));
        }

        /// <summary>
        /// One block of high-speed samples per line of signalsList.
        /// </summary>
        private void ReadHSFile(string FileName, ref byte[] OutBuffer)
        {
            Decimation.NumberOfPod = numberOfPod;
            Decimation.SignalsArray = new ArrayList(signalsList);
            Decimation.ReadHSFile(FileName, ref OutBuffer);
            HSSamplesNumber = OutBuffer.Length / signalsList.Count;
        }
    }
}
