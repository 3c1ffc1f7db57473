/*
 * Edits the waveform sequence of one channel. Two waveform collections feed it: the project list
 * passed in and a library list that starts empty. Each sequence entry names a waveform, its type
 * and a repetition count, and the sequence holds at most 512 entries. Every edit handler follows
 * the same order. It changes waveSequence first and keeps SeqWavArray aligned by index. It then
 * rebuilds the grid (UpdateGridSequencer) and the graph (UpdateGraphSeq), checks memory use, and
 * calls ValueChanged last, so listeners see the finished state. Entries of type WaveformPredefined
 * are looked up in the library list, and all other entries in the project list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using NationalInstruments.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Waveform sequencer of an arbitrary channel: the project and library waveforms, the sequence
    /// built from them and the graphs that show both.
    /// </summary>
    public partial class GenerationSettings : DockContent
    {
        #region Attributes
        /// <summary>
        /// Most entries the sequence of one channel holds.
        /// </summary>
        private const int MAX_SEQUENCE_ENTRIES = 512;
        private Control.ATTracer mytracer = new Control.ATTracer();
        private WaveformCollection listWaveform;
        /// <summary>
        /// Library waveforms, empty after construction. Only sequence entries of type
        /// WaveformPredefined resolve here.
        /// </summary>
        private WaveformCollection listPredefinedWaveform;
        /// <summary>
        /// Ordered sequence entries; each Index is the entry's 1-based position, restored by
        /// ReindexRow after removals.
        /// </summary>
        private SequenceCollection waveSequence;
        /// <summary>
        /// One graph slot per sequence entry, in the same order. UpdateGraphSeq rebuilds it, and
        /// the remove and move paths edit it alongside waveSequence so the indices still match
        /// until the next rebuild.
        /// </summary>
        private List<SequencerWaveform_Class> SeqWavArray;
        private WaveformGraphConfig graphConfig;
        private double sampleRate;
        private byte channelId;
        private Functionality projectType;
        private string projectDirectory;
        private uint pointsResolutionBits;
        private string sequenceFilename;
        /// <summary>
        /// Two to the power of pointsResolutionBits; for example, 20 bits gives 1,048,576.
        /// </summary>
        private ulong MaxMemorySize;
        /// <summary>
        /// When true, the single-waveform plot steps its X axis by 1/sampleRate seconds; otherwise
        /// it steps by one sample.
        /// </summary>
        private bool chartModeTime = true;
        /// <summary>
        /// When true, the grid and the slots show the duration as a raw sample count; when false,
        /// they show seconds formatted by num_Duration.
        /// </summary>
        private bool gridModeTime = false;
        // visible part of the sequence graph
        private int infIndex;
        private int supIndex;
        private double infLimit;
        private double supLimit;
        private double scrollbarFactor = 1;
        // sequence graph selection, drag and slot cursors
        private int WaveformSelected = -1;
        private int LastCursorLight = -1;
        private XYCursor LastCursorMoved;
        private bool Dragging;
        private bool CursorMoving;
        private int NewClik;
        private int OldClick;
        private SequencerWaveform_Class Sel;
        private bool TopHeightOk;
        private bool BottomHeightOk;
        private Graphics MeasureGraphics;
        // rows of a waveform grid selected when its menu was opened with the right button on one of them
        private DataGridViewSelectedRowCollection MenuRows;
        private GenerationSettingsChangedHandler settingsChanged;
        private GenerationSettingsLibraryWaveChangedHandler libraryWaveChanged;
        #endregion

        #region Events
        /// <summary>
        /// Raised when the waveforms or the sequence of the channel change.
        /// </summary>
        public event GenerationSettingsChangedHandler GenerationSettingsChanged
        {
            // Synchronized add and remove accessors lock the instance, so concurrent subscriptions
            // cannot overwrite each other's delegate combination.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                settingsChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                settingsChanged -= value;
            }
        }

        /// <summary>
        /// Raised when a library (predefined) waveform file is written or deleted.
        /// </summary>
        public event GenerationSettingsLibraryWaveChangedHandler LibraryWaveChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                libraryWaveChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                libraryWaveChanged -= value;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Create the sequencer of one channel on the channel's own waveform list and sequence, so
        /// what is edited here is what the workspace holds.
        /// </summary>
        internal GenerationSettings(byte channelId, Functionality projectType, double sampleRate,
            WaveformCollection waveformList, SequenceCollection sequence, string projectDirectory, string sequenceFilename)
        {
            // Must run first, because every step below reads designer-created controls such as the
            // grids, textBox1 and num_Duration.
            InitializeComponent();

            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (System.Windows.Forms.Control c in Controls)
            {
                Utils.ResetAllControlsBackColor(c);
            }

            this.channelId = channelId;
            this.projectType = projectType;
            this.sampleRate = sampleRate;
            this.listWaveform = waveformList;
            this.waveSequence = sequence;
            this.projectDirectory = projectDirectory;
            this.sequenceFilename = sequenceFilename;
            this.pointsResolutionBits = (uint)Settings.Default.WaveformPointsArbitraryBits;
            // Convert to ulong after Math.Pow; at 16 bits this gives 65,536.
            this.MaxMemorySize = (ulong)Math.Pow(2, this.pointsResolutionBits);
            this.listPredefinedWaveform = new WaveformCollection();
            this.SeqWavArray = new List<SequencerWaveform_Class>();
            graphConfig = new WaveformGraphConfig();
            graphConfig.PlotLineColor = Color.Yellow;
            MeasureGraphics = textBox1.CreateGraphics();

            SetToolstripGraphEvents();
            SetChartXAxisMode();
            // The grids and graph are filled from the given state without calling ValueChanged, so
            // opening the editor does not mark the waveforms or the sequence as changed.
            UpdateGridWavesSource(false);
            UpdateGridWavesPredefined(false);
            UpdateGridSequencer();
            UpdateGraphSeq();
            CheckSeqMemOccupancy();
            UpdateButtonEnabling();
        }
        #endregion

        #region Properties
        public double SampleRate
        {
            get { return sampleRate; }
        }

        public byte ChannelId
        {
            get { return channelId; }
        }
        #endregion

        #region Sequencer
        /// <summary>
        /// Raise the change notification of the sequencer.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            // Both flags are set whatever changed, and sender and e are not passed on: handlers
            // always receive this and null.
            listWaveform.Changed = true;
            waveSequence.Changed = true;
            // The delegate field is null while nobody is subscribed.
            if (settingsChanged != null)
                settingsChanged(this, null);
        }

        /// <summary>
        /// Number the sequence entries 1..Count in their order, in the list and in the grid.
        /// </summary>
        private void ReindexRow()
        {
            // Example: after removing the second of four entries, the remaining indices 1, 3, 4
            // become 1, 2, 3.
            for (int i = 0; i < waveSequence.Count; i++)
            {
                waveSequence[i].Index = i + 1;
                // The grid can have fewer rows than the sequence has entries, so only existing
                // rows get their first cell renumbered.
                if (i < dgWaveSequence.Rows.Count)
                    dgWaveSequence.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// Swap the sequence entry of rowToMove with the one of rowTarget (adjacent rows).
        /// </summary>
        private bool MoveDataGridViewItem(DataGridViewRow rowToMove, DataGridViewRow rowTarget)
        {
            int from = rowToMove.Index;
            int to = rowTarget.Index;
            if (from < 0 || to < 0 || from >= waveSequence.Count || to >= waveSequence.Count)
                return false;

            // RemoveAt followed by Insert swaps adjacent rows: A,B,C,D moved from 2 to 3 becomes
            // A,B,D,C. The Index fields are not renumbered here.
            WaveformSequence item = waveSequence[from];
            waveSequence.RemoveAt(from);
            waveSequence.Insert(to, item);
            // The slot is moved only when both indices exist in SeqWavArray, which can be shorter
            // than the sequence until the next rebuild.
            if (from < SeqWavArray.Count && to < SeqWavArray.Count)
            {
                SequencerWaveform_Class slot = SeqWavArray[from];
                SeqWavArray.RemoveAt(from);
                SeqWavArray.Insert(to, slot);
            }
            return true;
        }

        /// <summary>
        /// True (after telling the user) when the sequence is full.
        /// </summary>
        private bool MaxEntriesReached()
        {
            // The check uses >=, so an add at 511 entries is allowed and the next call is refused
            // once the count reaches 512.
            if (waveSequence.Count >= MAX_SEQUENCE_ENTRIES)
            {
                MessageBox.Show("Maximum allowed entries on Sequencer reached (" + MAX_SEQUENCE_ENTRIES + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuild the sequence grid from the sequence, keeping the selected row.
        /// </summary>
        private void UpdateGridSequencer()
        {
            // The selection is saved by index, because Rows.Clear discards it.
            int selectRow = -1;
            if (dgWaveSequence.SelectedRows.Count > 0)
                selectRow = dgWaveSequence.SelectedRows[0].Index;

            dgWaveSequence.Rows.Clear();
            for (int i = 0; i < waveSequence.Count; i++)
            {
                // Duration in samples is the waveform length times the repetitions; for example,
                // 1000 samples × 3 = 3000, which is 3 ms at a rate of 1,000,000.
                ulong duration = GetWaveLength(waveSequence[i].Name, waveSequence[i].WaveformType) * waveSequence[i].Repetitions;
                num_Duration.Value = duration / sampleRate;
                if (gridModeTime)
                    dgWaveSequence.Rows.Add(waveSequence[i].Index, waveSequence[i].Name, Utils.WaveformTypeValue2String(waveSequence[i].WaveformType), waveSequence[i].Repetitions.ToString(), duration.ToString());
                else
                    dgWaveSequence.Rows.Add(waveSequence[i].Index, waveSequence[i].Name, Utils.WaveformTypeValue2String(waveSequence[i].WaveformType), waveSequence[i].Repetitions.ToString(), num_Duration.FormattedValue);
            }

            dgWaveSequence.ClearSelection();
            // Clamp the saved selection when rows vanished; for example, a saved row 5 with 3 rows
            // left selects row 2. An empty grid gives -1, so nothing is selected.
            if (selectRow >= dgWaveSequence.Rows.Count)
                selectRow = dgWaveSequence.Rows.Count - 1;
            if (selectRow >= 0)
                dgWaveSequence.Rows[selectRow].Selected = true;
            UpdateButtonEnabling();
        }

        /// <summary>
        /// Rebuild the sequence graph slots from the sequence (a slot keeps the width it had for
        /// its waveform) and draw them.
        /// </summary>
        private void UpdateGraphSeq()
        {
            // The old slots are kept only so their widths can be carried over to the new slots by
            // waveform name.
            List<SequencerWaveform_Class> oldArray = SeqWavArray;
            SeqWavArray = new List<SequencerWaveform_Class>();
            for (int i = 0; i < waveSequence.Count; i++)
            {
                SequencerWaveform_Class sq = new SequencerWaveform_Class();
                Waveform w;
                if (waveSequence[i].WaveformType == WaveformTypeEnum.WaveformPredefined)
                    w = listPredefinedWaveform.Find(waveSequence[i].Name);
                else
                    w = listWaveform.Find(waveSequence[i].Name);

                ulong duration = GetWaveLength(waveSequence[i].Name, waveSequence[i].WaveformType) * waveSequence[i].Repetitions;
                num_Duration.Value = duration / sampleRate;
                sq.Name = waveSequence[i].Name;
                sq.Repetitions = (int)waveSequence[i].Repetitions;
                sq.SamplesNumber = (int)duration;
                sq.Length = gridModeTime ? duration.ToString() : num_Duration.FormattedValue;
                sq.WavColor = Color.Yellow;
                // A slot gets plot data only when its waveform is found and point generation
                // reports no error; otherwise the slot is still added, without data.
                if (w != null && w.GeneratePointsData(sampleRate).ErrorSource == (int)Control.ErrorSource.ErrorSourceNone)
                {
                    Decimation(w.WaveformValues, 1000, ref sq.waveformData);
                    // The full point array is released once the reduced copy is in the slot.
                    w.ClearWaveformPoints();
                }

                // The match is by name and consumes the old slot, so two entries with the same
                // name take the widths of the two old slots with that name in order.
                int old = oldArray.FindIndex(x => x.Name == sq.Name);
                if (old >= 0)
                {
                    sq.SlotAmplitude = oldArray[old].SlotAmplitude;
                    oldArray.RemoveAt(old);
                }
                SeqWavArray.Add(sq);
            }

            // Slots may have been removed, so the selection is pulled back onto the last slot, or
            // -1 when none remain.
            if (WaveformSelected >= SeqWavArray.Count)
                WaveformSelected = SeqWavArray.Count - 1;
            UpdateSeqWavArray();
            CalculateLoadLimits();
            RedrawGraph();
        }

        /// <summary>
        /// Ask the repetitions of a sequence entry (and, on the graph, the width of its slot).
        /// </summary>
        private void EditSequencer(int row)
        {
            if (row < 0 || row >= waveSequence.Count)
                return;

            ulong reps = waveSequence[row].Repetitions;
            // On cancel nothing changes, and no redraw or notification happens.
            if (!Utils.InputRepetitions(ref reps, sampleRate, GetWaveLength(waveSequence[row].Name, waveSequence[row].WaveformType)))
                return;
            waveSequence[row].Repetitions = reps;

            // The slot width is asked only while toolStripButtonTableGraphSeq is checked and the
            // row has a slot.
            if (toolStripButtonTableGraphSeq.Checked && row < SeqWavArray.Count)
            {
                int width = (int)SeqWavArray[row].SlotAmplitude;
                if (Utils.InputWidth(ref width))
                    SeqWavArray[row].SlotAmplitude = width;
            }

            // The repetitions change the duration, so the grid, the slots and the memory check are
            // all refreshed before listeners are notified.
            UpdateGridSequencer();
            UpdateGraphSeq();
            CheckSeqMemOccupancy();
            ValueChanged(this, EventArgs.Empty);
        }

        private void toolStripButtonEditSequencer_Click(object sender, EventArgs e)
        {
            if (dgWaveSequence.SelectedRows.Count > 0)
                EditSequencer(dgWaveSequence.SelectedRows[0].Index);
        }

        /// <summary>
        /// Append the selected waveforms of the shown tab to the sequence. A single waveform asks
        /// for its repetitions, several are added once each.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Tab 0 lists the project waveforms and any other tab the library, so the indices read
            // here point into the matching collection.
            DataGridView grid = (tabWaveformsType.SelectedIndex == 0) ? dgWaveSource : dgWavePredefined;
            if (grid.SelectedRows.Count == 0)
                return;

            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in grid.SelectedRows)
                rows.Add(r.Index);
            // Sort so entries are appended in grid order rather than in the order the rows were
            // selected.
            rows.Sort();

            foreach (int index in rows)
            {
                // The limit is checked per waveform, and break keeps what was already added; for
                // example, 510 entries plus 5 selected adds 2, then warns.
                if (MaxEntriesReached())
                    break;

                Waveform w;
                WaveformTypeEnum type;
                if (tabWaveformsType.SelectedIndex == 0)
                {
                    w = listWaveform[index];
                    type = w.WaveformType;
                }
                else
                {
                    w = listPredefinedWaveform[index];
                    // Library waveforms are forced to WaveformPredefined so later lookups use
                    // listPredefinedWaveform.
                    type = WaveformTypeEnum.WaveformPredefined;
                }

                ulong reps = 1;
                // Repetitions are asked only for a single waveform; cancelling returns before
                // anything was added, so no refresh is needed.
                if (rows.Count == 1 && !Utils.InputRepetitions(ref reps, sampleRate, w.GetWaveformLength()))
                    return;
                // The new index is Count + 1, the 1-based position of the appended entry.
                waveSequence.Add(new WaveformSequence(waveSequence.Count + 1, w.Name, type, reps));
            }

            UpdateGridSequencer();
            dgWaveSequence.ClearSelection();
            if (dgWaveSequence.Rows.Count > 0)
                dgWaveSequence.Rows[dgWaveSequence.Rows.Count - 1].Selected = true;
            // Select the last entry; UpdateGraphSeq must run before ScrollGraphBySelection so the
            // slot exists.
            WaveformSelected = waveSequence.Count - 1;
            UpdateGraphSeq();
            ScrollGraphBySelection();
            CheckSeqMemOccupancy();
            ValueChanged(sender, e);
            UpdateButtonEnabling();
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Switch to the project tab first, because btnAdd_Click picks its grid by the selected
            // tab.
            tabWaveformsType.SelectedIndex = 0;
            dgWaveSource.SelectAll();
            btnAdd_Click(sender, e);
        }

        /// <summary>
        /// Remove the selected entries from the sequence.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgWaveSequence.SelectedRows.Count == 0)
                return;

            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in dgWaveSequence.SelectedRows)
                rows.Add(r.Index);
            rows.Sort();
            // Remove from the highest index down so earlier removals don't shift the rows still to
            // remove; for example, rows 1 and 3 are removed as 3, then 1.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                waveSequence.RemoveAt(rows[i]);
                if (rows[i] < SeqWavArray.Count)
                    SeqWavArray.RemoveAt(rows[i]);
            }

            WaveformSelected = -1;
            // Renumber before rebuilding the grid, because UpdateGridSequencer writes each entry's
            // Index into the first column.
            ReindexRow();
            UpdateGridSequencer();
            UpdateGraphSeq();
            CheckSeqMemOccupancy();
            ValueChanged(sender, e);
            UpdateButtonEnabling();
        }

        private void btn_RemoveAll_Click(object sender, EventArgs e)
        {
            waveSequence.Clear();
            SeqWavArray.Clear();
            WaveformSelected = -1;
            UpdateGridSequencer();
            UpdateGraphSeq();
            CheckSeqMemOccupancy();
            ValueChanged(sender, e);
            UpdateButtonEnabling();
        }

        /// <summary>
        /// With the graph showing the sequencer, plot the waveform of the selected entry; on the
        /// sequence graph, mark the selected slot.
        /// </summary>
        private void dgWaveSequence_SelectionChanged(object sender, EventArgs e)
        {
            if (dgWaveSequence.SelectedRows.Count > 0)
            {
                int index = dgWaveSequence.SelectedRows[0].Index;
                // The waveform is plotted only while tsbGraph_ShowSeqORWaves is checked; the slot
                // highlight below applies in either mode.
                if (index < waveSequence.Count && tsbGraph_ShowSeqORWaves.Checked)
                {
                    Waveform w;
                    if (waveSequence[index].WaveformType == WaveformTypeEnum.WaveformPredefined)
                        w = listPredefinedWaveform.Find(waveSequence[index].Name);
                    else
                        w = listWaveform.Find(waveSequence[index].Name);

                    if (w != null)
                    {
                        this.waveformPlot1.DefaultStart = 0;
                        // With chartModeTime the X axis is in seconds; for example, at a rate of
                        // 1,000,000 each point is 1 µs apart.
                        this.waveformPlot1.DefaultIncrement = chartModeTime ? 1.0 / sampleRate : 1;
                        w.GeneratePointsData(sampleRate);
                        this.waveformPlot1.PlotY(w.WaveformValues);
                        // Magenta marks a library waveform and yellow a project one.
                        this.waveformPlot1.LineColor = (waveSequence[index].WaveformType == WaveformTypeEnum.WaveformPredefined) ? Color.Magenta : Color.Yellow;
                        FillWaveformTable(w);
                        // The generated points are dropped after the plot and the table have used
                        // them.
                        w.ClearWaveformPoints();
                    }
                }
                if (index < SeqWavArray.Count)
                {
                    WaveformSelected = index;
                    UpdateWaveformSelected();
                }
            }
            UpdateButtonEnabling();
        }
        #endregion
    }
}
