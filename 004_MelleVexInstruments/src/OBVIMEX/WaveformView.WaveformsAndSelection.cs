using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using MelleVex.Instruments.OBVIMEX.Classes;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;


namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
        private void Editing_AddWaveform_Click(object sender, EventArgs e)
        {
            NewWaveformForm waveformForm = new NewWaveformForm();

            waveformForm.WavLength = generalWaveformClass.MinWavLength;

            generalWaveformClass.Name = "Waveform";
            waveformForm.LocalWaveformClass = generalWaveformClass;
            waveformForm.DeltaT = DeltaT_normal;
            waveformForm.Add_Edit = true;
            waveformForm.TreeListOut = selectedSignalTree;
            waveformForm.Init(mainsignalTree);
            if (waveformForm.ShowDialog() == DialogResult.OK)
            {
                GtTEnable(true);
                GtTAddRemoveSignals.Enabled = false;
                SingleWaveform_Class newWaveform = new SingleWaveform_Class(groupList.Count);

                newWaveform.Name = generalWaveformClass.Name;
                newWaveform.Length = waveformForm.WavLength;
                newWaveform.SamplesArray = new byte[numberOfPod * newWaveform.Length * (Int64)Input.DeviceNumber];
                newWaveform.SignalsBus = new List<Bus_Class>();

                TreeListToObviMexBus4Pattern(waveformForm.TreeListOut);
                    // Same reset as in modify: unmatched group slots must read -1.
                    for (int i = 0; i < newWaveform.GroupSignalIndex.Count; i++) newWaveform.GroupSignalIndex[i] = -1;

                foreach (Bus_Class tBus in OBVIMEXBusInit)
                {
                    newWaveform.SignalsBus.Add(tBus);
                    newWaveform.UpdateGroupSignalIndex(tBus, groupList);
                }

                // selectedSignalsList, waveformList and the grid rows are kept parallel by index.
                // Adding, removing and saving all rely on the same index in each.
                selectedSignalsList.Add(waveformForm.TreeListOut);
                newWaveform.SignalsList = ConvertToSignalList(Decimation.SignalsArray);

                waveformList.Add(newWaveform);

                UpdateWaveformListGrid();
                WaveformListGrid.CurrentCell = WaveformListGrid.Rows[WaveformListGrid.Rows.Count - 1].Cells[0];
                WafeformListGrid_ModifySelectionNew( WaveformListGrid.SelectedRows[0].Index );

                CheckWaveform();
                PatternModify();
            }

        }

#if WEDIT_REPEATS // WEdit's copy of WaveformView.SequencerGrid.cs's member stays out of the build
        /// <summary>
        /// A waveform counts as referenced only when a repeat-vectors instruction names its index
        /// in VectorNumber.
        /// </summary>
        private bool Editing_CheckWaveformInSequencer(int Waveform)
        {
            for (int i = 0; i < SequencerList.Count; i++)
            {
                if (SequencerList[i].Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS ||
                    SequencerList[i].Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS)
                    if ((Int64)SequencerList[i].VectorNumber == Waveform)
                        return true;
            }
            return false;
        }
