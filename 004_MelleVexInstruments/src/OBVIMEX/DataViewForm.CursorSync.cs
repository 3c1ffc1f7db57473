/*
 * Keeps two marker grids, normal and HS, linked to their data grids. In each marker row, column 5
 * holds a link flag and column 6 holds its icon. MovingCursorIn moves a data grid's current cell
 * to an incoming cursor row, but only for linked markers, then hands off to the marker move
 * methods. Sync, Desync, DesyncAll and LoadSyncro set those flags by row index across both grids,
 * and each updates the desync-all controls. GetSyncIndex reads the flags back as one list that
 * LoadSyncro can replay. Closing the form unlinks everything before SaveForm runs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;




namespace MelleVex.Instruments.OBVIMEX
{
    public partial class DataViewForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Control
        /// <summary>
        /// Alert current cursor position to dataform
        /// </summary>
        /// <param name="N_Cursor">Logic cursor value</param>
        /// <param name="H_Cursor">Digital cursor value</param>
        /// <param name="CursorIndex">Index of this cursor</param>
        public void MovingCursorIn(int N_Cursor, int H_Cursor, int CursorIndex)
        {
            // The marker row must exist, the cursor must be within the grid and the grid must
            // already have a current cell; if any check fails the normal grid is left alone, and
            // the HS block below still runs on its own.
            if (CursorIndex < gridMarkers.Rows.Count)
                if (N_Cursor >= 0)
                    if (N_Cursor < DataGridNormal.Rows.Count)
                        if (DataGridNormal.CurrentCell != null)
                        {
                            // Column 5 is unboxed as bool, so only markers flagged as linked
                            // follow the cursor.
                            if ((bool)gridMarkers.Rows[CursorIndex].Cells[5].Value)
                            {
                                DataGridNormal.CurrentCell = DataGridNormal.Rows[N_Cursor].Cells[0];
                                MoveMarkerIn(CursorIndex, N_Cursor);
                            }
                        }
            // Same checks for the HS grid, except the upper bound is Rows.Count - 1, so the last
            // row never takes the cursor: with 10 rows, H_Cursor 9 is ignored.
            if (CursorIndex < gridMarkersHS.Rows.Count)
                if (H_Cursor >= 0)
                    if (H_Cursor < DataGridHS.Rows.Count - 1)
                        if (DataGridHS.CurrentCell != null)
                        {
                            if ((bool)gridMarkersHS.Rows[CursorIndex].Cells[5].Value)
                            {
                                DataGridHS.CurrentCell = DataGridHS.Rows[H_Cursor].Cells[0];
                                MoveMarkerHSIn(CursorIndex, H_Cursor);
                            }
                        }
        }
        #endregion
        #region Control syncrho

        /// <summary>
        /// Unlinks every marker, then raises DesyncAllOutEvent. Calling DesyncAll alone skips the
        /// event.
        /// </summary>
        private void DesyncAllGeneral()
        {
            DesyncAll();
            DesyncAllOutEvent(this);
        }
        /// <summary>
        /// Switches the button and both menu items together, so they always share one enabled
        /// state.
        /// </summary>
        private void DesyncAllEnable(bool Enable)
        {
            desyncAllButton.Enabled = Enable;
            desyncronizeAllHSItem.Enabled = Enable;
            desyncronizeAlNormalItem.Enabled = Enable;
        }

        /// <summary>
        /// Resets every row of both grids to unlinked with the blank bus image, then disables the
        /// desync-all controls; no event is raised here.
        /// </summary>
        public void DesyncAll()
        {
            for (int i = 0; i < gridMarkers.RowCount; i++)
            {
                gridMarkers.Rows[i].Cells[5].Value = false;
                gridMarkers.Rows[i].Cells[6].Value =
                    imageListBus.Images[(int)ImageBusState.Blank];
            }

            for (int i = 0; i < gridMarkersHS.RowCount; i++)
            {
                gridMarkersHS.Rows[i].Cells[5].Value = false;
                gridMarkersHS.Rows[i].Cells[6].Value =
                    imageListBus.Images[(int)ImageBusState.Blank];
            }
            DesyncAllEnable(false);
        }
        /// <summary>
        /// Normal-grid indexes come first in row order, then HS indexes not already present: normal
        /// rows 0 and 2 linked with HS rows 1 and 2 gives [0, 2, 1].
        /// </summary>
        public List<int> GetSyncIndex()
        {
            List<int> retVal = new List<int>();
            for (int i = 0; i < gridMarkers.RowCount; i++)
            {
                if ((bool)gridMarkers.Rows[i].Cells[5].Value)
                {
                    retVal.Add(i);
                }
            }
            for (int i = 0; i < gridMarkersHS.RowCount; i++)
            {
                if ((bool)gridMarkersHS.Rows[i].Cells[5].Value)
                    if (!retVal.Contains(i))
                    {
                        retVal.Add(i);
                    }
            }
            return retVal;
        }
        /// <summary>
        /// Replays Sync once per listed index; a repeated index only sets the same flags again.
        /// </summary>
        public void LoadSyncro(List<int> SyncIndexList)
        {
            for (int i = 0; i < SyncIndexList.Count; i++)
            {
                Sync(SyncIndexList[i]);
            }
        }
        /// <summary>
        /// Flags the row in each grid long enough to hold cursorIndex and returns true if at least
        /// one did.
        /// </summary>
        public bool Sync(int cursorIndex)
        {
            bool retVal = false;
            if (cursorIndex < gridMarkers.Rows.Count)
            {
                gridMarkers.Rows[cursorIndex].Cells[5].Value = true;
                gridMarkers.Rows[cursorIndex].Cells[6].Value =
                    MarkersToolbarImageList.Images[4];
                retVal = true;
            }
            if (cursorIndex < gridMarkersHS.Rows.Count)
            {
                gridMarkersHS.Rows[cursorIndex].Cells[5].Value = true;
                gridMarkersHS.Rows[cursorIndex].Cells[6].Value =
                    MarkersToolbarImageList.Images[4];
                retVal = true;
            }
            // The controls follow this call's result alone, so an index beyond both grids disables
            // them.
            DesyncAllEnable(retVal);
            return retVal;
        }
        /// <summary>
        /// Clears the row in each grid that has it; unlike Sync, the controls' state is then
        /// recomputed from all rows by SyncCheck.
        /// </summary>
        public bool Desync(int cursorIndex)
        {
            bool retVal = false;
            if (cursorIndex < gridMarkers.Rows.Count)
            {
                gridMarkers.Rows[cursorIndex].Cells[5].Value = false;
                gridMarkers.Rows[cursorIndex].Cells[6].Value =
                    imageListBus.Images[(int)ImageBusState.Blank];
                retVal = true;
            }
            if (cursorIndex < gridMarkersHS.Rows.Count)
            {
                gridMarkersHS.Rows[cursorIndex].Cells[5].Value = false;
                gridMarkersHS.Rows[cursorIndex].Cells[6].Value =
                    imageListBus.Images[(int)ImageBusState.Blank];
                retVal = true;
            }
            DesyncAllEnable(SyncCheck());
            return retVal;
        }
        /// <summary>
        /// Stops at the first linked row in either grid; returns false when nothing is linked or
        /// both grids are empty.
        /// </summary>
        private bool SyncCheck()
        {
            for (int i = 0; i < gridMarkers.RowCount; i++)
            {
                if ((bool)gridMarkers.Rows[i].Cells[5].Value)
                {
                    return true;
                }
            }
            for (int i = 0; i < gridMarkersHS.RowCount; i++)
            {
                if ((bool)gridMarkersHS.Rows[i].Cells[5].Value)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Control String
        /// <summary>
        /// Goes through DesyncAllGeneral rather than DesyncAll so DesyncAllOutEvent is raised.
        /// </summary>
        private void desyncAllButton_Click(object sender, EventArgs e)
        {
            DesyncAllGeneral();
        }
        #endregion

        #region Close Control
        private void DataViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Links are dropped and DesyncAllOutEvent is raised before SaveForm runs.
            DesyncAllGeneral();
            SaveForm();
        }
        #endregion

        #region Markers Double Click Handling
        private void gridMarkers_CellDoubleClick(object sender,
                                                DataGridViewCellEventArgs e)
        {
            DataGridNormal.CurrentCell = DataGridNormal.FirstDisplayedCell;
            // The marker row's Tag holds the data-grid row index to jump to, unboxed as int.
            int rowIndex = (int)(gridMarkers.CurrentRow.Tag);
            DataGridNormal.CurrentCell =
                DataGridNormal.Rows[rowIndex].Cells[0];

        }

        /// <summary>
        /// Same jump for the HS grid, taking the row index from the Tag of the current HS marker
        /// row.
        /// </summary>
        private void gridMarkersHS_CellDoubleClick(object sender,
                                                DataGridViewCellEventArgs e)
        {
            DataGridHS.CurrentCell = DataGridHS.FirstDisplayedCell;
            DataGridHS.CurrentCell =
                DataGridHS.Rows[(int)(gridMarkersHS.CurrentRow.Tag)].Cells[0];
        }


#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
            // The components container is released only on an explicit dispose; the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
	}
}
