using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// State, file names and the few members that the WaveformView and WEdit pieces use and
    /// neither declares.
    /// </summary>
    internal partial class WaveformView : DockContent
    {
        #region file names (in Input.BasePath) and constants
        const string PROPERTY_FILE_NAME = "GraphProperty.bin";
        const string BUSSIG_FILE_NAME = "BusSignals.bin";
        const string MARK_FILE_NAME = "Markers.bin";
        const string ARRAYSIGNALS_FILE_NAME = "ArraySignals.bin";
        const string SIGNALPROTOCOL_FILE_NAME = "SignalProtocol.bin";
        const string ANALOGPROPERTY_FILENAME = "AnalogProperty.bin";

        const int InstructionMax = 512;             // sequencer entries the pattern generator holds
        const double ToPico = 1e12;                 // seconds to picoseconds for the cursor labels
        const double MaxZoomIn = 1e-9;              // narrowest X span accepted by a zoom
        #endregion

        #region state
        internal FuncType Mode;

        Classes.Settings projectSettings = new Classes.Settings();
        Mod modified = new Mod();
        List<Bus_Class> OBVIMEXBus = new List<Bus_Class>();
        List<WaveformMarker_Class> markerList;      // null until the first marker is made
        Color[] AnalogColorArray = new Color[] { Color.Violet, Color.Red, Color.White, Color.Yellow, Color.Orange };

        int numberOfPod;
        int numberOfAnalogSignals;
        int maxWaveLength;
        int hiZGroupNumber;
        int noHiZGroupNumber;
        int equivalentGroupNumber;
        int noEditableGroup;

        byte[] pBuffer;
        int dataBufferLength;
        byte[] NormalSamplesArray;
        byte[] HiSpeedSamplesArray;
        byte[] AnalogSamplesArray;
        byte[] SelectedSamplesArray;
        List<byte[]> SamplesArrayCopy;
        int SelectedWaveformLength;

        string Original_FileName_normal;
        string Original_FileName_hispeed;
        string Original_FileName_analog;

        double DeltaT_normal;
        double DeltaT_hispeed;
        double DeltaT_analog;
        ulong x_offset_normal;
        ulong x_offset_hispeed;
        long x_offset_analog;
        double EndTime_normal;
        double EndTime_hispeed;
        double EndTime_analog;
        double TriggerTime;
        double StartDeltaT;
        double MaxSamples;
        double scrollbarFactor;
        bool hispeedEn;
        bool analogEn;

        double[] BusXArray;
        double[] BusValueArray;

        int MasterMarkerIndex;
        double xPosMasterMarker;
        int counterId;

        // selection on the graph (rectangle drag) and on the sample grid
        bool Drawing;
        Point startPoint;
        Point endPoint;
        double xStart;
        double xEnd;
        double yStart;
        double yEnd;
        int StartId;
        int EndId;
        int rowStartSel;
        int rowEndSel;
        int colStartSel;
        int colEndSel;

        // signal grid drawing and row drag
        Bus_Class ClickedChannel;
        Graphics g;
        bool drawLeafTop;
        bool drawLeafBottom;
        bool drawLeafAdd;
        int LastYstart;
        bool fillingGrid;
        bool someValueChanged;
        bool ToolbarInit;
        ToolStripControlHost NumericItem;
        DataGridView.HitTestInfo hitTestOverItem;

        // waveform list and sequencer
        SingleWaveform_Class waveformLoaded;
        WaveformData_Class waveformDataLoaded;
        List<WaveformAcqStructType> waveformAcqList = new List<WaveformAcqStructType>();
        String[] availableWaveformNameList = new String[0];
        List<string> seqWaveformNameList = new List<string>();
        SEQInstructionCodeType Instruction;
        SequencerLoopType LoopEnabled;
        bool SeqListError;
        #endregion

        #region waveform list

        /// <summary>
        /// Fills the waveform list: on a new window from the waveforms saved in Input.BasePath
        /// (wav.dat, GeneralWav.dat and the Signals folder, as SaveWaveform writes them), then
        /// one row per waveform: name, file name, length in samples or in time.
        /// Returns true when there is a waveform, with the first row selected.
        /// </summary>
        private bool UpdateWaveformListGrid()
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new ProjectFileBinder();
            if (waveformList.Count == 0 && File.Exists(Input.BasePath + "wav.dat"))
            {
                using (FileStream fs = new FileStream(Input.BasePath + "wav.dat", FileMode.Open, FileAccess.Read))
                { waveformList = (List<SingleWaveform_Class>)bf.Deserialize(fs); }
                if (File.Exists(Input.BasePath + "GeneralWav.dat"))
                    using (FileStream fs = new FileStream(Input.BasePath + "GeneralWav.dat", FileMode.Open, FileAccess.Read))
                    { generalWaveformClass = (GeneralWaveform_Class)bf.Deserialize(fs); }
                selectedSignalsList = new List<TreeListView>();
                for (int i = 0; i < waveformList.Count; i++)
                {
                    Project signals = new Project();
                    signals.LoadSignalsDefinition(Input.BasePath + "Signals\\" + i);
                    selectedSignalsList.Add(signals.SignalsTree);
                }
            }
            updateAvailableWaveformNameList();

            // The compatibility groups (HiZGroupNumber... set by the host) tag the lines of the
            // signal trees, as LoadWaveform does for the saved selections.
            if (groupList.Count == 0)
                InitGroupList();
            UpdateGroup_Class updateGroup = new UpdateGroup_Class();
            updateGroup.AWGPatternUpdateGroup(ref mainsignalTree, groupList);
            for (int j = 0; j < selectedSignalsList.Count; j++)
            {
                TreeListView tlView = selectedSignalsList[j];
                updateGroup.AWGPatternUpdateGroup(ref tlView, groupList);
            }

            WaveformListGrid.Rows.Clear();
            foreach (SingleWaveform_Class waveform in waveformList)
            {
                if (SampleTime.Checked)
                    WaveformListGrid.Rows.Add(new object[] { waveform.Name, waveform.Name, (waveform.Length * DeltaT_normal).ToString("G6") + " s" });
                else
                    WaveformListGrid.Rows.Add(new object[] { waveform.Name, waveform.Name, waveform.Length });
            }
            if (WaveformListGrid.Rows.Count == 0)
                return false;
            WaveformListGrid.Rows[0].Selected = true;
            GtTEnable(true);
            return true;
        }

        /// <summary>
        /// Shows the waveform of the row: it becomes the loaded waveform that the editing saves.
        /// </summary>
        private void WafeformListGrid_ModifySelectionNew(int RowIndex)
        {
            if (RowIndex >= 0 && RowIndex < waveformList.Count)
            {
                waveformLoaded = waveformList[RowIndex];
                waveformDataLoaded = new WaveformData_Class();
                waveformDataLoaded.SamplesArray = waveformLoaded.SamplesArray;
                // An unsaved change keeps its '*', which SaveWaveform removes.
                this.Text = "Editing waveform " + waveformLoaded.Name + (someValueChanged ? "*" : "");
                this.TabText = this.Text;
                WafeformListGrid_ModifySeletion(RowIndex);
            }
        }

        private void duplicateWaveformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaveformListGrid.SelectedRows.Count == 0)
                return;
            int index = WaveformListGrid.SelectedRows[0].Index;
            BinaryFormatter bf = new BinaryFormatter();
            SingleWaveform_Class copy;
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, waveformList[index]);
                ms.Position = 0;
                copy = (SingleWaveform_Class)bf.Deserialize(ms);
            }
            string name = copy.Name + "_copy";
            for (int n = 2; waveformList.Exists(w => w.Name == name); n++)
                name = copy.Name + "_copy" + n;
            copy.Name = name;

            generalWaveformClass.TotalLength += copy.Length;
            generalWaveformClass.MaxWavLength -= copy.Length;
            waveformList.Add(copy);
            selectedSignalsList.Add(selectedSignalsList[index]);
            UpdateWaveformListGrid();
            WaveformListGrid.CurrentCell = WaveformListGrid.Rows[WaveformListGrid.Rows.Count - 1].Cells[0];
            CheckWaveform();
            PatternModify();
        }

        private TreeListView LoadWaveformSignals(string WavName)
        {
            Project signals = new Project();
            signals.LoadSignalsDefinition(Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".sig");
            return signals.SignalsTree;
        }

        private void SaveWaveformSignals(string WavName, TreeListView Signals)
        {
            Project signals = new Project();
            signals.SignalsTree = Signals;
            signals.SaveSignalsDefinition(Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".sig");
        }

        /// <summary>
        /// Saves the sequencer list (seq.dat, read back by LoadSequencer) and, for each waveform
        /// it can play, the .wfm/.dta/.sig files that the memory occupancy reads.
        /// </summary>
        private void SaveSequencer()
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream fs = new FileStream(Input.BasePath + "\\seq.dat", FileMode.Create, FileAccess.Write))
            { bf.Serialize(fs, sequencerList); }

            for (int i = 0; i < waveformList.Count; i++)
            {
                WaveformData_Class data = new WaveformData_Class();
                data.SamplesArray = waveformList[i].SamplesArray;
                SaveSingleWaveform(waveformList[i].Name + ".wfm", waveformList[i]);
                SaveWaveformData(waveformList[i].Name + ".wfm", data);
                SaveWaveformSignals(waveformList[i].Name + ".wfm", selectedSignalsList[i]);
            }
            updateAvailableWaveformNameList();
        }
        #endregion

        /// <summary>
        /// Mono's grid raises no CellParsing: a value typed in the sample grid comes only through
        /// CellValuePushed, and is written as CellParsing writes it.
        /// </summary>
        private void dataGridEdit_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && e.Value is string)
                dataGridEdit_CellParsing(sender, new DataGridViewCellParsingEventArgs(e.RowIndex, e.ColumnIndex, e.Value, typeof(string), null));
        }
    }
}
