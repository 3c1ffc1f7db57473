using System;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using WeifenLuo.WinFormsUI.Docking;
using System.DirectoryServices;
using System.Drawing.Text;
using Evaluant.Calculator;


namespace MelleVex.Instruments.AWG4000 {
    public partial class GenerationSettings : DockContent {

        private void RedrawGraph() {

            WaveformGraphSeq.Plots.Clear();
            WaveformGraphSeq.Cursors.Clear();
            //clear all the annotations
            WaveformGraphSeq.Annotations.Clear();

            if (SeqWavArray == null) return;
            if (SeqWavArray.Count == 0) return;

            XYRangeAnnotation myRangeAnnotation;

            // Create a range above the graph
            myRangeAnnotation = new XYRangeAnnotation(WaveformGraphSeq.XAxes[0], WaveformGraphSeq.YAxes[0]);
            myRangeAnnotation.ArrowVisible = false;
            myRangeAnnotation.CaptionVisible = false;
            myRangeAnnotation.RangeLineStyle = LineStyle.None;
            myRangeAnnotation.Caption = "Black";
            myRangeAnnotation.ToolTipMode = AnnotationToolTipMode.None;
            // These two fills cover the band above +6 and the band below -6 in the plot area
            // colour. Together with the ±6 grid lines drawn later, they frame the waveform strip,
            // and the captions are placed outside it at -6.5, -7.0 and 6.7.
            myRangeAnnotation.XRange = new Range(SeqWavArray[infIndex].StartXSlot, WaveformGraphSeq.XAxes[0].Range.Maximum * 3.0);
            myRangeAnnotation.YRange = new Range(6.0, WaveformGraphSeq.YAxes[0].Range.Maximum);
            myRangeAnnotation.RangeFillColor = WaveformGraphSeq.PlotAreaColor;
            myRangeAnnotation.RangeFillStyle = FillStyle.Solid;
            WaveformGraphSeq.Annotations.Add(myRangeAnnotation);

            // Create a range beneath the graph
            myRangeAnnotation = new XYRangeAnnotation(WaveformGraphSeq.XAxes[0], WaveformGraphSeq.YAxes[0]);
            myRangeAnnotation.ArrowVisible = false;
            myRangeAnnotation.CaptionVisible = false;
            myRangeAnnotation.RangeLineStyle = LineStyle.None;
            myRangeAnnotation.Caption = "Black";
            myRangeAnnotation.ToolTipMode = AnnotationToolTipMode.None;
            // Both fills begin at the first visible slot and run to three times the current axis
            // maximum, so they still cover the area after scrolling right.
            myRangeAnnotation.XRange = new Range(SeqWavArray[infIndex].StartXSlot, WaveformGraphSeq.XAxes[0].Range.Maximum * 3.0);
            myRangeAnnotation.YRange = new Range(WaveformGraphSeq.YAxes[0].Range.Minimum, -6.0);
            myRangeAnnotation.RangeFillColor = WaveformGraphSeq.PlotAreaColor;
            myRangeAnnotation.RangeFillStyle = FillStyle.Solid;
            WaveformGraphSeq.Annotations.Add(myRangeAnnotation);

            //For all the visible waves on the sequencer
            for (int i = infIndex; i < supIndex; i++) {
                //////////////////////////
                //Add the name of the waveform as the annotation caption on the bottom of the graph
                XYPointAnnotation NameAnnotation = new XYPointAnnotation();
                NameAnnotation.Caption = (i + 1).ToString()+ ": " + SeqWavArray[i].Name;
                NameAnnotation.ArrowVisible = false;
                NameAnnotation.ShapeVisible = false;
                NameAnnotation.CaptionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 0, 0);
                // Centre the caption in its slot: slot midpoint minus half the caption width in X
                // units. Example: start 10, width 4, caption 1.5 wide gives x = 10.75.
                NameAnnotation.SetPosition(SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude / 2.0 - MeasureString(NameAnnotation.Caption, NameAnnotation.CaptionFont) / 2.0, -6.5);
                WaveformGraphSeq.Annotations.Add(NameAnnotation);

                //////////////////////////
                //Add the length of the waveform as the annotation caption on the bottom of the graph
                XYPointAnnotation LengthAnnotation = new XYPointAnnotation();
                LengthAnnotation.Caption = "Length: " + SeqWavArray[i].Length;
                LengthAnnotation.ArrowVisible = false;
                LengthAnnotation.ShapeVisible = false;
                LengthAnnotation.CaptionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 0, 0);
                LengthAnnotation.SetPosition(SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude / 2.0 - MeasureString(LengthAnnotation.Caption, LengthAnnotation.CaptionFont) / 2.0, -7.0);
                WaveformGraphSeq.Annotations.Add(LengthAnnotation);

