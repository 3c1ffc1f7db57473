/*
 * Manages the cursors (markers) of the high-speed sample grid, runs searches that move the master
 * cursor, and exports grid columns to a comma-separated text file. Each row of gridMarkersHS is
 * one cursor: its Tag holds the DataGridHS row it points at, Cells[1] holds its number, Cells[4]
 * its master flag and Cells[5] its sync flag. MasterMarkerIndexHS and xPosMasterMarkerHS record
 * the master's index in the cursor list and its DataGridHS row, and the add, remove and set-master
 * methods keep both in step. The export runs on backgroundWorker1 and advances the progress bar
 * once per row. The Stop button can cancel it, and the completion handler restores the window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Evaluant.Calculator;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Description of DataViewForm.
    /// </summary>
    public partial class DataViewForm : DockContent
    {
        /// <summary>
        /// Updates HS marker markers HS.
        /// </summary>

        private void UpdateDataGridHS_Markers()
        {
            // The header painting runs only while HSEnable is set. Each cursor reaches its
            // DataGridHS row through the row index stored in its Tag. The master is painted first,
            // so a cursor row must exist at MasterMarkerIndexHS.
            if (HSEnable)
            {
                // Pinta la linea de marcador Master
                DataGridHS.Rows[(int)gridMarkersHS.Rows[MasterMarkerIndexHS].Tag].HeaderCell.Style.BackColor = DEFAULT_MARKER_MASTER_COLOR;
                DataGridHS.Rows[(int)gridMarkersHS.Rows[MasterMarkerIndexHS].Tag].HeaderCell.Style.ForeColor = Color.White;
                DataGridHS.Rows[(int)gridMarkersHS.Rows[MasterMarkerIndexHS].Tag].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Pinta las lineas de los demás
                for (int cntrow = 0; cntrow < gridMarkersHS.RowCount; cntrow++)
                {
                    // The master is left out only when setting the background, so it keeps its
                    // master colour. Every cursor, master included, still gets its label and
                    // alignment.
                    if (cntrow != MasterMarkerIndexHS)
                        DataGridHS.Rows[(int)gridMarkersHS.Rows[cntrow].Tag].HeaderCell.Style.BackColor = DEFAULT_MARKER_COLOR;
                    // The label is "C" plus the cursor number. For example, a cursor whose
                    // Cells[1] holds 2 labels its data row "C2".
                    DataGridHS.Rows[(int)gridMarkersHS.Rows[cntrow].Tag].HeaderCell.Value = "C" + gridMarkersHS.Rows[cntrow].Cells[1].Value;
                    DataGridHS.Rows[(int)gridMarkersHS.Rows[cntrow].Tag].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// Removes the marker HS.
        /// </summary>
        /// <param name="rowdelete">The rowdelete.</param>

        private void RemoveMarkerHS(DataGridViewRow rowdelete)
        {
            // Nota: esta funcion debe resetear las marcas
            int RowToClear = (int) rowdelete.Tag;
            // The header of the pointed-at data row is cleared before the cursor row is removed,
            // because its Tag is still needed to find that row.
            DataGridHS.Rows[RowToClear].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridHS.Rows[RowToClear].HeaderCell.Value = null;

            // Comprueba si el puntero que se quiere borrar es el maestro
            gridMarkersHS.Rows.Remove(rowdelete);
            // The removed row's cells can still be read after it leaves the grid. If it was the
            // master, the first remaining cursor becomes master. This relies on at least one
            // cursor being left, so the menu positions 1 and 2 are disabled below once only one
            // remains.
            if ((bool)rowdelete.Cells[4].Value == true)
            {
                MasterMarkerIndexHS = 0;
                // Cursor 0 gets the same image that AddMarkerHS gives a master row.
                gridMarkersHS.Rows[0].Cells[0].Value = MarkersToolbarImageList.Images[3];
                gridMarkersHS.Rows[0].Cells[4].Value = true;
                // Actualiza posicion del puntero maestro
                xPosMasterMarkerHS = (int)gridMarkersHS.Rows[0].Tag;
            }
            // Removing a row shifts the indexes, so cursors are renumbered 0, 1, 2… and the master
            // index is found again from its flag. Example: cursors 0, 1, 2 with master 2; after
            // removing 1, the old cursor 2 gets number 1 and MasterMarkerIndexHS becomes 1.
            for (int cnt = 0; cnt < gridMarkersHS.RowCount; cnt++)
            {
                gridMarkersHS.Rows[cnt].Cells[1].Value = cnt;
                if ((bool)gridMarkersHS.Rows[cnt].Cells[4].Value == true)
                    MasterMarkerIndexHS = cnt;
            }
            // The cursor list is refreshed before the data-grid headers are repainted from the new
            // numbers.
            UpdateGridMarkersHS();
            UpdateDataGridHS_Markers();
            // Evitar borrar si solo hay un elemento
            if (gridMarkersHS.RowCount == 1)
            {
                // AddMarkerHS enables menu positions 1 to 3 again once a second cursor is added.
                Markers_ContextMenuHS.Items[1].Enabled = false;
                Markers_ContextMenuHS.Items[2].Enabled = false;
            }
        }

        /// <summary>
        /// Sets the master marker HS.
        /// </summary>
        /// <param name="rowselect">The rowselect.</param>

        private void SetMasterMarkerHS(DataGridViewRow rowselect)
        {
            // Every cursor row is visited. The chosen one gets the master flag, the master image
            // and the master colour, and all others are cleared. If rowselect is in the grid,
            // exactly one master flag is set afterwards.
            for (int cnt = 0; cnt < gridMarkersHS.Rows.Count; cnt++)
            {
                if (gridMarkersHS.Rows[cnt] == rowselect)
                {
                    MasterMarkerIndexHS = cnt;
                    gridMarkersHS.Rows[cnt].Cells[0].Value = MarkersToolbarImageList.Images[3];
                    gridMarkersHS.Rows[cnt].Cells[4].Value = true;
                    xPosMasterMarkerHS = (int)gridMarkersHS.Rows[cnt].Tag;

                    // The new master's header is painted directly. UpdateDataGridHS_Markers below
                    // repaints all cursor headers again anyway.
                    DataGridHS.Rows[xPosMasterMarkerHS].HeaderCell.Style.BackColor = DEFAULT_MARKER_MASTER_COLOR;
                }
                else
                {
                    // Non-master cursors lose their flag and image, and their data rows go back to
                    // the plain cursor colour.
                    gridMarkersHS.Rows[cnt].Cells[0].Value = imageListBus.Images[(int)ImageBusState.Blank];
                    gridMarkersHS.Rows[cnt].Cells[4].Value = false;
                    int RowToClear = (int)gridMarkersHS.Rows[cnt].Tag;
                    DataGridHS.Rows[RowToClear].HeaderCell.Style.BackColor = DEFAULT_MARKER_COLOR;
                }
            }

            UpdateGridMarkersHS();
            UpdateDataGridHS_Markers();
        }

        /// <summary>
        /// Adds the marker HS.
        /// </summary>
        /// <param name="row">The row.</param>

        private void AddMarkerHS(int row)
        {
            // Indica si el nuevo elemento es el maestro
            bool NuevoMaster = false;
            // The first cursor added to an empty list becomes the master. Otherwise at least two
            // cursors will exist, so the menu positions 1 to 3 are enabled.
            if (gridMarkersHS.RowCount == 0)
                NuevoMaster = true; // El elemento actual es master
            else
            {
                Markers_ContextMenuHS.Items[1].Enabled = true;
                Markers_ContextMenuHS.Items[2].Enabled = true;
                Markers_ContextMenuHS.Items[3].Enabled = true;
            }

            // The displayed position is the sample index while MarkerRepresentationHS is true;
            // otherwise it is scaled to time. Example: row 100 with DeltaT_hispeed 1e-6 is shown
            // as 1e-4.
            double Position = (double)row;      // La posición se guarda debidamente multiplicada o no
            if (!MarkerRepresentationHS) Position *= DeltaT_hispeed;

            // The index the new row will take is captured before Add, so the Tag and sync cells
            // below can be set on it.
            int rowadd = gridMarkersHS.RowCount;
            // Añadir un puntero Maestro o no
            if (NuevoMaster)
            {
                // Actualiza posicion del puntero maestro
                xPosMasterMarkerHS = row;
                // MasterMarkerIndexHS is set from the row count, which is 0 here because the list
                // is empty.
                MasterMarkerIndexHS = gridMarkersHS.RowCount;
                // The cells are, in order: image, cursor number, position, a 0 value, master flag,
                // sync flag (false) and sync image.
                gridMarkersHS.Rows.Add(new object[] { MarkersToolbarImageList.Images[3], gridMarkersHS.RowCount, Position, 0, NuevoMaster, false, imageListBus.Images[(int)ImageBusState.Blank] });
                // The Tag stores the DataGridHS row the cursor points at. Painting, removing and
                // "go to cursor" all read the row back from it.
                gridMarkersHS.Rows[rowadd].Tag = row;
            }
            else
            {
                // A non-master cursor gets the blank image and a false master flag.
                gridMarkersHS.Rows.Add(new object[] { imageListBus.Images[(int)ImageBusState.Blank], gridMarkersHS.RowCount, Position, 0, NuevoMaster, false, imageListBus.Images[(int)ImageBusState.Blank] });
                gridMarkersHS.Rows[rowadd].Tag = row;
                // Actualizar Sincronismo
                // si los punteros en la tabla de baja velocidad están sincronizados
                if ((rowadd < gridMarkers.RowCount && (bool)gridMarkers.Rows[rowadd].Cells[5].Value) == true)
                {
                    // The sync flag and the sync image are set together, as the context-menu
                    // handler expects.
                    gridMarkersHS.Rows[rowadd].Cells[5].Value = true;
                    gridMarkersHS.Rows[rowadd].Cells[6].Value = MarkersToolbarImageList.Images[4];
                }

                // UpdateGridMarkersHS is called only on this path; the first, master cursor skips
                // it.
                UpdateGridMarkersHS();
            }
            UpdateDataGridHS_Markers();
        }

        /// <summary>
        /// Clears the marker list HS.
        /// </summary>

        private void ClearMarkerListHS()
        {
            // Nothing changes unless the user confirms with OK.
            if (MessageBox.Show("Clear all cursors ?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {

                // Every cursor's data-row header is cleared while the Tags are still available,
                // before the list is emptied.
                for (int count = 0; count < gridMarkersHS.RowCount; count++)
                {
                    // remarca debidamente los punteros en la tabla
                    DataGridHS.Rows[(int)gridMarkersHS.Rows[count].Tag].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
                    DataGridHS.Rows[(int)gridMarkersHS.Rows[count].Tag].HeaderCell.Value = null;
                }

                gridMarkersHS.Rows.Clear();
                // Adding a cursor at row 0 to the now empty list makes it the new master, so the
                // list is not left empty.
                AddMarkerHS(0);
            }
        }

        /// <summary>
        /// Handles the CellMouseDown event of the gridMarkersHS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellMouseEventArgs"/> instance containing the event data.</param>

        private void gridMarkersHS_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row (RowIndex -1) are ignored.
            if (e.RowIndex >= 0)
            {
                // The clicked row is made current, so the context-menu actions that use CurrentRow
                // act on it.
                gridMarkersHS.CurrentCell = gridMarkersHS.Rows[e.RowIndex].Cells[0];

                if (e.Button == MouseButtons.Right)

                {
                    // On a right-click, the menu text offers the opposite of the row's current
                    // sync flag.
                    if ((bool)gridMarkersHS.CurrentRow.Cells[5].Value == true)
                    {
                        syncroItemHS.Text = "Desynchronize";
                    }
                    else
                    {
                        syncroItemHS.Text = "Synchronize";
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ItemClicked event of the Markers_ContextMenuHS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ToolStripItemClickedEventArgs"/> instance containing the event data.</param>

        private void Markers_ContextMenuHS_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The action is chosen by the item's Tag, not by its position in the menu.
            switch (Convert.ToInt16(e.ClickedItem.Tag))
            {
                case 0: //Add cursor
                    // A new cursor is placed on the DataGridHS row that is current.
                    AddMarkerHS(DataGridHS.CurrentCell.RowIndex);
                    break;
                case 1: //remove cursor
                    // If any cursor is synchronized, removal goes ahead only when the user agrees
                    // to drop all synchronizations first. Answering No leaves everything
                    // unchanged.
                    if (SyncCheck())
                    {
                        if (MessageBox.Show("To remove a cursor, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DesyncAllGeneral();
                            // Eliminar curso
                            RemoveMarkerHS(gridMarkersHS.SelectedRows[0]);
                        }
                    }
                    else
                    {
                        // Eliminar curso
                        RemoveMarkerHS(gridMarkersHS.SelectedRows[0]);
                    }
                    break;
                case 2: //set as master
                    // The first selected cursor row becomes the master.
                    SetMasterMarkerHS(gridMarkersHS.SelectedRows[0]);
                    break;
                case 3: //Remove all
                    // Same rule as for removing one cursor: clearing the list waits for consent
                    // when anything is synchronized.
                    if (SyncCheck())
                    {
                        if (MessageBox.Show("To remove all cursors, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DesyncAllGeneral();
                            // Eliminar cursor
                            ClearMarkerListHS();
                        }

                    }
                    else
                    {
                        // Eliminar cursor
                        ClearMarkerListHS();
                    }

                    break;
                case 4: //go to cursor

                    // Setting CurrentCell scrolls DataGridHS so the cursor's data row comes into
                    // view.
                    DataGridHS.CurrentCell = DataGridHS.FirstDisplayedCell;
                    DataGridHS.CurrentCell = DataGridHS.Rows[(int)gridMarkersHS.CurrentRow.Tag].Cells[0];
                    break;
                case 5: //Change Display Type 		
                    // This toggles between samples and time. The menu text then offers the other
                    // mode, and the list is redrawn.
                    MarkerRepresentationHS = !MarkerRepresentationHS;
                    if (MarkerRepresentationHS == true)
                    {
                        DisplayModeHS.Text = "Display in Time";
                    }
                    else
                    {
                        DisplayModeHS.Text = "Display in Samples";
                    }
                    UpdateGridMarkersHS();
                    break;
                case 6: //Synchronize
                    bool result = true;
                    // The requested new state, the opposite of the row's flag, is passed to
                    // subscribers through MarkerSyncToWVEvent. A subscriber can refuse by setting
                    // result to false.
                    MarkerSyncToWVEvent(this, gridMarkersHS.CurrentCell.RowIndex, !(bool)gridMarkersHS.CurrentRow.Cells[5].Value, ref result);
                    if (result)
                    {
                        // The flag changes only when the request was accepted. Sync or Desync is
                        // then called for that row.
                        gridMarkersHS.CurrentRow.Cells[5].Value = !(bool)gridMarkersHS.CurrentRow.Cells[5].Value;
                        if ((bool)gridMarkersHS.CurrentRow.Cells[5].Value)
                            Sync(gridMarkersHS.CurrentRow.Index);
                        else
                            Desync(gridMarkersHS.CurrentRow.Index);
                    }
                    break;
                case 7: //Desynchronize all signals
                    DesyncAllGeneral();
                    break;
            }
        }

        /// <summary>
        /// Converts to array list.
        /// </summary>
        /// <param name="ArrayIn">The array in.</param>
        /// <returns>The converted ArrayList.</returns>

        private ArrayList ConvertToArrayList(List<int> ArrayIn)
        {
            // Each int is boxed into the ArrayList in the same order. An empty list gives an empty
            // ArrayList.
            ArrayList ArrayOut = new ArrayList();
            foreach (int element in ArrayIn)
                ArrayOut.Add(element);
            return ArrayOut;
        }

        /// <summary>
        /// Handles the Click event of the SearchSettiings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void SearchSettiings_Click(object sender, EventArgs e)
        {
            SearchForm SearchDialog = new SearchForm();

            // Only one cursor choice is offered to the dialog.
            string[] MarkersArray = { "Master Marker" };

            SearchDialog.SignalsArray = new ArrayList();
            for (int i = 0; i < Input.DeviceNumber * NumberOfPod; i++)
            {
                SearchDialog.SignalsArray.Add(i);
            }
            // The signal list the dialog works with is the content of signalsList.
            SearchDialog.SignalsArray = ConvertToArrayList(signalsList);
            // The dialog is handed the current Search. On OK, its LocalSearch is stored back as
            // Search.
            SearchDialog.LocalSearch = Search;

            SearchDialog.InitSearchForm(OBVIMEXBus, false, false, MarkersArray);
            
            if (SearchDialog.ShowDialog() == DialogResult.OK) // mostramos el dialogo
            {
                Search = SearchDialog.LocalSearch;

                // This picks the data source by channel type. With Offset 0 and DeltaT 1, the
                // search works in plain sample indices. Other channel types keep their previous
                // settings.
                switch (Search.ChannelTypeSearch)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        Search.FileName = Input.PathArray[0];
                        Search.SamplesArray = NormalSamplesArray;
                        Search.Offset = 0;
                        Search.DeltaT = 1;
                        Search.NumberOfDevice = Input.DeviceNumber;
                        break;
                    case OBVIMEXChannelType.Digital_HighSpeed:
                        Search.FileName = Input.PathArray[1];
                        Search.SamplesArray = HiSpeedSamplesArray;
                        Search.Offset = 0;
                        Search.DeltaT = 1;
                        Search.NumberOfDevice = Input.DeviceNumber;
                        break;
                }

                // From picks the starting point: 0 the first row, 1 the last row, 2 the trigger, 7
                // the master cursor. The first three also move the master cursor there. Any other
                // value leaves StartTime as it was.
                switch (Search.From)
                {
                    case 0: // Front
                        
                        switch (Search.ChannelTypeSearch)
                        {
                            case OBVIMEXChannelType.Digital_NormalFreq:
                                DataGridNormal.CurrentCell = DataGridNormal.Rows[0].Cells[0];
                                MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                                Search.StartTime = DataGridNormal.CurrentCell.RowIndex;
                                break;
                            case OBVIMEXChannelType.Digital_HighSpeed:
                                DataGridHS.CurrentCell = DataGridHS.Rows[0].Cells[0];
                                MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                                Search.StartTime = DataGridHS.CurrentCell.RowIndex;
                                break;
                        }
                        
                        break;
                    case 1: // End

                        switch (Search.ChannelTypeSearch)
                        {
                            case OBVIMEXChannelType.Digital_NormalFreq:
                                DataGridNormal.CurrentCell = DataGridNormal.Rows[DataGridNormal.RowCount - 1].Cells[0];
                                MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                                Search.StartTime = DataGridNormal.CurrentCell.RowIndex;
                                break;
                            case OBVIMEXChannelType.Digital_HighSpeed:
                                DataGridHS.CurrentCell = DataGridHS.Rows[DataGridHS.RowCount - 1].Cells[0];
                                MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                                Search.StartTime = DataGridHS.CurrentCell.RowIndex;
                                break;
                        }

                        break;
                    case 2: // Trigger

                        switch (Search.ChannelTypeSearch)
                        {
                            case OBVIMEXChannelType.Digital_NormalFreq:
                                DataGridNormal.CurrentCell = DataGridNormal.Rows[(int)Input.Trigger].Cells[0];
                                MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                                Search.StartTime = DataGridNormal.CurrentCell.RowIndex;
                                break;
                            case OBVIMEXChannelType.Digital_HighSpeed:

                                // The trigger is a normal-speed sample index and is converted to a
                                // high-speed row, then clamped at 0. Example: trigger 1000,
                                // DeltaT_normal 1e-6, DeltaT_hispeed 1e-8 gives 100000, minus an
                                // offset of 2000 gives row 98000.
                                DataGridHS.CurrentCell = DataGridHS.Rows[Math.Max(0, (int)(Input.Trigger * DeltaT_normal / DeltaT_hispeed) - (int)x_offset_hispeed)].Cells[0];
                                MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                                Search.StartTime = DataGridHS.CurrentCell.RowIndex;
                                break;
                        }
                        break;
                    case 7: // Master
                        
                        switch (Search.ChannelTypeSearch)
                        {
                            case OBVIMEXChannelType.Digital_NormalFreq:
                                // The Master start only moves the current cell; the master cursor
                                // stays where it is.
                                DataGridNormal.CurrentCell = DataGridNormal.Rows[xPosMasterMarker].Cells[0];
                                Search.StartTime = DataGridNormal.CurrentCell.RowIndex;
                                break;
                            case OBVIMEXChannelType.Digital_HighSpeed:
                                DataGridHS.CurrentCell = DataGridHS.Rows[xPosMasterMarkerHS].Cells[0];
                                Search.StartTime = DataGridHS.CurrentCell.RowIndex;
                                break;
                        }
                        break;
                }
                // Previous and Next become usable only after a search has been configured with OK.
                SearchPrev.Enabled = true;
                SearchNext.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the SearchPrev control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void SearchPrev_Click(object sender, EventArgs e)
        {
            // Searches start from the master cursor's row, so each click continues from the last
            // hit.
            WaitMessageEvent(this, "Searching...");
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    Search.StartTime = xPosMasterMarker;
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    Search.StartTime = xPosMasterMarkerHS;
                    break;
            }
            
            // Direction false searches backwards.
            Search.Direction = false;
            
            // A result of -1 from any of the search methods means no match was found.
            double gotorow = 0;
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    // For digital channels, bus searches use SearchBusValue and single-signal
                    // searches use SearchDigitalSignal. Analog channels use SearchAnalogSignal.
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus) // Bus Value
                    {
                        gotorow = Search.SearchBusValue();
                    }
                    else // Logic value
                    {
                        gotorow = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus) // Bus Value
                    {
                        gotorow = Search.SearchBusValue();
                    }
                    else // Logic value
                    {
                        gotorow = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Analog:
                    gotorow = Search.SearchAnalogSignal();
                    break;
            }

            // On a match, the master cursor moves to the found row and the grid's current cell
            // follows it. An analog match moves nothing, because only the two digital types are
            // handled here.
            if (gotorow != -1)
            {
                switch (Search.ChannelTypeSearch)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        MoveMarker(MasterMarkerIndex, (int)gotorow);
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[xPosMasterMarker].Cells[0];
                        break;
                    case OBVIMEXChannelType.Digital_HighSpeed:
                        MoveMarkerHS(MasterMarkerIndexHS, (int)gotorow);
                        DataGridHS.CurrentCell = DataGridHS.Rows[xPosMasterMarkerHS].Cells[0];
                        break;
                }
                WaitMessageEvent(this, "Ready");
            }
            else
            {
                // With no match, a message is shown and the status still returns to "Ready".
                MessageBox.Show("Begin of file reached");
                WaitMessageEvent(this, "Ready");
            }

        }

        /// <summary>
        /// Handles the Click event of the SearchNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void SearchNext_Click(object sender, EventArgs e)
        {
            // The search starts from the master cursor; Direction true below searches forwards,
            // mirroring SearchPrev_Click.
            WaitMessageEvent(this, "Searching...");
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    Search.StartTime = xPosMasterMarker;
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    Search.StartTime = xPosMasterMarkerHS;
                    break;
            }

            Search.Direction = true;
            // ================================= Inicio del proceso de búsqueda ==============================
            double gotorow = 0;
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus) // Bus Value
                    {
                        gotorow = Search.SearchBusValue();
                    }
                    else // Logic value
                    {
                        gotorow = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus) // Bus Value
                    {
                        gotorow = Search.SearchBusValue();
                    }
                    else // Logic value
                    {
                        gotorow = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Analog:
                    gotorow = Search.SearchAnalogSignal();
                    break;
            }

            // A found row moves the master cursor and the current cell; -1 reports the end of the
            // data.
            if (gotorow != -1)
            {
                switch (Search.ChannelTypeSearch)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        MoveMarker(MasterMarkerIndex, (int)gotorow);
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[xPosMasterMarker].Cells[0];
                        break;
                    case OBVIMEXChannelType.Digital_HighSpeed:
                        MoveMarkerHS(MasterMarkerIndexHS, (int)gotorow);
                        DataGridHS.CurrentCell = DataGridHS.Rows[xPosMasterMarkerHS].Cells[0];
                        break;
                }
                WaitMessageEvent(this, "Ready");
            }
            else
            {
                MessageBox.Show("End of file reached");
                WaitMessageEvent(this, "Ready");
            }
        }

        /// <summary>
        /// Each report adds 1 to the bar and one report is made per row, so the bar's Maximum must
        /// cover the number of rows exported.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //updates prograss with export progress bar
            ExportProgressBar.Value += 1;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument carries the file path, the row and column ranges (each end exclusive)
            // and the HS flag that picks the grid.
            ExportDataArgumentsType arguments = (ExportDataArgumentsType)e.Argument;

            string cellValue = "";
            StringBuilder headerLine = new StringBuilder();
            StringBuilder columnLine = new StringBuilder();

            // The writer is closed in the finally block even if a row throws, which flushes the
            // lines already written.
            StreamWriter outfile = new StreamWriter(arguments.filePath);
            try
            {
                // Columns run from startColumn up to but not including stopColumn, and hidden columns are
                // skipped, so the header lines up with each data line. Each field, the last one
                // too, is followed by ", ".
                for (int i = arguments.startColumn; i < arguments.stopColumn; i++)
                {
                    if (!arguments.HS)
                    {
                        if (DataGridNormal.Columns[i].Visible)
                        {
                            headerLine.Append(Convert.ToString(DataGridNormal.Columns[i].HeaderText) + ", ");
                        }
                    }
                    else
                    {
                        if (DataGridHS.Columns[i].Visible)
                        {
                            headerLine.Append(Convert.ToString(DataGridHS.Columns[i].HeaderText) + ", ");
                        }
                    }
                }
                // The header is written even when no row is exported afterwards.
                outfile.WriteLine(headerLine);

                // The rows run from startRow up to but not including stopRow. The ulong counter is
                // cast to int to read the sample arrays.
                for (ulong row = (ulong)arguments.startRow; row < (ulong)arguments.stopRow; row++)
                {
                    // Cancellation is checked before each row. Rows already written stay in the
                    // file.
                    if (backgroundWorker1.CancellationPending)
                    {
                        break;
                    }
                    columnLine = new StringBuilder();
                    backgroundWorker1.ReportProgress(0);

                    if (!arguments.HS) //if export normal speed channls
                    {
                        //loop through each column
                        for (int column = arguments.startColumn; column < arguments.stopColumn; column++)
                        {
                            if (DataGridNormal.Columns[column].Visible)
                            {
                                // A Tag on the column marks a signal column. Its properties give
                                // the channel type, the channel and the display format.
                                if (DataGridNormal.Columns[column].Tag != null)
                                {
                                    // A single signal is read with ValueNeeded. A bus is composed
                                    // by CalcBusValue in the column's display format. Both read
                                    // ExportArray up to the normal-speed sample count.
                                    if (((DataGridColumnProperty_Class)DataGridNormal.Columns[column].Tag).ChannelType == OBVIMEXBusType.Single)
                                    {
                                        cellValue = ValueNeeded((int)row, ((DataGridColumnProperty_Class)DataGridNormal.Columns[column].Tag).Channel, ref ExportArray, NormalSamplesNumber);
                                    }
                                    else
                                    {
                                        cellValue = CalcBusValue(((DataGridColumnProperty_Class)DataGridNormal.Columns[column].Tag).Channel, (int)row, ((DataGridColumnProperty_Class)DataGridNormal.Columns[column].Tag).DisplayFormat, ref ExportArray, NormalSamplesNumber);
                                    }

                                    columnLine.Append(cellValue + ", ");
                                }
                                else
                                {
                                    // Columns without a Tag are fixed: column 0 is the row number,
                                    // column 1 is the time, and any other is the protocol text for
                                    // that row.
                                    switch (column)
                                    {
                                        case 0: //Row number format
                                            columnLine.Append(row.ToString() + ", ");
                                            break;
                                        case 1: //Time format
                                            // The time is (row + offset) times the sample period.
                                            // Example: row 10, offset 5, DeltaT_normal 1e-6 gives
                                            // 1.5e-5, formatted by NumericToFormat.
                                            NumericToFormat.Value = (row + x_offset_normal) * DeltaT_normal;
                                            columnLine.Append(NumericToFormat.FormattedValue + ", ");
                                            break;
                                        default: //Protocol format
                                            //Compose and add the line
                                            columnLine.Append(protocolCommandArray[row] + ", ");
                                            break;
                                    }
                                }
                            }
                        }

                    }
                    else //if export HS speed channels
                    {
                        //loop through each column
                        for (int column = arguments.startColumn; column < arguments.stopColumn; column++)
                        {
                            if (DataGridHS.Columns[column].Visible)
                            {
                                if (DataGridHS.Columns[column].Tag != null)
                                {
                                    if (((DataGridColumnProperty_Class)DataGridHS.Columns[column].Tag).ChannelType == OBVIMEXBusType.Single)
                                    {
                                        // High-speed signals are read the same way, but bounded by
                                        // HSSamplesNumber.
                                        cellValue = ValueNeeded((int)row, ((DataGridColumnProperty_Class)DataGridHS.Columns[column].Tag).Channel, ref ExportArray, HSSamplesNumber);
                                    }
                                    else
                                    {
                                        cellValue = CalcBusValue(((DataGridColumnProperty_Class)DataGridHS.Columns[column].Tag).Channel, (int)row, ((DataGridColumnProperty_Class)DataGridHS.Columns[column].Tag).DisplayFormat, ref ExportArray, HSSamplesNumber);
                                    }

                                    columnLine.Append(cellValue + ", ");
                                }
                                else
                                {
                                    // On the high-speed grid, untagged columns other than 0 and 1
                                    // add nothing to the data line.
                                    switch (column)
                                    {
                                        case 0: //Row number format
                                            columnLine.Append(row.ToString() + ", ");
                                            break;
                                        case 1: //Time format
                                            // The high-speed time uses its own offset and period.
                                            NumericToFormat.Value = (row + x_offset_hispeed) * DeltaT_hispeed;
                                            columnLine.Append(NumericToFormat.FormattedValue + ", ");
                                            break;
                                    }
                                }
                            }
                        }

                    }

                    // Each data line ends with ", ", like the header.
                    outfile.WriteLine(columnLine);
                }


            }
            finally
            {
                if (outfile != null)
                    ((IDisposable)outfile).Dispose();
            }
        }

        /// <summary>
        /// Runs when the worker finishes or is cancelled. It hides the export controls, shows the
        /// grids and cursor lists, re-enables the buttons and disposes the worker.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //on export end, cloc up stuff and throw back to normal
            ExportSeparator.Visible = false;
            ExportingLabel.Visible = false;
            ExportProgressBar.Visible = false;
            ExportStop.Visible = false;

            DataGridNormal.Visible = true;
            DataGridHS.Visible = true;
            gridMarkers.Visible = true;
            gridMarkersHS.Visible = true;

            SelectSignalsButton.Enabled = true;
            SearchSettiings.Enabled = true;

            WaitMessageEvent(this, "Exporting End");

            backgroundWorker1.Dispose();
        }

        /// <summary>
        /// CancelAsync only asks the worker to stop; it ends at its next per-row check. The
        /// completion handler still restores the rest of the window afterwards.
        /// </summary>
        private void ExportStop_Click(object sender, EventArgs e)
        {
            //cancels the worker and rereshes window (I know this should be in worker complete, but the worker may take too long to complete
            backgroundWorker1.CancelAsync();

            DataGridNormal.Visible = true;
            DataGridHS.Visible = true; //though it may be not visible, better safe than sorry
        }

        /// <summary>
        /// The format is set both on the column's property object and on the bus entry for its
        /// channel, so the two agree. The current column must carry a Tag.
        /// </summary>
        private void binaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag)
                .DisplayFormat = DisplayFormat_type.Binary;
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag).Channel]
                .DisplayFormat = DisplayFormat_type.Binary;
            // Hiding and showing the grid makes it draw its cells again in the new format.
            DataGridNormal.Visible = false;
            DataGridNormal.Visible = true;
        }

        private void hexadecimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag).DisplayFormat = DisplayFormat_type.Hexadecimal;
            // Same as the binary handler, with hexadecimal as the format.
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag).Channel].DisplayFormat = DisplayFormat_type.Hexadecimal;
            DataGridNormal.Visible = false;
            DataGridNormal.Visible = true;
        }

        private void decimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag).DisplayFormat = DisplayFormat_type.Decimal;
            // Same as the binary handler, with decimal as the format.
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag).Channel].DisplayFormat = DisplayFormat_type.Decimal;
            DataGridNormal.Visible = false;
            DataGridNormal.Visible = true;
        }

        private void binaryToolStripMenuItemHS_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).DisplayFormat = DisplayFormat_type.Binary;
            // The high-speed grid handlers follow the same pattern, using the current cell of
            // DataGridHS.
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).Channel].DisplayFormat = DisplayFormat_type.Binary;
            DataGridHS.Visible = false;
            DataGridHS.Visible = true;
        }

        private void hexadecimalToolStripMenuItemHS_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).DisplayFormat = DisplayFormat_type.Hexadecimal;
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).Channel].DisplayFormat = DisplayFormat_type.Hexadecimal;
            DataGridHS.Visible = false;
            DataGridHS.Visible = true;
        }

        private void decimalToolStripMenuItemHS_Click(object sender, EventArgs e)
        {
            ((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).DisplayFormat = DisplayFormat_type.Decimal;
            OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[DataGridHS.CurrentCell.ColumnIndex].Tag).Channel].DisplayFormat = DisplayFormat_type.Decimal;
            DataGridHS.Visible = false;
            DataGridHS.Visible = true;
        }

        private void timeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the flag and then redrawing the normal-speed cursor list switches it to the
            // time display; the samples handler below sets it instead.
            MarkerRepresentation = false;
            UpdateGridMarkers();
        }

        private void samplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarkerRepresentation = true;
            UpdateGridMarkers();
        }

        private void samplesToolStripMenuItemHS_Click(object sender, EventArgs e)
        {
            // A true MarkerRepresentationHS shows positions as sample indexes. AddMarkerHS
            // multiplies by DeltaT_hispeed only when it is false.
            MarkerRepresentationHS = true;
            UpdateGridMarkersHS();
        }

        private void timeToolStripMenuItemHS_Click(object sender, EventArgs e)
        {
            MarkerRepresentationHS = false;
            UpdateGridMarkersHS();
        }

        private void DataGridNormal_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }
}
