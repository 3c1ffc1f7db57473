/*
 * Handles the editor's toolbars and context menus: graph zoom and pan, analog scaling, the go-to
 * split button, markers and the search dialog. Most handlers change the X axis range of XYGraph or
 * a cursor position, then call Plotting. The go-to menu keeps its current target in
 * GtTTGotoMenu.Tag. Values 0 to 7 are fixed targets whose numbers also index GotoToolbarImageList,
 * and values from 8 upward name the marker entries added by UpdateGotoMarkersItemList. GotoClick
 * reads that Tag to place the view and the master marker, and the search setup builds its marker
 * list from the same dropdown items beyond the first eight.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using NationalInstruments.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.OBVIMEX
{
  internal partial class WEdit : DockContent
  {
    /// <summary>
    /// Picks a branch by the clicked item's text. The second item's text is flipped between
    /// "Autoscale On" and "Autoscale Off" below, so that text decides which branch runs on the next
    /// click. Plotting is called after every click, including text that matches no case.
    /// </summary>
    private void GridData_AnalogContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      var num1 = 0.0;
      var num2 = 0.0;
      switch (e.ClickedItem.Text)
      {
        case "Autoscale":
          AnalogAutoscale();
          break;
        case "Autoscale On":
          // Both autoscale toggles do nothing but the final Plotting call when no decimated analog
          // data exists yet.
          if (Decimation.Analog_Samples_Decimated_array == null || Decimation.Analog_Samples_Decimated_array.Count == 0)
            break;
          // GetMaxMin fills num1 with the channel maximum and num2 with the minimum. The scrollbar
          // limits add one unit of margin on each side and are scaled by 100 to integers; for
          // example, max 2.5 and min -1.5 give Minimum -250 and Maximum 350.
          GetMaxMin(out num1, out num2, (double[]) Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]);
          AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = num1;
          AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = num2;
          AnalogScrollBar.Minimum = (int) (100.0 * (num2 - 1.0));
          AnalogScrollBar.Maximum = (int) (100.0 * (num1 + 1.0));
          AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
          AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
          // Centres the thumb: with -250 and 350 this is 600/2 - 250 = 50. The scrollbar then
          // stays locked while autoscale is on for the channel.
          AnalogScrollBar.Value = (AnalogScrollBar.Maximum - AnalogScrollBar.Minimum)/2 + AnalogScrollBar.Minimum;
          AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
          AnalogScrollBar.Enabled = false;
          AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = true;
          GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off";
          break;
        case "Autoscale Off":
          if (Decimation.Analog_Samples_Decimated_array == null || Decimation.Analog_Samples_Decimated_array.Count == 0)
            break;
          // Turning autoscale off keeps the stored Max, Min and scrollbar settings and only
          // unlocks the scrollbar.
          AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = false;
          AnalogScrollBar.Enabled = true;
          GridData_AnalogContextMenu.Items[1].Text = "Autoscale On";
          break;
        case "Zoom In":
          AnalogZoomIn();
          break;
        case "Zoom Out":
          AnalogZoomOut();
          break;
      }
      Plotting();
    }

    /// <summary>
    /// Runs after a user zoom on the graph. If the new visible X width is still larger than
    /// MaxZoomIn, the graph is replotted; otherwise the last zoom or pan step is undone, so
    /// MaxZoomIn acts as the narrowest allowed view.
    /// </summary>
    private void XYGraph_Zoom(object sender, ActionEventArgs e)
    {
      if (XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum > MaxZoomIn)
      {
        Plotting();
      }
      else
      {
        XYGraph.UndoZoomPan();
      }
    }

    /// <summary>
    /// The Goto image list order matters: the dropdown handler uses the menu Tag (0 to 7) as an
    /// image index, and index 8 is the icon for marker entries.
    /// </summary>
    private void SetToolstripImages()
    {
      GotoTriggerItem.Image = GotoToolbarImageList.Images[0];
      GotoTimeMenuItem.Image = GotoToolbarImageList.Images[1];
      GotoStartNormalMenuItem.Image = GotoToolbarImageList.Images[2];
      GotoEndNormalMenuItem.Image = GotoToolbarImageList.Images[3];
      GotoStartHiSpeedMenuItem.Image = GotoToolbarImageList.Images[4];
      GotoEndHiSpeedmenuItem.Image = GotoToolbarImageList.Images[5];
      GotoStartAnalogMenuItem.Image = GotoToolbarImageList.Images[6];
      GotoEndAnalogMenuItem.Image = GotoToolbarImageList.Images[7];
      SearchPrev.Image = SearchToolbarImageList.Images[0];
      SearchNext.Image = SearchToolbarImageList.Images[2];
      GtTArrow.Image = imageListGraphToolbar.Images[0];
      GtTGraphPan.Image = imageListGraphToolbar.Images[1];
      GtTSignalsProperty.Image = imageListGraphToolbar.Images[3];
      MTAddMarker.Image = MarkersToolbarImageList.Images[0];
      MTRemoveActiveMarker.Image = MarkersToolbarImageList.Images[1];
      MTSetMaster.Image = MarkersToolbarImageList.Images[3];
    }

    /// <summary>
    /// Turns the graph, marker, search and import/export controls on or off together. When off, the
    /// graph's interaction mode is None, so mouse zoom, pan and cursor dragging are ignored.
    /// </summary>
    private void GtTEnable(bool Enable)
    {
      GtTGraphProperty.Enabled = Enable;
      GtTArrow.Enabled = Enable;
      GtTGraphPan.Enabled = Enable;
      GtTGraphZoomIn.Enabled = Enable;
      GtTGraphZoomOut.Enabled = Enable;
      GtTGraphZoom.Enabled = Enable;
      GtTGraphZoomAll.Enabled = Enable;
      GtTAddRemoveSignals.Enabled = Enable;
      GtTTGotoMenu.Enabled = Enable;
      MTAddMarker.Enabled = Enable;
      SearchSettings.Enabled = Enable;
      MoveActiveCursorHere.Enabled = Enable;
      Editing_Export.Enabled = Enable;
      EdtingImport.Enabled = Enable;
      importWaveformToolStripMenuItem.Enabled = Enable;
      exportWaveformToolStripMenuItem.Enabled = Enable;
      toolstripMarkerAdd.Enabled = Enable;
      goToCursorItem.Enabled = Enable;
      toolStripMarkerClearList.Enabled = Enable;
      displayMode.Enabled = Enable;
      syncroItem.Enabled = Enable;
      exportDataToolStripMenuItem.Enabled = Enable;
      if (Enable)
        XYGraph.InteractionMode = GraphInteractionModes.ZoomX | GraphInteractionModes.PanX |
                                  GraphInteractionModes.DragCursor;
      else
        XYGraph.InteractionMode = GraphInteractionModes.None;
    }

    /// <summary>
    /// LocalProperty and OBVIMEXBus are set before Init. SignalsPropertyUpdate is subscribed before
    /// the modal ShowDialog, so any UpdateGraph raised while the dialog is open reaches this
    /// editor.
    /// </summary>
    private void OpenPropertyForm()
    {
      var PropertyForm = new PropertyForm
      {
        LocalProperty = graphProperty,
        OBVIMEXBus = OBVIMEXBus
      };
      PropertyForm.Init();
      PropertyForm.UpdateGraph += SignalsPropertyUpdate;
      PropertyForm.ShowDialog(this);
    }

    /// <summary>
    /// Same pattern as OpenPropertyForm but for graph-wide settings, which are handled by
    /// PropertyGraphUpdate.
    /// </summary>
    private void OpenGraphPropertyForm()
    {
      var GP = new GraphPropertyForm
      {
        LocalProperty = graphProperty
      };
      GP.Init();
      GP.UpdateGraph += PropertyGraphUpdate;
      GP.ShowDialog(this);
    }

    private void GtTGraphProperty_Click(object sender, EventArgs e)
    {
      OpenGraphPropertyForm();
    }

    private void GtTSignalsProperty_Click(object sender, EventArgs e)
    {
      OpenPropertyForm();
    }

    /// <summary>
    /// The arrow, pan and zoom buttons act as a radio group: each one sets the graph's default
    /// mouse mode and checks only itself.
    /// </summary>
    private void GtTArrow_Click(object sender, EventArgs e)
    {
      XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
      GtTArrow.Checked = true;
      GtTGraphPan.Checked = false;
      GtTGraphZoom.Checked = false;
    }

    private void GtTGraphPan_Click(object sender, EventArgs e)
    {
      XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;
      GtTArrow.Checked = false;
      GtTGraphPan.Checked = true;
      GtTGraphZoom.Checked = false;
    }

    /// <summary>
    /// Halves the visible width around its centre by moving each end in by a quarter, so a range of
    /// 20 to 60 becomes 30 to 50. The start is kept at or above zero, and XYGraph_Pan is then
    /// called as a programmatic action with the new range.
    /// </summary>
    private void GtTGraphZoomIn_Click(object sender, EventArgs e)
    {
      var num1 = (XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum)/4.0;
      var num2 = XYGraph.XAxes[0].Range.Minimum + num1;
      if (num2 < 0.0)
        num2 = 0.0;
      var num3 = XYGraph.XAxes[0].Range.Maximum - num1;
      XYGraph.XAxes[0].Range = new Range(num2, num3);
      XYGraph_Pan(sender, new ActionEventArgs(NationalInstruments.UI.Action.Programmatic));
    }

    /// <summary>
    /// Doubles the visible width by moving each end out by a quarter, clamped to zero and to the
    /// later of the normal and analog end times. A range of 20 to 60 becomes 10 to 70, while 0 to
    /// 100 with an end time of 110 becomes 0 to 110.
    /// </summary>
    private void GtTGraphZoomOut_Click(object sender, EventArgs e)
    {
      var num1 = (XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum)/4.0;
      var num2 = XYGraph.XAxes[0].Range.Minimum - num1;
      if (num2 < 0.0)
        num2 = 0.0;
      var num3 = XYGraph.XAxes[0].Range.Maximum + num1;
      if (num3 > Math.Max(EndTime_normal, EndTime_analog))
        num3 = Math.Max(EndTime_normal, EndTime_analog);
      XYGraph.XAxes[0].Range = new Range(num2, num3);
      XYGraph_Pan(sender, new ActionEventArgs(NationalInstruments.UI.Action.Programmatic));
    }

    private void GtTGraphZoom_Click(object sender, EventArgs e)
    {
      XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
      GtTArrow.Checked = false;
      GtTGraphPan.Checked = false;
      GtTGraphZoom.Checked = true;
    }

    /// <summary>
    /// Shows the whole capture, from zero to the later of the normal and analog end times.
    /// </summary>
    private void GtTGraphZoomAll_Click(object sender, EventArgs e)
    {
      var num = Math.Max(EndTime_normal, EndTime_analog);
      XYGraph.XAxes[0].Range = new Range(0.0, num);
      Plotting();
    }

    private void GtTAnalogZoomIn_Click(object sender, EventArgs e)
    {
      AnalogZoomIn();
      Plotting();
    }

    private void GtTAnalogZoomOut_Click(object sender, EventArgs e)
    {
      AnalogZoomOut();
      Plotting();
    }

    private void GtTAnalogAutoscale_Click(object sender, EventArgs e)
    {
      AnalogAutoscale();
      Plotting();
    }

    private void AnalogToolsEnable(bool Enable)
    {
      GtTAnalogZoomIn.Enabled = Enable;
      GtTAnalogZoomOut.Enabled = Enable;
      GtTAnalogAutoscale.Enabled = Enable;
    }

    private void GtTAddRemoveSignals_Click(object sender, EventArgs e)
    {
      AddRemove_signals();
    }

    /// <summary>
    /// Rebuilds the marker part of the go-to dropdown. The first eight items are fixed targets and
    /// are kept, and everything after them is removed. One "Marker n" item is then added per graph
    /// cursor with Tag 8 + n, so Tag 8 maps to cursor 0.
    /// </summary>
    private void UpdateGotoMarkersItemList()
    {
      var num = GtTTGotoMenu.DropDownItems.Count - 8;
      // Removing at index 8 repeatedly deletes all trailing items, since each removal shifts the
      // next item into that slot.
      for (var index = 0; index < num; ++index)
        GtTTGotoMenu.DropDownItems.RemoveAt(8);
      for (var index = 0; index < XYGraph.Cursors.Count; ++index)
      {
        GtTTGotoMenu.DropDownItems.Add("Marker " + index, GotoToolbarImageList.Images[8]);
        GtTTGotoMenu.DropDownItems[GtTTGotoMenu.DropDownItems.Count - 1].Tag = 8 + index;
      }
    }

    private void UpdateGttTButtonItemList()
    {
      // Entries 4-5 depend on high-speed samples being loaded, and entries 6-7 on analog being
      // enabled.
      if (HiSpeedSamplesArray != null)
      {
        GtTTGotoMenu.DropDownItems[4].Enabled = true;
        GtTTGotoMenu.DropDownItems[5].Enabled = true;
      }
      else
      {
        GtTTGotoMenu.DropDownItems[4].Enabled = false;
        GtTTGotoMenu.DropDownItems[5].Enabled = false;
      }
      if (analogEn)
      {
        GtTTGotoMenu.DropDownItems[6].Enabled = true;
        GtTTGotoMenu.DropDownItems[7].Enabled = true;
      }
      else
      {
        GtTTGotoMenu.DropDownItems[6].Enabled = false;
        GtTTGotoMenu.DropDownItems[7].Enabled = false;
      }
    }

    /// <summary>
    /// Switches the go-to menu to a pattern layout: it hides the trigger entry, makes entry 2
    /// (start) the current target with its icon, and renames entries 2 and 3 to generic sample
    /// wording.
    /// </summary>
    private void PatternGoto()
    {
      GtTTGotoMenu.DropDownItems[0].Visible = false;
      GtTTGotoMenu.Image = GotoToolbarImageList.Images[2];
      GtTTGotoMenu.Tag = 2;
      GtTTGotoMenu.DropDownItems[2].Text = "Go to start samples";
      GtTTGotoMenu.DropDownItems[3].Text = "Go to end samples";
    }

    /// <summary>
    /// Stores the clicked item's Tag as the current target. Fixed targets jump at once. Entry 1
    /// only shows the GotoTimeValue input and keypad, and the jump happens later, when the split
    /// button itself is clicked. Marker entries copy the cursor's X position into GotoTimeValue
    /// before jumping.
    /// </summary>
    private void GtTTGotoMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      GtTTGotoMenu.Tag = e.ClickedItem.Tag;
      switch ((int) GtTTGotoMenu.Tag)
      {
        case 0:
        case 2:
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
          GotoTimeValue.Enabled = false;
          GotoTimeValue.Visible = false;
          Keypad.Enabled = false;
          GtTTGotoMenu.Image = GotoToolbarImageList.Images[(int) e.ClickedItem.Tag];
          GotoClick();
          break;
        case 1:
          GotoTimeValue.Enabled = true;
          GotoTimeValue.Visible = true;
          Keypad.Enabled = true;
          GotoTimeValue.FormatMode = NumericFormatMode.CreateEngineeringMode("s9", true);
          GtTTGotoMenu.Image = GotoToolbarImageList.Images[(int) e.ClickedItem.Tag];
          break;
        default:
          GotoTimeValue.Enabled = false;
          GotoTimeValue.Visible = false;
          Keypad.Enabled = false;
          GtTTGotoMenu.Image = GotoToolbarImageList.Images[8];
          // A Tag of 8 + n refers to cursor n, matching the numbering set in
          // UpdateGotoMarkersItemList.
          GotoTimeValue.Value = XYGraph.Cursors[(int) e.ClickedItem.Tag - 8].XPosition;
          GotoClick();
          break;
      }
    }

    private void Keypad_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Clicking the button part repeats the last chosen target held in Tag, which is how a typed
    /// time in GotoTimeValue is applied.
    /// </summary>
    private void GtTTGotoMenu_ButtonClick(object sender, EventArgs e)
    {
      GotoClick();
    }

    /// <summary>
    /// Moves the view to the target chosen by Tag while keeping the current visible width, and puts
    /// the master marker on the target. For most targets the view starts half a width before the
    /// target, clamped to zero, so the target lands mid-view. Example: width 10 and trigger time 30
    /// give a view of 25 to 35 with the marker at 30; with trigger time 3 the view is 0 to 10.
    /// </summary>
    private void GotoClick()
    {
      var num1 = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
      double Minimum;
      double Maximum;
      switch ((int) GtTTGotoMenu.Tag)
      {
        case 0:
          Minimum = TriggerTime - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = TriggerTime;
          break;
        case 1:
          Minimum = GotoTimeValue.Value - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          // A typed time past the end of the data is pulled back to the later end time, and the
          // view start is recomputed from that time.
          if (GotoTimeValue.Value > Math.Max(EndTime_normal, EndTime_analog))
          {
            GotoTimeValue.Value = Math.Max(EndTime_normal, EndTime_analog);
            Minimum = GotoTimeValue.Value - num1/2.0;
          }
          Maximum = GotoTimeValue.Value;
          break;
        case 2:
          Minimum = x_offset_normal*DeltaT_normal - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = x_offset_normal*DeltaT_normal;
          break;
        case 3:
          // End targets put the marker on the last sample, one DeltaT before the segment's end,
          // measured from the segment's offset in samples times DeltaT. Example: offset 100,
          // DeltaT 0.01 and EndTime 5 give 1 + 5 - 0.01 = 5.99.
          Minimum = x_offset_normal*DeltaT_normal + EndTime_normal - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = x_offset_normal*DeltaT_normal + EndTime_normal - DeltaT_normal;
          break;
        case 4:
          Minimum = x_offset_hispeed*DeltaT_hispeed - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = x_offset_hispeed*DeltaT_hispeed;
          break;
        case 5:
          Minimum = x_offset_hispeed*DeltaT_hispeed + EndTime_hispeed - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = x_offset_hispeed*DeltaT_hispeed + EndTime_hispeed - DeltaT_hispeed;
          break;
        case 6:
          Minimum = x_offset_analog*DeltaT_analog - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = x_offset_analog*DeltaT_analog;
          break;
        case 7:
          Minimum = EndTime_analog - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = EndTime_analog;
          break;
        default:
          // A marker Tag past the current cursor count falls back to the last cursor, since Tag
          // Count + 7 is index Count - 1. The marker position is limited to the later end time,
          // while the view start still comes from the cursor's own position.
          if ((int) GtTTGotoMenu.Tag - 8 >= XYGraph.Cursors.Count)
            GtTTGotoMenu.Tag = XYGraph.Cursors.Count + 7;
          Minimum = XYGraph.Cursors[(int) GtTTGotoMenu.Tag - 8].XPosition - num1/2.0;
          if (Minimum < 0.0)
            Minimum = 0.0;
          Maximum = XYGraph.Cursors[(int) GtTTGotoMenu.Tag - 8].XPosition;
          if (Maximum > Math.Max(EndTime_normal, EndTime_analog))
          {
            Maximum = Math.Max(EndTime_normal, EndTime_analog);
            break;
          }
          break;
      }
      // The view width stays num1; only its start moves.
      XYGraph.XAxes[0].Range = new Range(Minimum, Minimum + num1);
      XYGraph.Cursors[MasterMarkerIndex].XPosition = Maximum;
      // Selects the master marker's grid row and shows its second cell as text in MTActiveMarker
      // and as a number in ActiveMarker. If the text does not parse, ActiveMarker gets 0.
      gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
      MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
      double result;
      double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out result);
      ActiveMarker.Value = result;
      Plotting();
    }

    /// <summary>
    /// Moves the cursor of the grid's current row, which need not be the master, to the middle of
    /// the visible X range (minimum plus half the interval).
    /// </summary>
    private void MoveMasterCursorHere_Click(object sender, EventArgs e)
    {
      XYGraph.Cursors[gridMarkers.CurrentCell.RowIndex].XPosition = XYGraph.XAxes[0].Range.Minimum +
                                                                    XYGraph.XAxes[0].Range.Interval/2.0;
    }

    /// <summary>
    /// Markers are only removed when no synchronization exists. Otherwise the user is asked to drop
    /// all synchronizations first, and answering No leaves everything unchanged. Either removal
    /// path then resets the mouse mode to the arrow tool and refreshes the waveform marker list and
    /// the grid.
    /// </summary>
    private void MTRemoveActiveMarker_Click(object sender, EventArgs e)
    {
      if (SyncCheck())
      {
        if (
          MessageBox.Show(
            "To remove a cursor, none has to be synchronized. " + "\nDo you want to remove all synchronizations and delete cursor ?",
            Application.ProductName, MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.Yes)
        {
          DesyncAllGeneral();
          RemoveMarker(gridMarkers.Rows[gridMarkers.CurrentCell.RowIndex]);
          XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
          GtTArrow.Checked = true;
          GtTGraphPan.Checked = false;
          GtTGraphZoom.Checked = false;
          UpdateWaveformMarkerList();
          FillGridMarkers();
        }
      }
      else
      {
        RemoveMarker(gridMarkers.Rows[gridMarkers.CurrentCell.RowIndex]);
        XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
        GtTArrow.Checked = true;
        GtTGraphPan.Checked = false;
        GtTGraphZoom.Checked = false;
        UpdateWaveformMarkerList();
        FillGridMarkers();
      }
    }

    /// <summary>
    /// Adds a marker, returns the graph to the arrow tool and refreshes both marker views in the
    /// same order as removal.
    /// </summary>
    private void MTAddMarker_Click(object sender, EventArgs e)
    {
      AddMarker();
      XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
      GtTArrow.Checked = true;
      GtTGraphPan.Checked = false;
      GtTGraphZoom.Checked = false;
      UpdateWaveformMarkerList();
      FillGridMarkers();
    }

    /// <summary>
    /// Clearing all markers is skipped without a message when any synchronization exists.
    /// </summary>
    private void MTRemoveAll_Click(object sender, EventArgs e)
    {
      if (SyncCheck())
        return;
      ClearMarkerList();
    }

    /// <summary>
    /// Uses the first selected grid row, so a row must be selected.
    /// </summary>
    private void MTSetMaster_Click(object sender, EventArgs e)
    {
      SetMasterMarker(gridMarkers.SelectedRows[0]);
      XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
      GtTArrow.Checked = true;
      GtTGraphPan.Checked = false;
      GtTGraphZoom.Checked = false;
    }

    /// <summary>
    /// Showing the grid gives it the bottom 120 pixels of the split container and lets the splitter
    /// move. Hiding it pushes the splitter to the full height and fixes it there.
    /// </summary>
    private void MTMarkersGridVisible_CheckedChanged(object sender, EventArgs e)
    {
      gridMarkers.Visible = MTMarkersGridVisible.Checked;
      if (MTMarkersGridVisible.Checked)
      {
        splitSegnaliMarkers.IsSplitterFixed = false;
        splitSegnaliMarkers.SplitterDistance = splitSegnaliMarkers.Size.Height - 120;
      }
      else
      {
        splitSegnaliMarkers.SplitterDistance = splitSegnaliMarkers.Size.Height;
        splitSegnaliMarkers.IsSplitterFixed = true;
      }
    }

    /// <summary>
    /// Opens the search dialog with the current settings and the marker names from the go-to
    /// dropdown (the items after the first eight). On OK it adopts the returned settings and fills
    /// in the data source for the chosen channel type. It then makes sure a marker exists, places
    /// the view and master marker at the chosen start point, and enables the previous and next
    /// search buttons.
    /// </summary>
    private void SearchSettings_Click(object sender, EventArgs e)
    {
      var SearchForm = new SearchForm();
      SearchForm.Mode = Mode;
      string[] switchDevice;
      if (GtTTGotoMenu.DropDownItems.Count > 8)
      {
        switchDevice = new string[GtTTGotoMenu.DropDownItems.Count - 8];
        for (var index = 0; index < GtTTGotoMenu.DropDownItems.Count - 8; ++index)
          switchDevice[index] = GtTTGotoMenu.DropDownItems[index + 8].Text;
      }
      else
      {
        switchDevice = new string[0];
      }
      SearchForm.SignalsArray = Decimation.SignalsArray;
      SearchForm.LocalSearch = Search;
      SearchForm.InitSearchForm(OBVIMEXBus, hispeedEn, analogEn, switchDevice);
      if (SearchForm.ShowDialog() == DialogResult.OK)
      {
        Search = SearchForm.LocalSearch;
        switch (Search.ChannelTypeSearch)
        {
          case OBVIMEXChannelType.Digital_NormalFreq:
            Search.FileName = Original_FileName_normal;
            Search.SamplesArray = NormalSamplesArray;
            Search.Offset = (long) x_offset_normal;
            Search.DeltaT = DeltaT_normal;
            Search.NumberOfDevice = Input.DeviceNumber;
            break;
          case OBVIMEXChannelType.Digital_HighSpeed:
            Search.FileName = Original_FileName_hispeed;
            Search.SamplesArray = HiSpeedSamplesArray;
            Search.Offset = (long) x_offset_hispeed;
            Search.DeltaT = DeltaT_hispeed;
            Search.NumberOfDevice = Input.DeviceNumber;
            break;
          case OBVIMEXChannelType.Analog:
            // For analog, the analog file name is prefixed to the file name returned by the
            // dialog, and no sample array is assigned here. The device count is the number of
            // analog signals.
            Search.FileName = Original_FileName_analog + Search.FileName;
            Search.Offset = x_offset_analog;
            Search.DeltaT = DeltaT_analog;
            Search.NumberOfDevice = numberOfAnalogSignals;
            break;
        }
        // The current visible width is kept for every starting point.
        var num1 = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
        // A marker is added when the graph has none, since each start point below moves the master
        // cursor.
        if (XYGraph.Cursors.Count == 0)
          AddMarker();
        switch (Search.From)
        {
          // From values 0 to 6 are fixed start points: start, normal end, trigger, high-speed
          // start and end, and analog start and end.
          case 0:
            XYGraph.XAxes[0].Range = new Range(0.0, num1);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = 0.0;
            break;
          case 1:
            XYGraph.XAxes[0].Range = new Range(EndTime_normal - num1, EndTime_normal);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = EndTime_normal - DeltaT_normal;
            break;
          case 2:
            var num2 = TriggerTime - num1/2.0;
            if (num2 < 0.0)
              num2 = 0.0;
            XYGraph.XAxes[0].Range = new Range(num2, num2 + num1);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = TriggerTime;
            break;
          case 3:
            XYGraph.XAxes[0].Range = new Range(x_offset_hispeed*DeltaT_hispeed,
                                               x_offset_hispeed*DeltaT_hispeed + num1);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = x_offset_hispeed*DeltaT_hispeed;
            break;
          case 4:
            XYGraph.XAxes[0].Range = new Range(x_offset_hispeed*DeltaT_hispeed + EndTime_hispeed - num1,
                                               x_offset_hispeed*
                                               DeltaT_hispeed + EndTime_hispeed);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = x_offset_hispeed*
                                                           DeltaT_hispeed + EndTime_hispeed - DeltaT_hispeed;
            break;
          case 5:
            XYGraph.XAxes[0].Range = new Range(x_offset_analog*DeltaT_analog,
                                               x_offset_analog*DeltaT_analog + num1);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = x_offset_analog*DeltaT_analog;
            break;
          case 6:
            XYGraph.XAxes[0].Range = new Range(EndTime_analog - num1, EndTime_analog);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = EndTime_analog;
            break;
          // Values from 7 upward select cursor From - 7, so 7 is cursor 0. The master marker jumps
          // to that cursor's position, and the view is centred on it without clamping.
          default:
            XYGraph.Cursors[MasterMarkerIndex].XPosition = XYGraph.Cursors[Search.From - 7].XPosition;
            XYGraph.XAxes[0].Range = new Range(
              XYGraph.Cursors[MasterMarkerIndex].XPosition - num1/2.0,
              XYGraph.Cursors[MasterMarkerIndex].XPosition + num1/2.0);
            break;
        }
        SearchPrev.Enabled = true;
        SearchNext.Enabled = true;
        UpdateWaveformMarkerList();
        Plotting();
      }
    }
  }
}