#endif

        private void Editing_RemoveWaveform_Click(object sender, EventArgs e)
        {
            int index = WaveformListGrid.SelectedRows[0].Index;

            if ( Editing_CheckWaveformInSequencer(index) )
            {
                MessageBox.Show("The selected waveform cannot be removed because it's referenced by almost one sequencer instruction", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // TotalLength and MaxWavLength move by the same amount in opposite directions, so
            // their sum stays unchanged.
            generalWaveformClass.TotalLength -= waveformList[index].Length;
            generalWaveformClass.MaxWavLength += waveformList[index].Length;

            waveformList.RemoveAt(index);
            selectedSignalsList.RemoveAt(index);

            for (int i = 0; i < SequencerList.Count; i++)
            {
                if ((SequencerList[i].Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS ||
                    SequencerList[i].Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS) &&
                    (Int64)SequencerList[i].VectorNumber > index)
                {
                    var instruction = SequencerList[i];
                    instruction.VectorNumber--;
                    SequencerList[i] = instruction;
                }
            }

            WaveformListGrid.Rows.Remove(WaveformListGrid.SelectedRows[0]);

            // SelectedRows[0] is read only when rows remain. With no waveforms left, the graph
            // tools and editing toolbar are disabled instead.
            if (waveformList.Count != 0)
                WafeformListGrid_ModifySelectionNew( WaveformListGrid.SelectedRows[0].Index );
            else
            {
                GtTEnable(false);
                EditingToolbar_EnDi(false);
            }

            CheckWaveform();
            PatternModify();

        }

        private void Editing_ModifyWaveform_Click(object sender, EventArgs e)
        {
            int index = WaveformListGrid.SelectedRows[0].Index;
            SingleWaveform_Class localWaveform = waveformList[index];
            NewWaveformForm waveformForm = new NewWaveformForm();

            generalWaveformClass.Name = localWaveform.Name;
            waveformForm.LocalWaveformClass = generalWaveformClass;
            waveformForm.WavLength = localWaveform.Length;
            waveformForm.DeltaT = DeltaT_normal;
            waveformForm.Add_Edit = false;
            waveformForm.TreeListOut = selectedSignalsList[index];
            waveformForm.Init(mainsignalTree);
            waveformForm.FilePath = input.BasePath;
            if (waveformForm.ShowDialog() == DialogResult.OK)
            {
                // This loop ends only because disposing an annotation takes it out of the
                // collection.
                while (XYGraph.Annotations.Count > 0)
                    XYGraph.Annotations[0].Dispose();
                gridData.ClearSelection();

                localWaveform.Name = generalWaveformClass.Name;
                this.Text = "Editing waveform " + generalWaveformClass.Name;
                this.TabText = this.Text;
                WaveformListGrid.Rows[WaveformListGrid.SelectedRows[0].Index].Cells[0].Value = generalWaveformClass.Name;
                OBVIMEXBus = waveformList[index].SignalsBus;

                // This snapshot of SignalsArray, taken before TreeListToObviMexBus, gives ResetSignal
                // the old signal set to compare against.
                int[] tempArray = new int[Decimation.SignalsArray.Count];
                 Decimation.SignalsArray.CopyTo(tempArray);

                TreeListToObviMexBus(waveformForm.TreeListOut);

                localWaveform.SignalsList = ConvertToSignalList(Decimation.SignalsArray);
                selectedSignalsList[index] = waveformForm.TreeListOut; 

                // On resize each pod's block is copied into its new position and cut to the
                // shorter length. Example: 2 pods, Length 100 to 150 gives 200 old bytes and 300
                // new bytes, cLength = 100, and pod 1 moves from offset 100 to 150. Shrinking 100
                // to 60 gives cLength 60, so each pod loses its tail. Grown samples stay 0.
                if (localWaveform.Length != waveformForm.WavLength)
                {
                    byte[] oldSampleArray = new byte[localWaveform.SamplesArray.Length];

                    localWaveform.Length = waveformForm.WavLength;
                    // The old samples must be copied out before the next line replaces
                    // SamplesArray. Length is already updated here, but the array being copied is
                    // still the old one.
                    localWaveform.SamplesArray.CopyTo(oldSampleArray, 0);
                    localWaveform.SamplesArray = new byte[numberOfPod * localWaveform.Length];

                    // Taking the minimum of the two byte counts and dividing by numberOfPod gives
                    // the number of samples each pod can keep.
                    Int64 cLength = Math.Min(oldSampleArray.Length, localWaveform.SamplesArray.Length) / numberOfPod;

                    for (int i = 0; i < numberOfPod; i++)
                    {
                        Array.Copy(oldSampleArray, i * (oldSampleArray.Length / numberOfPod),
                                    localWaveform.SamplesArray,
                                    i * localWaveform.Length, cLength);
                    }

                }

                // Every slot is reset to -1 first, so slots no bus matches stay -1 after
                // UpdateGroupSignalIndex.
                for (int i = 0; i < localWaveform.GroupSignalIndex.Count; i++) localWaveform.GroupSignalIndex[i] = -1;

                foreach (Bus_Class tBus in OBVIMEXBus)
                    localWaveform.UpdateGroupSignalIndex(tBus, GroupList);

                ResetSignal(index, tempArray);
                UpdateWaveformListGrid();
                WaveformListGrid.CurrentCell = WaveformListGrid.Rows[index].Cells[0];
                WafeformListGrid_ModifySelectionNew( WaveformListGrid.SelectedRows[0].Index );

                PatternModify();
            }
                // This runs whether the dialog was confirmed or cancelled.
                CheckWaveform();
        }

        private void LoadWaveform()
        {
            int i;

            if (waveformList.Count > 0)
            {
                GtTEnable(true);
                GtTAddRemoveSignals.Enabled = false;
                for (i = 0; i < waveformList.Count; i++)
                {
                    WaveformListGrid.Rows.Add(new object[] { waveformList[i].Name });
                }
            }

            // In Logic Analyzer, group information is refreshed with the logic update, and with
            // the AWG update otherwise.
            UpdateGroup_Class TempUpdateGroup = new UpdateGroup_Class();
            for (int j = 0; j < selectedSignalsList.Count; j++)
            {
                TreeListView tlView = selectedSignalsList[j];
                if (Application.ProductName == "Logic Analyzer")
                    TempUpdateGroup.LogicPatternUpdateGroup(ref tlView, groupList);
                else
                    TempUpdateGroup.AWGPatternUpdateGroup(ref tlView, groupList);
            }
        }

        public void SaveWaveform()
        {
            // Old signal files are deleted first, so files from removed waveforms do not survive.
            // Files are then named 0..n-1 in list order.
            if (Directory.Exists(Input.BasePath + "Signals"))
            {
                string[] files_signals = Directory.GetFiles(Input.BasePath + "Signals");
                Array.ForEach(files_signals, File.Delete);
            }
            else
            {
                Directory.CreateDirectory(Input.BasePath + "Signals");
            }

            Project tempProject = new Project();
            for (int I = 0; I < selectedSignalsList.Count; I++)
            {
                tempProject.SignalsTree = selectedSignalsList[I];
                tempProject.SaveSignalsDefinition(Input.BasePath + "Signals\\" + I);
            }

                BinaryFormatter bf1 = new BinaryFormatter();
       
                    string fileName = Input.BasePath + "wav.dat";

                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    { bf1.Serialize(fs, waveformList);}

                    bf1 = new BinaryFormatter();
                    fileName = Input.BasePath + "GeneralWav.dat";

                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    { bf1.Serialize(fs, generalWaveformClass);}

                    bf1 = new BinaryFormatter();
                    fileName = Input.BasePath + "seq.dat";

                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    { bf1.Serialize(fs, SequencerList);}

                    bf1 = new BinaryFormatter();
                    fileName = input.BasePath + PROPERTY_FILE_NAME;
                    // When graphProperty or markerList is null, the file from an earlier save is
                    // left as it was.
                    if (graphProperty != null)
                        {
                        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                            { bf1.Serialize(fs, graphProperty);}
                        }
                    bf1 = new BinaryFormatter();
                    if (markerList != null)
                    {
                        fileName = input.BasePath + MARK_FILE_NAME;
                        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                        { bf1.Serialize(fs, markerList); }
                    }
                    // The flag is cleared before the last title character is removed, so the
                    // character is removed once per change and only outside Logic Analyzer.
                    if (Application.ProductName != "Logic Analyzer" && someValueChanged)
                    {
                        someValueChanged = false;
                        this.Text = this.Text.Remove(this.Text.Length - 1);
                        this.TabText = this.Text;
                    }
        }

        private void Editing_Sequencer_Click(object sender, EventArgs e)
	    {
            if (waveformList.Count == 0)
            {
                MessageBox.Show("To open Sequencer window, at least one waveform has to be defined", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Names are passed in list order, so a sequencer VectorNumber is a waveformList index.
            string[] s_WaveformList = new string[waveformList.Count];

            for (int i = 0; i < waveformList.Count; i++)
                s_WaveformList[i] = waveformList[i].Name;

            SequencerForm sform = new SequencerForm();
            sform.SequencerList = sequencerList;
            sform.WaveformNameList = s_WaveformList;
            sform.Init();
            if (sform.ShowDialog() == DialogResult.OK)
            {
                // The sequencer list is replaced only on OK, and cancelling leaves it untouched.
                sequencerList = sform.SequencerList;
                PatternModify();
            }
	    }

        private void WaveformAcquisitionAnalyze()
        {
            waveformAcqList = new List<WaveformAcqStructType>(waveformList.Count);

            int SampleIndex;
            int ACQIndex = 0;

            for (int currentWaveform = 0; currentWaveform < waveformList.Count; currentWaveform++)
            {
                ACQIndex = 0;
                WaveformAcqStructType AcqStruct = new WaveformAcqStructType();
                AcqStruct.AcqList = new List<AcqStructType>();
                waveformAcqList.Add(AcqStruct);

                // Samples are laid out one block of Length bytes after another. This offset
                // selects one such block, where a 1 opens an acquisition chunk and a 0 closes it.
                SampleIndex = (int)waveformList[currentWaveform].Length * 38;

                while (ACQIndex < waveformList[currentWaveform].Length)
                {
                    if (waveformList[currentWaveform].SamplesArray[SampleIndex + ACQIndex] == 1)
                    {
                        int BeginACQ = ACQIndex;

                        while (ACQIndex < waveformList[currentWaveform].Length)
                        {
                            // A chunk ends at the first 0 after its opening 1, or at the last
                            // sample if the run reaches the end. Example: 0 1 1 0 gives
                            // BeginSamples 1 and EndSamples 3.
                            if (waveformList[currentWaveform].SamplesArray[SampleIndex + ACQIndex] == 0
                                || ACQIndex == waveformList[currentWaveform].Length - 1)
                            {
                                // ACQ Chunk found
                                AcqStructType ACQ = new AcqStructType();
                                ACQ.BeginSamples = BeginACQ;
                                ACQ.EndSamples = ACQIndex;
                                waveformAcqList[currentWaveform].AcqList.Add(ACQ);

                                // This steps past the closing sample so the outer loop does not
                                // test it again.
                                ACQIndex++;
                                break;
                            }
                            ACQIndex++;
                        }
                    }
                    else
                        ACQIndex++;
                }
            }
        }

        private int WaveformAcqSamples(int WaveformIndex)
        {
            Int32 Samples = 0;

            for (int i = 0; i < waveformAcqList[WaveformIndex].AcqList.Count; i++)
                Samples += waveformAcqList[WaveformIndex].AcqList[i].EndSamples -
                           waveformAcqList[WaveformIndex].AcqList[i].BeginSamples;

            return Samples;
        }
	
        /// <summary>
        /// This moves instructionIndex to the next instruction to analyze. Only one loop is
        /// tracked: a second LOOP_BEGIN overwrites loopRep and loopBeginIndex. LOOP_END jumps back
        /// to the LOOP_BEGIN instruction while loopRep is above 0, decreasing it on each jump.
        /// </summary>
        private void LoopAnalyzer(ref int instructionIndex, ref int loopRep, ref int loopBeginIndex)
        {
            if (sequencerList[instructionIndex].LoopMode == SequencerLoopType.LOOP_BEGIN)
            {
                // Loop found
                if (loopBeginIndex != instructionIndex)
                {
                    loopRep = sequencerList[instructionIndex].LoopRepetitions;
                    loopBeginIndex = instructionIndex;
                }
                instructionIndex++;
                return;
            }

            if (sequencerList[instructionIndex].LoopMode == SequencerLoopType.LOOP_END)
            {
                if (loopRep > 0) // Loop Action
                {
                    instructionIndex = loopBeginIndex;
                    loopRep--;
                    return;
                }
                else // reached end of loop
                {
                    loopBeginIndex = -1;
                    instructionIndex++;
                    return;
                }
            }

            instructionIndex++;
            return;
        }

        /// <summary>
        /// This walks the sequencer and adds up acquired samples until the list ends or MaxSamples
        /// would be reached. It returns 0 as soon as an event jump or event wait is met, and 1
        /// otherwise.
        /// </summary>
        public Byte AnalyzeSequencerInstruction()
        {
            WaveformAcquisitionAnalyze();

            List<WaveformSequencerType> WaveformSAcquired = new List<WaveformSequencerType>();

            int SIndex = 0;
            Int32 TotalSamples = 0;
            bool MaxSamplesReached = false;

            int loopRep = 0;
            int loopBeginIndex = -1;

            while (SIndex < sequencerList.Count && MaxSamplesReached == false)
            {
                switch (sequencerList[SIndex].Opcode)
                {
                    case SequencerOpcodeType.SEQ_REPEAT_VECTORS:
                    case SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS:

                        Int32 WaveSamples = WaveformAcqSamples((Int32)(sequencerList[SIndex].VectorNumber));            // samples contained on a waveform
                        // The stored Repetitions counts extra passes, so 0 means the waveform
                        // plays once.
                        int repetitions = (int)sequencerList[SIndex].Repetitions + 1;   // how many times it'll be repeted
                        int totalRepetitions = repetitions;

                        WaveformSequencerType WavSeqElement = new WaveformSequencerType();
                        WavSeqElement.Repetitions = 0;
                        WavSeqElement.WaveformIndex = (Int32)(sequencerList[SIndex].VectorNumber);

                        while (repetitions > 0 && MaxSamplesReached == false)
                        {
                            // The comparison is strict, so a pass that would land exactly on
                            // MaxSamples stops the whole walk. Example: with MaxSamples 1000 and
                            // 300 samples per pass, three passes add up to 900, and the fourth
                            // would make 1200, so it stops.
                            if ((TotalSamples + WaveSamples) < MaxSamples)
                            {
                                TotalSamples += WaveSamples;
                                WavSeqElement.Repetitions = WavSeqElement.Repetitions + 1;
                                repetitions = repetitions - 1;
                            }
                            else
                                MaxSamplesReached = true;
                        }

                        // An element that fit no pass at all is left out of the list.
                        if (WavSeqElement.Repetitions != 0)
                            WaveformSAcquired.Add(WavSeqElement);

                        LoopAnalyzer(ref SIndex, ref loopRep, ref loopBeginIndex);
                        break;

                    case SequencerOpcodeType.SEQ_NOP:
                    case SequencerOpcodeType.SEQ_NOP_RESET:

                        WavSeqElement = new WaveformSequencerType();
                        WavSeqElement.Repetitions = (int)sequencerList[SIndex].Repetitions;
                        WavSeqElement.WaveformIndex = -1;
                        WaveformSAcquired.Add(WavSeqElement);
                        LoopAnalyzer(ref SIndex, ref loopRep, ref loopBeginIndex);
                        break;

                    case SequencerOpcodeType.SEQ_LOAD_MASK:
                        LoopAnalyzer(ref SIndex, ref loopRep, ref loopBeginIndex);
                        break;

                    case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:
                        return 0;

                    case SequencerOpcodeType.SEQ_WAIT_EVENT:
                        return 0;

                    case SequencerOpcodeType.SEQ_JUMP_TO:
                        // A jump bypasses LoopAnalyzer, so the loop state is kept unchanged across
                        // it.
                        SIndex = sequencerList[SIndex].BlockAddress;
                        break;

                    case SequencerOpcodeType.SEQ_RETURN:
                        SIndex++;
                        break;
                }
            }

            return 1;
        }

      private void UpdateProgressBar( object sender, long NewValue )
      {
      }

        private void XYGraph_PlotAreaMouseDown(object sender, MouseEventArgs e)
        {
            // A selection drag starts only with the left button, no modifier keys and ZoomX as the
            // default mode. The resize cursors are excluded so that a drag on them does not also
            // start a selection.
            if ((XYGraph.Plots.Count != 0) && 
                (XYGraph.InteractionModeDefault == GraphDefaultInteractionMode.ZoomX) && 
                (Cursor.Current != Cursors.SizeWE) && 
                (Cursor.Current != Cursors.SizeAll) &&
                (Control.ModifierKeys == Keys.None) &&
                (Mode == FuncType.Pattern_Editing) &&
                (e.Button == MouseButtons.Left))
            {
                Drawing = true;
                while (XYGraph.Annotations.Count > 0)
                    XYGraph.Annotations[0].Dispose();
                gridData.ClearSelection();

                PointF origin = new PointF(e.X, e.Y);
                this.XYGraph.Plots[0].InverseMapDataPoint(XYGraph.PlotAreaBounds, origin, out xStart, out yStart);

                // This point is kept in screen coordinates because
                // ControlPaint.DrawReversibleFrame draws in screen coordinates.
                startPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
            }
        }

        private void XYGraph_PlotAreaMouseMove(object sender, MouseEventArgs e)
        {
            if (XYGraph.Plots.Count != 0 && Drawing)
            {
                // If the button was released outside the graph, no MouseUp arrives, so drawing is
                // cancelled here.
                if (e.Button == MouseButtons.None)
                {
                    Drawing = false;
                    theRectangle = new Rectangle(0, 0, 0, 0);
                    return;
                }

                // Drawing the previous frame again erases it, because the frame is reversible.
                // After a reset, the rectangle is empty and nothing is drawn.
                ControlPaint.DrawReversibleFrame(theRectangle, Color.Red, FrameStyle.Thick);

                endPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));

                theRectangle = new Rectangle(startPoint.X, startPoint.Y, endPoint.X - startPoint.X, endPoint.Y - startPoint.Y);
                ControlPaint.DrawReversibleFrame(theRectangle, Color.Red, FrameStyle.Thick);
            }
        }

        private void XYGraph_PlotAreaMouseUp(object sender, MouseEventArgs e)
        {
            if (XYGraph.Plots.Count != 0 && Drawing)
            {
                Drawing = false;
                theRectangle = new Rectangle(0, 0, 0, 0);
                dataGridEdit.ClearSelection();

                PointF origin = new PointF(e.X, e.Y);
                this.XYGraph.Plots[0].InverseMapDataPoint(XYGraph.PlotAreaBounds, origin, out xEnd, out yEnd);

                // A selection is made only when the drag changed both x and y.
                if ((xStart != xEnd) && (yStart != yEnd))
                    MakeSelection();
                else
                    EditingToolbar_EnDi(false);
            }
        }
        
        public bool FindSignalsByY(double yStart, double yEnd, out double New_yStart, out double New_yEnd, out int StartId, out int EndId)
        {
            bool NotFoundStart = true;
            bool NotFoundEnd = true;

            New_yStart = 0;
            New_yEnd = 0;
            StartId = 0;
            EndId = 0;

            // OBVIMEXBus must hold at least one row, and rows are expected in ascending RowYStart
            // order. The first row starting below a y value means the row before it contains that
            // value.
            double OldRowYStart = OBVIMEXBus[0].RowYStart;
            int OldRowId = OBVIMEXBus[0].Id;
            double OldRowHeight = OBVIMEXBus[0].RowHeight;

            Selection.SelectedList = new List<Bus_Class>();
            for (int Col = 0, Ch = 0; Col < OBVIMEXBus.Count; Col++)
            {
                // Example: rows start at 0, 10 and 20, each 10 high. For yStart 13 and yEnd 17,
                // the first row past both is 20. That snaps the start to row 10 and the end to 10
                // + 10 = 20.
                if (OBVIMEXBus[Col].RowYStart > yStart)
                {
                    if (NotFoundStart)
                    {
                        NotFoundStart = false;
                        if (Col == 0)
                        {
                            New_yStart = OBVIMEXBus[Col].RowYStart;
                            StartId = OBVIMEXBus[Col].Id;
                        }
                        else
                        {
                            New_yStart = OldRowYStart;
                            StartId = OldRowId;
                        }
                    }
                }

                if (OBVIMEXBus[Col].RowYStart > yEnd && NotFoundEnd != false)
                {
                    NotFoundEnd = false;
                    New_yEnd = OldRowYStart + OldRowHeight;
                    EndId = OldRowId;
                }
                else
                {
                    OldRowYStart = OBVIMEXBus[Col].RowYStart;
                    OldRowHeight = OBVIMEXBus[Col].RowHeight;
                    OldRowId = OBVIMEXBus[Col].Id;

                    if (NotFoundStart || NotFoundEnd)
                    {
                        // Only expanded buses have visible channel rows, so only they are searched
                        // channel by channel.
                        if (OBVIMEXBus[Col].RowState == OBVIMEXRowState.Expandend && OBVIMEXBus[Col].BusType == OBVIMEXBusType.Bus)
                        {
                            Ch = 0;
                            do
                            {
                                if (OBVIMEXBus[Col].ChannelList[Ch].RowYStart > yStart)
                                {
                                    if (NotFoundStart)
                                    {
                                        NotFoundStart = false;
                                        if (Ch == 0)
                                        {
                                            New_yStart = OBVIMEXBus[Col].RowYStart;
                                            StartId = OBVIMEXBus[Col].Id;
                                        }
                                        else
                                        {
                                            New_yStart = OBVIMEXBus[Col].ChannelList[Ch - 1].RowYStart;
                                            StartId = OBVIMEXBus[Col].ChannelList[Ch - 1].Id;
                                        }
                                    }
                                }

                                if (OBVIMEXBus[Col].ChannelList[Ch].RowYStart > yEnd)
                                {
                                    if (NotFoundEnd)
                                    {
                                        NotFoundEnd = false;
                                        New_yEnd = OldRowYStart + OldRowHeight;
                                        EndId = OldRowId;
                                    }
                                }

                                OldRowYStart = OBVIMEXBus[Col].ChannelList[Ch].RowYStart;
                                OldRowHeight = OBVIMEXBus[Col].ChannelList[Ch].RowHeight;
                                OldRowId = OBVIMEXBus[Col].ChannelList[Ch].Id;

                                Ch++;

                                if(NotFoundStart==false && NotFoundEnd == false)
                                    break;

                            } while (Ch < OBVIMEXBus[Col].ChannelList.Count);
                        }
                    }
                }

                if (NotFoundStart == false && NotFoundEnd == false)
                    break;
                    
            }

            // If nothing lies below the pointer, the last row visited is used as the edge.
            if (NotFoundStart)
            {
                StartId = OldRowId;
                New_yStart = OldRowYStart;
            }

            if (NotFoundEnd)
            {
                EndId = OldRowId;
                New_yEnd = OldRowYStart + OldRowHeight;
            }

            if (New_yStart == 0)
            {
                New_yStart += 5;
                New_yEnd += 5;
            }

            // The second pass collects every row from StartId through EndId into
            // Selection.SelectedList. Buses are expanded into their channels, and SamplesScale
            // rows are skipped.
            NotFoundStart = true;
            NotFoundEnd = true;
            bool IsBus = false;
            for (int i = 0, j = 0; i < OBVIMEXBus.Count; i++)
            {
                IsBus = false;
                if (NotFoundStart)
                {
                    if (OBVIMEXBus[i].Id == StartId)
                    {
                        NotFoundStart = false;
                        if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Single)
                        {
                            if (!OBVIMEXBus[i].SamplesScale)
                            {
                                Selection.SelectedList.Add(OBVIMEXBus[i]);
                            }
                        }
                        else
                        {
                            foreach (Bus_Class channel in OBVIMEXBus[i].ChannelList)
                            {
                                if (!channel.SamplesScale)
                                {
                                    Selection.SelectedList.Add(channel);
                                    if (channel.Id == EndId)
                                        NotFoundEnd = false;
                                }
                            }
                            IsBus = true;
                        }
                    }
                }
                else
                {
                    if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Single)
                    {
                        if (!OBVIMEXBus[i].SamplesScale)
                            Selection.SelectedList.Add(OBVIMEXBus[i]);
                    }
                    else
                    {
                        foreach (Bus_Class channel in OBVIMEXBus[i].ChannelList)
                        {
                            if (!channel.SamplesScale)
                            {
                                Selection.SelectedList.Add(channel);
                                if (channel.Id == EndId)
                                    NotFoundEnd = false;
                            }
                        }
                        IsBus = true;
                    }
                }
                if (OBVIMEXBus[i].Id == EndId)
                    NotFoundEnd = false;

                if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus && IsBus == false)
                {
                    j = 0;
                    do
                    {
                        if (NotFoundStart)
                        {
                            if (OBVIMEXBus[i].ChannelList[j].Id == StartId)
                            {
                                NotFoundStart = false;
                            }
                        }
                        if (OBVIMEXBus[i].ChannelList[j].Id == EndId)
                        {
                            NotFoundEnd = false;
                            if (!OBVIMEXBus[i].ChannelList[j].SamplesScale)
                            {
                                Selection.SelectedList.Add(OBVIMEXBus[i].ChannelList[j]);
                            }
                        }
                        else
                        {
                            if (!NotFoundStart && !OBVIMEXBus[i].ChannelList[j].SamplesScale)
                                Selection.SelectedList.Add(OBVIMEXBus[i].ChannelList[j]);
                        }
                        j++;
                        if (!NotFoundStart && !NotFoundEnd)
                            break;

                    } while (j < OBVIMEXBus[i].ChannelList.Count);
                }

                if (!NotFoundStart && !NotFoundEnd)
                    break;
            }

            // The result is true only when both the start row and the end row were found in the
            // second pass.
            return !NotFoundStart && !NotFoundEnd;
        }


        private void MakeSelection()
        {
            double New_yStart, New_yEnd;

            // This local shadows the sequencer limit. Here it is the sample count of the selected
            // channel type.
            double MaxSamples = 0;
            // Edges are ordered so that yStart is at most yEnd before rows are searched.
            if (yEnd < yStart)
            {
                double sTemp;
                sTemp = yStart;
                yStart = yEnd;
                yEnd = sTemp;
            }

            FindSignalsByY(yStart, yEnd, out New_yStart, out New_yEnd, out StartId, out EndId);

            if (Selection.SelectedList.Count != 0 && Mode == FuncType.Pattern_Editing)
            {
                OBVIMEXChannelType singleDeltaT;
                singleDeltaT = Selection.CheckSelection();
                switch (singleDeltaT)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        Selection.Offset = x_offset_normal;
                        Selection.DeltaT = DeltaT_normal;
                        MaxSamples = EndTime_normal / DeltaT_normal;
                        SelectedSamplesArray = NormalSamplesArray;
                        EditingToolbar_EnDi(true);
                        break;
                    case OBVIMEXChannelType.Digital_HighSpeed:
                        Selection.Offset = x_offset_hispeed;
                        Selection.DeltaT = DeltaT_hispeed;
                        MaxSamples = EndTime_hispeed / DeltaT_hispeed;
                        SelectedSamplesArray = HiSpeedSamplesArray;
                        EditingToolbar_EnDi(true);
                        break;
                    case OBVIMEXChannelType.None:
                        Selection.DeltaT = 0;
                        EditingToolbar_EnDi(false);
                        break;
                }

                if (Selection.DeltaT != 0)
                {
                    if (Selection.SignalPropertyGroup[3].Property == true)
                        EditingToolbar_EnDi(false);
                    else
                        EditingToolbar_EnDi(true);

                    Selection.SignalsArray = Decimation.SignalsArray;

                    double x_temp;

                    if (xEnd < xStart)
                    {
                        x_temp = xStart;
                        xStart = xEnd;
                        xEnd = x_temp;
                    }

                    // Each x edge is snapped to the sample grid and stored as a sample index, then
                    // turned back into time. Example: DeltaT 0.5 and xStart 3.3 give 6.6, which
                    // rounds to 7, so XStart is 7 and xStart is 3.5.
                    xStart /= Selection.DeltaT;
                    xStart = Math.Round(xStart);
                    Selection.XStart = xStart;
                    xStart *= Selection.DeltaT;

                    xEnd /= Selection.DeltaT;
                    xEnd = Math.Round(xEnd);
                    Selection.XEnd = xEnd;
                    xEnd *= Selection.DeltaT;

                    yStart = New_yStart;
                    yEnd = New_yEnd;


                    // Valid sample indices run from Offset to MaxSamples + Offset. A selection
                    // entirely outside that range is rejected.
                    if ((Selection.XEnd <= Selection.Offset) || (Selection.XStart > (MaxSamples + Selection.Offset)))
                    {
                        MessageBox.Show("No samples selected");
                        EditingToolbar_EnDi(false);
                        return;
                    }

                    // After clamping to the valid range, the selection is kept at least one sample
                    // wide.
                    if ((Selection.XStart < Selection.Offset))
                    {
                        Selection.XStart = Selection.Offset;
                        if (Selection.XStart == Selection.XEnd)
                        {
                            Selection.XEnd += 1;
                            xEnd = Selection.XEnd * Selection.DeltaT;
                        }
                        xStart = Selection.XStart * Selection.DeltaT;
                    }
                    if ((Selection.XEnd > (MaxSamples + Selection.Offset)))
                    {
                        Selection.XEnd = MaxSamples + Selection.Offset;
                        if (Selection.XStart == Selection.XEnd)
                        {
                            Selection.XStart -= 1;
                            xStart = Selection.XStart * Selection.DeltaT;
                        }
                        xEnd = Selection.XEnd * Selection.DeltaT;
                    }

                    if (Selection.XStart == Selection.XEnd)
                    {
                        Selection.XStart -= 1;
                        xStart = Selection.XStart * Selection.DeltaT;
                    }

                    XYRangeAnnotation selectionRange = new XYRangeAnnotation(this.XYGraph.XAxes[0], this.XYGraph.YAxes[0]);
                    selectionRange.ArrowVisible = false;
                    selectionRange.CaptionVisible = false;
                    selectionRange.RangeLineStyle = LineStyle.None;
                    selectionRange.XRange = new NationalInstruments.UI.Range(xStart, xEnd);
                    if (yStart < yEnd)
                        selectionRange.YRange = new NationalInstruments.UI.Range(yStart, yEnd);
                    else
                        selectionRange.YRange = new NationalInstruments.UI.Range(yEnd, yStart);

                    selectionRange.RangeFillColor = Color.Blue;
                    selectionRange.RangeFillStyle = FillStyle.Solid;
                    XYGraph.Annotations.Add(selectionRange);

                    if (Selection.SignalPropertyGroup[3].Property != true)
                        EditingToolbar_EnDi(true);

                    // Selections narrower than 4 samples disable the clock and counter tools.
                    if (Selection.XEnd - Selection.XStart < 4)
                    {
                        Editing_Clock.Enabled = false;
                        Editing_Counter.Enabled = false;
                    }
                }
            }
        }
    }
}
