/*
 * Builds two sample grids, one for normal-rate digital samples and one for high-speed samples,
 * from the OBVIMEXBus list of buses and single channels. InitDataGrid creates the fixed Samples
 * and Time columns plus a stock of hidden data columns; MakeDataGrid then walks OBVIMEXBus in
 * order, labels and tags as many of those columns as needed and hides the rest. Cell values are
 * never written into the grids here: the CellValueNeeded handlers read each column's
 * DataGridColumnProperty_Class tag and look the value up in NormalSamplesArray or
 * HiSpeedSamplesArray when a cell is drawn. Init decides how the window is first populated,
 * SelectSignalsButton_Click rebuilds after a new signal selection, and clicking a bus header
 * toggles its collapsed state and rebuilds the normal grid.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments;
using NationalInstruments.UI;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.Analysis.Math;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing.Imaging;
using DataGridViewIconHeader;
using System.Drawing.Printing;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    public partial class DataViewForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Resets both grids to the fixed Samples and Time columns followed by hidden spare data
        /// columns. MakeDataGrid writes to Columns[colCounter] by index and never adds columns, so
        /// it depends on these spares already existing.
        /// </summary>
        private void InitDataGrid()
        {
            // The wait message goes out before the grids are cleared; this method sends no
            // completion message, and MakeDataGrid sends Ready later when it runs without error.
            WaitMessageEvent.Invoke(this, "Retrieving data...");
            DataGridNormal.Columns.Clear();
            DataGridNormal.Rows.Clear();
            DataGridHS.Columns.Clear();
            DataGridHS.Rows.Clear();

            // Columns 0 and 1 are fixed in both grids, so every data column starts at index 2.
            // This is why MakeDataGrid's counters start at 2 and why the CellValueNeeded handlers
            // treat indices 0 and 1 specially.
            DataGridNormal.Columns.Add(AddColumn(0, 0, "Samples"));
            DataGridNormal.Columns.Add(AddColumn(1, 1, "Time"));

            DataGridHS.Columns.Add(AddColumn(0, 0, "Samples"));
            DataGridHS.Columns.Add(AddColumn(1, 1, "Time"));

            // The divisor treats the buffer as 5 bytes per sample for each device. For example, a
            // 2000-byte buffer with DeviceNumber 2 gives 2000 / 10 = 200 normal rows, and integer
            // division drops any partial trailing sample. The HS grid's row count is not set here.
            NormalSamplesNumber = (pBuffer.Length / (5 * Input.DeviceNumber));
            DataGridNormal.RowCount = NormalSamplesNumber;

            // The loop bound is inclusive, so CalcNumberOfColumns() + 1 spare columns are added to
            // each grid. For a result of 4 the loop runs 0..4 and creates columns 2 through 6.
            for (int counter = 0; counter <= CalcNumberOfColumns(); counter++)
            {
                // Each spare gets an IconColumnHeader, so MakeDataGrid can later cast HeaderCell
                // and set a collapse/expand image. It also gets a fresh property tag and stays
                // hidden until MakeDataGrid assigns it.
                DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                newColumn.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
                newColumn.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();
                DataGridColumnProperty_Class DataGridColumnProperty = new DataGridColumnProperty_Class();
                newColumn.Tag = DataGridColumnProperty;
                DataGridNormal.Columns.Add(newColumn);
                DataGridNormal.Columns[counter + 2].Visible = false;

                // The HS grid gets a matching spare at the same index, so both grids always have
                // the same number of columns.
                newColumn = new DataGridViewTextBoxColumn();
                newColumn.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
                newColumn.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();
                DataGridColumnProperty = new DataGridColumnProperty_Class();
                newColumn.Tag = DataGridColumnProperty;
                DataGridHS.Columns.Add(newColumn);
                DataGridHS.Columns[counter + 2].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds selectedSignalTree from mainsignalTree. Only top-level items whose text equals
        /// some OBVIMEXBus ChannelDescription are copied, so an existing bus list is matched back
        /// to the current signal tree by description. Init treats a tree left empty by this as
        /// "nothing matched".
        /// </summary>
        private void MakeSelectedTree()
        {
            TreeListViewItem BusItem;
            int counter;
            TreeListViewItem TempItem;

            foreach (TreeListViewItem item in mainsignalTree.Items)
            {
                if (OBVIMEXBus.FindIndex(o => o.ChannelDescription == item.Text) != -1)
                {
                    BusItem = (TreeListViewItem)item.Clone();
                    // Children are cloned one by one. Each clone's Name is set to its displayed
                    // Text and its state image is reset to index 0, the same as the bus item
                    // below.
                    for (counter = 0; counter < item.Items.Count; counter++)
                    {
                        TempItem = (TreeListViewItem)item.Items[counter].Clone();
                        TempItem.Name = TempItem.Text;
                        TempItem.StateImageIndex = 0;
                        BusItem.Items.Add(TempItem);
                    }
                    // The children are sorted descending and the bus item is collapsed before it
                    // is added to the selection tree.
                    BusItem.Items.SortOrder = SortOrder.Descending;
                    BusItem.Name = BusItem.Text;
                    BusItem.StateImageIndex = 0;
                    BusItem.CollapseAll();
                    selectedSignalTree.Items.Add(BusItem);
                }
            }
        }

        /// <summary>
        /// Populates the window when it opens and returns false when the signals cannot be
        /// initialised; in that case search settings are disabled and the form is already closed.
        /// NewWindow chooses between rebuilding from current data and restoring a saved layout from
        /// PROPERTY_FILE_NAME. SignalChanged is cleared only on the branch where the acquisition
        /// method changed.
        /// </summary>
        public bool Init(bool NewWindow,ref bool SignalChanged,FuncType Functionality)
        {
            // The Goto menu item is shown only in Logic mode, the same mode in which both grids
            // are positioned at the trigger at the end of this method.
            gotoToolStripMenuItem.Visible = (Functionality == FuncType.Logic);

            if (NewWindow)
            {
                // When the project method differs from the one recorded in Properties[0], signals
                // and grids are rebuilt from scratch and both grids are scrolled to the top. The
                // new method is recorded before saving.
                if (projectSettings.Method != Properties[0].Method)
                {
                    if (InitSignal())
                    {
                        InitDataGrid();

                        DataGridNormal.FirstDisplayedCell = DataGridNormal[0, 0];
                        DataGridHS.FirstDisplayedCell = DataGridHS[0, 0];
                        SignalChanged = false;

                        Properties[0].Method = projectSettings.Method;

                        // SaveForm runs only when UpdateDataGrid reports success; after a failed
                        // update no save is attempted.
                        if (UpdateDataGrid())
                            SaveForm();
                    }
                    else
                    {
                        SearchSettiings.Enabled = false;
                        Close();
                        return (false);
                    }
                }
                else if (OBVIMEXBus.Count != 0)
                {
                    // When buses are already defined, the selection tree is rebuilt from them. If
                    // none of their descriptions match the current signal tree, the window falls
                    // back to a fresh initialisation like the first branch, except that
                    // Properties[0].Method is not rewritten.
                    MakeSelectedTree();
                    if (selectedSignalTree.Items.Count == 0)
                    {
                        if (InitSignal())
                        {
                            InitDataGrid();

                            DataGridNormal.FirstDisplayedCell = DataGridNormal[0, 0];
                            DataGridHS.FirstDisplayedCell = DataGridHS[0, 0];

                            if (UpdateDataGrid())
                                SaveForm();
                        }
                        else
                        {
                            SearchSettiings.Enabled = false;
                            Close();
                            return (false);
                        }
                    }
                    else
                    {
                        // Otherwise the matched tree is converted back into OBVIMEXBus and the
                        // grids are rebuilt. Stored markers are reloaded only after a successful
                        // update, and the scroll position is not reset on this path.
                        TreeListToObviMexBus();
                        InitDataGrid();
                        if (UpdateDataGrid())
                        {
                            LoadMarkers(ref Properties);
                        }
                    }
                }
                else
                {
                    // No buses are defined yet. This is a fresh initialisation identical to the
                    // first branch, except that SignalChanged is left untouched.
                    if (InitSignal())
                    {
                        InitDataGrid();

                        DataGridNormal.FirstDisplayedCell = DataGridNormal[0, 0];
                        DataGridHS.FirstDisplayedCell = DataGridHS[0, 0];

                        Properties[0].Method = projectSettings.Method;
                        if (UpdateDataGrid())
                            SaveForm();
                    }
                    else
                    {
                        SearchSettiings.Enabled = false;
                        Close();
                        return (false);
                    }
                }
            }
            else
            {
                // On reopening, a saved property file is restored through LoadForm instead of
                // rebuilding, and the Select Signals button is disabled. Without the file, signals
                // are initialised and the grid updated, but nothing is saved.
                if (File.Exists(input.BasePath + PROPERTY_FILE_NAME))
                {
                    LoadForm();
                    SelectSignalsButton.Enabled = false;
                }
                else
                {
                    if (InitSignal())
                    {
                        UpdateDataGrid();
                    }
                    else
                    {
                        SearchSettiings.Enabled = false;
                        Close();
                        return (false);
                    }
                }
            }
            // In Logic mode, whichever branch above built the grids, each enabled grid is placed
            // on the trigger sample and its master marker is moved to that row.
            if (Functionality == FuncType.Logic)
            {
                if (NormalEnable)
                {
                    // The trigger is truncated to an int row, and a negative trigger is clamped to
                    // row 0. Rows[n] requires n to be below the grid's row count.
                    int n = (int)input.Trigger;
                    if (n < 0) n = 0;
                    DataGridNormal.CurrentCell = DataGridNormal.Rows[n].Cells[0];
                    MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                }
                if (HSEnable)
                {
                    // The trigger is converted from normal-rate samples to high-speed samples by
                    // the ratio of sample periods, then shifted by the HS offset. For example,
                    // trigger 100, DeltaT_normal 20, DeltaT_hispeed 2 and x_offset_hispeed 300
                    // give 1000 - 300 = 700. Negative results clamp to row 0.
                    int x = (int)(input.Trigger * DeltaT_normal / DeltaT_hispeed) - (int)x_offset_hispeed;
                    if (x < 0) x = 0;
                    DataGridHS.CurrentCell = DataGridHS.Rows[x].Cells[0];
                    MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                }
            }
            return true;
        }

        /// <summary>
        /// Maps OBVIMEXBus, in list order, onto the pre-created data columns of either or both
        /// grids and hides the columns left over. It never adds columns, so each grid must already
        /// hold enough columns for the visible entries; InitDataGrid and SelectSignalsButton_Click
        /// supply them. Nothing is relabelled when Error.ErrorSource is non-zero, but row counts
        /// are always reset.
        /// </summary>
        private void MakeDataGrid(bool NormalUpdate, bool HSUpdate)
        {
            // Data columns begin after the fixed Samples (0) and Time (1) columns. Each counter
            // advances only for the grid whose update flag is set, so the two grids are laid out
            // independently.
            int colCounter = 2;
            int colCounterHS = 2;
            if (Error.ErrorSource == 0)
            {
                WaitMessageEvent.Invoke(this, "Updating...");

                for (int counter = 0; counter < OBVIMEXBus.Count; counter++)
                {
                    // A bus contributes a summary column first. Its tag's Channel is the bus's
                    // index in OBVIMEXBus, not a hardware channel number, which is what
                    // CalcBusValue and the header-click handler expect.
                    if (OBVIMEXBus[counter].BusType == OBVIMEXBusType.Bus)
                    {
                        switch (OBVIMEXBus[counter].ChannelType)
                        {
                            case OBVIMEXChannelType.Digital_NormalFreq:
                                if (NormalUpdate)
                                {
                                    DataGridNormal.Columns[colCounter].HeaderText = OBVIMEXBus[counter].ChannelDescription;
                                    DataGridNormal.Columns[colCounter].DataPropertyName = OBVIMEXBus[counter].ChannelDescription;
                                    // The header icon shows the bus's current collapse state;
                                    // DataGrid_ColumnHeaderMouseClick flips that state for
                                    // normal-grid headers.
                                    if (OBVIMEXBus[counter].RowState == OBVIMEXRowState.Collapsed)
                                    {
                                        ((IconColumnHeader)DataGridNormal.Columns[colCounter].HeaderCell).Image = (System.Drawing.Bitmap)imageListBus.Images[(int)ImageBusState.Collapsed];
                                    }
                                    else
                                    {
                                        ((IconColumnHeader)DataGridNormal.Columns[colCounter].HeaderCell).Image = (System.Drawing.Bitmap)imageListBus.Images[(int)ImageBusState.Expanded];
                                    }
                                    DataGridColumnProperty_Class dataColumnProperties = new DataGridColumnProperty_Class();
                                    dataColumnProperties.Channel = counter;
                                    dataColumnProperties.ChannelType = OBVIMEXBusType.Bus;
                                    // The summary column keeps the bus's own display format,
                                    // whereas member and single-channel columns are always given
                                    // Hexadecimal.
                                    dataColumnProperties.DisplayFormat = OBVIMEXBus[counter].DisplayFormat;
                                    DataGridNormal.Columns[colCounter].Tag = dataColumnProperties;
                                    DataGridNormal.Columns[colCounter].Visible = true;
                                    colCounter++;
                                }
                                break;

                            // Mirrors the normal-rate bus column in the HS grid, using the HS
                            // column counter.
                            case OBVIMEXChannelType.Digital_HighSpeed:
                                if (HSUpdate)
                                {
                                    DataGridHS.Columns[colCounterHS].HeaderText = OBVIMEXBus[counter].ChannelDescription;
                                    DataGridHS.Columns[colCounterHS].DataPropertyName = OBVIMEXBus[counter].ChannelDescription;
                                    if (OBVIMEXBus[counter].RowState == OBVIMEXRowState.Collapsed)
                                    {
                                        ((IconColumnHeader)DataGridHS.Columns[colCounterHS].HeaderCell).Image = (System.Drawing.Bitmap)imageListBus.Images[(int)ImageBusState.Collapsed];
                                    }
                                    else
                                    {
                                        ((IconColumnHeader)DataGridHS.Columns[colCounterHS].HeaderCell).Image = (System.Drawing.Bitmap)imageListBus.Images[(int)ImageBusState.Expanded];
                                    }
                                    DataGridColumnProperty_Class dataColumnProperties = new DataGridColumnProperty_Class();
                                    dataColumnProperties.Channel = counter;
                                    dataColumnProperties.ChannelType = OBVIMEXBusType.Bus;
                                    dataColumnProperties.DisplayFormat = OBVIMEXBus[counter].DisplayFormat;
                                    DataGridHS.Columns[colCounterHS].Tag = dataColumnProperties;
                                    DataGridHS.Columns[colCounterHS].Visible = true;
                                    colCounterHS++;
                                }
                                break;
                        }
                    }

                    // Member columns follow the summary column only when the bus is expanded;
                    // single channels always get a column. A collapsed bus therefore occupies
                    // exactly one column.
                    if ((OBVIMEXBus[counter].RowState == OBVIMEXRowState.Expandend) || (OBVIMEXBus[counter].BusType == OBVIMEXBusType.Single))
                    {
                        if (OBVIMEXBus[counter].BusType == OBVIMEXBusType.Single)
                        {
                            DataGridColumnProperty_Class dataColumnProperties = new DataGridColumnProperty_Class();
                            // For a single channel, Channel is the hardware channel number, which
                            // ValueNeeded uses to pick that channel's block in the channel-major
                            // sample array.
                            dataColumnProperties.Channel = OBVIMEXBus[counter].ChannelNumber;
                            dataColumnProperties.ChannelType = OBVIMEXBusType.Single;
                            dataColumnProperties.DisplayFormat = DisplayFormat_type.Hexadecimal;

                            switch (OBVIMEXBus[counter].ChannelType)
                            {
                                case OBVIMEXChannelType.Digital_NormalFreq:
                                    if (NormalUpdate)
                                    {
                                        DataGridNormal.Columns[colCounter].HeaderText = OBVIMEXBus[counter].ChannelDescription;
                                        DataGridNormal.Columns[colCounter].Name = OBVIMEXBus[counter].ChannelDescription;
                                        DataGridNormal.Columns[colCounter].Tag = dataColumnProperties;
                                        ((IconColumnHeader)DataGridNormal.Columns[colCounter].HeaderCell).Image = null;
                                        DataGridNormal.Columns[colCounter].Visible = true;
                                        colCounter++;
                                        {
                                            // A Command column is inserted right after a single
                                            // normal-rate channel whose Id equals that of the last
                                            // entry in SignalProtocolArray. Its Tag is set to
                                            // null, which DataGrid_CellValueNeeded takes as the
                                            // signal to show protocolCommandArray instead of
                                            // sample data.
                                            if ((SignalProtocolArray.Count > 0) && (SignalProtocolArray[SignalProtocolArray.Count - 1].Id == OBVIMEXBus[counter].Id))
                                            {
                                                DataGridNormal.Columns[colCounter].HeaderText = "Command";
                                                DataGridNormal.Columns[colCounter].Name = "Command";
                                                DataGridNormal.Columns[colCounter].Tag = null;
                                                ((IconColumnHeader)DataGridNormal.Columns[colCounter].HeaderCell).Image = null;
                                                DataGridNormal.Columns[colCounter].Visible = true;
                                                colCounter++;
                                            }
                                        }
                                    }
                                    break;
                                case OBVIMEXChannelType.Digital_HighSpeed:
                                    if (HSUpdate)
                                    {
                                        DataGridHS.Columns[colCounterHS].HeaderText = OBVIMEXBus[counter].ChannelDescription;
                                        DataGridHS.Columns[colCounterHS].Name = OBVIMEXBus[counter].ChannelDescription;
                                        DataGridHS.Columns[colCounterHS].Tag = dataColumnProperties;
                                        ((IconColumnHeader)DataGridHS.Columns[colCounterHS].HeaderCell).Image = null;
                                        DataGridHS.Columns[colCounterHS].Visible = true;
                                        colCounterHS++;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // An expanded bus gets one column per member channel, in ChannelList
                            // order, placed directly after its summary column.
                            for (int counter2 = 0; counter2 < OBVIMEXBus[counter].ChannelList.Count; counter2++)
                            {
                                DataGridColumnProperty_Class dataColumnProperties = new DataGridColumnProperty_Class();
                                dataColumnProperties.Channel = OBVIMEXBus[counter].ChannelList[counter2].ChannelNumber;
                                dataColumnProperties.ChannelType = OBVIMEXBusType.Single;
                                dataColumnProperties.DisplayFormat = DisplayFormat_type.Hexadecimal;
                                switch (OBVIMEXBus[counter].ChannelType)
                                {
                                    case OBVIMEXChannelType.Digital_NormalFreq:
                                        if (NormalUpdate)
                                        {
                                            DataGridNormal.Columns[colCounter].HeaderText = OBVIMEXBus[counter].ChannelList[counter2].ChannelDescription;
                                            DataGridNormal.Columns[colCounter].Name = OBVIMEXBus[counter].ChannelList[counter2].ChannelDescription;
                                            DataGridNormal.Columns[colCounter].Tag = dataColumnProperties;
                                            ((IconColumnHeader)DataGridNormal.Columns[colCounter].HeaderCell).Image = null;
                                            DataGridNormal.Columns[colCounter].Visible = true;
                                            colCounter++;
                                        }
                                        break;
                                    case OBVIMEXChannelType.Digital_HighSpeed:
                                        if (HSUpdate)
                                        {
                                            DataGridHS.Columns[colCounterHS].HeaderText = OBVIMEXBus[counter].ChannelList[counter2].ChannelDescription;
                                            DataGridHS.Columns[colCounterHS].Name = OBVIMEXBus[counter].ChannelList[counter2].ChannelDescription;
                                            DataGridHS.Columns[colCounterHS].Tag = dataColumnProperties;
                                            ((IconColumnHeader)DataGridHS.Columns[colCounterHS].HeaderCell).Image = null;
                                            DataGridHS.Columns[colCounterHS].Visible = true;
                                            colCounterHS++;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                if (NormalUpdate)
                {
                    // Every column past the last assigned one is hidden, not removed. Columns
                    // freed by collapsing a bus or deselecting signals disappear but remain
                    // available for a later rebuild.
                    for (int counter = colCounter; counter < DataGridNormal.ColumnCount; counter++)
                    {
                        DataGridNormal.Columns[counter].Visible = false;
                    }
                }

                if (HSUpdate)
                {
                    for (int counter = colCounterHS; counter < DataGridHS.ColumnCount; counter++)
                    {
                        DataGridHS.Columns[counter].Visible = false;
                    }
                }
                // Each grid's split panel is collapsed when its enable flag is false, regardless
                // of which grids were updated in this call.
                if (NormalEnable)
                {
                    splitDataGrid.Panel1Collapsed = false;
                }
                else
                {
                    splitDataGrid.Panel1Collapsed = true;
                }
                if (HSEnable)
                {
                    splitDataGrid.Panel2Collapsed = false;
                }
                else
                {
                    splitDataGrid.Panel2Collapsed = true;
                }
                WaitMessageEvent.Invoke(this, "Ready");
            }

            // Each grid gets one more row than it has samples. The CellValueNeeded handlers supply
            // values only for rows below the sample count, so the last row stays empty. These
            // counts are set even when ErrorSource is non-zero.
            DataGridNormal.RowCount = NormalSamplesNumber + 1;
            DataGridHS.RowCount = HSSamplesNumber + 1;

        }

        /// <summary>
        /// Lets the user choose signals in a modal dialog. On OK it reloads the sample data and
        /// rebuilds the grids while keeping the scroll position; nothing after the dialog runs
        /// unless it returns OK.
        /// </summary>
        private void SelectSignalsButton_Click(object sender, EventArgs e)
        {
            SignalSelectionForm SSF = new SignalSelectionForm();
            // The dialog receives the current selection as its output tree and the full signal
            // tree as its source.
            SSF.TreeListOut = selectedSignalTree;
            SSF.Init(mainsignalTree);
            if (SSF.ShowDialog() == DialogResult.OK)
            {

                // Both enable flags are cleared before TreeListToObviMexBus rebuilds OBVIMEXBus
                // from the new selection. The code below reads them afterwards to decide which
                // sample sets to load and which grids to rebuild.
                NormalEnable = false;
                HSEnable = false;
                selectedSignalTree = SSF.TreeListOut;
                TreeListToObviMexBus();

                // Recomputed with the same formula as InitDataGrid before the logic buffer is
                // converted into NormalSamplesArray.
                NormalSamplesNumber = pBuffer.Length / (5 * Input.DeviceNumber);
                if (NormalEnable)
                {
                    ConvertFromLogicFormat(ref pBuffer, ref NormalSamplesArray);
                }

                /*READ FILE WITH HIGH SPEED SIGNALS */
                if (HSEnable)
                {
                    // High-speed samples come from the second path in Input.PathArray and are read
                    // only when the HS grid is enabled.
                    ReadHSFile(Input.PathArray[1], ref HiSpeedSamplesArray);
                }

                // Compares the existing data columns with what the new selection needs. i counts
                // the non-data columns: the 2 fixed ones, plus 1 when a protocol Command column
                // exists. For example, 10 columns with a protocol leaves 7 usable, and a need of 9
                // adds 2 hidden columns to each grid.
                int NumberOfColumns = CalcNumberOfColumns();
                int i = 2;
                if (SignalProtocolArray.Count > 0)
                    i++;

                /*DataGridViews update*/
                if (NumberOfColumns > DataGridNormal.Columns.Count - i)
                {
                    int tmp = NumberOfColumns - (DataGridNormal.Columns.Count - i);
                    for (int counter = 0; counter < tmp; counter++)
                    {
                        DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
                        newColumn.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
                        newColumn.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();
                        DataGridColumnProperty_Class DataGridColumnProperty = new DataGridColumnProperty_Class();
                        newColumn.Tag = DataGridColumnProperty;
                        DataGridNormal.Columns.Add(newColumn);
                        DataGridNormal.Columns[DataGridNormal.Columns.Count - 1].Visible = false;

                        newColumn = new DataGridViewTextBoxColumn();
                        newColumn.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
                        newColumn.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();
                        DataGridColumnProperty = new DataGridColumnProperty_Class();
                        newColumn.Tag = DataGridColumnProperty;
                        DataGridHS.Columns.Add(newColumn);
                        DataGridHS.Columns[DataGridHS.Columns.Count - 1].Visible = false;

                    }
                }
                /*Update DataGridView with OBVIMEXBus's*/
                int Row = 0, Column = 0, RowHS = 0, ColumnHS = 0;

                /*DataGridView keeps scrolled pont to first displayed cell*/
                if (NormalEnable)
                    if (DataGridNormal.FirstDisplayedCell != null)
                    {
                        // The first displayed cell is remembered so the view can return to the
                        // same place after MakeDataGrid relabels the columns.
                        Row = DataGridNormal.FirstDisplayedCell.RowIndex;
                        Column = DataGridNormal.FirstDisplayedCell.ColumnIndex;
                    }
                if (HSEnable)
                    if (DataGridHS.FirstDisplayedCell != null)
                    {
                        RowHS = DataGridHS.FirstDisplayedCell.RowIndex;
                        ColumnHS = DataGridHS.FirstDisplayedCell.ColumnIndex;
                    }


                // Only enabled grids are rebuilt; a disabled grid keeps its old columns, but its
                // panel is collapsed.
                MakeDataGrid(NormalEnable, HSEnable);

                // An enabled grid always ends up with at least one marker. When its marker list is
                // empty, a marker is added at row 0 and context menu item 1 is disabled.
                if (NormalEnable)
                    if (gridMarkers.RowCount == 0)
                    {
                        AddMarker(0);
                        Markers_ContextMenu.Items[1].Enabled = false;
                    }

                if (HSEnable)
                    if (gridMarkersHS.RowCount == 0)
                    {
                        AddMarkerHS(0);
                        Markers_ContextMenuHS.Items[1].Enabled = false;
                    }

                if (NormalEnable)
                {

                    // The remembered column may be hidden under the new selection, and
                    // DataGridView rejects a hidden cell as FirstDisplayedCell. In that case the
                    // view falls back to column 0 on the same row.
                    if (!DataGridNormal.Columns[Column].Visible)
                        Column = 0;
                    DataGridNormal.FirstDisplayedCell = DataGridNormal[Column, Row];
                    UpdateDataGrid_Markers();


                }
                if (HSEnable)
                {
                    if (!DataGridHS.Columns[ColumnHS].Visible)
                        ColumnHS = 0;
                    DataGridHS.FirstDisplayedCell = DataGridHS[ColumnHS, RowHS];
                    UpdateDataGridHS_Markers();
                }
                // Modify is called last, once both grids reflect the new selection.
                Modify();
            }
        }

        /// <summary>
        /// Returns the text for one single-channel cell from a channel-major array in which channel
        /// c's samples start at c * SamplesNumber. For example, SamplesNumber 100, channel 3 and
        /// sample 7 read data[307]. Any index past the end of the array yields an empty string.
        /// </summary>
        private string ValueNeeded(int samples, int channel, ref byte[] data, int SamplesNumber)
        {
            if (channel * SamplesNumber + samples < data.Length)
            {
                byte value = data[channel * SamplesNumber + samples];
                // The HiZ marker byte is shown as text; any other byte is shown as its decimal
                // number.
                if (value == (byte)ValueSamples_type.HiZ) //high impedance
                    return ("HiZ");
                else
                    return value.ToString();
            }
            /*else channel does not exist*/
            return "";
        }

        /// <summary>
        /// Builds the bus value for one row. index is the bus's position in OBVIMEXBus; the byte at
        /// that row of each member channel is collected in ChannelList order and passed to the
        /// Display formatter for the chosen format. Members outside the data are skipped, an index
        /// beyond OBVIMEXBus gives the formatter an empty list, and any format other than the three
        /// handled returns an empty string.
        /// </summary>
        private string CalcBusValue(int index, int row, DisplayFormat_type DisplayFormat, ref byte[] data, int SamplesNumber)
        {
            List<byte> busValues = new List<byte>();
            int channel = 0;
            if (index < OBVIMEXBus.Count)
            {
                for (int counter = 0; counter < OBVIMEXBus[index].ChannelList.Count; counter++)
                {
                    channel = OBVIMEXBus[index].ChannelList[counter].ChannelNumber;
                    if (channel * SamplesNumber + row < data.Length)
                        busValues.Add(data[channel * SamplesNumber + row]);
                }
            }
            switch (DisplayFormat)
            {
                case DisplayFormat_type.Binary:
                    return (Display.ToBinaryString(busValues));
                case DisplayFormat_type.Hexadecimal:
                    return (Display.ToHexString(busValues));
                case DisplayFormat_type.Decimal:
                    return (Display.ToDecimalString(busValues));
            }
            return "";
        }

        /// <summary>
        /// Supplies every normal-grid cell when it is needed. Column 0 shows the sample number and
        /// column 1 the time. Data columns are resolved through their tag: a null tag is the
        /// Command column, Channel -1 leaves the cell empty, a Single tag reads one channel and a
        /// Bus tag combines member channels.
        /// </summary>
        private void DataGrid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            /*ensures that value is required for one of the existing cell
             */
            if (e.RowIndex >= 0 && e.RowIndex < NormalSamplesNumber)
            {
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = e.RowIndex;
                        break;
                    // Time is (row + x_offset_normal) * DeltaT_normal, formatted by
                    // NumericToFormat. For example, row 5, offset 10 and DeltaT_normal 2 give 30.
                    case 1:
                        NumericToFormat.Value = (e.RowIndex + (int)x_offset_normal) * DeltaT_normal;
                        e.Value = NumericToFormat.FormattedValue;
                        break;
                    default:
                        if (DataGridNormal.Columns[e.ColumnIndex].Tag != null)
                        {
                            if (((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel != -1)
                            {
                                // When colour lists exist, single-channel cells of the analysed
                                // protocol's signals are coloured per row: signalsList maps the
                                // column's channel to a list index k, and the colour is
                                // ListColorArray[k][row]. I2C and RS232 use k of 0 or 1 and SPI
                                // uses 0 to 2; any other k leaves the colour unchanged. Headers
                                // that are not protocol signal names are painted white, and
                                // ProtocolAnalyze_Type.None changes nothing.
                                if ((((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Single) && (ListColorArray != null))
                                {
                                    // The name comes from the header text, so matching depends on
                                    // the channel description MakeDataGrid wrote into the header.
                                    string name = DataGridNormal.Columns[e.ColumnIndex].HeaderCell.Value.ToString();
                                    switch (input.ProtocolToAnalyze)
                                    {
                                        case ProtocolAnalyze_Type.None:
                                            break;
                                        case ProtocolAnalyze_Type.I2C:
                                            if (name == "SCL" || name == "SDA")
                                            {
                                                if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 0)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[0][e.RowIndex];
                                                }
                                                else if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 1)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[1][e.RowIndex];
                                                }
                                            }
                                            else
                                                DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                                            break;

                                        case ProtocolAnalyze_Type.RS232:
                                            if (name == "RxD" || name == "TxD")
                                            {
                                                if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 0)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[0][e.RowIndex];
                                                }
                                                else if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 1)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[1][e.RowIndex];
                                                }
                                            }
                                            else
                                                DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                                            break;

                                        case ProtocolAnalyze_Type.SPI:
                                            if (name == "MISO" || name == "MOSI" || name == "SCLK")
                                            {
                                                if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 0)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[0][e.RowIndex];
                                                }
                                                else if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 1)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[1][e.RowIndex];
                                                }
                                                else if (signalsList[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel] == 2)
                                                {
                                                    DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = ListColorArray[2][e.RowIndex];
                                                }
                                            }
                                            else
                                                DataGridNormal[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                                            break;

                                        default:
                                            break;
                                    }
                                }

                                if (((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Single)
                                {
                                    e.Value = ValueNeeded(e.RowIndex, ((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel, ref NormalSamplesArray, NormalSamplesNumber);
                                }
                                else
                                {
                                    e.Value = CalcBusValue(((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel, e.RowIndex, ((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).DisplayFormat, ref NormalSamplesArray, NormalSamplesNumber);
                                }
                            }
                        }
                        else
                        {
                            // The Command column indexes protocolCommandArray by row directly, so
                            // the array needs an entry for every row below NormalSamplesNumber.
                            e.Value = protocolCommandArray[e.RowIndex];
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Supplies HS-grid cells the same way as the normal handler, but without protocol
        /// colouring or a Command column. Every HS data column is expected to carry a
        /// DataGridColumnProperty_Class tag, which InitDataGrid and MakeDataGrid provide.
        /// </summary>
        private void DataGridHS_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e != null)
                if (e.RowIndex >= 0 && e.RowIndex < HSSamplesNumber)
                {
                    switch (e.ColumnIndex)
                    {
                        case 0:
                            e.Value = e.RowIndex;
                            break;
                        case 1:
                            // Time uses x_offset_hispeed and DeltaT_hispeed; for example, row 4,
                            // offset 6 and DeltaT_hispeed 5 give 50. The sum is taken as long and
                            // cast to ulong before the multiplication.
                            NumericToFormat.Value = (ulong)(e.RowIndex + (long)x_offset_hispeed) * DeltaT_hispeed;
                            e.Value = NumericToFormat.FormattedValue;
                            break;
                        default:
                            if (((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Single)
                            {
                                e.Value = ValueNeeded(e.RowIndex, ((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).Channel, ref HiSpeedSamplesArray, HSSamplesNumber);
                            }
                            else
                            {
                                e.Value = CalcBusValue(((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).Channel, e.RowIndex, ((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).DisplayFormat, ref HiSpeedSamplesArray, HSSamplesNumber);
                            }
                            break;
                    }
                }
        }

        /// <summary>
        /// Clicking a bus column's header in the normal grid toggles that bus between collapsed and
        /// expanded. Only the normal grid is rebuilt, so the member columns appear or vanish beside
        /// the summary column. Headers whose tag is null or not Bus are ignored.
        /// </summary>
        private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((DataGridNormal.Columns[e.ColumnIndex].Tag != null) && (((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Bus))
            {
                WaitMessageEvent.Invoke(this, "Updating...");
                this.Cursor = Cursors.WaitCursor;
                // The first displayed row and column index are captured before the rebuild and
                // restored afterwards, so the view stays at the same scroll position.
                int currentRow = DataGridNormal.FirstDisplayedCell.RowIndex;
                int currentCol = DataGridNormal.FirstDisplayedCell.ColumnIndex;
                // The tag's Channel is the bus's index in OBVIMEXBus, as MakeDataGrid sets it for
                // summary columns.
                if (OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel].RowState == OBVIMEXRowState.Collapsed)
                {
                    OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel].RowState = OBVIMEXRowState.Expandend;
                }
                else
                {
                    OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel].RowState = OBVIMEXRowState.Collapsed;
                }
                MakeDataGrid(true, false);
                DataGridNormal.FirstDisplayedCell = (DataGridNormal[currentCol, currentRow]);
                // After the rebuild, markers are reapplied and the grid is refreshed so the new
                // column layout is repainted.
                UpdateDataGrid_Markers();
                DataGridNormal.Refresh();
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