                //////////////////////////
                //Add the repetitions of the waveform as the annotation point on the top of the graph
                XYPointAnnotation RepsAnotation = new XYPointAnnotation();
                RepsAnotation.Caption = SeqWavArray[i].Repetitions.ToString();
                RepsAnotation.ToolTip = "Repetitions: " + SeqWavArray[i].Repetitions.ToString();
                RepsAnotation.ToolTipMode = AnnotationToolTipMode.Caption;

                RepsAnotation.ArrowVisible = false;
                RepsAnotation.ShapeStyle = ShapeStyle.Rectangle;
                RepsAnotation.ShapeSize = imageList1.Images[0].Size;
                FillStyle f = FillStyle.FromImage(imageList1.Images[0], ImageAlignment.Center);
                RepsAnotation.ShapeFillStyle = f;
                RepsAnotation.ShapeLineColor = Color.Transparent;
                RepsAnotation.ShapeVisible = true;
                RepsAnotation.CaptionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 10, -6);
                RepsAnotation.SetPosition(SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude / 2.0 - MeasureString(RepsAnotation.Caption, RepsAnotation.CaptionFont) / 2.0, 6.7);
                WaveformGraphSeq.Annotations.Add(RepsAnotation);

                //////////////////////////
                //Plot the waveform on the graph
                WaveformPlot plot = new WaveformPlot();
                plot.XAxis = WaveformGraphSeq.XAxes[0];
                plot.YAxis = WaveformGraphSeq.YAxes[0];
                // The samples are spread evenly over the slot width. Example: 1000 samples in a
                // slot 5 units wide are 0.005 units apart.
                plot.PlotY(SeqWavArray[i].waveformData, SeqWavArray[i].StartXSlot, SeqWavArray[i].SlotAmplitude / SeqWavArray[i].waveformData.Length);
                plot.LineColor = SeqWavArray[i].WavColor;
                WaveformGraphSeq.Plots.Add(plot);

                //Configure visibility of the annotations
                if (StringInRange(NameAnnotation.Caption, NameAnnotation.CaptionFont, SeqWavArray[i].SlotAmplitude, 0) && StringInRange(LengthAnnotation.Caption, LengthAnnotation.CaptionFont, SeqWavArray[i].SlotAmplitude, 0) && BottomHeightOk) {

                    NameAnnotation.Visible = true;
                    LengthAnnotation.Visible = true;
                } else {
                    NameAnnotation.Visible = false;
                    LengthAnnotation.Visible = false;
                }
                
                if (StringInRange(RepsAnotation.Caption, RepsAnotation.CaptionFont, SeqWavArray[i].SlotAmplitude, 5) && TopHeightOk) {

                    RepsAnotation.Visible = true;
                } else {
                    RepsAnotation.Visible = false;
                }

