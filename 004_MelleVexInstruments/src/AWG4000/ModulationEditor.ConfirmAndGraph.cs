/*
 * Confirms values typed into the modulation editor's entry or segment panel and writes them into
 * the grid. Each confirmation either appends a new row or updates the row with the same index,
 * then redraws the chart and marks the modulation definition changed. The rest of the class turns
 * graph toolstrip and menu clicks into changes on graphConfig, and UpdatemodulationGraphDisplay
 * pushes each change onto every existing plot by property name. PrepareScatterPlot styles new
 * plots from the same graphConfig. The noDraw flag is shared with the amplitude slider's mouse
 * handlers and holds back segment confirmation while the slider is being dragged.
 */
using System;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.Math;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000.Properties;
using System.ComponentModel;
using DevComponents.DotNetBar;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    public partial class ModulationEditor : DockContent
    {
        #region Grid Placeholder Members
        /// <summary>
        /// Marks the top edge of the column-1 cell of the given row. It draws a small filled flag
        /// at the grid's left edge (x = 0) and another at its right edge (x = Width), each pointing
        /// 4 pixels inward, and joins them with a 2-pixel black line across the full grid width. If
        /// the row is scrolled out of view, GetCellDisplayRectangle returns an empty rectangle, so
        /// the marks land at the grid's top.
        /// </summary>
        private void DrawLeafTopPlaceholders(int row)
        {
            // Drawing made through CreateGraphics is not kept by the control, so these marks
            // vanish the next time the grid repaints itself.
            Graphics g = dataGridModulation.CreateGraphics();
            int XLocation = 0;
            int XLocation2 = dataGridModulation.Width;
            Point[] point1 = new Point[5];
            Point[] point2 = new Point[5];
            // Example: with a cell top of 100, the left flag is (0,96), (0,104), (4,100), (4,99),
            // (0,95), a wedge whose tip touches the line drawn at y = 100.
            point1[0] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 4));
            point1[1] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top + 4));
            point1[2] = new Point(XLocation + 4, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Y));
            point1[3] = new Point(XLocation + 4, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 1));
            point1[4] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 5));
            point2[0] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 4));
            point2[1] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top + 4));
            // The right-hand flag mirrors the left one: x runs from Width back to Width - 4, with
            // the same y offsets.
            point2[2] = new Point((XLocation2 - 4), (dataGridModulation.GetCellDisplayRectangle(1, row, false).Y));
            point2[3] = new Point((XLocation2 - 4), (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 1));
            point2[4] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top - 5));
            g.FillPolygon(Brushes.Black, point1);       // Flag
            g.FillPolygon(Brushes.Black, point2);       // Flag
            // The divider is drawn at exactly the cell's Top, the same y the flag tips point to.
            g.DrawLine(new Pen(Color.Black, 2), (new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top))), new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Top)));
        }
        /// <summary>
        /// Same drawing as DrawLeafTopPlaceholders, but anchored to the cell's Bottom edge. This
        /// marks the gap below the row rather than above it.
        /// </summary>
        private void DrawLeafBottomPlaceholders(int row)
        {
            Graphics g = dataGridModulation.CreateGraphics();
            int XLocation = 0;
            int XLocation2 = dataGridModulation.Width;
            Point[] point1 = new Point[5];
            Point[] point2 = new Point[5];
            // Example: with a cell bottom of 120, the left flag spans y 115 to 124 and its tip
            // sits on the line drawn at y = 120.
            point1[0] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 4));
            point1[1] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom + 4));
            point1[2] = new Point(XLocation + 4, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom));
            point1[3] = new Point(XLocation + 4, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 1));
            point1[4] = new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 5));
            point2[0] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 4));
            point2[1] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom + 4));
            point2[2] = new Point((XLocation2 - 4), (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom));
            point2[3] = new Point((XLocation2 - 4), (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 1));
            point2[4] = new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom - 5));
            g.FillPolygon(Brushes.Black, point1);       // Flag
            g.FillPolygon(Brushes.Black, point2);       // Flag
            g.DrawLine(new Pen(Color.Black, 2), (new Point(XLocation, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom))), new Point(XLocation2, (dataGridModulation.GetCellDisplayRectangle(1, row, false).Bottom)));
        }
        #endregion

        #region Form Event Handlers

        /// <summary>
        /// The single commit path for both input panels. Whichever panel is visible, entry or
        /// segment, decides the branch, not which control raised the call. An empty tbIndex means
        /// the item is new and gets a new grid row. Otherwise the grid row whose column 0 matches
        /// the item's index is rewritten in place.
        /// </summary>
        private void ConfirmData()
        {
            try
            {
                // Called with no sender or event args before any validation, so it runs on every
                // confirmation, including ones later rejected.
                ValueChanged(null, null);

                // Check if data was entered
                if (groupBoxEntry.Visible == true)
                {
                    // Valid number confirmed in Entry fields
                    if (ConfirmEntry() == true)
                    {
                        // Check if index cell is blank to decide if it's a new entry
                        if (string.IsNullOrEmpty(tbIndex.Text))
                        {
                            // Update the formatted value
                            FormatEngToString.Value = entry.Duration;

                            // Add an entry to the Grid
                            dataGridModulation.Rows.Add(entry.Index,
                                entry.Coefficient.ToString(),
                                FormatEngToString.FormattedValue);
                            // Rows.Add appends at the end, so the last row is the one just added
                            // and gets selected.
                            dataGridModulation.Rows[dataGridModulation.Rows.Count - 1].Selected = true;

                            // Set the index to the one just added
                            tbIndex.Text = entry.Index.ToString();

                        }

                        // Else replace the values in the current index in grid
                        else
                        {
                            // Linear search by index text. The first row whose column 0 matches is
                            // updated and the loop stops. If no row matches, the grid is left as
                            // it was, but the chart is still redrawn and the definition marked
                            // changed.
                            foreach (DataGridViewRow row in dataGridModulation.Rows)
                            {
                                if (row.Cells[0].Value.ToString() == entry.Index.ToString())
                                {
                                    // Update the formatted value
                                    FormatEngToString.Value = entry.Duration;
                                    row.Cells[1].Value = entry.Coefficient.ToString();
                                    row.Cells[2].Value = FormatEngToString.FormattedValue;
                                    break;
                                }
                            }
                        }
                        // Draw the graph
                        okToSave = DrawChart(false, true);

                        // Reached only when ConfirmEntry accepted the input. A rejected entry
                        // leaves the grid, the chart and this flag untouched.
                        modulationDefinition.Changed = true;
                    }
                }
                // Segment data entered
                else if (groupBoxSegment.Visible == true)
                {
                    // noDraw is true while the mouse is held down on the amplitude slider. Segment
                    // confirmations are skipped until the mouse-up handler clears the flag and
                    // confirms once. The entry branch above does not check this flag.
                    if (noDraw)
                    {
                        return;
                    }

                    // Valid number confirmed in Segment fields
                    if (ConfirmSegment() == true)
                    {
                        // Check if index cell is blank to decide if it's a new segment
                        if (string.IsNullOrEmpty(tbIndex.Text))
                        {
                            // Update the formatted value
                            FormatEngToString.Value = segment.Duration;

                            // Add a row to the grid
                            dataGridModulation.Rows.Add(segment.Index,
                                segment.Name.ToString(), FormatEngToString.FormattedValue);

                            // Set the index to the one just added
                            tbIndex.Text = segment.Index.ToString();

                            // Selecting the appended last row keeps the grid selection on the
                            // segment that tbIndex now names.
                            dataGridModulation.Rows[dataGridModulation.Rows.Count - 1].Selected = true;
                        }

                        // Else replace the values in the current index in grid
                        else
                        {
                            // Same lookup as the entry branch. The row's column 0 is compared as
                            // text against the segment's index, and only the first match is
                            // updated.
                            foreach (DataGridViewRow row in dataGridModulation.Rows)
                            {
                                if (row.Cells[0].Value.ToString() == segment.Index.ToString())
                                {
                                    // Update the formatted value
                                    FormatEngToString.Value = segment.Duration;

                                    // Column 1 holds the segment name for segment rows, where
                                    // entry rows hold the coefficient. Column 2 holds the duration
                                    // in engineering format in both cases.
                                    row.Cells[1].Value = segment.Name.ToString();
                                    row.Cells[2].Value = FormatEngToString.FormattedValue;
                                    break;
                                }
                            }
                        }
                        // Draw the Graph
                        okToSave = DrawChart(false, true);

                        // Set only after ConfirmSegment succeeds, as in the entry branch.
                        modulationDefinition.Changed = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is traced and shown to the user, then swallowed. The UI event
                // handlers that call this method therefore never see it.
                mytracer.traceException("Modulation Editor", "ConfirmData(): " + e.Message, e);
                MessageBox.Show("An error occured confirming data: " + e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Both confirm buttons call the same method, so the visible panel, not the button, picks
        /// what gets committed.
        /// </summary>
        private void btnConfirmSegment_Click(object sender, EventArgs e)
        {
            ConfirmData();
        }

        private void btnConfirmEntry_Click(object sender, EventArgs e)
        {
            ConfirmData();
        }


        /// <summary>
        /// Builds a new scatter plot but does not add it to modulationGraph. Its styles are copied
        /// from graphConfig, and it is bound to the graph's first X and Y axes, so the graph must
        /// already have at least one of each.
        /// </summary>
        private ScatterPlot PrepareScatterPlot()
        {
            ScatterPlot ret = new ScatterPlot();

            ret.AntiAliased = graphConfig.AntiAliased;
            ret.FillBase = graphConfig.PlotFillBase;
            ret.FillMode = graphConfig.PlotFillBaseMode;
            ret.FillToBaseColor = graphConfig.PlotFillToBaseColor;
            ret.LineToBaseColor = graphConfig.PlotLineToBaseColor;
            ret.LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
            ret.LineToBaseWidth = graphConfig.PlotLineToBaseWidth;

            // The history holds 2 to the power pointsResolutionBits points. For example, 12 bits
            // gives 4096. Math.Pow returns a double, which is cast to int.
            ret.HistoryCapacity = (int)Math.Pow(2, pointsResolutionBits);
            // Line and point colors are set to yellow here rather than taken from graphConfig. A
            // chosen color reaches a plot only when UpdatemodulationGraphDisplay runs for
            // "LineColor" or "PointColor".
            ret.LineColor = System.Drawing.Color.Yellow;
            ret.LineStep = graphConfig.PlotLineStep;
            ret.LineStyle = graphConfig.PlotLineStyle;
            ret.LineWidth = graphConfig.PlotLineWidth;
            ret.PointStyle = graphConfig.PlotPointStyle;
            ret.PointColor = System.Drawing.Color.Yellow;
            ret.PointSize = new System.Drawing.Size(graphConfig.PlotPointSizeWidth, graphConfig.PlotPointSizeHeight);
            ret.XAxis = modulationGraph.XAxes[0];
            ret.YAxis = modulationGraph.YAxes[0];

            return ret;
        }
        #endregion

        #region Graph control

        /// <summary>
        /// Loads every toolstrip and menu icon from embedded resources. Bitmap(Type, string) looks
        /// the name up in this type's assembly, prefixed with this type's namespace, so
        /// "Resources.Hand.ico" must exist as an embedded resource under
        /// MelleVex.Instruments.AWG4000. A missing resource name makes the constructor throw.
        /// </summary>
        private void SetToolstripImages()
        {
            tsbtnGraphPan.Image = (Image)new Bitmap(this.GetType(), "Resources.Hand.ico");
            tsbtnGraphZoom.Image = (Image)new Bitmap(this.GetType(), "Resources.Zoom.ico");
            tsbtnGraphZoomMenu.Image = (Image)new Bitmap(this.GetType(), "Resources.ZoomXY.ico");
            tsbtnGraphPlotMenu.Image = (Image)new Bitmap(this.GetType(), "Resources.ZoomReset2.ico");
            tsbtnGraphZoomReset.Image = (Image)new Bitmap(this.GetType(), "Resources.ZoomAll.ico");
            tsbtnGraphNone.Image = (Image)new Bitmap(this.GetType(), "Resources.Arrow.ico");

            crossPointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointCross.ico");
            emptyCirclePointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointEmptyCircle.ico");
            emptyDiamondPointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointEmptyDiamond.ico");
            emptySquarePointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointEmptySquare.ico");
            nonePointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointNone.ico");
            plusPointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointPlus.ico");
            solidCirclePointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointSolidCircle.ico");
            solidDiamondPointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointSolidDiamond.ico");
            solidSquarePointStyleToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.PointSolidSquare.ico");

            dashLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDash.ico");
            dashDotLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDashDot.ico");
            dashDotDotLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDashDotDot.ico");
            dotLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDot.ico");
            noneLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineNone.ico");
            solidLineToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineSolid.ico");

            // The line-to-base style items reuse the same line-style icons as the plot line menu.
            dashLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDash.ico");
            dashDotLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDashDot.ico");
            dashDotDotLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDashDotDot.ico");
            dotLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineDot.ico");
            noneLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineNone.ico");
            solidLineToBaseToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.LineSolid.ico");
            fillBaseXValueToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillBaseXValue.ico");
            fillBaseYValueToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillBaseYValue.ico");
            fillBasePlotToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillBasePlotValue.ico");
            fillModeNoneToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeNone.ico");
            fillModeFillToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeFill.ico");
            fillModeLinesToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeLines.ico");
            fillModeFillAndLinesToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeFillAndLines.ico");
            fillModeBinsToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeBins.ico");
            fillModeFillAndBinsToolStripMenuItem.Image = (Image)new Bitmap(this.GetType(), "Resources.FillModeFillAndBins.ico");
        }

        /// <summary>
        /// Copies one graphConfig setting onto every plot in modulationGraph, choosing the setting
        /// by the string a menu handler passes. A name with no matching case changes nothing. A new
        /// graph setting needs both a case here and a handler that passes its name.
        /// </summary>
        private void UpdatemodulationGraphDisplay(string propertyName)
        {
            foreach (ScatterPlot plot in modulationGraph.Plots)
            {
                if (modulationGraph.Plots.Count > 0)
                {
                    // Each case string must match exactly what the handlers below pass, since the
                    // switch compares strings case-sensitively.
                    switch (propertyName)
                    {
                        case "LineColor":
                            plot.LineColor = graphConfig.PlotLineColor;
                            break;
                        case "PointColor":
                            plot.PointColor = graphConfig.PlotPointColor;
                            break;
                        case "AntiAliased":
                            plot.AntiAliased = graphConfig.AntiAliased;
                            break;
                        case "PointStyle":
                            plot.PointStyle = graphConfig.PlotPointStyle;
                            break;
                        case "LineStyle":
                            plot.LineStyle = graphConfig.PlotLineStyle;
                            break;
                        case "LineWidth":
                            plot.LineWidth = graphConfig.PlotLineWidth;
                            break;
                        case "FillToBaseColor":
                            plot.FillToBaseColor = graphConfig.PlotFillToBaseColor;
                            break;
                        case "LineToBaseColor":
                            plot.LineToBaseColor = graphConfig.PlotLineToBaseColor;
                            break;
                        case "FillMode":
                            plot.FillMode = graphConfig.PlotFillBaseMode;
                            break;
                        case "FillBase":
                            plot.FillBase = graphConfig.PlotFillBase;
                            break;
                        case "LineToBaseStyle":
                            plot.LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
                            break;
                        case "LineToBaseWidth":
                            plot.LineToBaseWidth = graphConfig.PlotLineToBaseWidth;
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Handle ItemClicked event for the Graph ToolStrip buttons
        /// </summary>
        private void toolStripGraphControls_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The X-axis mode button is ignored here and handled elsewhere. Clicks on items not
            // listed leave the interaction mode as it was.
            if (e.ClickedItem.Name == this.tsbtnGraphXAxisMode.Name)
                return;

            else if (e.ClickedItem.Name == this.tsbtnGraphNone.Name)
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;

            else if (e.ClickedItem.Name == this.tsbtnGraphPan.Name)
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;

            else if (e.ClickedItem.Name == this.tsbtnGraphZoom.Name)
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;

            else if (e.ClickedItem.Name == this.tsbtnGraphZoomReset.Name)
            {
                // After the zoom and pan are reset, the mode drops back to None, so the next drag
                // on the graph does not zoom or pan again.
                this.modulationGraph.ResetZoomPan();
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
            }
        }

        /// <summary>
        /// The zoom submenu restricts zooming to one axis. An item other than these two changes
        /// nothing.
        /// </summary>
        private void tsbtnGraphZoomMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == this.tsbtnGraphZoomX.Name)
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;

            else if (e.ClickedItem.Name == this.tsbtnGraphZoomY.Name)
                this.modulationGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomY;
        }

        private void tsbtnGraphPlotMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // On cancel, the color dialog returns the current color. The config is then rewritten
            // with the same value and the plots refreshed anyway.
            if (e.ClickedItem.Name == this.tsbtnGraphLineColor.Name)
            {
                graphConfig.PlotLineColor = ShowColorDialog(graphConfig.PlotLineColor);
                UpdatemodulationGraphDisplay("LineColor");
            }
            else if (e.ClickedItem.Name == this.tsbtnGraphPointColor.Name)
            {
                graphConfig.PlotPointColor = ShowColorDialog(graphConfig.PlotPointColor);
                UpdatemodulationGraphDisplay("PointColor");
            }
            else if (e.ClickedItem.Name == this.antialiasedToolStripMenuItem.Name)
            {
                // Reads the menu item's Checked state as it stands when the click event arrives.
                graphConfig.AntiAliased = antialiasedToolStripMenuItem.Checked;
                UpdatemodulationGraphDisplay("AntiAliased");
            }
        }

        /// <summary>
        /// Maps the clicked menu item to a point style. If no item matches, the config keeps its
        /// old style, but the refresh and unchecking below still run.
        /// </summary>
        private void tsbtnGraphPointStyle_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == this.crossPointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.Cross;
            else if (e.ClickedItem.Name == this.emptyDiamondPointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.EmptyDiamond;
            else if (e.ClickedItem.Name == this.emptySquarePointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.EmptySquare;
            else if (e.ClickedItem.Name == this.emptyCirclePointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.EmptyCircle;
            else if (e.ClickedItem.Name == this.nonePointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.None;
            else if (e.ClickedItem.Name == this.plusPointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.Plus;
            else if (e.ClickedItem.Name == this.solidCirclePointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.SolidCircle;
            else if (e.ClickedItem.Name == this.solidDiamondPointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.SolidDiamond;
            else if (e.ClickedItem.Name == this.solidSquarePointStyleToolStripMenuItem.Name)
                graphConfig.PlotPointStyle = PointStyle.SolidSquare;

            UpdatemodulationGraphDisplay("PointStyle");
            // UncheckMenuItems clears every other item in the drop-down. The clicked item's own
            // check state is left as the menu set it.
            UncheckMenuItems(this.tsbtnGraphPointStyle.DropDownItems, e.ClickedItem.Name);
        }

        private void lineStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same pattern as the point-style menu, writing to PlotLineStyle and refreshing the
            // plots by the "LineStyle" name.
            if (e.ClickedItem.Name == this.dashLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.Dash;
            else if (e.ClickedItem.Name == this.dashDotLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.DashDot;
            else if (e.ClickedItem.Name == this.dashDotDotLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.DashDotDot;
            else if (e.ClickedItem.Name == this.dotLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.Dot;
            else if (e.ClickedItem.Name == this.noneLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.None;
            else if (e.ClickedItem.Name == this.solidLineToolStripMenuItem.Name)
                graphConfig.PlotLineStyle = LineStyle.Solid;

            UpdatemodulationGraphDisplay("LineStyle");
            UncheckMenuItems(this.lineStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void lineWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The width comes from the item's displayed text, so "2" becomes 2.0f. float.Parse
            // uses the current culture and throws on text that is not a number.
            graphConfig.PlotLineWidth = float.Parse(e.ClickedItem.Text);
            UpdatemodulationGraphDisplay("LineWidth");
            UncheckMenuItems(this.lineWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void fillToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the two color items act here. The plot menu is hidden inside ShowColorDialog,
            // even though this is a different menu.
            if (e.ClickedItem.Name == this.fillToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotFillToBaseColor = ShowColorDialog(graphConfig.PlotFillToBaseColor);
                UpdatemodulationGraphDisplay("FillToBaseColor");
            }
            else if (e.ClickedItem.Name == this.lineToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseColor = ShowColorDialog(graphConfig.PlotLineToBaseColor);
                UpdatemodulationGraphDisplay("LineToBaseColor");
            }
        }

        private void fillModeToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Selects how the area between the plot and its base is drawn. The choice is stored in
            // PlotFillBaseMode and applied through the "FillMode" name.
            if (e.ClickedItem.Name == this.fillModeNoneToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.None;
            else if (e.ClickedItem.Name == this.fillModeFillToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.Fill;
            else if (e.ClickedItem.Name == this.fillModeLinesToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.Lines;
            else if (e.ClickedItem.Name == this.fillModeFillAndLinesToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.FillAndLines;
            else if (e.ClickedItem.Name == this.fillModeBinsToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.Bins;
            else if (e.ClickedItem.Name == this.fillModeFillAndBinsToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.FillAndBins;

            UpdatemodulationGraphDisplay("FillMode");
            UncheckMenuItems(this.fillModeToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void fillBaseToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Selects what the fill is drawn to: the X value, the Y value or another plot. It is
            // applied through the "FillBase" name.
            if (e.ClickedItem.Name == this.fillBaseXValueToolStripMenuItem.Name)
                graphConfig.PlotFillBase = XYPlotFillBase.XValue;
            else if (e.ClickedItem.Name == this.fillBaseYValueToolStripMenuItem.Name)
                graphConfig.PlotFillBase = XYPlotFillBase.YValue;
            else if (e.ClickedItem.Name == this.fillBasePlotToolStripMenuItem.Name)
                graphConfig.PlotFillBase = XYPlotFillBase.Plot;

            UpdatemodulationGraphDisplay("FillBase");
            UncheckMenuItems(this.fillBaseToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void lineToBaseStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // These tests are separate ifs rather than an else chain. Because each menu item has
            // its own name, at most one of them matches.
            if (e.ClickedItem.Name == this.dashLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Dash;
            if (e.ClickedItem.Name == this.dashDotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDot;
            if (e.ClickedItem.Name == this.dashDotDotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDotDot;
            if (e.ClickedItem.Name == this.dotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Dot;
            if (e.ClickedItem.Name == this.noneLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.None;
            if (e.ClickedItem.Name == this.solidLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Solid;

            UpdatemodulationGraphDisplay("LineToBaseStyle");
            UncheckMenuItems(this.lineToBaseStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void lineToBaseWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Parsed from the item's text in the same way as the plot line width.
            graphConfig.PlotLineToBaseWidth = float.Parse(e.ClickedItem.Text);
            UpdatemodulationGraphDisplay("LineToBaseWidth");
            UncheckMenuItems(this.lineToBaseWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Clears the check mark on every item in the collection whose Name differs from itemCheck,
        /// so the clicked item is the only one that can stay checked. Each item is cast to
        /// ToolStripMenuItem as the loop runs.
        /// </summary>
        private void UncheckMenuItems(ToolStripItemCollection items, string itemCheck)
        {
            foreach (ToolStripMenuItem item in items)
                if (item.Name != itemCheck)
                    item.Checked = false;
        }

        private Color ShowColorDialog(Color defColor)
        {
            // Closes the plot drop-down first so it does not stay open behind the modal color
            // dialog.
            this.tsbtnGraphPlotMenu.HideDropDown();
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
            cd.Color = defColor;

            // Returns the picked color on OK. On any other result, the color passed in comes back
            // unchanged, so callers can assign the result without checking.
            if (cd.ShowDialog() == DialogResult.OK)
                return cd.Color;

            return defColor;
        }

        #region Form Events
        /// <summary>
        /// A change to an entry's numeric value commits it straight away through the same path as
        /// the confirm button.
        /// </summary>
        private void entry_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            ConfirmData();
        }

        /// <summary>
        /// Segment value changes commit the same way, but ConfirmData skips them while noDraw is
        /// set.
        /// </summary>
        private void segment_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            ConfirmData();
        }

        /// <summary>
        /// Holding the mouse on the slider sets noDraw, so the value changes it fires do not
        /// confirm and redraw on every step.
        /// </summary>
        private void slideAmplitudeScaleFactor_MouseDown(object sender, MouseEventArgs e)
        {
            noDraw = true;
        }

        private void slideAmplitudeScaleFactor_MouseUp(object sender, MouseEventArgs e)
        {
            // The flag must be cleared before ConfirmData, or the segment branch would return
            // early and the final slider value would never be committed.
            noDraw = false;
            ConfirmData();
        }
        #endregion

    }
}
