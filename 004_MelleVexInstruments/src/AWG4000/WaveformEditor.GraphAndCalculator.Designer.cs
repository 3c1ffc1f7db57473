using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MelleVex.Instruments.AWG4000
{
    partial class WaveformEditor
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformEditor));
            this.tsbtnGraphZoomX.ToolTipText = "Zoom waveform graph on X axis";
            this.tsbtnGraphZoomY.Name = "tsbtnGraphZoomY";
            this.tsbtnGraphZoomY.Size = new System.Drawing.Size(109, 22);
            this.tsbtnGraphZoomY.Text = "Zoom Y";
            this.tsbtnGraphZoomY.ToolTipText = "Zoom waveform graph on Y axis";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.tsbtnGraphPlotMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphPlotMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphPointStyle,
            this.tsbtnGraphPointColor,
            this.lineStyleToolStripMenuItem,
            this.tsbtnGraphLineColor,
            this.lineWidthToolStripMenuItem,
            this.antialiasedToolStripMenuItem,
            this.fillToolStripMenuItem});
            this.tsbtnGraphPlotMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphPlotMenu.Image")));
            this.tsbtnGraphPlotMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphPlotMenu.Name = "tsbtnGraphPlotMenu";
            this.tsbtnGraphPlotMenu.Size = new System.Drawing.Size(32, 22);
            this.tsbtnGraphPlotMenu.ToolTipText = "Change plot display and colors";
            this.tsbtnGraphPlotMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbtnGraphPlotMenu_DropDownItemClicked);
            // 
            // tsbtnGraphPointStyle
            // 
            this.tsbtnGraphPointStyle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.crossPointStyleToolStripMenuItem,
            this.emptyCirclePointStyleToolStripMenuItem,
            this.emptyDiamondPointStyleToolStripMenuItem,
            this.emptySquarePointStyleToolStripMenuItem,
            this.nonePointStyleToolStripMenuItem,
            this.plusPointStyleToolStripMenuItem,
            this.solidCirclePointStyleToolStripMenuItem,
            this.solidDiamondPointStyleToolStripMenuItem,
            this.solidSquarePointStyleToolStripMenuItem});
            this.tsbtnGraphPointStyle.Name = "tsbtnGraphPointStyle";
            this.tsbtnGraphPointStyle.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphPointStyle.Text = "Point Style";
            this.tsbtnGraphPointStyle.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbtnGraphPointStyle_DropDownItemClicked);
            // 
            // crossPointStyleToolStripMenuItem
            // 
            this.crossPointStyleToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.crossPointStyleToolStripMenuItem.CheckOnClick = true;
            this.crossPointStyleToolStripMenuItem.Name = "crossPointStyleToolStripMenuItem";
            this.crossPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.crossPointStyleToolStripMenuItem.Text = "Cross";
            // 
            // emptyCirclePointStyleToolStripMenuItem
            // 
            this.emptyCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyCirclePointStyleToolStripMenuItem.Name = "emptyCirclePointStyleToolStripMenuItem";
            this.emptyCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyCirclePointStyleToolStripMenuItem.Text = "Empty circle";
            // 
            // emptyDiamondPointStyleToolStripMenuItem
            // 
            this.emptyDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyDiamondPointStyleToolStripMenuItem.Name = "emptyDiamondPointStyleToolStripMenuItem";
            this.emptyDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyDiamondPointStyleToolStripMenuItem.Text = "Empty diamond";
            // 
            // emptySquarePointStyleToolStripMenuItem
            // 
            this.emptySquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptySquarePointStyleToolStripMenuItem.Name = "emptySquarePointStyleToolStripMenuItem";
            this.emptySquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptySquarePointStyleToolStripMenuItem.Text = "Empty square";
            // 
            // nonePointStyleToolStripMenuItem
            // 
            this.nonePointStyleToolStripMenuItem.CheckOnClick = true;
            this.nonePointStyleToolStripMenuItem.Name = "nonePointStyleToolStripMenuItem";
            this.nonePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.nonePointStyleToolStripMenuItem.Text = "None";
            // 
            // plusPointStyleToolStripMenuItem
            // 
            this.plusPointStyleToolStripMenuItem.CheckOnClick = true;
            this.plusPointStyleToolStripMenuItem.Name = "plusPointStyleToolStripMenuItem";
            this.plusPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.plusPointStyleToolStripMenuItem.Text = "Plus";
            // 
            // solidCirclePointStyleToolStripMenuItem
            // 
            this.solidCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidCirclePointStyleToolStripMenuItem.Name = "solidCirclePointStyleToolStripMenuItem";
            this.solidCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidCirclePointStyleToolStripMenuItem.Text = "Solid circle";
            // 
            // solidDiamondPointStyleToolStripMenuItem
            // 
            this.solidDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidDiamondPointStyleToolStripMenuItem.Name = "solidDiamondPointStyleToolStripMenuItem";
            this.solidDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidDiamondPointStyleToolStripMenuItem.Text = "Solid diamond";
            // 
            // solidSquarePointStyleToolStripMenuItem
            // 
            this.solidSquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidSquarePointStyleToolStripMenuItem.Name = "solidSquarePointStyleToolStripMenuItem";
            this.solidSquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidSquarePointStyleToolStripMenuItem.Text = "Solid square";
            // 
            // tsbtnGraphPointColor
            // 
            this.tsbtnGraphPointColor.Name = "tsbtnGraphPointColor";
            this.tsbtnGraphPointColor.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphPointColor.Text = "Point Color";
            // 
            // lineStyleToolStripMenuItem
            // 
            this.lineStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToolStripMenuItem,
            this.dashDotLineToolStripMenuItem,
            this.dashDotDotLineToolStripMenuItem,
            this.dotLineToolStripMenuItem,
            this.noneLineToolStripMenuItem,
            this.solidLineToolStripMenuItem});
            this.lineStyleToolStripMenuItem.Name = "lineStyleToolStripMenuItem";
            this.lineStyleToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.lineStyleToolStripMenuItem.Text = "Line Style";
            this.lineStyleToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineStyleToolStripMenuItem_DropDownItemClicked);
            // 
            // dashLineToolStripMenuItem
            // 
            this.dashLineToolStripMenuItem.CheckOnClick = true;
            this.dashLineToolStripMenuItem.Name = "dashLineToolStripMenuItem";
            this.dashLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashLineToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToolStripMenuItem
            // 
            this.dashDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToolStripMenuItem.Name = "dashDotLineToolStripMenuItem";
            this.dashDotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotLineToolStripMenuItem.Text = "Dash Dot";
            // 
            // dashDotDotLineToolStripMenuItem
            // 
            this.dashDotDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToolStripMenuItem.Name = "dashDotDotLineToolStripMenuItem";
            this.dashDotDotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotDotLineToolStripMenuItem.Text = "Dash Dot Dot";
            // 
            // dotLineToolStripMenuItem
            // 
            this.dotLineToolStripMenuItem.CheckOnClick = true;
            this.dotLineToolStripMenuItem.Name = "dotLineToolStripMenuItem";
            this.dotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dotLineToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToolStripMenuItem
            // 
            this.noneLineToolStripMenuItem.CheckOnClick = true;
            this.noneLineToolStripMenuItem.Name = "noneLineToolStripMenuItem";
            this.noneLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.noneLineToolStripMenuItem.Text = "None";
            // 
            // solidLineToolStripMenuItem
            // 
            this.solidLineToolStripMenuItem.CheckOnClick = true;
            this.solidLineToolStripMenuItem.Name = "solidLineToolStripMenuItem";
            this.solidLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.solidLineToolStripMenuItem.Text = "Solid";
            // 
            // tsbtnGraphLineColor
            // 
            this.tsbtnGraphLineColor.Name = "tsbtnGraphLineColor";
            this.tsbtnGraphLineColor.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphLineColor.Text = "Line Color";
            // 
            // lineWidthToolStripMenuItem
            // 
            this.lineWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineWidth1MenuItem,
            this.lineWidth2MenuItem,
            this.lineWidth3MenuItem,
            this.lineWidth4MenuItem,
            this.lineWidth5MenuItem});
            this.lineWidthToolStripMenuItem.Name = "lineWidthToolStripMenuItem";
            this.lineWidthToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.lineWidthToolStripMenuItem.Text = "Line Width";
            this.lineWidthToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineWidthToolStripMenuItem_DropDownItemClicked);
            // 
            // lineWidth1MenuItem
            // 
            this.lineWidth1MenuItem.CheckOnClick = true;
            this.lineWidth1MenuItem.Name = "lineWidth1MenuItem";
            this.lineWidth1MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth1MenuItem.Text = "1";
            // 
            // lineWidth2MenuItem
            // 
            this.lineWidth2MenuItem.Checked = true;
            this.lineWidth2MenuItem.CheckOnClick = true;
            this.lineWidth2MenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lineWidth2MenuItem.Name = "lineWidth2MenuItem";
            this.lineWidth2MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth2MenuItem.Text = "2";
            // 
            // lineWidth3MenuItem
            // 
            this.lineWidth3MenuItem.CheckOnClick = true;
            this.lineWidth3MenuItem.Name = "lineWidth3MenuItem";
            this.lineWidth3MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth3MenuItem.Text = "3";
            // 
            // lineWidth4MenuItem
            // 
            this.lineWidth4MenuItem.CheckOnClick = true;
            this.lineWidth4MenuItem.Name = "lineWidth4MenuItem";
            this.lineWidth4MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth4MenuItem.Text = "4";
            // 
            // lineWidth5MenuItem
            // 
            this.lineWidth5MenuItem.CheckOnClick = true;
            this.lineWidth5MenuItem.Name = "lineWidth5MenuItem";
            this.lineWidth5MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth5MenuItem.Text = "5";
            // 
            // antialiasedToolStripMenuItem
            // 
            this.antialiasedToolStripMenuItem.CheckOnClick = true;
            this.antialiasedToolStripMenuItem.Name = "antialiasedToolStripMenuItem";
            this.antialiasedToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.antialiasedToolStripMenuItem.Text = "AntiAliased";
            // 
            // fillToolStripMenuItem
            // 
            this.fillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillBaseToolStripMenuItem,
            this.fillModeToolStripMenuItem,
            this.fillToBaseColorToolStripMenuItem,
            this.lineToBaseColorToolStripMenuItem,
            this.lineToBaseStyleToolStripMenuItem,
            this.lineToBaseWidthToolStripMenuItem});
            this.fillToolStripMenuItem.Name = "fillToolStripMenuItem";
            this.fillToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.fillToolStripMenuItem.Text = "Fill/Lines to Base";
            this.fillToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillToolStripMenuItem_DropDownItemClicked);
            // 
            // fillBaseToolStripMenuItem
            // 
            this.fillBaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillBaseXValueToolStripMenuItem,
            this.fillBaseYValueToolStripMenuItem,
            this.fillBasePlotToolStripMenuItem});
            this.fillBaseToolStripMenuItem.Name = "fillBaseToolStripMenuItem";
            this.fillBaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillBaseToolStripMenuItem.Text = "Fill Base";
            this.fillBaseToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillBaseToolStripMenuItem_DropDownItemClicked);
            // 
            // fillBaseXValueToolStripMenuItem
            // 
            this.fillBaseXValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseXValueToolStripMenuItem.Name = "fillBaseXValueToolStripMenuItem";
            this.fillBaseXValueToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBaseXValueToolStripMenuItem.Text = "X Value";
            // 
            // fillBaseYValueToolStripMenuItem
            // 
            this.fillBaseYValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseYValueToolStripMenuItem.Name = "fillBaseYValueToolStripMenuItem";
            this.fillBaseYValueToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBaseYValueToolStripMenuItem.Text = "Y Value";
            // 
            // fillBasePlotToolStripMenuItem
            // 
            this.fillBasePlotToolStripMenuItem.CheckOnClick = true;
            this.fillBasePlotToolStripMenuItem.Name = "fillBasePlotToolStripMenuItem";
            this.fillBasePlotToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBasePlotToolStripMenuItem.Text = "Plot";
            // 
            // fillModeToolStripMenuItem
            // 
            this.fillModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillModeNoneToolStripMenuItem,
            this.fillModeFillToolStripMenuItem,
            this.fillModeLinesToolStripMenuItem,
            this.fillModeFillAndLinesToolStripMenuItem,
            this.fillModeBinsToolStripMenuItem,
            this.fillModeFillAndBinsToolStripMenuItem});
            this.fillModeToolStripMenuItem.Name = "fillModeToolStripMenuItem";
            this.fillModeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillModeToolStripMenuItem.Text = "Fill Mode";
            this.fillModeToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillModeToolStripMenuItem_DropDownItemClicked);
            // 
            // fillModeNoneToolStripMenuItem
            // 
            this.fillModeNoneToolStripMenuItem.CheckOnClick = true;
            this.fillModeNoneToolStripMenuItem.Name = "fillModeNoneToolStripMenuItem";
            this.fillModeNoneToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeNoneToolStripMenuItem.Text = "None";
            // 
            // fillModeFillToolStripMenuItem
            // 
            this.fillModeFillToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillToolStripMenuItem.Name = "fillModeFillToolStripMenuItem";
            this.fillModeFillToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillToolStripMenuItem.Text = "Fill";
            // 
            // fillModeLinesToolStripMenuItem
            // 
            this.fillModeLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeLinesToolStripMenuItem.Name = "fillModeLinesToolStripMenuItem";
            this.fillModeLinesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeLinesToolStripMenuItem.Text = "Lines";
            // 
            // fillModeFillAndLinesToolStripMenuItem
            // 
            this.fillModeFillAndLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndLinesToolStripMenuItem.Name = "fillModeFillAndLinesToolStripMenuItem";
            this.fillModeFillAndLinesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillAndLinesToolStripMenuItem.Text = "Fill and Lines";
            // 
            // fillModeBinsToolStripMenuItem
            // 
            this.fillModeBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeBinsToolStripMenuItem.Name = "fillModeBinsToolStripMenuItem";
            this.fillModeBinsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeBinsToolStripMenuItem.Text = "Bins";
            // 
            // fillModeFillAndBinsToolStripMenuItem
            // 
            this.fillModeFillAndBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndBinsToolStripMenuItem.Name = "fillModeFillAndBinsToolStripMenuItem";
            this.fillModeFillAndBinsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillAndBinsToolStripMenuItem.Text = "Fill and Bins";
            // 
            // fillToBaseColorToolStripMenuItem
            // 
            this.fillToBaseColorToolStripMenuItem.Name = "fillToBaseColorToolStripMenuItem";
            this.fillToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillToBaseColorToolStripMenuItem.Text = "Fill to Base Color";
            // 
            // lineToBaseColorToolStripMenuItem
            // 
            this.lineToBaseColorToolStripMenuItem.Name = "lineToBaseColorToolStripMenuItem";
            this.lineToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseColorToolStripMenuItem.Text = "Line to Base Color";
            // 
            // lineToBaseStyleToolStripMenuItem
            // 
            this.lineToBaseStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToBaseToolStripMenuItem,
            this.dashDotLineToBaseToolStripMenuItem,
            this.dashDotDotLineToBaseToolStripMenuItem,
            this.dotLineToBaseToolStripMenuItem,
            this.noneLineToBaseToolStripMenuItem,
            this.solidLineToBaseToolStripMenuItem});
            this.lineToBaseStyleToolStripMenuItem.Name = "lineToBaseStyleToolStripMenuItem";
            this.lineToBaseStyleToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseStyleToolStripMenuItem.Text = "Line to Base Style";
            this.lineToBaseStyleToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineToBaseStyleToolStripMenuItem_DropDownItemClicked);
            // 
            // dashLineToBaseToolStripMenuItem
            // 
            this.dashLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashLineToBaseToolStripMenuItem.Name = "dashLineToBaseToolStripMenuItem";
            this.dashLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashLineToBaseToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToBaseToolStripMenuItem
            // 
            this.dashDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToBaseToolStripMenuItem.Name = "dashDotLineToBaseToolStripMenuItem";
            this.dashDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotLineToBaseToolStripMenuItem.Text = "Dash Dot";
            // 
            // dashDotDotLineToBaseToolStripMenuItem
            // 
            this.dashDotDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToBaseToolStripMenuItem.Name = "dashDotDotLineToBaseToolStripMenuItem";
            this.dashDotDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotDotLineToBaseToolStripMenuItem.Text = "Dash Dot Dot";
            // 
            // dotLineToBaseToolStripMenuItem
            // 
            this.dotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dotLineToBaseToolStripMenuItem.Name = "dotLineToBaseToolStripMenuItem";
            this.dotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dotLineToBaseToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToBaseToolStripMenuItem
            // 
            this.noneLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.noneLineToBaseToolStripMenuItem.Name = "noneLineToBaseToolStripMenuItem";
            this.noneLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.noneLineToBaseToolStripMenuItem.Text = "None";
            // 
            // solidLineToBaseToolStripMenuItem
            // 
            this.solidLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.solidLineToBaseToolStripMenuItem.Name = "solidLineToBaseToolStripMenuItem";
            this.solidLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.solidLineToBaseToolStripMenuItem.Text = "Solid";
            // 
            // lineToBaseWidthToolStripMenuItem
            // 
            this.lineToBaseWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineToBaseWidth1MenuItem,
            this.lineToBaseWidth2MenuItem,
            this.lineToBaseWidth3MenuItem,
            this.lineToBaseWidth4MenuItem,
            this.lineToBaseWidth5MenuItem});
            this.lineToBaseWidthToolStripMenuItem.Name = "lineToBaseWidthToolStripMenuItem";
            this.lineToBaseWidthToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseWidthToolStripMenuItem.Text = "Line to Base Width";
            this.lineToBaseWidthToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineToBaseWidthToolStripMenuItem_DropDownItemClicked);
            // 
            // lineToBaseWidth1MenuItem
            // 
            this.lineToBaseWidth1MenuItem.CheckOnClick = true;
            this.lineToBaseWidth1MenuItem.Name = "lineToBaseWidth1MenuItem";
            this.lineToBaseWidth1MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth1MenuItem.Text = "1";
            // 
            // lineToBaseWidth2MenuItem
            // 
            this.lineToBaseWidth2MenuItem.CheckOnClick = true;
            this.lineToBaseWidth2MenuItem.Name = "lineToBaseWidth2MenuItem";
            this.lineToBaseWidth2MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth2MenuItem.Text = "2";
            // 
            // lineToBaseWidth3MenuItem
            // 
            this.lineToBaseWidth3MenuItem.CheckOnClick = true;
            this.lineToBaseWidth3MenuItem.Name = "lineToBaseWidth3MenuItem";
            this.lineToBaseWidth3MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth3MenuItem.Text = "3";
            // 
            // lineToBaseWidth4MenuItem
            // 
            this.lineToBaseWidth4MenuItem.CheckOnClick = true;
            this.lineToBaseWidth4MenuItem.Name = "lineToBaseWidth4MenuItem";
            this.lineToBaseWidth4MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth4MenuItem.Text = "4";
            // 
            // lineToBaseWidth5MenuItem
            // 
            this.lineToBaseWidth5MenuItem.CheckOnClick = true;
            this.lineToBaseWidth5MenuItem.Name = "lineToBaseWidth5MenuItem";
            this.lineToBaseWidth5MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth5MenuItem.Text = "5";
            // 
            // tsbtnGraphLockScale
            // 
            this.tsbtnGraphLockScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphLockScale.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphLockScale.Image")));
            this.tsbtnGraphLockScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphLockScale.Name = "tsbtnGraphLockScale";
            this.tsbtnGraphLockScale.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphLockScale.Text = "Lock scale axis";
            this.tsbtnGraphLockScale.Visible = false;
            // 
            // gbAbsMarkerPos
            // 
            this.gbAbsMarkerPos.BackColor = System.Drawing.Color.Transparent;
            this.gbAbsMarkerPos.Controls.Add(this.labelyPosAbs);
            this.gbAbsMarkerPos.Controls.Add(this.xPosAbs);
            this.gbAbsMarkerPos.Controls.Add(this.yPosAbs);
            this.gbAbsMarkerPos.Controls.Add(this.labelxPosAbs);
            this.gbAbsMarkerPos.ForeColor = System.Drawing.Color.Yellow;
            this.gbAbsMarkerPos.Location = new System.Drawing.Point(13, 43);
            this.gbAbsMarkerPos.Name = "gbAbsMarkerPos";
            this.gbAbsMarkerPos.Size = new System.Drawing.Size(230, 41);
            this.gbAbsMarkerPos.TabIndex = 31;
            this.gbAbsMarkerPos.TabStop = false;
            this.gbAbsMarkerPos.Text = "Absolute Marker Position";
            // 
            // labelyPosAbs
            // 
            this.labelyPosAbs.AutoSize = true;
            this.labelyPosAbs.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelyPosAbs.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelyPosAbs.Location = new System.Drawing.Point(128, 17);
            this.labelyPosAbs.Name = "labelyPosAbs";
            this.labelyPosAbs.Size = new System.Drawing.Size(29, 15);
            this.labelyPosAbs.TabIndex = 25;
            this.labelyPosAbs.Text = "Amp:";
            // 
            // xPosAbs
            // 
            this.xPosAbs.BackColor = System.Drawing.Color.LightGray;
            this.xPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosAbs.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.xPosAbs.Location = new System.Drawing.Point(57, 16);
            this.xPosAbs.Name = "xPosAbs";
            this.xPosAbs.Size = new System.Drawing.Size(64, 20);
            this.xPosAbs.TabIndex = 22;
            // 
            // yPosAbs
            // 
            this.yPosAbs.BackColor = System.Drawing.Color.LightGray;
            this.yPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosAbs.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.yPosAbs.Location = new System.Drawing.Point(160, 16);
            this.yPosAbs.Name = "yPosAbs";
            this.yPosAbs.Size = new System.Drawing.Size(64, 20);
            this.yPosAbs.TabIndex = 23;
            // 
            // labelxPosAbs
            // 
            this.labelxPosAbs.AutoSize = true;
            this.labelxPosAbs.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelxPosAbs.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelxPosAbs.Location = new System.Drawing.Point(6, 17);
            this.labelxPosAbs.Name = "labelxPosAbs";
            this.labelxPosAbs.Size = new System.Drawing.Size(49, 15);
            this.labelxPosAbs.TabIndex = 24;
            this.labelxPosAbs.Text = "Samples:";
            // 
            // waveformGraph
            // 
            this.waveformGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.waveformGraph.BackColor = System.Drawing.Color.Black;
            this.waveformGraph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)(((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange))));
            this.waveformGraph.Location = new System.Drawing.Point(14, 90);
            this.waveformGraph.Name = "waveformGraph";
            this.waveformGraph.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1});
            this.waveformGraph.Size = new System.Drawing.Size(459, 126);
            this.waveformGraph.TabIndex = 33;
            this.waveformGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.waveformGraph.AfterDrawPlotArea += new NationalInstruments.UI.AfterDrawEventHandler(this.waveformGraph_AfterDrawPlotArea);
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.LineColor = System.Drawing.Color.White;
            this.waveformPlot1.LineWidth = 2F;
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.MajorDivisions.LabelFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            // 
            // yAxis1
            // 
            this.yAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis1.MajorDivisions.LabelFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.yAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.LightGray;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            // 
            // gbRelMarkerPos
            // 
            this.gbRelMarkerPos.BackColor = System.Drawing.Color.Transparent;
            this.gbRelMarkerPos.Controls.Add(this.labelyPosRel);
            this.gbRelMarkerPos.Controls.Add(this.xPosRel);
            this.gbRelMarkerPos.Controls.Add(this.yPosRel);
            this.gbRelMarkerPos.Controls.Add(this.labelxPosRel);
            this.gbRelMarkerPos.ForeColor = System.Drawing.Color.Yellow;
            this.gbRelMarkerPos.Location = new System.Drawing.Point(248, 43);
            this.gbRelMarkerPos.Name = "gbRelMarkerPos";
            this.gbRelMarkerPos.Size = new System.Drawing.Size(230, 41);
            this.gbRelMarkerPos.TabIndex = 32;
            this.gbRelMarkerPos.TabStop = false;
            this.gbRelMarkerPos.Text = "Relative Marker Position";
            // 
            // labelyPosRel
            // 
            this.labelyPosRel.AutoSize = true;
            this.labelyPosRel.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelyPosRel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelyPosRel.Location = new System.Drawing.Point(128, 17);
            this.labelyPosRel.Name = "labelyPosRel";
            this.labelyPosRel.Size = new System.Drawing.Size(29, 15);
            this.labelyPosRel.TabIndex = 25;
            this.labelyPosRel.Text = "Amp:";
            // 
            // xPosRel
            // 
            this.xPosRel.BackColor = System.Drawing.Color.LightGray;
            this.xPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosRel.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.xPosRel.Location = new System.Drawing.Point(58, 16);
            this.xPosRel.Name = "xPosRel";
            this.xPosRel.Size = new System.Drawing.Size(64, 20);
            this.xPosRel.TabIndex = 22;
            // 
            // yPosRel
            // 
            this.yPosRel.BackColor = System.Drawing.Color.LightGray;
            this.yPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosRel.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.yPosRel.Location = new System.Drawing.Point(160, 16);
            this.yPosRel.Name = "yPosRel";
            this.yPosRel.Size = new System.Drawing.Size(64, 20);
            this.yPosRel.TabIndex = 23;
            // 
            // labelxPosRel
            // 
            this.labelxPosRel.AutoSize = true;
            this.labelxPosRel.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelxPosRel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelxPosRel.Location = new System.Drawing.Point(7, 17);
            this.labelxPosRel.Name = "labelxPosRel";
            this.labelxPosRel.Size = new System.Drawing.Size(49, 15);
            this.labelxPosRel.TabIndex = 24;
            this.labelxPosRel.Text = "Samples:";
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.ExpandableControl = this.panelRightLower;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 223);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(482, 7);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 1;
            this.expandableSplitter2.TabStop = false;
            // 
            // panelRightLower
            // 
            this.panelRightLower.Controls.Add(this.groupBoxComponentDefinition);
            this.panelRightLower.Controls.Add(this.groupBoxSegment);
            this.panelRightLower.Controls.Add(this.tabFilterNoise);
            this.panelRightLower.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightLower.Location = new System.Drawing.Point(0, 230);
            this.panelRightLower.Name = "panelRightLower";
            this.panelRightLower.Size = new System.Drawing.Size(482, 279);
            this.panelRightLower.TabIndex = 0;
            // 
            // groupBoxComponentDefinition
            // 
            this.groupBoxComponentDefinition.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxFromFile);
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxCalculator);
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxComponentType);
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxLength);
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxComponentParams);
            this.groupBoxComponentDefinition.Controls.Add(this.groupBoxFormula);
            this.groupBoxComponentDefinition.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxComponentDefinition.Location = new System.Drawing.Point(8, -1);
            this.groupBoxComponentDefinition.Name = "groupBoxComponentDefinition";
            this.groupBoxComponentDefinition.Size = new System.Drawing.Size(467, 280);
            this.groupBoxComponentDefinition.TabIndex = 29;
            this.groupBoxComponentDefinition.TabStop = false;
            this.groupBoxComponentDefinition.Text = "Component Definition";
            // 
            // groupBoxFromFile
            // 
            this.groupBoxFromFile.Controls.Add(this.btnFromFileBrowse);
            this.groupBoxFromFile.Controls.Add(this.tbFromFilePath);
            this.groupBoxFromFile.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFromFile.Location = new System.Drawing.Point(219, 24);
            this.groupBoxFromFile.Name = "groupBoxFromFile";
            this.groupBoxFromFile.Size = new System.Drawing.Size(200, 194);
            this.groupBoxFromFile.TabIndex = 27;
            this.groupBoxFromFile.TabStop = false;
            this.groupBoxFromFile.Text = "File data";
            // 
            // btnFromFileBrowse
            // 
            this.btnFromFileBrowse.Active = true;
            this.btnFromFileBrowse.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFromFileBrowse.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFromFileBrowse.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFromFileBrowse.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFromFileBrowse.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFromFileBrowse.HoverColorB = System.Drawing.Color.White;
            this.btnFromFileBrowse.Location = new System.Drawing.Point(45, 159);
            this.btnFromFileBrowse.Name = "btnFromFileBrowse";
            this.btnFromFileBrowse.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFromFileBrowse.NormalColorA = System.Drawing.Color.Green;
            this.btnFromFileBrowse.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFromFileBrowse.Size = new System.Drawing.Size(104, 23);
            this.btnFromFileBrowse.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFromFileBrowse.TabIndex = 21;
            this.btnFromFileBrowse.Text = "Load...";
            this.btnFromFileBrowse.UseVisualStyleBackColor = true;
            this.btnFromFileBrowse.Click += new System.EventHandler(this.btnFromFileBrowse_Click);
            // 
            // tbFromFilePath
            // 
            this.tbFromFilePath.BackColor = System.Drawing.Color.LightGray;
            this.tbFromFilePath.Location = new System.Drawing.Point(11, 19);
            this.tbFromFilePath.Multiline = true;
            this.tbFromFilePath.Name = "tbFromFilePath";
            this.tbFromFilePath.ReadOnly = true;
            this.tbFromFilePath.Size = new System.Drawing.Size(176, 127);
            this.tbFromFilePath.TabIndex = 22;
            // 
            // groupBoxCalculator
            // 
            this.groupBoxCalculator.Controls.Add(this.groupBox9);
            this.groupBoxCalculator.Controls.Add(this.groupBox8);
            this.groupBoxCalculator.Controls.Add(this.groupBox7);
            this.groupBoxCalculator.Controls.Add(this.groupBox6);
            this.groupBoxCalculator.Controls.Add(this.groupBox5);
            this.groupBoxCalculator.Controls.Add(this.tbFormulaExpression);
            this.groupBoxCalculator.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxCalculator.Location = new System.Drawing.Point(7, 13);
            this.groupBoxCalculator.Name = "groupBoxCalculator";
            this.groupBoxCalculator.Size = new System.Drawing.Size(452, 263);
            this.groupBoxCalculator.TabIndex = 28;
            this.groupBoxCalculator.TabStop = false;
            this.groupBoxCalculator.Text = "Formula Editor";
            this.groupBoxCalculator.Visible = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox9.Controls.Add(this.btnFormulaGiga);
            this.groupBox9.Controls.Add(this.btnFormulaMega);
            this.groupBox9.Controls.Add(this.btnFormulaKilo);
            this.groupBox9.Controls.Add(this.btnFormulaMilli);
            this.groupBox9.Controls.Add(this.btnFormulaMicro);
            this.groupBox9.Controls.Add(this.btnFormulaNano);
            this.groupBox9.Location = new System.Drawing.Point(10, 221);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(282, 37);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            // 
            // btnFormulaGiga
            // 
            this.btnFormulaGiga.Active = true;
            this.btnFormulaGiga.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaGiga.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaGiga.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaGiga.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaGiga.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaGiga.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaGiga.Location = new System.Drawing.Point(234, 11);
            this.btnFormulaGiga.Name = "btnFormulaGiga";
            this.btnFormulaGiga.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaGiga.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaGiga.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaGiga.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaGiga.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaGiga.TabIndex = 6;
            this.btnFormulaGiga.Tag = "" + ((int)(9));
            this.btnFormulaGiga.Text = "G";
            this.btnFormulaGiga.UseVisualStyleBackColor = true;
            this.btnFormulaGiga.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // btnFormulaMega
            // 
            this.btnFormulaMega.Active = true;
            this.btnFormulaMega.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaMega.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaMega.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaMega.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMega.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMega.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaMega.Location = new System.Drawing.Point(188, 11);
            this.btnFormulaMega.Name = "btnFormulaMega";
            this.btnFormulaMega.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaMega.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaMega.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaMega.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaMega.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaMega.TabIndex = 5;
            this.btnFormulaMega.Tag = "" + ((int)(6));
            this.btnFormulaMega.Text = "M";
            this.btnFormulaMega.UseVisualStyleBackColor = true;
            this.btnFormulaMega.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // btnFormulaKilo
            // 
            this.btnFormulaKilo.Active = true;
            this.btnFormulaKilo.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaKilo.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaKilo.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaKilo.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaKilo.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaKilo.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaKilo.Location = new System.Drawing.Point(142, 11);
            this.btnFormulaKilo.Name = "btnFormulaKilo";
            this.btnFormulaKilo.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaKilo.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaKilo.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaKilo.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaKilo.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaKilo.TabIndex = 4;
            this.btnFormulaKilo.Tag = "" + ((int)(3));
            this.btnFormulaKilo.Text = "K";
            this.btnFormulaKilo.UseVisualStyleBackColor = true;
            this.btnFormulaKilo.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // btnFormulaMilli
            // 
            this.btnFormulaMilli.Active = true;
            this.btnFormulaMilli.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaMilli.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaMilli.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaMilli.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMilli.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMilli.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaMilli.Location = new System.Drawing.Point(96, 11);
            this.btnFormulaMilli.Name = "btnFormulaMilli";
            this.btnFormulaMilli.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaMilli.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaMilli.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaMilli.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaMilli.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaMilli.TabIndex = 3;
            this.btnFormulaMilli.Tag = "" + ((int)(-3));
            this.btnFormulaMilli.Text = "m";
            this.btnFormulaMilli.UseVisualStyleBackColor = true;
            this.btnFormulaMilli.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // btnFormulaMicro
            // 
            this.btnFormulaMicro.Active = true;
            this.btnFormulaMicro.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaMicro.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaMicro.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaMicro.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMicro.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaMicro.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaMicro.Location = new System.Drawing.Point(50, 11);
            this.btnFormulaMicro.Name = "btnFormulaMicro";
            this.btnFormulaMicro.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaMicro.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaMicro.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaMicro.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaMicro.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaMicro.TabIndex = 2;
            this.btnFormulaMicro.Tag = "" + ((int)(-6));
            this.btnFormulaMicro.Text = "u";
            this.btnFormulaMicro.UseVisualStyleBackColor = true;
            this.btnFormulaMicro.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // btnFormulaNano
            // 
            this.btnFormulaNano.Active = true;
            this.btnFormulaNano.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaNano.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaNano.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaNano.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaNano.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaNano.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaNano.Location = new System.Drawing.Point(6, 11);
            this.btnFormulaNano.Name = "btnFormulaNano";
            this.btnFormulaNano.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaNano.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaNano.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaNano.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaNano.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaNano.TabIndex = 1;
            this.btnFormulaNano.Tag = "" + ((int)(-9));
            this.btnFormulaNano.Text = "n";
            this.btnFormulaNano.UseVisualStyleBackColor = true;
            this.btnFormulaNano.Click += new System.EventHandler(this.FormulaButtonMultiplier);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox8.Controls.Add(this.cbFormulaFunctions);
            this.groupBox8.Controls.Add(this.btnFormulaInt);
            this.groupBox8.Controls.Add(this.btnFormulaExp);
            this.groupBox8.Controls.Add(this.btnFormulaAbs);
            this.groupBox8.Controls.Add(this.btnFormulaLn);
            this.groupBox8.Controls.Add(this.btnFormulaTan);
            this.groupBox8.Controls.Add(this.btnFormulaSign);
            this.groupBox8.Controls.Add(this.btnFormulaUp);
            this.groupBox8.Controls.Add(this.btnFormulaLog);
            this.groupBox8.Controls.Add(this.btnFormulaCos);
            this.groupBox8.Controls.Add(this.btnFormulaSqrt);
            this.groupBox8.Controls.Add(this.btnFormulaLog2);
            this.groupBox8.Controls.Add(this.btnFormulaSin);
            this.groupBox8.Location = new System.Drawing.Point(298, 96);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(144, 162);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // cbFormulaFunctions
            // 
            this.cbFormulaFunctions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormulaFunctions.FormattingEnabled = true;
            this.cbFormulaFunctions.Location = new System.Drawing.Point(6, 136);
            this.cbFormulaFunctions.Name = "cbFormulaFunctions";
            this.cbFormulaFunctions.Size = new System.Drawing.Size(129, 21);
            this.cbFormulaFunctions.TabIndex = 13;
            this.cbFormulaFunctions.SelectedValueChanged += new System.EventHandler(this.cbFormulaFunctions_SelectedValueChanged);
            // 
            // btnFormulaInt
            // 
            this.btnFormulaInt.Active = true;
            this.btnFormulaInt.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaInt.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaInt.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaInt.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaInt.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaInt.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaInt.Location = new System.Drawing.Point(96, 98);
            this.btnFormulaInt.Name = "btnFormulaInt";
            this.btnFormulaInt.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaInt.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaInt.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaInt.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaInt.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaInt.TabIndex = 12;
            this.btnFormulaInt.Text = "Int";
            this.btnFormulaInt.UseVisualStyleBackColor = true;
            this.btnFormulaInt.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaExp
            // 
            this.btnFormulaExp.Active = true;
            this.btnFormulaExp.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaExp.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaExp.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaExp.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaExp.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaExp.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaExp.Location = new System.Drawing.Point(50, 98);
            this.btnFormulaExp.Name = "btnFormulaExp";
            this.btnFormulaExp.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaExp.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaExp.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaExp.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaExp.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaExp.TabIndex = 11;
            this.btnFormulaExp.Text = "Exp";
            this.btnFormulaExp.UseVisualStyleBackColor = true;
            this.btnFormulaExp.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaAbs
            // 
            this.btnFormulaAbs.Active = true;
            this.btnFormulaAbs.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaAbs.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaAbs.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaAbs.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaAbs.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaAbs.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaAbs.Location = new System.Drawing.Point(6, 98);
            this.btnFormulaAbs.Name = "btnFormulaAbs";
            this.btnFormulaAbs.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaAbs.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaAbs.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaAbs.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaAbs.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaAbs.TabIndex = 10;
            this.btnFormulaAbs.Text = "Abs";
            this.btnFormulaAbs.UseVisualStyleBackColor = true;
            this.btnFormulaAbs.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaLn
            // 
            this.btnFormulaLn.Active = true;
            this.btnFormulaLn.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaLn.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaLn.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaLn.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaLn.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaLn.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaLn.Location = new System.Drawing.Point(96, 69);
            this.btnFormulaLn.Name = "btnFormulaLn";
            this.btnFormulaLn.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaLn.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaLn.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaLn.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaLn.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaLn.TabIndex = 9;
            this.btnFormulaLn.Text = "Ln";
            this.btnFormulaLn.UseVisualStyleBackColor = true;
            this.btnFormulaLn.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaTan
            // 
            this.btnFormulaTan.Active = true;
            this.btnFormulaTan.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaTan.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaTan.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaTan.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaTan.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaTan.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaTan.Location = new System.Drawing.Point(50, 69);
            this.btnFormulaTan.Name = "btnFormulaTan";
            this.btnFormulaTan.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaTan.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaTan.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaTan.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaTan.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaTan.TabIndex = 8;
            this.btnFormulaTan.Text = "Tan";
            this.btnFormulaTan.UseVisualStyleBackColor = true;
            this.btnFormulaTan.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaSign
            // 
            this.btnFormulaSign.Active = true;
            this.btnFormulaSign.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaSign.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaSign.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaSign.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaSign.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaSign.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaSign.Location = new System.Drawing.Point(6, 69);
            this.btnFormulaSign.Name = "btnFormulaSign";
            this.btnFormulaSign.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaSign.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaSign.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaSign.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaSign.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaSign.TabIndex = 7;
            this.btnFormulaSign.Text = "Sign";
            this.btnFormulaSign.UseVisualStyleBackColor = true;
            this.btnFormulaSign.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaUp
            // 
            this.btnFormulaUp.Active = true;
            this.btnFormulaUp.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaUp.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaUp.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaUp.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaUp.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaUp.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaUp.Location = new System.Drawing.Point(96, 40);
            this.btnFormulaUp.Name = "btnFormulaUp";
            this.btnFormulaUp.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFormulaUp.NormalColorA = System.Drawing.Color.Green;
            this.btnFormulaUp.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFormulaUp.Size = new System.Drawing.Size(40, 23);
            this.btnFormulaUp.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFormulaUp.TabIndex = 6;
            this.btnFormulaUp.Text = "^";
            this.btnFormulaUp.UseVisualStyleBackColor = true;
            this.btnFormulaUp.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // btnFormulaLog
            // 
            this.btnFormulaLog.Active = true;
            this.btnFormulaLog.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFormulaLog.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFormulaLog.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFormulaLog.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaLog.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFormulaLog.HoverColorB = System.Drawing.Color.White;
            this.btnFormulaLog.Location = new System.Drawing.Point(50, 40);
            this.btnFormulaLog.Name = "btnFormulaLog";
            this.btnFormulaLog.NormalBorderColor = System.Drawing.Color.Green;
        }
    }
}