                //Add a cursor at the end of the waveform slot.
                XYCursor cur = new XYCursor();
                cur.PointStyle = PointStyle.None;
                cur.HorizontalCrosshairMode = CursorCrosshairMode.None;
                cur.SnapMode = CursorSnapMode.NearestPoint;
                cur.LineWidth = 4;
                cur.Color = Color.LightGray;
                cur.XPosition = SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude;
                cur.YPosition = -20;
                // Tag holds the slot index, which mouse up uses to tell which slot's width a
                // cursor changes.
                cur.Tag = i;
                this.WaveformGraphSeq.Cursors.Add(cur);
            }

            // This red cursor, always added last, marks a drop before the first visible slot.
            // DragOver finds it as Cursors.Count - 1.
            XYCursor curNew = new XYCursor();
            curNew.PointStyle = PointStyle.None;
            curNew.HorizontalCrosshairMode = CursorCrosshairMode.None;
            curNew.SnapMode = CursorSnapMode.NearestPoint;
            curNew.LineWidth = 6;
            curNew.Color = Color.Red;
            curNew.XPosition = 0;
            curNew.YPosition = -20;
            curNew.Visible = false;
            this.WaveformGraphSeq.Cursors.Add(curNew);

            //Draw horizontal lines
            WaveformPlot plot1 = new WaveformPlot();
            plot1.XAxis = WaveformGraphSeq.XAxes[0];
            plot1.YAxis = WaveformGraphSeq.YAxes[0];
            // Two samples spaced three axis maxima apart draw a straight line at -6 that covers
            // the range the fills cover.
            plot1.PlotY(new double[] { -6.0, -6.0 }, 0, WaveformGraphSeq.XAxes[0].Range.Maximum * 3.0);
            plot1.LineColor = WaveformGraphSeq.XAxes[0].MajorDivisions.GridColor;
            this.WaveformGraphSeq.Plots.Add(plot1);

            plot1 = new WaveformPlot();
            plot1.XAxis = WaveformGraphSeq.XAxes[0];
            plot1.YAxis = WaveformGraphSeq.YAxes[0];
            plot1.PlotY(new double[] { 6.0, 6.0 }, 0, WaveformGraphSeq.XAxes[0].Range.Maximum * 3.0);
            plot1.LineColor = WaveformGraphSeq.XAxes[0].MajorDivisions.GridColor;
            this.WaveformGraphSeq.Plots.Add(plot1);

            //Update the scroll bar
            UpdateScrollBar();

            //Redraw the last waveform selected if it exists
            if (WaveformSelected >= 0)
                DrawSelectionRectangle(SeqWavArray[WaveformSelected].StartXSlot, SeqWavArray[WaveformSelected].StartXSlot + SeqWavArray[WaveformSelected].SlotAmplitude);
        }

        //Function to measure string size on XAxis
        private double MeasureString(
            string s,
            System.Drawing.Font sFont) {

            textBox1.Font = sFont;
            textBox1.Text = s;

            SizeF sz = MeasureGraphics.MeasureString(s, sFont);
            //Get the string size in pixels.

            //Convert the size in pixels to graph units by the X Axis.
            return (WaveformGraphSeq.XAxes[0].Range.Interval * sz.Width) / WaveformGraphSeq.PlotAreaBounds.Width;
        }

        private Boolean StringInRange(
            string s, 
            System.Drawing.Font sFont,
            double amplitude,
            double delta)
        {
            textBox1.Font = sFont;
            textBox1.Text = s;

            SizeF sz = MeasureGraphics.MeasureString(s, sFont);
            //Get the string size in pixels.

            //Offset the size in pixels by the plot area origin.
            PointF p1 = new PointF(sz.Width +WaveformGraphSeq.PlotAreaBounds.X, sz.Height + WaveformGraphSeq.PlotAreaBounds.Y);

            double x, y;

            //Convert p1 to the curve point.
            WaveformGraphSeq.Plots[0].InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, p1, out x, out y);
            
            // The string fits when its width is at most amplitude minus delta.
            if (x - WaveformGraphSeq.XAxes[0].Range.Minimum > amplitude - delta)
                return false;
            return true;
        }

        void waveformGraph_AfterMoveCursor(object sender, AfterMoveXYCursorEventArgs e) {

            LastCursorMoved = e.Cursor;
        }

        private void waveformGraph_PlotAreaMouseDown(object sender, MouseEventArgs e) {
            //At this moment this just work on Ineractio mode 0
            if (WaveformGraphSeq.Plots.Count == 0) return;
            //No plots, nothig to do...

            if (!(WaveformGraphSeq.InteractionModeDefault == GraphDefaultInteractionMode.None)) return;
            //Just work on the instuction node

            if (System.Windows.Forms.Cursor.Current == System.Windows.Forms.Cursors.SizeAll) return;

            if (System.Windows.Forms.Control.ModifierKeys != Keys.None) return;
            //return if the user is holding a key

            if (!(e.Button == MouseButtons.Left)) return;

            // Without the resize cursor the press selects a waveform. With it, the press starts
            // dragging a slot end cursor.
            if (System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.SizeWE) {

                ///Mouse down over a waveform

                PointF Click = new PointF(e.X, e.Y);
                double x, y;

                //Check the waveform that was selected over the graph
                WaveformGraphSeq.Plots[0].InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, Click, out x, out y);

                int i;
                // Select the last slot whose start lies left of the click: the loop stops at the
                // first slot starting at or beyond x, so i - 1 is the slot containing it. A click
                // left of every start still gives 0, and a click past the end gives the last slot.
                for (i = 1; i < SeqWavArray.Count && SeqWavArray[i].StartXSlot < x; i++) { };
                WaveformSelected = i - 1;
                //Change the waveform selection on the sequencer page.


                dgWaveSequence.CurrentCell = dgWaveSequence.Rows[WaveformSelected].Cells[0];
                dgWaveSequence.CurrentCell.Selected = true;

                Sel = SeqWavArray[WaveformSelected];

                RemoveRangeAnnotations();


                //Update the waveforms selected on the plot
                DrawSelectionRectangle(SeqWavArray[WaveformSelected].StartXSlot, SeqWavArray[WaveformSelected].StartXSlot + SeqWavArray[WaveformSelected].SlotAmplitude);

            } else {


                CursorMoving = true;
                //checks if te user is moving a waveform with the cursor
            }
        }


        private void waveformGraph_PlotAreaMouseUp(object sender, MouseEventArgs e) {
            //At this moment this just work on Ineractio mode 0, with plots, no key held and the left button
            if (WaveformGraphSeq.Plots.Count != 0
                && WaveformGraphSeq.InteractionModeDefault == GraphDefaultInteractionMode.None
                && System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.SizeAll
                && System.Windows.Forms.Control.ModifierKeys == Keys.None
                && e.Button == MouseButtons.Left) {

                if (System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.SizeWE) {

                    if (Dragging == false) {
                        NewClik = Environment.TickCount;
                        // Two mouse ups within 190 ms of each other, neither of them ending a
                        // drag, count as a double click. OldClick is only updated below, so a
                        // widening release never starts a pair.
                        if (NewClik - OldClick < 190) {
                            //It is not a drag it is a double click
                            //Change the current tab of the grah to sequencer
                            tsbGraph_ShowSeqORWaves.Checked = true;
                            if (dgWaveSequence.SelectedRows.Count > 0) {
                                int rowselected = dgWaveSequence.SelectedRows[0].Index;
                                this.EditSequencer(rowselected);

                            }
                        }
                    } else {
                        //This the drag and drop
                        PointF Click = new PointF(e.X, e.Y);
                        double x, y;

                        //Check the waveform that is flashing over the graph
                        WaveformGraphSeq.Plots[0].InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, Click, out x, out y);

                        int j;
                        // Drop position is the last slot whose midpoint lies left of the release
                        // point, so releasing over the right half of a slot places the waveform
                        // after it. j is -1 when the release is left of the first midpoint.
                        for (j = 0; j < SeqWavArray.Count && SeqWavArray[j].StartXSlot + SeqWavArray[j].SlotAmplitude / 2 < x; j++) { };
                        j--;
                        //get the new position in the grid

                        //Drag Drop
                        if (WaveformSelected != j && WaveformSelected - 1 != j) {
                            MyDragDrop(j);
                            //Move the waveform from the old to the new position
                        } else {

                            if (LastCursorLight >= 0)
                                WaveformGraphSeq.Cursors[LastCursorLight].Color = Color.LightGray;
                        }

                        LastCursorLight = -1;
                        Dragging = false;
                    }

                    OldClick = NewClik;

                } else {

                    //Change the widht of the waveform
                    CursorMoving = false;

                    // A release without any cursor moved beforehand has no slot to resize.
                    if (LastCursorMoved == null)
                        return;

                    //get the index of the waveform related  with this cursor
                    int i = (int)LastCursorMoved.Tag;

                    //get the current position of the cursor
                    int NewPosition = (int)Math.Ceiling(LastCursorMoved.XPosition);

                    // A cursor released exactly on the old slot end is left alone, so the layout is
                    // not rebuilt.
                    if (NewPosition != LastCursorMoved.XPosition || NewPosition != SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude) {

                        //Round the cursor position.
                        LastCursorMoved.XPosition = NewPosition;

                        // A slot cannot end at or before its start; the cursor snaps back to the old
                        // slot end and the widths are unchanged.
                        if (NewPosition <= SeqWavArray[i].StartXSlot) {
                            //Put the cursor back at the end of the waveform slot
                            NewPosition = (int)(SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude);
                            LastCursorMoved.XPosition = NewPosition;

                        } else {
                            //change the slot amplitude
                            //add the difference to all the next waveforms.
                            double NewAmplitude = (int)(NewPosition - SeqWavArray[i].StartXSlot);
                            // The change in width moves the start of every later slot, so the
                            // slots stay end to end. Example: widening slot 2 from 4 to 7 moves
                            // slot 3 onward right by 3.
                            double diff = NewAmplitude - SeqWavArray[i].SlotAmplitude;
                            SeqWavArray[i].SlotAmplitude = (int)(NewPosition - SeqWavArray[i].StartXSlot);

                            for (int k = i + 1; k < SeqWavArray.Count; k++)
                                SeqWavArray[k].StartXSlot += diff;

                            // The rebuild recreates every cursor at its slot's new end, so the
                            // drawn positions match the new widths.
                            RedrawGraph();
                        }

                    }

                }
            }
            // Sel is cleared after every release, so MyDragDrop can only use it during the release
            // that triggers it.
            Sel = null;
        }

        private void waveformGraph_BeforeMoveCursor(object sender, BeforeMoveXYCursorEventArgs e) {
           
            LastCursorMoved = e.Cursor;
            //get the cursor that will be moved

        }

        private void waveformGraph_DragOver(object sender, DragEventArgs e) {

            //Get the current mouse Position over the waveform graph
            if (WaveformGraphSeq.Plots.Count > 0) {
                Point screenCoords = new Point(e.X, e.Y);
                Point clientCoords = WaveformGraphSeq.PointToClient(screenCoords);

                PointF Click = new PointF(clientCoords.X, clientCoords.Y);
                double x, y;

                //Check the waveform that is flashing over the graph
                WaveformGraphSeq.Plots[0].InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, Click, out x, out y);

                int i;
                // Same midpoint rule as on mouse up, then made relative to infIndex because the
                // slot cursors are added from infIndex onward, so cursor k belongs to slot
                // infIndex + k.
                for (i = 0; i < SeqWavArray.Count && SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude / 2.0 < x; i++) { };
                i -= infIndex;
                //If the cursor is at the midle of one waveform. The selected position is the next waveform



                if (LastCursorLight == WaveformGraphSeq.Cursors.Count - 1) {

                    WaveformGraphSeq.Cursors[LastCursorLight].Visible = false;
                } else {
                    //Remove the change on the cursor color
                    if (LastCursorLight >= 0)
                        WaveformGraphSeq.Cursors[LastCursorLight].Color = Color.LightGray;
                }

                // A positive index lights the end cursor of the slot just before the drop point.
                // Zero or less means the drop goes before every visible slot, so the hidden red
                // cursor added last in RedrawGraph is shown instead.
                if (i > 0) {
                    i--;
                    WaveformGraphSeq.Cursors[i].Color = Color.Red;
                } else {
                    i = WaveformGraphSeq.Cursors.Count - 1;
                    WaveformGraphSeq.Cursors[i].Visible = true;
                }
                LastCursorLight = i;
            }

            e.Effect = DragDropEffects.Move;
        }
        
        private void waveformGraph_KeyPress(object sender, KeyPressEventArgs e) {

        }
        /// <summary>
        /// Moves the selected entry of waveSequence to just after Position, then rebuilds the grid
        /// and the graph and reselects the moved entry. Sel must still be set when this is called.
        /// </summary>
        private void MyDragDrop(int Position) {
            SequencerWaveform_Class DropSelected = Sel;

            SequencerWaveform_Class dataDrop = new SequencerWaveform_Class() {
                Name = DropSelected.Name,
                Length = DropSelected.Length,
                Repetitions = DropSelected.Repetitions,
                SamplesNumber = DropSelected.SamplesNumber,
                SlotAmplitude = DropSelected.SlotAmplitude,
                StartXSlot = DropSelected.StartXSlot,
                WavColor = DropSelected.WavColor,
                waveformData = DropSelected.waveformData

            };
            if (dataDrop != null) {

                double StartPos = WaveformGraphSeq.XAxes[0].Range.Minimum;

                int OldPosition = WaveformSelected;
                int NewPosition = Position;

                WaveformSequence Sequence = waveSequence[OldPosition];
                if (NewPosition != OldPosition) {

                    int NewSelected = 0;
                    // Moving left: insert after Position first, which pushes the old entry one
                    // place right, so it is removed at WaveformSelected + 1. Moving exactly one
                    // place left leaves the list as it is.
                    if (NewPosition < OldPosition) {
                        if (NewPosition < OldPosition - 1) {
                            waveSequence.Insert(NewPosition + 1, Sequence);
                            waveSequence.RemoveAt(WaveformSelected + 1);
                            NewSelected = NewPosition +1;
                        }

                    } else {
                        // Moving right: inserting after Position leaves the old index in place, so
                        // it is removed directly, and the moved entry ends up at Position.
                        waveSequence.Insert(NewPosition +1, Sequence);
                        waveSequence.RemoveAt(WaveformSelected);
                         NewSelected = NewPosition;
                    }

                    ReindexRow();
                    UpdateGridSequencer();
                    dgWaveSequence.Rows[WaveformSelected].Selected = true;


                    // Restore the left edge the axis had before the rebuild, keeping its width, so
                    // the view does not jump.
                    WaveformGraphSeq.XAxes[0].Range = new Range(StartPos, StartPos + WaveformGraphSeq.XAxes[0].Range.Interval);
                    UpdateGraphSeq();


                    WaveformSelected = NewSelected;
                    UpdateWaveformSelected();

                    ScrollGraphBySelection();
                }
            }
            
            waveformGraph.Focus();
            this.Refresh();
        }
    }
}
