/*
 * Handles the waveform view's toolbars and menus: analog autoscale and zoom, time-axis zoom and
 * pan tools, the Goto drop-down, the marker toolbar and the search settings dialog. Most handlers
 * change XYGraph's X-axis range, cursor positions or per-channel analog properties, then call
 * Plotting to redraw. The Goto menu's Tag holds the chosen destination. Tags 0–7 are fixed
 * destinations and tag 8 and up is a marker at cursor index Tag-8.
 * GtTTGotoMenu_DropDownItemClicked sets the Tag and GotoClick reads it, so marker items must be
 * rebuilt by UpdateGotoMarkersItemList whenever the cursors change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;

using MelleVex.Instruments.OBVIMEX;
using NationalInstruments.UI;
using NationalInstruments.Analysis.Dsp;

namespace MelleVex.Instruments.OBVIMEX
{
	/// <summary>
	/// Summary description for WaveformView.
	/// </summary>
	internal partial class WaveformView : DockContent
	{
	//Autoscale-autozoom--------------------------------------------------------------------
	private void GridData_AnalogContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
	{
	    // Only the "Autoscale On" branch fills these, through GetMaxMin.
	    double  displayed_max,
	            displayed_min;

		// Dispatch is on the item's visible text. Item 1's text toggles between "Autoscale On" and
		// "Autoscale Off", so that one item reaches whichever branch matches the current state.
		switch (e.ClickedItem.Text)
		{
			case "Autoscale":
				AnalogAutoscale();
				break;

			case "Autoscale On":
				// With no decimated samples there is nothing to measure, so the state is left
				// unchanged; Plotting still runs after the switch.
				if (    Decimation.Analog_Samples_Decimated_array == null ||
                        Decimation.Analog_Samples_Decimated_array.Count == 0	)
					{
						break;
					}

                // The decimated array is indexed by channel number, so the clicked channel's
                // samples give the range to display.
                GetMaxMin(  out displayed_max, 
                            out displayed_min,
                            (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]  );

				AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = displayed_max;
				AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = displayed_min;
				
				// The scrollbar works in hundredths, with one unit of margin added on each side.
				// Example: min -2.5 and max 3.2 give Minimum (int)(100*-3.5) = -350 and Maximum
				// (int)(100*4.2) = 420.
				AnalogScrollBar.Minimum = (int)(100*(displayed_min-1));
				AnalogScrollBar.Maximum = (int)(100*(displayed_max+1));

				AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
				AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
				
				// Centres the thumb using integer division: (420-(-350))/2 + (-350) = 35.
				AnalogScrollBar.Value = ((AnalogScrollBar.Maximum-AnalogScrollBar.Minimum)/2) + AnalogScrollBar.Minimum;

				AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
				// Manual scrolling is locked while autoscale is on; the "Autoscale Off" branch
				// re-enables it.
				AnalogScrollBar.Enabled = false;

				AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = true;
				// Relabelling item 1 sends the next click to the opposite branch, so this relies
				// on the toggle item sitting at index 1.
				GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off";
				break;

			case "Autoscale Off":
				if (    Decimation.Analog_Samples_Decimated_array == null ||
                        Decimation.Analog_Samples_Decimated_array.Count == 0   )
					{
						break;
					}
				// The Max, Min and scrollbar limits stored by autoscale are kept; only the flag
				// changes.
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

			default:
				break;
		}
		// Every path, including the early breaks and the default case, ends with a redraw.
		Plotting();
	}

    	/// <summary>
    	/// The zoom is kept only while the visible X span stays wider than MaxZoomIn. Otherwise the
    	/// last zoom or pan is undone, so the view cannot narrow past that limit.
    	/// </summary>
    	private void XYGraph_Zoom(object sender, NationalInstruments.UI.ActionEventArgs e)
	{
        // Check zoom limit.
		double	RangeMax = XYGraph.XAxes[0].Range.Maximum,
				RangeMin = XYGraph.XAxes[0].Range.Minimum;

		// Example: MaxZoomIn 1e-6 and a new range 0..5e-7 give a span that is not greater than the
		// limit, so the zoom is undone.
		if ((RangeMax-RangeMin) > MaxZoomIn)
		{
			// Update plot
			Plotting();
			return;
		}
		else
		{
			XYGraph.UndoZoomPan();
			
		}
	}
   
	//Toolstrip--------------------------------------------------------------------------
	private void SetToolstripImages()
	{
		// Images are taken by fixed position, so the order of each image list must match. The Goto
		// entries use images 0–7, the same numbers used as Tag values, which lets
		// GtTTGotoMenu_DropDownItemClicked pick the button image as Images[Tag].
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

		this.MTAddMarker.Image = MarkersToolbarImageList.Images[0];
		this.MTRemoveActiveMarker.Image = MarkersToolbarImageList.Images[1];
		this.MTSetMaster.Image = MarkersToolbarImageList.Images[3];
	}

    /// <summary>
    /// Turns all data-dependent controls on or off together. When disabled, the graph's interaction
    /// mode is None, so the plot also ignores mouse zoom, pan and cursor dragging.
    /// </summary>
    private void GtTEnable(bool Enable)
    {
	    GtTSignalsProperty.Enabled = Enable;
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
        
        MTSamplesTime.Enabled = Enable;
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

	    btnAdd.Enabled = Enable;
	    addToSequencerToolStripMenuItem.Enabled = Enable;
	    btnAddAll.Enabled = Enable;

	    PlotAreaContextMenu.Enabled = Enable;

	    if (Enable)
	    {
		    // Enabled interaction allows X zoom, X pan and cursor drag combined as flags.
		    XYGraph.InteractionMode = GraphInteractionModes.ZoomX
			    | GraphInteractionModes.PanX
			    | GraphInteractionModes.DragCursor;
	    }
	    else
	    {
		    XYGraph.InteractionMode = GraphInteractionModes.None;
	    }
    }
	//Property---------------------------------------------------------------------------
	private void OpenPropertyForm()
	{
		// Init is called only after LocalProperty and OBVIMEXBus are assigned. A new form is
		// created on every call, so the event subscription below does not pile up.
		PropertyForm OPForm = new PropertyForm();

		OPForm.LocalProperty = graphProperty;
		OPForm.OBVIMEXBus = OBVIMEXBus;
		OPForm.Init();

		// Subscribed before the modal ShowDialog, so updates raised while the dialog is open reach
		// SignalsPropertyUpdate.
		OPForm.UpdateGraph += new EventHandler(SignalsPropertyUpdate);

		OPForm.ShowDialog(this);
	}

	private void OpenGraphPropertyForm()
	{
		GraphPropertyForm OPForm = new GraphPropertyForm();

		OPForm.LocalProperty = graphProperty;
		OPForm.Init();

		OPForm.UpdateGraph += new EventHandler(PropertyGraphUpdate);

		OPForm.ShowDialog(this);
	}

	private void GtTGraphProperty_Click(object sender, System.EventArgs e)
	{
		OpenGraphPropertyForm();
	}

	private void GtTSignalsProperty_Click(object sender, System.EventArgs e)
	{
		OpenPropertyForm();
	}

	//Tool Graph-------------------------------------------------------------------------
	private void GtTArrow_Click(object sender, System.EventArgs e)
	{
		// The Arrow, Pan and Zoom buttons act as a radio group: each handler sets its default
		// interaction mode and checks only its own button. Arrow maps to X zoom, Pan to XY pan and
		// Zoom to Y zoom.
		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
		GtTArrow.Checked = true;
		GtTGraphPan.Checked = false;
		GtTGraphZoom.Checked = false;
	}

	private void GtTGraphPan_Click(object sender, System.EventArgs e)
	{
		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;
		GtTArrow.Checked = false;
		GtTGraphPan.Checked = true;
		GtTGraphZoom.Checked = false;
	}

	private void GtTGraphZoomIn_Click(object sender, System.EventArgs e)
	{
		// Zooming in trims a quarter of the span from each side, halving it around the centre.
		// Example: range 0..8 has delta 8 and becomes 2..6.
		double	displayed_deltatime = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum,
			zoom_max, zoom_min;

		zoom_max = XYGraph.XAxes[0].Range.Maximum - (displayed_deltatime/4);
		zoom_min = XYGraph.XAxes[0].Range.Minimum + (displayed_deltatime/4);
		if (zoom_min < 0)
		{
			zoom_min = 0;
		}

        XYGraph.XAxes[0].Range = new Range(zoom_min, zoom_max);

	    // After the range is set in code, XYGraph_Pan is invoked with a Programmatic action so the
	    // usual pan-time update runs.
	    XYGraph_Pan(sender, new ActionEventArgs(NationalInstruments.UI.Action.Programmatic));
	}

	private void GtTGraphZoomOut_Click(object sender, System.EventArgs e)
	{
		double	displayed_deltatime = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum,
			zoom_max, zoom_min;

		// Zooming out widens each side by a quarter of the span. Example: 2..6 has delta 4 and
		// becomes 1..7. The clamps below at 0 and at the later end time can cut that widening
		// short.
		zoom_max = XYGraph.XAxes[0].Range.Maximum + (displayed_deltatime/4);
		zoom_min = XYGraph.XAxes[0].Range.Minimum - (displayed_deltatime/4);
		if (zoom_min < 0)
		{
			zoom_min = 0;
		}

		if (zoom_max > Math.Max(EndTime_normal, EndTime_analog))
		{
			zoom_max = Math.Max(EndTime_normal, EndTime_analog);
		}

        XYGraph.XAxes[0].Range = new Range(zoom_min, zoom_max);

        XYGraph_Pan(sender, new ActionEventArgs(NationalInstruments.UI.Action.Programmatic));
	}

	private void GtTGraphZoom_Click(object sender, System.EventArgs e)
	{
		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomY;
		GtTArrow.Checked = false;
		GtTGraphPan.Checked = false;
		GtTGraphZoom.Checked = true;
	}

	private void GtTGraphZoomAll_Click(object sender, System.EventArgs e)
	{
		// "Zoom all" shows from time 0 to the later of the normal and analog end times.
		double timemax = Math.Max(EndTime_normal, EndTime_analog);
        XYGraph.XAxes[0].Range = new Range(0, timemax);

		Plotting();
	}

	private void GtTAnalogZoomIn_Click(object sender, System.EventArgs e)
	{
		AnalogZoomIn();
		Plotting();
	}

	private void GtTAnalogZoomOut_Click(object sender, System.EventArgs e)
	{
		AnalogZoomOut();
		Plotting();
	}

	private void GtTAnalogAutoscale_Click(object sender, System.EventArgs e)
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

	private void GtTAddRemoveSignals_Click(object sender, System.EventArgs e)
	{
		AddRemove_signals();
	}

	//Goto-------------------------------------------------------------------------------
	private void UpdateGotoMarkersItemList()
	{
		// The first eight drop-down items are the fixed destinations. The count is taken before
		// the loop because each RemoveAt(8) shrinks the list, so the loop deletes every marker
		// entry.
		int num_delete = GtTTGotoMenu.DropDownItems.Count-8;

		for (int i = 0 ; i < num_delete ; i++)
		{
			GtTTGotoMenu.DropDownItems.RemoveAt(8);
		}

		for (int i = 0 ; i < XYGraph.Cursors.Count ; i++)
		{
		    // Adds one entry per cursor with Tag 8+i, which GotoClick maps back as Tag-8. Example:
		    // the third cursor, i=2, gets tag 10, which gives cursor index 2.
		    GtTTGotoMenu.DropDownItems.Add("Marker " + i.ToString(), GotoToolbarImageList.Images[8]);
		    GtTTGotoMenu.DropDownItems[GtTTGotoMenu.DropDownItems.Count-1].Tag = 8+i;
		}
	}

	private void UpdateGttTButtonItemList()
	{
		// Items 4 and 5 (high-speed start and end) are usable only when high-speed samples exist;
		// items 6 and 7 (analog) only when analogEn is set.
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

	private void PatternGoto()
	{
		// Pattern mode hides item 0 and makes the button default to tag 2, with the start and end
		// items relabelled.
		GtTTGotoMenu.DropDownItems[0].Visible = false;
		GtTTGotoMenu.Image = GotoToolbarImageList.Images[2];
		GtTTGotoMenu.Tag = 2;
	    GtTTGotoMenu.DropDownItems[2].Text = "Go to start samples";
	    GtTTGotoMenu.DropDownItems[3].Text = "Go to end samples";
	}

	private void GtTTGotoMenu_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
	{
		// Storing the clicked item's Tag on the button lets a later button click repeat the same
		// destination through GotoClick.
		GtTTGotoMenu.Tag = e.ClickedItem.Tag;

		switch ((int)GtTTGotoMenu.Tag)
		{
			// Tag 1 (go to time) only shows the numeric entry and keypad. Navigation waits for the
			// button click because no time has been entered yet.
			case 1:
				GotoTimeValue.Enabled = true;
				GotoTimeValue.Visible = true;

				Keypad.Enabled = true;
				GotoTimeValue.FormatMode = NumericFormatMode.CreateEngineeringMode("s9", true);
                    
                GtTTGotoMenu.Image = GotoToolbarImageList.Images[(int)e.ClickedItem.Tag];
                
				break;
                
			// Fixed destinations hide the time entry and navigate at once.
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
						
				GtTTGotoMenu.Image = GotoToolbarImageList.Images[(int)e.ClickedItem.Tag];
                
                GotoClick();
                
				break;
                
			default:
				GotoTimeValue.Enabled = false;
				GotoTimeValue.Visible = false;
				
				Keypad.Enabled = false;

				GtTTGotoMenu.Image = GotoToolbarImageList.Images[8];
				
				// For a marker, its position is also copied into the time field; GotoClick itself
				// reads the cursor through the Tag.
				GotoTimeValue.Value = XYGraph.Cursors[(int)e.ClickedItem.Tag-8].XPosition; 

				GotoClick();
				break;

		}
	}

	private void Keypad_Click(object sender, System.EventArgs e)
	{
	}

	private void GtTTGotoMenu_ButtonClick(object sender, EventArgs e)
	{
		GotoClick();
	}

	/// <summary>
	/// Each case yields a target time and a view start that centres it while keeping the current
	/// span, clamped at 0. Afterwards the range is applied, the master cursor moves to the target,
	/// and the grid and active-marker display follow the master row.
	/// </summary>
	private void GotoClick()
	{
	    double displayed_deltatime = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum,
			displayed_min, displayed_max,
			goto_where;

		switch ((int)GtTTGotoMenu.Tag)
		{
			case 0:
				// Example: TriggerTime 10 and span 4 give view 8..12. TriggerTime 1 clamps the
				// start to 0, giving 0..4, so the trigger is no longer centred.
				displayed_min = TriggerTime-(displayed_deltatime/2);
				if (displayed_min < 0)
					displayed_min = 0;

				goto_where = TriggerTime;
				break;	
		
			case 1:
				displayed_min = (GotoTimeValue.Value-(displayed_deltatime/2));
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				// A time past the last end time is clamped in the field itself, and the view is
				// recentred on it.
				if (GotoTimeValue.Value > Math.Max(EndTime_normal, EndTime_analog))
				{
					GotoTimeValue.Value = Math.Max(EndTime_normal, EndTime_analog);
					displayed_min = GotoTimeValue.Value-(displayed_deltatime/2);
				}
			
				goto_where = GotoTimeValue.Value;
				break;
			
			case 2:
				// The start of normal data is x_offset_normal sample periods into the time axis.
				displayed_min = (x_offset_normal*DeltaT_normal) - (displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				goto_where = (x_offset_normal*DeltaT_normal);
				break;
			
			case 3:
				displayed_min = (x_offset_normal*DeltaT_normal)+EndTime_normal-(displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				// The view centres on offset plus EndTime_normal, but the cursor lands one sample
				// period earlier.
				goto_where = (x_offset_normal*DeltaT_normal)+EndTime_normal-DeltaT_normal;
				break;
			
			case 4:
				displayed_min = (x_offset_hispeed*DeltaT_hispeed) - (displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				goto_where = (x_offset_hispeed*DeltaT_hispeed);
				break;
			
			case 5:
				displayed_min = (x_offset_hispeed*DeltaT_hispeed)+EndTime_hispeed-(displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				goto_where = (x_offset_hispeed*DeltaT_hispeed)+EndTime_hispeed-DeltaT_hispeed;
				break;
			
			case 6:
				displayed_min = (x_offset_analog*DeltaT_analog) - (displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}
			
				goto_where = (x_offset_analog*DeltaT_analog);
				break;
			
			case 7:
				// The analog end uses EndTime_analog alone, with no offset added.
				displayed_min = EndTime_analog-(displayed_deltatime/2);
					
				if (displayed_min < 0)
				{
					displayed_min = 0;
				}

				goto_where = EndTime_analog;
				break;
            
			default:
				// A marker tag left over from removed cursors is pulled back to the last cursor:
				// Count+7 gives index Count-1. Example: tag 12 with 3 cursors becomes tag 10,
				// which is index 2.
				if ((int)GtTTGotoMenu.Tag-8 >= XYGraph.Cursors.Count)
				{
					GtTTGotoMenu.Tag = XYGraph.Cursors.Count+7;
				}

				displayed_min = XYGraph.Cursors[(int)GtTTGotoMenu.Tag-8].XPosition - (displayed_deltatime/2);

				if (displayed_min < 0)
				{
					displayed_min = 0;
				}

				goto_where = XYGraph.Cursors[(int)GtTTGotoMenu.Tag-8].XPosition;
				if (goto_where > Math.Max(EndTime_normal, EndTime_analog))
				{
					goto_where = Math.Max(EndTime_normal, EndTime_analog);
				}
				break;
		}
	
		// The span is preserved and there is no upper clamp, so the view may extend past the data.
		displayed_max = displayed_min + displayed_deltatime;

        XYGraph.XAxes[0].Range = new Range(displayed_min, displayed_max);

	    // Only the master cursor moves; MasterMarkerIndex must be valid both as a cursor index and
	    // as a grid row.
	    XYGraph.Cursors[MasterMarkerIndex].XPosition = goto_where;

		gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];

		// Column 1 of the master row supplies the active-marker text; if it does not parse as a
		// double, TryParse leaves marker at 0.
		MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
		
		double marker;
		double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out marker);
		ActiveMarker.Value = marker;

		Plotting();
	}

	//Markers Toolbar--------------------------------------------------------------------
	private void MoveMasterCursorHere_Click(object sender, System.EventArgs e)
	{
	    // Puts the cursor at the selected grid row's index in the middle of the visible range,
	    // which relies on grid rows being in cursor order.
	    XYGraph.Cursors[gridMarkers.CurrentCell.RowIndex].XPosition = (XYGraph.XAxes[0].Range.Minimum + (XYGraph.XAxes[0].Range.Interval/2));
	}

	private void MTRemoveActiveMarker_Click(object sender, System.EventArgs e)
	{
		// When SyncCheck reports synchronizations, the user must agree to remove them all first;
		// answering No returns with nothing changed.
		if (SyncCheck())
		{
			DialogResult control;

			MessageBoxButtons  confirm = MessageBoxButtons.YesNo;
			MessageBoxIcon containerError = MessageBoxIcon.Question;		
			control = MessageBox.Show("To remove a marker, none has to be synchronized. \nDo you want to remove all synchronizations and delete marker ?",
				Application.ProductName, 
				confirm, 
				containerError);

			switch (control)
			{
				case DialogResult.Yes:
					DesyncAllGeneral();
					RemoveMarker(gridMarkers.Rows[gridMarkers.CurrentCell.RowIndex]);
					
					// After Yes, the break falls through to the same mode reset and refresh below.
					XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
		
					GtTArrow.Checked = true;
					GtTGraphPan.Checked = false;
					GtTGraphZoom.Checked = false;
					
                    break;

				default:
					return;
			}
		}
		else
		{
			RemoveMarker(gridMarkers.Rows[gridMarkers.CurrentCell.RowIndex]);
		}
		
		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;

		GtTArrow.Checked = true;
		GtTGraphPan.Checked = false;
		GtTGraphZoom.Checked = false;

        // Refreshing the marker list and grid after removal keeps the rows aligned with the
        // remaining cursors.
        UpdateWaveformMarkerList();
		FillGridMarkers();
	}

	private void MTAddMarker_Click(object sender, System.EventArgs e)
	{
		AddMarker();

		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;

		GtTArrow.Checked = true;
		GtTGraphPan.Checked = false;
		GtTGraphZoom.Checked = false;
		
		UpdateWaveformMarkerList();
		FillGridMarkers();
	}

	private void MTRemoveAll_Click(object sender, System.EventArgs e)
	{
		// While any synchronization exists, "remove all" does nothing and shows no prompt.
		if (SyncCheck())
		{
			return;
		}
        else
        {
		    ClearMarkerList();
        }
	}

	private void MTSetMaster_Click(object sender, System.EventArgs e)
	{
		// Uses the first selected row, so a row must be selected.
		SetMasterMarker(gridMarkers.SelectedRows[0]);

		XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;

		GtTArrow.Checked = true;
		GtTGraphPan.Checked = false;
		GtTGraphZoom.Checked = false;
	}

	private void MTMarkersGridVisible_CheckedChanged(object sender, System.EventArgs e)
	{
		// Hiding the grid also collapses its split panel and fixes the splitter, so the hidden
		// panel cannot be dragged open.
		gridMarkers.Visible = MTMarkersGridVisible.Checked;
		
		if (MTMarkersGridVisible.Checked == true)
		{
			splitSegnaliMarkers.IsSplitterFixed = false;
		    splitSegnaliMarkers.Panel2Collapsed = false;
		}
		else
		{
			splitSegnaliMarkers.Panel2Collapsed = true;
			splitSegnaliMarkers.IsSplitterFixed = true;
		}
	}

	private void MTSamplesTime_Click(object sender, System.EventArgs e)
	{
		// The flag toggles on each click and the label follows it. The grid is then refilled so
		// marker values show in the new unit.
		graphProperty.MarkerDisplay = !graphProperty.MarkerDisplay;
			
		if (graphProperty.MarkerDisplay == true)
		{
			displayMode.Text = "Display in Samples";
		}
		else
		{
			displayMode.Text = "Display in Time";
		}
		
		UpdateWaveformMarkerList();
        FillGridMarkers();
	}

	//Search-----------------------------------------------------------------------------
	private void SearchSettings_Click(object sender, System.EventArgs e)
	{
		SearchForm SearchSettingsForm = new SearchForm();

		SearchSettingsForm.Mode = Mode;

		// The marker names come from the Goto items at index 8 and above; an empty array is passed
		// when there are no markers.
		string[] GotoChannel;
		if (GtTTGotoMenu.DropDownItems.Count > 8)
		{
			GotoChannel = new string[GtTTGotoMenu.DropDownItems.Count-8];
			for (int i = 0 ; i < GtTTGotoMenu.DropDownItems.Count-8 ; i++)
			{
				GotoChannel[i] = GtTTGotoMenu.DropDownItems[i+8].Text;
			}
		}
		else
		{
			GotoChannel = new string[0];
		}

		SearchSettingsForm.SignalsArray = Decimation.SignalsArray;

		SearchSettingsForm.LocalSearch = Search;
		
		SearchSettingsForm.InitSearchForm(OBVIMEXBus, hispeedEn, analogEn, GotoChannel);

		// Only OK applies the settings; otherwise Search and the view stay as they were.
		DialogResult result = SearchSettingsForm.ShowDialog();

		if (result == DialogResult.OK)
		{
			Search = SearchSettingsForm.LocalSearch;
			
		    // Data source details are filled in by channel type. Both digital types get a sample
		    // array and a device count; analog prepends its file name to the existing
		    // Search.FileName and sets no SamplesArray.
		    switch (Search.ChannelTypeSearch)
		    {
                case Classes.OBVIMEXChannelType.Digital_NormalFreq:
					Search.FileName = Original_FileName_normal;
					Search.SamplesArray = NormalSamplesArray;
					Search.Offset = (long)x_offset_normal;
					Search.DeltaT = DeltaT_normal;
					Search.NumberOfDevice = Input.DeviceNumber;
					break;
					
                case Classes.OBVIMEXChannelType.Digital_HighSpeed:
					Search.FileName = Original_FileName_hispeed;
					Search.SamplesArray = HiSpeedSamplesArray;
					Search.Offset = (long)x_offset_hispeed;
					Search.DeltaT = DeltaT_hispeed;
					Search.NumberOfDevice = Input.DeviceNumber;
					break;
					
                case Classes.OBVIMEXChannelType.Analog:
					Search.FileName = Original_FileName_analog + Search.FileName;
					Search.Offset = x_offset_analog;
					Search.DeltaT = DeltaT_analog;
					Search.NumberOfDevice = numberOfAnalogSignals;
					break;
					
                default:
					break;
			}
			
            // This holds the current visible span, which becomes the width of the new view.
            double displayed_max = this.XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;

		    // A cursor is created if none exists, so there is a master cursor to position.
		    if (XYGraph.Cursors.Count == 0)
		    {
			    AddMarker();
		    }
			
			// Search.From picks the starting point: 0 is the start, 1 the normal end, 2 the
			// trigger, 3 and 4 the high-speed start and end, and 5 and 6 the analog start and end.
			// Values of 7 and up name cursor From-7, so From 7 is cursor 0.
			switch (Search.From)
			{
				case 0:
                    XYGraph.XAxes[0].Range = new Range(0, displayed_max);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = 0;
					break;
					
				case 1:
                    XYGraph.XAxes[0].Range = new Range(EndTime_normal - displayed_max, EndTime_normal);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = EndTime_normal - DeltaT_normal;
					break;
					
				case 2:
					// Same centring as the trigger case of GotoClick: the span is kept and the
					// start is clamped at 0.
					double displayed_min = TriggerTime - (displayed_max/2);

					if (displayed_min < 0)
					{
						displayed_min = 0;
					}

                    XYGraph.XAxes[0].Range = new Range(displayed_min, displayed_min + displayed_max);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = TriggerTime;
					break;
					
				case 3:
                    XYGraph.XAxes[0].Range = new Range((x_offset_hispeed * DeltaT_hispeed), (x_offset_hispeed * DeltaT_hispeed) + displayed_max);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = (x_offset_hispeed * DeltaT_hispeed);
					break;
					
				case 4:
                    XYGraph.XAxes[0].Range = new Range((x_offset_hispeed * DeltaT_hispeed) + EndTime_hispeed - displayed_max, (x_offset_hispeed * DeltaT_hispeed) + EndTime_hispeed);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = (x_offset_hispeed * DeltaT_hispeed) + EndTime_hispeed - DeltaT_hispeed;
					break;
					
				case 5:
                    XYGraph.XAxes[0].Range = new Range((x_offset_analog * DeltaT_analog), (x_offset_analog * DeltaT_analog) + displayed_max);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = (x_offset_analog * DeltaT_analog);
					break;
					
				case 6:
                    XYGraph.XAxes[0].Range = new Range(EndTime_analog - displayed_max, EndTime_analog);
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = EndTime_analog;
					break;
					
				default:
				    XYGraph.Cursors[MasterMarkerIndex].XPosition = XYGraph.Cursors[Search.From - 7].XPosition;
                    // The marker case centres the view on the cursor with no clamping at 0.
                    XYGraph.XAxes[0].Range = new Range(XYGraph.Cursors[MasterMarkerIndex].XPosition - (displayed_max/2), XYGraph.Cursors[MasterMarkerIndex].XPosition + (displayed_max/2));
					break;
			}

			// Previous and Next search become available only after settings have been accepted
			// here.
			SearchPrev.Enabled = true;
			SearchNext.Enabled = true;

            UpdateWaveformMarkerList();
			Plotting();
		}

        return;
	}
	}
}
