/*
 * Connects the waveform graph's toolbar and drop-down menus to the graph control and to
 * graphConfig, and applies filter and noise processing to a slice of sample data. Each style
 * handler follows the same order: it stores the chosen value in graphConfig, calls
 * UpdateWaveformGraphDisplay with a property key that copies that single value onto the first
 * plot, then calls UncheckMenuItems to clear the other checks in that menu. Color items go through
 * ShowColorDialog, which returns the previous color when the dialog is cancelled. In the filter
 * and noise section, the radio buttons reset the range marker lists. ApplyFilterAndNoiseToWaveform
 * changes part of a data chunk in place. The tab handler refills each page and turns off marker
 * editing while the filter or noise page is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region GRAPH CONTROLS

        /// <summary>
        /// Loads every toolbar and menu icon from the assembly's embedded resources. The
        /// Bitmap(Type, string) constructor looks up each name in the assembly of GetType(),
        /// qualified by that type's namespace, so renaming or moving an icon resource breaks the
        /// lookup at runtime.
        /// </summary>
        private void SetToolstripImages()
        {
            tsbtnGraphXAxisMode.Image = new Bitmap(GetType(), "Resources.SamplesTime.ico");

            tsbtnGraphPan.Image = new Bitmap(GetType(), "Resources.Hand.ico");
            tsbtnGraphZoom.Image = new Bitmap(GetType(), "Resources.Zoom.ico");
            tsbtnGraphZoomMenu.Image = new Bitmap(GetType(), "Resources.ZoomXY.ico");
            tsbtnGraphPlotMenu.Image = new Bitmap(GetType(), "Resources.ZoomReset2.ico");
            tsbtnGraphZoomReset.Image = new Bitmap(GetType(), "Resources.ZoomAll.ico");
            tsbtnGraphNone.Image = new Bitmap(GetType(), "Resources.Arrow.ico");

            #region GRAPH LINE & POINT PROPERTIES
            crossPointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointCross.ico");
            emptyCirclePointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointEmptyCircle.ico");
            emptyDiamondPointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointEmptyDiamond.ico");
            emptySquarePointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointEmptySquare.ico");
            nonePointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointNone.ico");
            plusPointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointPlus.ico");
            solidCirclePointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointSolidCircle.ico");
            solidDiamondPointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointSolidDiamond.ico");
            solidSquarePointStyleToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.PointSolidSquare.ico");

            dashLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDash.ico");
            dashDotLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDashDot.ico");
            dashDotDotLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDashDotDot.ico");
            dotLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDot.ico");
            noneLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineNone.ico");
            solidLineToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineSolid.ico");

            // The line-to-base style items reuse the same icons as the plot line style items
            // above.
            dashLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDash.ico");
            dashDotLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDashDot.ico");
            dashDotDotLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDashDotDot.ico");
            dotLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineDot.ico");
            noneLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineNone.ico");
            solidLineToBaseToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.LineSolid.ico");

            fillBaseXValueToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillBaseXValue.ico");
            fillBaseYValueToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillBaseYValue.ico");
            fillBasePlotToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillBasePlotValue.ico");

            fillModeNoneToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeNone.ico");
            fillModeFillToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeFill.ico");
            fillModeLinesToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeLines.ico");
            fillModeFillAndLinesToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeFillAndLines.ico");
            fillModeBinsToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeBins.ico");
            fillModeFillAndBinsToolStripMenuItem.Image = new Bitmap(GetType(), "Resources.FillModeFillAndBins.ico");
            #endregion
        }

        /// <summary>
        /// Copies one graphConfig setting onto the first plot, chosen by a string key that must
        /// match one of the case labels exactly. An unknown key, or a graph with no plots, does
        /// nothing, so in that case the value stays only in graphConfig.
        /// </summary>
        private void UpdateWaveformGraphDisplay(string propertyName)
        {
            if (waveformGraph.Plots.Count > 0)
            {
                switch (propertyName)
                {
                    case "LineColor":
                        waveformGraph.Plots[0].LineColor = graphConfig.PlotLineColor;
                        break;
                    case "PointColor":
                        waveformGraph.Plots[0].PointColor = graphConfig.PlotPointColor;
                        break;

                    case "AntiAliased":
                        waveformGraph.Plots[0].AntiAliased = graphConfig.AntiAliased;
                        break;

                    case "PointStyle":
                        waveformGraph.Plots[0].PointStyle = graphConfig.PlotPointStyle;
                        break;
                    case "LineStyle":
                        waveformGraph.Plots[0].LineStyle = graphConfig.PlotLineStyle;
                        break;
                    case "LineWidth":
                        waveformGraph.Plots[0].LineWidth = graphConfig.PlotLineWidth;
                        break;

                    case "FillToBaseColor":
                        waveformGraph.Plots[0].FillToBaseColor = graphConfig.PlotFillToBaseColor;
                        break;
                    case "LineToBaseColor":
                        waveformGraph.Plots[0].LineToBaseColor = graphConfig.PlotLineToBaseColor;
                        break;
                    // The "FillMode" key reads graphConfig.PlotFillBaseMode, so the key and the
                    // config property do not share a name.
                    case "FillMode":
                        waveformGraph.Plots[0].FillMode = graphConfig.PlotFillBaseMode;
                        break;
                    case "FillBase":
                        waveformGraph.Plots[0].FillBase = graphConfig.PlotFillBase;
                        break;
                    case "LineToBaseStyle":
                        waveformGraph.Plots[0].LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
                        break;
                    case "LineToBaseWidth":                        
                        waveformGraph.Plots[0].LineToBaseWidth = graphConfig.PlotLineToBaseWidth;
                        break;
                }
            }

        }

        /// <summary>
        /// Handles the main graph toolbar. It compares the clicked item's Name against each button
        /// in turn, and each matching branch returns at once, so at most one action runs per click.
        /// </summary>
        private void toolStripGraphControls_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphXAxisMode.Name)
            {
                // Toggles between time and sample units on the X axis, then redraws so the new
                // units take effect.
                chartModeTime = !chartModeTime;
                SetChartXAxisMode();

                if (treeListViewWaveManager.SelectedNodes.Count != 0)
                {
                    // Re-runs the tree's selection handler with a null sender and a code-generated
                    // event for the currently selected node, so the selected waveform is redrawn
                    // in the new X-axis mode. With no selection, the chart is simply cleared.
                    DevComponents.AdvTree.Node node = treeListViewWaveManager.SelectedNode;
                    treeListViewWaveManager_AfterNodeSelect(null,  new DevComponents.AdvTree.AdvTreeNodeEventArgs(DevComponents.AdvTree.eTreeAction.Code, node));
                }
                else
                    DrawChart(DrawChartMode.ClearAll);

                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphNone.Name)
            {
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.None;
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphPan.Name)
            {
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.PanXY;
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphZoom.Name)
            {
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.ZoomXY;
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphZoomReset.Name)
            {
                // After resetting zoom and pan, the default interaction falls back to None so the
                // next drag on the graph does not start another zoom.
                waveformGraph.ResetZoomPan();
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.None;
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphLockScale.Name)
            {
                // The lock state is kept only in the button's tooltip text. Changing either string
                // here without changing the other would leave the toggle stuck in one direction.
                if (tsbtnGraphLockScale.ToolTipText == "Lock scale axis")
                {
                    // Fixed mode freezes both first axes at their current ranges. AutoScaleLoose,
                    // set in the other branch, lets them follow the data again.
                    waveformGraph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.Fixed;
                    waveformGraph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.Fixed;

                    tsbtnGraphLockScale.ToolTipText = "Unlock scale axis";
                }
                else
                {
                    waveformGraph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
                    waveformGraph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;

                    tsbtnGraphLockScale.ToolTipText = "Lock scale axis";
                }

                return;
            }
        }

        /// <summary>
        /// Zoom submenu: selects single-axis zooming for later drags on the graph. Clicks on any
        /// other item are ignored.
        /// </summary>
        private void tsbtnGraphZoomMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphZoomX.Name)
            {
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.ZoomX;
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphZoomY.Name)
            {
                waveformGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.ZoomY;
                return;
            }
        }

        /// <summary>
        /// Plot submenu: the color choices go through the dialog, and each result is pushed to the
        /// plot at once. When the dialog is cancelled, the old color is written back, which has no
        /// visible effect.
        /// </summary>
        private void tsbtnGraphPlotMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphLineColor.Name)
            {
                graphConfig.PlotLineColor = ShowColorDialog(graphConfig.PlotLineColor);
                UpdateWaveformGraphDisplay("LineColor");
                return;
            }

            if (e.ClickedItem.Name == tsbtnGraphPointColor.Name)
            {
                graphConfig.PlotPointColor = ShowColorDialog(graphConfig.PlotPointColor);
                UpdateWaveformGraphDisplay("PointColor");
                return;
            }

            if (e.ClickedItem.Name == antialiasedToolStripMenuItem.Name)
            {
                // Reads the item's current Checked state rather than toggling a stored flag, so
                // the config follows whatever check state the menu item shows.
                graphConfig.AntiAliased = antialiasedToolStripMenuItem.Checked;
                UpdateWaveformGraphDisplay("AntiAliased");                
                return;
            }
        }

        /// <summary>
        /// Maps the clicked point-style item to the matching PointStyle value. If no branch
        /// matches, the update and uncheck below still run and re-apply the existing style.
        /// </summary>
        private void tsbtnGraphPointStyle_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == crossPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.Cross;
            }
            else if (e.ClickedItem.Name == emptyDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.EmptyDiamond;
            }
            else if (e.ClickedItem.Name == emptySquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.EmptySquare;
            }
            else if (e.ClickedItem.Name == emptyCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
            }
            else if (e.ClickedItem.Name == nonePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.None;
            }
            else if (e.ClickedItem.Name == plusPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.Plus;
            }
            else if (e.ClickedItem.Name == solidCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.SolidCircle;
            }
            else if (e.ClickedItem.Name == solidDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.SolidDiamond;
            }
            else if (e.ClickedItem.Name == solidSquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.SolidSquare;
            }

            UpdateWaveformGraphDisplay("PointStyle");
            // Clears the checks on every other item in the point-style menu. The clicked item's
            // own check is left as it is.
            UncheckMenuItems(tsbtnGraphPointStyle.DropDownItems, e.ClickedItem.Name);

        }

        /// <summary>
        /// Same pattern as the point-style handler, applied to the plot line style.
        /// </summary>
        private void lineStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == dashLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.Dash;
            }
            else if (e.ClickedItem.Name == dashDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.DashDot;
            }
            else if (e.ClickedItem.Name == dashDotDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.DashDotDot;
            }
            else if (e.ClickedItem.Name == dotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.Dot;
            }
            else if (e.ClickedItem.Name == noneLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.None;
            }
            else if (e.ClickedItem.Name == solidLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.Solid;
            }

            UpdateWaveformGraphDisplay("LineStyle");
            UncheckMenuItems(lineStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// The width comes from the clicked item's text. For example, an item labelled "2" gives a
        /// line width of 2.0f.
        /// </summary>
        private void lineWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // float.Parse uses the current culture and throws FormatException if an item's text is
            // not a number, so every item in this menu must be labelled with a plain number.
            graphConfig.PlotLineWidth = float.Parse(e.ClickedItem.Text);

            UpdateWaveformGraphDisplay("LineWidth");
            UncheckMenuItems(lineWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Fill submenu: both entries are colors. Nothing here is checked or unchecked, so
        /// UncheckMenuItems is not called.
        /// </summary>
        private void fillToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotFillToBaseColor = ShowColorDialog(graphConfig.PlotFillToBaseColor);
                UpdateWaveformGraphDisplay("FillToBaseColor");
            }
            else if (e.ClickedItem.Name == lineToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseColor = ShowColorDialog(graphConfig.PlotLineToBaseColor);
                UpdateWaveformGraphDisplay("LineToBaseColor");
            }
        }

        /// <summary>
        /// Maps the clicked fill-mode item to a PlotFillMode, stores it as PlotFillBaseMode, and
        /// pushes it to the plot under the "FillMode" key.
        /// </summary>
        private void fillModeToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillModeNoneToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.None;
            }
            else if (e.ClickedItem.Name == fillModeFillToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Fill;
            }
            else if (e.ClickedItem.Name == fillModeLinesToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Lines;
            }
            else if (e.ClickedItem.Name == fillModeFillAndLinesToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.FillAndLines;
            }
            else if (e.ClickedItem.Name == fillModeBinsToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Bins;
            }
            else if (e.ClickedItem.Name == fillModeFillAndBinsToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.FillAndBins;
            }

            UpdateWaveformGraphDisplay("FillMode");
            UncheckMenuItems(fillModeToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Chooses what the fill or base lines are drawn to: an X value, a Y value or another plot.
        /// </summary>
        private void fillBaseToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillBaseXValueToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.XValue;
            }
            else if (e.ClickedItem.Name == fillBaseYValueToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.YValue;
            }
            else if (e.ClickedItem.Name == fillBasePlotToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.Plot;
            }

            UpdateWaveformGraphDisplay("FillBase");
            UncheckMenuItems(fillBaseToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Uses independent if statements rather than else-if. Because the item names differ, at
        /// most one of them matches, so the result is the same as in the other handlers.
        /// </summary>
        private void lineToBaseStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == dashLineToBaseToolStripMenuItem.Name) 
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.Dash;
            }

            if (e.ClickedItem.Name == dashDotLineToBaseToolStripMenuItem.Name) 
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.DashDot;
            }

            if (e.ClickedItem.Name == dashDotDotLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.DashDotDot;
            }

            if (e.ClickedItem.Name == dotLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.Dot;
            }

            if (e.ClickedItem.Name == noneLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.None;
            }

            if (e.ClickedItem.Name == solidLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = NationalInstruments.UI.LineStyle.Solid;
            }

            UpdateWaveformGraphDisplay("LineToBaseStyle");
            UncheckMenuItems(lineToBaseStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Same number-from-text parsing as the plot line width, applied to the line-to-base width.
        /// </summary>
        private void lineToBaseWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            graphConfig.PlotLineToBaseWidth = float.Parse(e.ClickedItem.Text);
            UpdateWaveformGraphDisplay("LineToBaseWidth");
            UncheckMenuItems(lineToBaseWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// The foreach casts every entry to ToolStripMenuItem, so each collection passed in must
        /// hold only menu items. Any other item type, such as a separator, would throw
        /// InvalidCastException.
        /// </summary>
        private void UncheckMenuItems(ToolStripItemCollection items, string itemCheck)
        {
            foreach (ToolStripMenuItem menuItem in items)
            {
                if (menuItem.Name != itemCheck )
                    menuItem.Checked = false;
            }
        }

        /// <summary>
        /// Closes the plot drop-down first so the menu does not stay open behind the modal dialog.
        /// It returns the picked color on OK and defColor otherwise, so callers can always assign
        /// the result.
        /// </summary>
        private Color ShowColorDialog(Color defColor)
        {
            tsbtnGraphPlotMenu.HideDropDown();

            // AllowFullOpen lets the user open the custom-color section. The dialog is preset to
            // the current color so it opens on the existing value.
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
            colorDlg.Color = defColor;

            if (colorDlg.ShowDialog() == DialogResult.OK)
                return colorDlg.Color;

            return defColor;
        }

        #endregion

        #region WAVEFORM FILTER AND NOISE HELPER METHODS

        /// <summary>
        /// When "all" is checked, the marker control is given null, which means the full range.
        /// When it is unchecked, any earlier marker selection is replaced by a new empty list, and
        /// that same list object is given to the control to fill. This branch reads
        /// wave.WaveformDigitalFilter without a null check.
        /// </summary>
        private void rbFilterAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFilterAll.Checked)
            {
                EnableDisableFilterMarkers(null);
            }
            else
            {
                wave.WaveformDigitalFilter.RangeMarkers = new List<WaveformMarker>();
                EnableDisableFilterMarkers(wave.WaveformDigitalFilter.RangeMarkers);
            }
        }

        /// <summary>
        /// Noise counterpart of the filter radio handler. It resets the noise range markers to a
        /// new empty list when "all" is unchecked.
        /// </summary>
        private void rbNoiseAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNoiseAll.Checked)
            {
                EnableDisableNoiseMarkers(null);
            }
            else
            {
                wave.WaveformDigitalNoise.RangeMarkers = new List<WaveformMarker> ();
                EnableDisableNoiseMarkers(wave.WaveformDigitalNoise.RangeMarkers);
            }
        }
                

        /// <summary>
        /// Processes one chunk of samples. arrData holds the samples that begin at absolute index
        /// start, while SetWaveformRange returns absolute bounds, so each bound has start
        /// subtracted before it indexes the chunk. Only the Noise and Filter modes do anything:
        /// every other value returns true with the data unchanged, so a combined mode needs one
        /// call per step in the chosen order.
        /// </summary>
        private bool ApplyFilterAndNoiseToWaveform(FilterAndNoiseApplication mode, long start, ref double[] arrData)
        {
            bool isOK = true;

            if (mode == FilterAndNoiseApplication.Noise)
            {
                long startIndex, endIndex;
                // If the noise object is null or SetWaveformRange returns false, nothing is
                // changed and the method still returns true.
                if (wave.WaveformDigitalNoise != null &&
                    SetWaveformRange(wave.WaveformDigitalNoise.RangeMarkers, out startIndex, out endIndex, start, arrData.Length))
                {
                    // One noise sample is generated for each sample in the range. For example,
                    // with start = 1000 and a range of 1200 to 1300, the loop runs over chunk
                    // indices 200 to 299 using noise[0] to noise[99].
                    double[] noise = GenerateWaveformNoise(endIndex - startIndex);
                    if (noise.Length > 0)
                    {
                        int cnt = 0;
                        for (long i = startIndex - start; i < endIndex - start; i++)
                        {
                            // Each noise sample is multiplied by ScaleFactor and added to the
                            // existing value, so a scale factor of 0 leaves the data unchanged.
                            arrData[i] = arrData[i] + wave.WaveformDigitalNoise.ScaleFactor * noise[cnt];
                            cnt++;
                        }
                    }
                    else
                        isOK = false;

                }
            }
            else if (mode == FilterAndNoiseApplication.Filter)
            {
                long startIndex, endIndex;
                if (wave.WaveformDigitalFilter != null &&
                    SetWaveformRange(wave.WaveformDigitalFilter.RangeMarkers, out startIndex, out endIndex, start, arrData.Length))
                {
                    // The filter works on a copy of just the selected range, so samples outside
                    // the range never reach the filter.
                    double[] dataToFilter = new double[endIndex - startIndex];
                    Array.Copy(arrData, startIndex - start, dataToFilter, 0, dataToFilter.Length);

                    dataToFilter = GenerateWaveformFilter(dataToFilter);
                    
                    if (dataToFilter.Length > 0)
                    {
                        // Only as many samples as the filter returned are written back, starting
                        // at the range start. A filter result of zero length counts as failure,
                        // and the chunk is left unchanged.
                        Array.Copy(dataToFilter, 0, arrData, startIndex - start, dataToFilter.Length);
                    }
                    else
                        isOK = false;
                }
            }

            return isOK;
        }

        /// <summary>
        /// Rebuilds the five application-mode choices from the Utils display strings, then shows
        /// the wave's current mode. Other code compares this combo's Text against the same strings,
        /// so they must stay identical.
        /// </summary>
        private void SetFilterAndNoiseComboValues()
        {
            cbWaveFilterAndNoise.Items.Clear();
            cbWaveFilterAndNoise.Items.Add(Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.None));
            cbWaveFilterAndNoise.Items.Add(Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.Filter));
            cbWaveFilterAndNoise.Items.Add(Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.Noise));
            cbWaveFilterAndNoise.Items.Add(Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.FilterAndNoise));
            cbWaveFilterAndNoise.Items.Add(Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.NoiseAndFilter));
            cbWaveFilterAndNoise.Text = Utils.FilterAndNoiseApplicationValue2String(wave.FilterAndNoise);
        }

        /// <summary>
        /// Setting SelectedIndex to 0 does not raise SelectedIndexChanged when that page is already
        /// selected, so the handler is called directly. That call also refills the combo, which the
        /// checks below read.
        /// </summary>
        private void SetFilterAndNoiseFields()
        {
            tabFilterNoise.SelectedIndex = 0;
            tabFilterNoise_SelectedIndexChanged(null, new EventArgs());

            // The filter page is enabled only when a filter object exists and the combo's current
            // text names a mode that includes filtering.
            if (wave.WaveformDigitalFilter != null &&
                    (cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.Filter) ||
                     cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.FilterAndNoise) ||
                     cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.NoiseAndFilter)))
            {
                tabFilterNoise.TabPages["tabFilter"].Enabled = true;
            }
            else
            {
                tabFilterNoise.TabPages["tabFilter"].Enabled = false;
            }
            
            // The noise page is enabled only when a noise object exists and the combo's current
            // text names a mode that includes noise.
            if (wave.WaveformDigitalNoise != null && 
                    (cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.Noise) || 
                     cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.FilterAndNoise) ||
                     cbWaveFilterAndNoise.Text == Utils.FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication.NoiseAndFilter)))
            {
                tabFilterNoise.TabPages["tabNoise"].Enabled = true;
            }
            else
            {
                tabFilterNoise.TabPages["tabNoise"].Enabled = false;
            }
        }


        /// <summary>
        /// Page 0 edits the markers, page 1 the filter and page 2 the noise. Pages 1 and 2 are read
        /// here by position but enabled elsewhere by the names "tabFilter" and "tabNoise", so the
        /// page order must match those names.
        /// </summary>
        private void tabFilterNoise_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabFilterNoise.SelectedIndex)
            {
                case 0: //markers page
                    // Reloads the marker grid and the mode combo, and enables marker editing
                    // again, which the other pages turn off.
                    FillGridMarkers();
                    SetFilterAndNoiseComboValues();
                    contextMenuStripMarkers.Enabled = true;
                    groupBoxMarkers.Enabled = true;
                    break;
                
                case 1: //filter page
                    // Marker editing is still enabled only when arriving from the markers page, so
                    // the edited marker list is saved once at that point, before the filter page
                    // reads the range markers.
                    if (contextMenuStripMarkers.Enabled)            //update first to avoid recursion
                        UpdateWaveformMarkerList(false);

                    // A disabled page is not filled, which avoids dereferencing a filter object
                    // that may be null. Marker editing is still turned off below either way.
                    if (tabFilterNoise.TabPages[1].Enabled)
                    {
                        EnableDisableFilterMarkers(wave.WaveformDigitalFilter.RangeMarkers);
                        SetFilterComboValues(wave.WaveformDigitalFilter.WaveformDigitalFilterMode);
                        SetFilterParametersField(wave.WaveformDigitalFilter);
                    }

                    contextMenuStripMarkers.Enabled = false;
                    groupBoxMarkers.Enabled = false;
                    break;

                case 2: //noise page
                    // Same save-once check as on the filter page, done before the noise page reads
                    // its range markers.
                    if (contextMenuStripMarkers.Enabled)            //update first to avoid recursion
                        UpdateWaveformMarkerList(false);

                    // Fills the noise page only when it is enabled, which by the rule in
                    // SetFilterAndNoiseFields means a noise object exists.
                    if (tabFilterNoise.TabPages[2].Enabled)
                    {
                        EnableDisableNoiseMarkers(wave.WaveformDigitalNoise.RangeMarkers);
                        SetNoiseComboValues();
                        SetNoiseFields(wave.WaveformDigitalNoise);
                    }
                    
                    contextMenuStripMarkers.Enabled = false;
                    groupBoxMarkers.Enabled = false;
                    break;
            }
        }

        #endregion
    }
}
