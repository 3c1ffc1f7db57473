/*
 * Holds the state of a docked waveform window and loads and saves it as project files under
 * input.BasePath. The window state covers graph properties, the signal bus list, markers,
 * decimation channels, protocol signals and analog properties. WaveformView_Load prepares the
 * graph and toolbars when the form loads. LoadForm reads every project file that exists and then
 * redraws through UpdateGraph. LoadFormProperty rereads only the properties, markers and analog
 * settings, and SaveForm writes the same set of files back. All files use BinaryFormatter except
 * the decimation list, which is a flat run of 32-bit integers. The lookup helpers search
 * OBVIMEXBus: a Single bus is matched directly, and any other bus is searched one level down
 * through its ChannelList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.OBVIMEX.Classes;
using WeifenLuo.WinFormsUI.Docking;


namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
        #region delegates
        // WaveformView.SequencerGrid.cs declares the delegates: the set that the raise sites use.
        #endregion

        public event WaitMessageHandler WaitMessageEvent;

        public event WVMovingCursorEventOUTHandler WVMovingCursorEventOUT;

        public event MarkerSyncToDVHandler MarkerSyncToDVEvent;

        public event DesyncAllOutEventHandler DesyncAllOutEvent;

        public event ModifyEventHandler ModifyEvent;

        #region initializations
        ATError Error = new ATError();

        /// <summary>
        /// Its SignalsArray is filled from the decimation file by LoadForm, written back by
        /// SaveForm and scanned by FindSignalChannelOfGruop.
        /// </summary>
        public Decimation_Class Decimation = new Decimation_Class();

        Display_Class Display = new Display_Class();

        GraphProperty_class graphProperty = new GraphProperty_class();

        public GraphProperty_class GraphProperty
        {
            get { return graphProperty; }
            set { graphProperty = value; }
        }

        Search_Class Search = new Search_Class();

        List<Bus_Class> OBVIMEXBusInit = new List<Bus_Class>();

        List<ExtraPlots_Class> ExtraPlots = new List<ExtraPlots_Class>();

        /// <summary>
        /// LoadForm and LoadFormProperty set this to null, not to an empty list, when the analog
        /// property file is absent. SaveForm then writes no analog file.
        /// </summary>
        List<AnalogSignals_Class> AnalogPropertyArray = new List<AnalogSignals_Class>();

        List<Group_Class> groupList = new List<Group_Class>();

        public List<Group_Class> GroupList
        {
            get { return groupList; }
            set { groupList = value; }
        }

        Input_Class input = new Input_Class();

        internal Input_Class Input
        {
            get { return input; }
            set { input = value; }
        }

        TreeListView mainsignalTree = new TreeListView();
        TreeListView selectedSignalTree = new TreeListView();

        public TreeListView MainSignalsTree
        {
            get { return mainsignalTree; }
            set { mainsignalTree = value; }
        }

        public TreeListView SelectedSignalTree
        {
            get { return selectedSignalTree; }
            set { selectedSignalTree = value; }
        }

        /// <summary>
        /// Exposes the AnalogColorArray field under a lower-case name; the getter and setter pass
        /// the array reference straight through.
        /// </summary>
        public Color[] analogColorArray
        {
            get { return AnalogColorArray; }
            set { AnalogColorArray = value; }
        }

        // default analog signal colors

        readonly Color[] ArrayOfColor = new Color[] { Color.Violet, Color.Red, Color.White, Color.Yellow, Color.Orange };

        List<Bus_Class> SignalProtocolArray = new List<Bus_Class>();    // used to mark if a signal is part of a protocol i.e. spi

        private ProtocolAnalyzer_class ProtocolAnalyzer = new ProtocolAnalyzer_class();

        public Classes.Settings ProjectSettings
        {
            get { return projectSettings; }
            set { projectSettings = value; }
        }

        /// <summary>
        /// Starts as a zero-size rectangle at the origin.
        /// </summary>
        Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(0, 0));

        Selection_Class Selection = new Selection_Class();    // selection rectangle

        Counter_Class Counter = new Counter_Class();

        Clock_Class Clock = new Clock_Class();

        EditingValue_Class EditingValue = new EditingValue_Class();

        GeneralWaveform_Class generalWaveformClass = new GeneralWaveform_Class();
        /// <summary>
        /// Backing list for the WaveformList property; the setter replaces the whole list
        /// reference.
        /// </summary>
        List<SingleWaveform_Class> waveformList = new List<SingleWaveform_Class>();

        internal GeneralWaveform_Class GeneralWaveformClass
        {
            get { return generalWaveformClass; }
            set { generalWaveformClass = value; }
        }

        internal List<SingleWaveform_Class> WaveformList
        {
            get { return waveformList; }
            set { waveformList = value; }
        }

        List<TreeListView> selectedSignalsList = new List<TreeListView>();

        public List<TreeListView> SelectedSignalsList
        {
            get { return selectedSignalsList; }
            set { selectedSignalsList = value; }
        }

        List<SEQInstructionCodeType> sequencerList = new List<SEQInstructionCodeType>();

        public List<SEQInstructionCodeType> SequencerList
        {
            get { return sequencerList; }
            set { sequencerList = value; }
        }

        public int MaxWaveLength
        {
            get { return maxWaveLength; }
            set { maxWaveLength = value; }
        }
        public int HiZGroupNumber
        {
            get { return hiZGroupNumber; }
            set { hiZGroupNumber = value; }
        }
        public int NoHiZGroupNumber
        {
            get { return noHiZGroupNumber; }
            set { noHiZGroupNumber = value; }
        }
        public int EquivalentGroupNumber
        {
            get { return equivalentGroupNumber; }
            set { equivalentGroupNumber = value; }
        }

        public int NoEditableGroup
        {
            get { return noEditableGroup; }
            set { noEditableGroup = value; }
        }

        /// <summary>
        /// Getter and setter pass the pBuffer array reference through as is.
        /// </summary>
        public byte[] PBuffer
        {
            get { return pBuffer; }
            set { pBuffer = value; }
        }
        public Mod Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }

        public int NumberOfAnalogSignals
        {
            get { return numberOfAnalogSignals; }
            set { numberOfAnalogSignals = value; }
        }

        internal List<WaveformMarker_Class> MarkerList
        {
            get { return markerList; }
            set { markerList = value; }
        }

        /// <summary>
        /// Untyped ArrayList, so anything read from it must be cast by the caller.
        /// </summary>
        ArrayList BusXArrayList = new ArrayList();

        ArrayList NewBusValueArrayList = new ArrayList();

        bool nowPlotting = true;                       // this was for plotting while dragging, now plotting in up event

        bool cancelDrag = true;        // indicates if dragging should be canceled because there are no edit elements

        Color DEFAULT_MARKER_COLOR = Color.Yellow;

        Color DEFAULT_MARKER_MASTER_COLOR = Color.Blue;

        /// <summary>
        /// Fixed buffer of three strings.
        /// </summary>
        string[] Row = new string[3];

        /// <summary>
        /// Starts true when the view is constructed.
        /// </summary>
        bool JumpEn = true;
#endregion
        public WaveformView()
        {
            InitializeComponent();
        }

        private void WaveformView_Load(object sender, EventArgs args)
        {

            // on start up these annotation item were being displayed.  They don't need to be so they were disposed.

            while (XYGraph.Plots.Count > 0)
            {
                // The loop relies on Dispose taking element 0 out of XYGraph.Plots; if it did not,
                // Count would never fall and the loop would not end. The same holds for
                // Annotations and Cursors below.
                XYGraph.Plots[0].Dispose();
            }
            while (XYGraph.Annotations.Count > 0)
            {
                XYGraph.Annotations[0].Dispose();
            }
            while (XYGraph.Cursors.Count > 0)
            {
                XYGraph.Cursors[0].Dispose();
            }
            // Sets the starting x span. The axis below shows the range 0 to 4E-7 until something
            // else changes it.
            StartDeltaT = 4E-7;

            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(0, StartDeltaT);

            Font = AWG4000.Properties.Settings.Default.FontApp;

            BackColor = AWG4000.Properties.Settings.Default.ColorBackAppl;

            // sets all control's color and font same as the form

            foreach (Control ctrl in Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }

            // The label back colour, label fore colour and major tick colour of the y axis are all
            // set to the graph background, which hides its text and ticks.
            XYGraph.YAxes[0].MajorDivisions.LabelBackColor = XYGraph.BackColor;
            XYGraph.YAxes[0].MajorDivisions.LabelForeColor = XYGraph.BackColor;      // make text invisible for y axis
            XYGraph.YAxes[0].MajorDivisions.TickColor = XYGraph.BackColor;          // make ticks invisible for y axis

            // On the x axis only the label background is matched, so the x labels stay readable.
            XYGraph.XAxes[0].MajorDivisions.LabelBackColor = XYGraph.BackColor;      // make text invisible for x axis

            // The y axis minor ticks are hidden the same way.
            XYGraph.YAxes[0].MinorDivisions.TickColor = XYGraph.BackColor;          // make minor ticks invisible for y axis

            MTActiveMarker.BackColor = AWG4000.Properties.Settings.Default.ColorIndicatorBack;
            MTActiveMarker.ForeColor = AWG4000.Properties.Settings.Default.ColorForeText;

            // Each panel is placed against a splitter panel edge, one pixel in, so its position
            // follows the current splitter sizes when the form loads.
            panel3.Top = splitGeneral.Panel1.Height - 1;
            panel1.Left = splitWlist_Seq.Panel1.Width - 1;
            panel2.Left = 1;
            panel4.Left = 1;
            panel6.Top = 1;

            // ToolbarInit keeps this block to a single run. A second pass would insert the same
            // hosted controls again at the same toolbar indexes.
            if (ToolbarInit == false)
            {
                SetToolstripImages();

                GtTTGotoMenu.Image = GotoToolbarImageList.Images[0];
                GtTTGotoMenu.Tag = 0;

                // NumericItem is reused for each ToolStripControlHost. Each host wraps a plain
                // control so it can sit in a toolstrip. The double-click handler is attached only
                // to the goto-time host.
                NumericItem = new ToolStripControlHost(GotoTimeValue);
                NumericItem.AutoSize = false;
                GotoTimeValue.Size = new Size(120, NumericItem.Size.Height);
                GotoTimeValue.Visible = false;
                NumericItem.DoubleClick += new EventHandler(Keypad_Click);
                GotoTimeToolBar.Items.Insert(1, this.NumericItem);

                // Inserting at index 9 shifts the later items along, so the indexes 11 and 13 used
                // next count this insert.
                NumericItem = new ToolStripControlHost(ActiveMarker);
                NumericItem.AutoSize = false;
                MarkersToolbar.Items.Insert(9, this.NumericItem);

                NumericItem = new ToolStripControlHost(MTPosAbs);
                NumericItem.AutoSize = false;
                MarkersToolbar.Items.Insert(11, this.NumericItem);

                NumericItem = new ToolStripControlHost(MTPosRel);
                NumericItem.AutoSize = false;
                MarkersToolbar.Items.Insert(13, this.NumericItem);

                MTPosAbs.Enabled = true;
                MTPosRel.Enabled = true;
                ActiveMarker.Enabled = true;

                // Each goto menu item gets its own position as its Tag, so item i carries i. This
                // matches the Tag of 0 given to the menu button with the first image above.
                for (int i = 0; i < GtTTGotoMenu.DropDownItems.Count; i++)
                    GtTTGotoMenu.DropDownItems[i].Tag = i;

                SearchNext.Enabled = false;
                SearchPrev.Enabled = false;

                EditingToolbar_EnDi(false);
                AnalogToolsEnable(false);
                ToolbarInit = true;


                // Both marker position fields show engineering notation with the "s6" format
                // string.
                MTPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
                MTPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);

            }


            // The waveform list panel and the edit grid panel start collapsed, leaving the graph
            // as the main area.
            splitWlist_Seq.Panel1Collapsed = true;
            splitGraph_EditGrid.Panel2Collapsed = true;

            GtTArrow.Checked = true;
            GtTGraphPan.Checked = false;
            GtTGraphZoom.Checked = false;
            XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
            vScrollBar.Minimum = 0;
            // The value is cast from generalWaveformClass.MaxWavLength. The memory occupation bar
            // then runs from 0 to this value.
            maxWaveLength = (int)generalWaveformClass.MaxWavLength;
            memOccProgressBar.Minimum = 0;
            memOccProgressBar.Maximum = maxWaveLength;
            // Reads the first entry of Input.FreqArray, so that array must hold at least one
            // element by the time the form loads.
            DeltaT_normal = Input.FreqArray[0];

            MarkersToolbar.Renderer = new Renderers.WindowsVistaRenderer();
            SearchToolbar.Renderer = new Renderers.WindowsVistaRenderer();
            GotoTimeToolBar.Renderer = new Renderers.WindowsVistaRenderer();
            GraphToolsToolbar.Renderer = new Renderers.WindowsVistaRenderer();
            EditingToolbar.Renderer = new Renderers.WindowsVistaRenderer();
            toolStrip2.Renderer = new Renderers.WindowsVistaRenderer();
            toolStrip1.Renderer = new Renderers.WindowsVistaRenderer();
            EditingToolbar.AutoSize = true;
            MarkersToolbar.AutoSize = true;
            SearchToolbar.AutoSize = true;
            GotoTimeToolBar.AutoSize = true;
            GraphToolsToolbar.AutoSize = true;
            toolStrip2.AutoSize = true;
            toolStrip1.AutoSize = true;

        }

        /// <summary>
        /// Loads the waveform properties,
        /// Generates the BusList saved by Inputform
        /// and displays both sequence raw data and analog data
        /// </summary>
        public void LoadForm()
        {
            // Disables the add/remove signals button and the third item of the digital context
            // menu while the project data loads.
            GtTAddRemoveSignals.Enabled = false;
            GridData_DigitalContextMenu.Items[2].Enabled = false;

            // Load Graph properties
            BinaryFormatter formatter = new BinaryFormatter();
            // One formatter, with ProjectFileBinder resolving type names, is shared by every
            // BinaryFormatter file read below.
            formatter.Binder = new ProjectFileBinder();
            // The path is built by plain concatenation, so BasePath must already end with a
            // directory separator.
            String path = input.BasePath + PROPERTY_FILE_NAME;

            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // The fresh instance is replaced at once by the deserialized object. If a file
                    // is missing, the field keeps its previous value.
                    graphProperty = new GraphProperty_class();
                    graphProperty = (GraphProperty_class)formatter.Deserialize(fs);
                }
                // UpdateStartProperty runs only when a property file was actually read.
                UpdateStartProperty();
            }

            // Generate Bus List
            path = input.BasePath + BUSSIG_FILE_NAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // Replaces OBVIMEXBus entirely with the saved bus list. The lookup helpers and
                    // UpdateSelectedSignalTree all search this list.
                    OBVIMEXBus = new List<Bus_Class>();
                    OBVIMEXBus = (List<Bus_Class>)formatter.Deserialize(fs);
                }
            }

            // Load Marker list
            path = input.BasePath + MARK_FILE_NAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    markerList = new List<WaveformMarker_Class>();
                    markerList = (List<WaveformMarker_Class>)formatter.Deserialize(fs);
                    // The goto marker list is rebuilt only after markerList holds the loaded
                    // markers.
                    UpdateGotoMarkersItemList();
                }
            }

            // Load Decimation list
            path = input.BasePath + ARRAYSIGNALS_FILE_NAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader r = new BinaryReader(fs);
                    // The file is read as Length / 4 integers. A 12-byte file gives three channel
                    // numbers, and any trailing 1 to 3 bytes are not read. Values are appended to
                    // whatever SignalsArray already holds.
                    for (int n = 0; n < fs.Length / 4; n++)
                        Decimation.SignalsArray.Add(r.ReadInt32());
                }
            }

            // Load Protocol list
            path = input.BasePath + SIGNALPROTOCOL_FILE_NAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    SignalProtocolArray = new List<Bus_Class>();
                    SignalProtocolArray = (List<Bus_Class>)formatter.Deserialize(fs);
                }
            }

            // Analog Property
            path = input.BasePath + ANALOGPROPERTY_FILENAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    AnalogPropertyArray = new List<AnalogSignals_Class>();
                    AnalogPropertyArray = (List<AnalogSignals_Class>)formatter.Deserialize(fs);
                }
            }
            else AnalogPropertyArray = null;


            // Update Digital and Analog Graph
            UpdateGraph();
        }

        /// <summary>
        /// Save Form Properties
        /// </summary>
        public void SaveForm()
        {
            BinaryFormatter formatter = new BinaryFormatter();

            // Save Graph properties
            String path = input.BasePath + PROPERTY_FILE_NAME;
            // Each file is written only when its object is non-null. FileMode.Create truncates an
            // existing file, while a null object leaves the older file on disk untouched.
            if (graphProperty != null)
            {
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(fs, graphProperty);
                }
            }

            // Save Bus List
            if (OBVIMEXBus != null)
            {
                path = input.BasePath + BUSSIG_FILE_NAME;
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(fs, OBVIMEXBus);
                }
            }

            // Save Marker list
            if (markerList != null)
            {
                path = input.BasePath + MARK_FILE_NAME;
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(fs, markerList);
                }
            }

            // Save  Decimation List
            if (Decimation.SignalsArray != null)
            {
                path = input.BasePath + ARRAYSIGNALS_FILE_NAME;
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    // BinaryWriter writes each int as four bytes. This is the layout that the
                    // BinaryReader.ReadInt32 loop in LoadForm reads back.
                    BinaryWriter w = new BinaryWriter(fs);
                    foreach (int i in Decimation.SignalsArray)
                        w.Write(i);
                }
            }

            // Save Protocol list
            if (SignalProtocolArray != null)
            {
                path = input.BasePath + SIGNALPROTOCOL_FILE_NAME;
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(fs, SignalProtocolArray);
                }
            }

            // Analog Property
            if (AnalogPropertyArray != null)
            {
                path = input.BasePath + ANALOGPROPERTY_FILENAME;
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(fs, AnalogPropertyArray);
                }
            }
        }

        /// <summary>
        /// Loads Waveform Properties.
        /// </summary>
        public void LoadFormProperty()
        {
            // Unlike LoadForm, this skips the bus, decimation and protocol files and does not call
            // UpdateGraph.
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new ProjectFileBinder();
            String path = input.BasePath + PROPERTY_FILE_NAME;

            // Load Properties
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    graphProperty = new GraphProperty_class();
                    graphProperty = (GraphProperty_class)formatter.Deserialize(fs);
                }
                UpdateStartProperty();

            }

            // Load Marker list
            path = input.BasePath + MARK_FILE_NAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    markerList = new List<WaveformMarker_Class>();
                    markerList = (List<WaveformMarker_Class>)formatter.Deserialize(fs);

                    foreach (WaveformMarker_Class marker in markerList)
                    {
                        // Syncro is cleared on every loaded marker, so no marker comes back
                        // synchronised from disk.
                        marker.Syncro = false; // reset syncro to false on all markers
                    }

                    // The cursor menu is switched on only when two or more markers exist. With
                    // zero or one marker it is left as it was.
                    if (markerList.Count > 1)
                    {
                        EnableCursorMenu(true);
                    }
                }
            }

            // Analog Property
            path = input.BasePath + ANALOGPROPERTY_FILENAME;
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    AnalogPropertyArray = new List<AnalogSignals_Class>();
                    AnalogPropertyArray = (List<AnalogSignals_Class>)formatter.Deserialize(fs);
                }
            }
            else AnalogPropertyArray = null;
        }

        /// <summary>
        /// Updates Selected Signal Tree
        /// </summary>
        public void UpdateSelectedSignalTree()
        {
            if (OBVIMEXBus != null)
            {
                // Each call builds a new TreeListView through the property setter. Items are
                // copied from mainsignalTree rather than moved, so the main tree is left as it is.
                SelectedSignalTree = new TreeListView();
                foreach (TreeListViewItem item in mainsignalTree.Items)
                {
                    // A top-level item is copied only if some bus in OBVIMEXBus has a
                    // ChannelDescription equal to the item's Text.
                    if (OBVIMEXBus.FindIndex(o => o.ChannelDescription == item.Text) != -1)    //-1 = cant find descriotion called item.Text
                    {
                        // Children are cloned one by one and added to the copy. Each child gets
                        // its Name set from its Text and state image 0, just as the parent does
                        // below.
                        TreeListViewItem newItem = (TreeListViewItem)item.Clone();
                        for (int j = 0; j < item.Items.Count; j++)
                        {
                            TreeListViewItem newSubItem = (TreeListViewItem)item.Items[j].Clone();
                            newSubItem.Name = newSubItem.Text;
                            newSubItem.StateImageIndex = 0;
                            newItem.Items.Add(newSubItem);
                        }
                        // Children of each copied item are kept in descending order.
                        newItem.Items.SortOrder = SortOrder.Descending;

                        newItem.Name = newItem.Text;
                        newItem.StateImageIndex = 0;
                        newItem.CollapseAll();

                        SelectedSignalTree.Items.Add(newItem);

                    }
                }
            }
        }


        /// <summary>
        /// Finds the signal's group by the signal channel number
        /// </summary>
        /// <returns>Group of the signal, or null if not found</returns>
        private Group_Class FindSignalByChannelNumber(int channelNumber)
        {
            // OBVIMEXBus must be non-null here. The first match in list order wins, and a channel
            // present in two buses resolves to the earlier one.
            foreach (Bus_Class signal in OBVIMEXBus)
            {
                if (signal.BusType == OBVIMEXBusType.Single)
                {
                    if (signal.ChannelNumber == channelNumber)
                        return signal.Group;
                }
                else
                {
                    foreach (Bus_Class _signal in signal.ChannelList)
                    {
                        if (_signal.ChannelNumber == channelNumber)
                            return _signal.Group;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the instance of Bus_Class using a channel number as key parameter.
        /// </summary>
        private Bus_Class GetSignalByChannelNumber(int channelNumber)
        {
            // Same walk as FindSignalByChannelNumber, but it returns the Bus_Class itself and
            // skips entries with SamplesScale set. For example, channel 5 with SamplesScale true
            // is passed over, and a later unscaled channel 5 is returned.
            foreach (Bus_Class signal in OBVIMEXBus)
            {
                if (signal.BusType == OBVIMEXBusType.Single)
                {
                    if (signal.ChannelNumber == channelNumber && signal.SamplesScale == false)
                        return signal;
                    else continue;
                }
                foreach (Bus_Class _signal in signal.ChannelList)
                {
                    if (_signal.ChannelNumber == channelNumber && _signal.SamplesScale == false)
                        return _signal;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first value in SignalsArray other than channel whose position in
        /// SignalsArray (the first index of that value) gives, through FindSignalByChannelNumber, a
        /// group equal to group by ==. For SignalsArray [7, 3, 9] with channel 7, value 3 sits at
        /// index 1, so it is returned if channel 1 belongs to group; otherwise 9 at index 2 is
        /// tried. The result is -1 if nothing matches.
        /// </summary>
        private int FindSignalChannelOfGruop(Group_Class group, int channel)
        {
            foreach (int chann in Decimation.SignalsArray)
            {
                if (chann != channel)
                {
                    int ch = Decimation.SignalsArray.IndexOf(chann);
                    if (group == FindSignalByChannelNumber(ch))
                        return chann;
                }
            }
            return -1;
        }
    }
}
