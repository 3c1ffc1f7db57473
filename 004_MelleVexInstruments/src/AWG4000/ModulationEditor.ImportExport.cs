/*
 * Imports and exports modulation laws as text files of "value;time" lines, clears the element
 * list, shades the out-of-range bands on the graph and keeps count of free waveform points. On
 * import, ReadFile parses the chosen file. ParseEntries turns each line into an entry and joins
 * the entries' points into one FromFile segment. SaveFromFileSegmentData writes that segment's
 * points to disk before the segment is added to ComponentList. Export and the memory counters walk
 * every element by 1-based index through FindElement and then read EntryFound or ComponentFound.
 * The shared memoryTotalFree starts at 2^pointsResolutionBits − 1 and has each element's point
 * count taken from it; the entry and segment fields serve as scratch objects.
 */
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
  public partial class ModulationEditor : DockContent
  {
    public delegate void ModulationEditorChangedHandler(object sender, System.EventArgs e);

    /// <summary>
    /// Chooses which editor panel SetupEditorPanel shows; Imported is used for FromFile segments,
    /// whose fields are not loaded into the editor.
    /// </summary>
    private enum EditItemType : int
    {
      None = 0,
      Entry = 1,
      Segment = 2,
      Imported = 3,
    }

    private void tbScaleAmpFactor_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
    {
      ConfirmData();
    }

    private void tbBaseFrequency_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
    {
      // Unlike the other field handlers, which call ConfirmData, the base frequency is written
      // straight to the definition and the definition is marked changed.
      modulationDefinition.BaseFrequency = tbBaseFrequency.Value;
      modulationDefinition.Changed = true;
    }

    private void tbSegmentName_TextChanged(object sender, EventArgs e)
    {
      ConfirmData();
    }

    private void tsbGraph_ShowCursor_CheckStateChanged(object sender, EventArgs e)
    {
      // Cursors are cleared first so that toggling never stacks them; each time the button is
      // checked, a new cursor is created.
      modulationGraph.Cursors.Clear();
      if (tsbGraph_ShowCursor.Checked)
      {
        XYCursor cursor = AddWaveformCursor();
        modulationGraph.Cursors.Add(cursor);
      }
    }

    private void generateCursor_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
    {
      tbCursorX.Value = e.XPosition;
      tbCursorY.Value = e.YPosition;
    }

    /// <summary>
    /// The cursor snaps to the plot, and its AfterMove handler copies the snapped X and Y into
    /// tbCursorX and tbCursorY.
    /// </summary>
    private XYCursor AddWaveformCursor()
    {
      NationalInstruments.UI.XYCursor nXYCursor = new NationalInstruments.UI.XYCursor();
      nXYCursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.FullLength;
      nXYCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.FullLength;
      nXYCursor.Color = System.Drawing.Color.Yellow;
      nXYCursor.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
      nXYCursor.AfterMove += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.generateCursor_AfterMove);

      return nXYCursor;
    }

    /// <summary>
    /// Both styles use LineStyle.None, so points are never joined; Phase shows 5 px solid circles
    /// with a line down to the base, and every other type shows 3 px plus marks with no fill.
    /// </summary>
    private void InitWaveformPlot()
    {
      this.graphConfig.PlotPointColor = System.Drawing.Color.LightGreen;
      this.graphConfig.PlotLineStyle = NationalInstruments.UI.LineStyle.None;
      this.graphConfig.PlotLineWidth = 2.0F;
      if (cbModulationType.Text == MelleVex.Instruments.AWG4000.Classes.Utils.ModulationTypeValue2String(MelleVex.Instruments.AWG4000.Classes.ModulationType.Phase))
      {
        this.graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.SolidCircle;
        this.graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Lines;
        this.graphConfig.PlotPointSizeHeight = 5;
        this.graphConfig.PlotPointSizeWidth = 5;
        this.graphConfig.PlotLineToBaseColor = System.Drawing.Color.LimeGreen;
        this.graphConfig.PlotLineToBaseWidth = 2.0F;
      }
      else
      {
        this.graphConfig.PlotPointStyle = NationalInstruments.UI.PointStyle.Plus;
        this.graphConfig.PlotPointSizeHeight = 3;
        this.graphConfig.PlotPointSizeWidth = 3;
        this.graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.None;
      }
    }

    private NationalInstruments.UI.ScatterPlot PrepareWaveformPlot(double defaultStart)
    {
      NationalInstruments.UI.ScatterPlot nScatterPlot = new NationalInstruments.UI.ScatterPlot();

      nScatterPlot.AntiAliased = this.graphConfig.AntiAliased;
      nScatterPlot.FillBase = this.graphConfig.PlotFillBase;
      nScatterPlot.FillMode = this.graphConfig.PlotFillBaseMode;
      nScatterPlot.FillToBaseColor = this.graphConfig.PlotFillToBaseColor;
      nScatterPlot.LineToBaseColor = this.graphConfig.PlotLineToBaseColor;
      nScatterPlot.LineToBaseStyle = this.graphConfig.PlotLineToBaseStyle;
      nScatterPlot.LineToBaseWidth = this.graphConfig.PlotLineToBaseWidth;
      // History holds 2^pointsResolutionBits points, e.g. 10 bits gives 1024, one more than the
      // 1023 points that the free-memory counters treat as the total.
      nScatterPlot.HistoryCapacity = (int)Math.Pow(2, pointsResolutionBits);
      nScatterPlot.LineColor = this.graphConfig.PlotLineColor;
      nScatterPlot.LineStep = this.graphConfig.PlotLineStep;
      nScatterPlot.LineStyle = this.graphConfig.PlotLineStyle;
      nScatterPlot.LineWidth = this.graphConfig.PlotLineWidth;
      nScatterPlot.PointStyle = this.graphConfig.PlotPointStyle;
      nScatterPlot.PointColor = this.graphConfig.PlotPointColor;
      nScatterPlot.PointSize = new System.Drawing.Size(this.graphConfig.PlotPointSizeWidth, this.graphConfig.PlotPointSizeHeight);
      nScatterPlot.XAxis = this.modulationGraph.XAxes[0];
      nScatterPlot.YAxis = this.modulationGraph.YAxes[0];
      return nScatterPlot;

    }


    /// <summary>
    /// The menu is hidden before each action runs, because the actions open dialogs; item names are
    /// compared, and clicks on any other item do nothing.
    /// </summary>
    private void contextMenuStripExpImp_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      if (e.ClickedItem.Name == this.importModulationLawToolStripMenuItem.Name)
      {
        this.contextMenuStripExpImp.Visible = false;
        this.ImportModulationLaw();
        return;
      }
      if (e.ClickedItem.Name == this.exportModulationLawToolStripMenuItem.Name)
      {
        this.contextMenuStripExpImp.Visible = false;
        this.ExportModulationLaw();
        return;
      }
      if (e.ClickedItem.Name == this.clearListToolStripMenuItem.Name)
      {
        this.contextMenuStripExpImp.Visible = false;
        this.ClearModulationLaw();
        return;
      }
    }

    /// <summary>
    /// Returns true when the list is already empty or the user confirms the clear, and false only
    /// when the user declines; okToSave takes the result of redrawing the emptied chart.
    /// </summary>
    private bool ClearModulationLaw()
    {
      if (this.dataGridModulation.RowCount > 0)
      {
        DialogResult result = MessageBox.Show(
          "Do you want to delete all modulation elements?\n",
          Application.ProductName,
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question);

        if (result == DialogResult.Yes)
        {
          this.SetupEditorPanel(EditItemType.None);
          this.modulationDefinition.RemoveAllElements();
          this.dataGridModulation.Rows.Clear();
          this.okToSave = DrawChart(false, true);
          this.modulationDefinition.Changed = true;
          return true;
        }
        return false;
      }
      return true;
    }

    /// <summary>
    /// Returns the ParseEntries result when the file reads correctly, and false on cancel or a read
    /// failure; the warning text follows modulationDefinition.Modulation, and only
    /// ApplicationException is caught here.
    /// </summary>
    private bool ImportModulationLaw()
    {
      string sPathfilename = "";
      OpenFileDialog openFileDialog = new OpenFileDialog();
      try
      {
        double[] arrValues, arrTimes;
        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
        openFileDialog.Filter = "Text files (*.txt)|*.txt";
        openFileDialog.FilterIndex = 1;
        openFileDialog.RestoreDirectory = true;
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          //Get the path of specified file
          if ((sPathfilename = openFileDialog.FileName) != null)
          {
            bool bReturn = this.ReadFile(sPathfilename, out arrValues, out arrTimes);
            if (bReturn)
            {
              // The file name without its extension becomes the new segment's name, e.g. "law.txt"
              // gives "law".
              bReturn = this.ParseEntries(arrValues, arrTimes, Path.GetFileNameWithoutExtension(openFileDialog.FileName));
              // The grid is cleared and the chart redrawn whatever ParseEntries returned.
              this.dataGridModulation.Rows.Clear();
              this.DrawChart(true, true);
              return bReturn;
            }
            else
            {
              switch (modulationDefinition.Modulation)
              {
                case ModulationType.Amplitude:
                  MessageBox.Show("Unable to load file\nFile is not valid. File must be in Amplitude ; time [s] format", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  break;
                case ModulationType.Frequency:
                  MessageBox.Show("Unable to load file\nFile is not valid. File must be in Frequency[Hz] ; time [s] format", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  break;
                case ModulationType.Phase:
                  MessageBox.Show("Unable to load file\nFile is not valid. File must be in Phase[deg] ; time [s] format", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  break;
              }
            }
          }
        }
      }
      catch (ApplicationException ex)
      {
        MessageBox.Show("Error: " + ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Writes every element in index order: an entry becomes one "coefficient;duration" line, and a
    /// segment becomes one line per point. The point-by-point warning is shown only for the first
    /// segment, and the method returns false in every case.
    /// </summary>
    private bool ExportModulationLaw()
    {
      bool f = false;

      try
      {
        SaveFileDialog openFileDlg = new SaveFileDialog();
        openFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
        openFileDlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
        openFileDlg.FileName = "ModulationLaw";

        if (openFileDlg.ShowDialog(this) == DialogResult.OK)
        {
          string sPathfilename;
          sPathfilename = openFileDlg.FileName;
          if (!string.IsNullOrEmpty(sPathfilename))
          {
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(sPathfilename))
            {
              WaveformModulation.ElementType foundType;
              ulong nTotalElements = (ushort)(modulationDefinition.ComponentList.Count + modulationDefinition.EntryList.Count);
              // Element indices are 1-based, so the loop runs from 1 to the total count inclusive.
              for (ulong i = 1; i < nTotalElements + 1; i++)
              {
                foundType = this.modulationDefinition.FindElement(i);
                if (foundType == WaveformModulation.ElementType.ElementEntry)
                {
                  entry = modulationDefinition.EntryFound;
                  file.WriteLine(entry.Coefficient.ToString() + ";" + entry.Duration.ToString());
                }
                if (foundType == WaveformModulation.ElementType.ElementComponent)
                {
                  segment = modulationDefinition.ComponentFound;
                  double d = 0;
                  for (int j = 0; j < segment.ModulationRepetitionValues.Length; j++)
                  {
                    // Each point's time is its repetition count times timeUnit, so the file holds
                    // seconds, e.g. 400 repetitions × 1e-6 gives 0.0004.
                    d = (double)segment.ModulationRepetitionValues[j] * this.timeUnit;
                    file.WriteLine(segment.WaveComponentValues[j].ToString() + ";" + d.ToString());
                  }
                  if (f == false)
                    MessageBox.Show("The segments on the list will be exported point by point.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  f = true;
                }
              }
              file.Close();
              MessageBox.Show("Modulation law successfully exported", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
      }
      catch (Exception ex) when (ex is ApplicationException || ex is IOException || ex is UnauthorizedAccessException)
      {
        MessageBox.Show("Error: " + ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Every line must split on ';' into exactly two numbers, value then time, e.g. "0.5;0.001". A
    /// blank line or any other field count stops the read with a message naming the 1-based line. A
    /// missing file returns false with no message, and on every failure the out arrays stay empty.
    /// </summary>
    private bool ReadFile(string sFile, out double[] arrValues, out double[] arrTimes)
    {
      int i = 0;
      List<double> a = new List<double>();
      List<double> d = new List<double>();
      string sLine = "";
      arrValues = new double[0];
      arrTimes = new double[0];

      try
      {
        if (!File.Exists(sFile))
          return false;

        // The true argument lets the reader detect the encoding from a byte-order mark.
        using (StreamReader objReader = new StreamReader(sFile, true))
        {
          string[] strings;
          while ((sLine = objReader.ReadLine()) != null)
          {
            strings = sLine.Split(new char[] { ';' });
            if (strings.Length == 2)
            {
              // double.Parse uses the current culture, the same culture whose ToString output the
              // export writes.
              a.Add(double.Parse(strings[0]));
              d.Add(double.Parse(strings[1]));
            }
            else
            {
              MessageBox.Show("Unable to parse line " + (i + 1).ToString() + " :" + sLine);
              return false;
            }
            i = i + 1;
          }
        }
        arrValues = a.ToArray();
        arrTimes = d.ToArray();
      }
      catch
      {
        MessageBox.Show("Unable to parse line " + (i + 1).ToString() + " :" + sLine);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Builds one FromFile segment from all the file lines, or adds nothing at all. Any value
    /// outside lowerLimit..upperLimit, or a lack of free points, returns false before the segment
    /// reaches ComponentList.
    /// </summary>
    private bool ParseEntries(double[] arrValues, double[] arrTimes, string FileName)
    {
      ulong[] nArrayRepetitionValues = new ulong[0];
      double[] dArrarrayWavVals = new double[0];
      Control.ATError status;
      // Recomputes free points the way UpdateMemoryTotalFree(0) does and, in the same pass, counts
      // existing segments whose name is exactly FileName.
      this.memoryTotalFree = (ulong)(Math.Pow(2, pointsResolutionBits) - 1);
      ulong nTotalElements = (ulong)(modulationDefinition.ComponentList.Count + modulationDefinition.EntryList.Count);
      ulong elementIndex = 1;
      int pointOffset = 0;
      // The count starts at 1, so with one existing segment named "law" the new one becomes
      // "law_2"; a segment already named "law_2" does not match and is not counted.
      int sameNameCount = 1;
      for (; elementIndex < nTotalElements + 1; elementIndex++)
      {
        WaveformModulation.ElementType found = this.modulationDefinition.FindElement(elementIndex);
        if (found == WaveformModulation.ElementType.ElementComponent)
        {
          memoryTotalFree -= (ulong)modulationDefinition.ComponentFound.WaveComponentValues.Length;
          if (modulationDefinition.ComponentFound.Name == FileName)
          {
            sameNameCount++;
          }
        }
        else if (found == WaveformModulation.ElementType.ElementEntry)
        {
          memoryTotalFree -= (ulong)modulationDefinition.EntryFound.YValues.Length;
        }
      }
      // The shared segment field is replaced by a fresh component that gets the definition's next
      // index.
      segment = new WaveformModulationComponent();
      segment.Index = this.modulationDefinition.GetNewIndex();
      segment.ComponentSignal = SignalType.FromFile;
      if (sameNameCount == 1)

        segment.Name = FileName;

      else
        segment.Name = FileName + '_' + sameNameCount.ToString();
      ulong num = 0;
      while (num < (ulong)arrValues.Length)
      {
        entry = new WaveformModulationEntry();
        entry.Index = 0;
        entry.Coefficient = arrValues[num];
        entry.Duration = arrTimes[num];

        // The segment's duration is the sum of all its entry durations, each in seconds.
        segment.Duration = segment.Duration + entry.Duration;
        if ((arrValues[num] < this.lowerLimit) || (arrValues[num] > this.upperLimit))
        {
          MessageBox.Show("Amplitude constraint are not respected.\nPlease check amplitude values.\nRange " + lowerLimit.ToString() + " to " + upperLimit.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
        // Phase laws are generated as Frequency laws; the point data is the same shape for both.
        ModulationType type2 = Utils.ModulationTypeString2Value(cbModulationType.Text);
        if (type2 == ModulationType.Phase)
        {
          type2 = ModulationType.Frequency;
        }
        // Each entry is given the points still free after the entries before it, so together the
        // entries cannot overrun the total.
        status = entry.GeneratePointsData(type2, this.repetitions, this.timeUnit, this.memoryTotalFree);
        // WaveformModulationNotEnoughMemory from GeneratePointsData is treated here as a lack of
        // free points. The import stops, and no part of the segment is added.
        if (status.ErrorCode == (int)AWGErrorCodes.WaveformModulationNotEnoughMemory)
        {
          MessageBox.Show("Not enough memory to complete import operation.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
        // The entry's points are charged at once, so the next call to GeneratePointsData sees the
        // smaller budget.
        this.memoryTotalFree -= (ulong)entry.YValues.Length;
        // Every point but the last repeats the full repetitions count, and the last takes the
        // remainder so that the entry's total ticks equal round(Duration / timeUnit). For example,
        // 0.001 s at 1e-6 gives 1000 ticks, and 3 points at 400 give 400, 400, 200.
        ulong[] x = new ulong[entry.XValues.Length];
        for (int i = 0; i < (entry.XValues.Length - 1); i++)
        {
          x[i] = this.repetitions;
        }
        x[entry.XValues.Length - 1] = (ulong)(Math.Round(entry.Duration / this.timeUnit) - (long)(this.repetitions * (ulong)(entry.XValues.Length - 1)));

        // Both arrays grow by this entry's points and take them at pointOffset; because one offset
        // serves both arrays, XValues and YValues must have the same length.
        Array.Resize<ulong>(ref nArrayRepetitionValues, (nArrayRepetitionValues.Length + x.Length));
        Array.Copy(x, 0, nArrayRepetitionValues, pointOffset, x.Length);
        Array.Resize<double>(ref dArrarrayWavVals, (dArrarrayWavVals.Length + entry.YValues.Length));
        Array.Copy(entry.YValues, 0, dArrarrayWavVals, pointOffset, entry.YValues.Length);
        pointOffset += entry.XValues.Length;
        num += 1;
      }
      segment.ModulationRepetitionValues = nArrayRepetitionValues;
      segment.WaveComponentValues = dArrarrayWavVals;
      // The points are written to their data file before the segment joins the list.
      this.SaveFromFileSegmentData(ref segment);
      modulationDefinition.ComponentList.Add(segment);
      return true;
    }

    /// <summary>
    /// Writes one "value;repetitions" line per point; unlike the export, the second field is a raw
    /// count, not seconds. The target is the first parameter's path when it is set, or else a name
    /// built from the modulationFilename directory, a yyyyMMddHHmmss timestamp and the segment
    /// name. Returns true only when the write succeeds and the path is stored back; exceptions are
    /// traced and give false.
    /// </summary>
    private bool SaveFromFileSegmentData(ref WaveformModulationComponent segment)
    {
      bool bResult = false;
      try
      {
        string sFile;
        MelleVex.Instruments.AWG4000.Classes.WaveformComponentParameter objParameters = segment.ListParameter[0];
        if ((objParameters == null) || string.IsNullOrEmpty(objParameters.ParameterString))
        {
          sFile = (Path.GetDirectoryName(modulationFilename) + @"\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + segment.Name);
        }
        else
        {
          sFile = objParameters.ParameterString;
        }
        using (StreamWriter sWriter = new StreamWriter(sFile))
        {
          for (int i = 0; i < segment.WaveComponentValues.Length; i++)
          {
            sWriter.WriteLine(segment.WaveComponentValues[i] + ";" + segment.ModulationRepetitionValues[i]);
          }
        }
        if (objParameters != null)
        {
          segment.ListParameter[0].ParameterString = sFile;
          bResult = true;
        }
      }
      catch (Exception e)
      {
        mytracer.traceException("ModulationEditor", "SaveFromFileSegmentData", e);
      }
      return bResult;
    }

    /// <summary>
    /// Shades the band from upperLimit to the axis maximum and the band from the axis minimum to
    /// lowerLimit in red at alpha 75, and labels each band "Out of range" at the middle of the X
    /// range. Data points are mapped through the first plot, so nothing is drawn while the graph
    /// has no plot.
    /// </summary>
    private void modulationGraph_AfterDrawPlotArea(object sender, AfterDrawEventArgs e)
    {
      if (this.modulationGraph.Plots.Count > 0)
      {
        ScatterPlot plot = this.modulationGraph.Plots[0];
        double maxValue = modulationGraph.YAxes[0].Range.Maximum;
        double minValue = modulationGraph.YAxes[0].Range.Minimum;

        double minXValue = modulationGraph.XAxes[0].Range.Minimum;
        double maxXValue = modulationGraph.XAxes[0].Range.Maximum;

        PointF p1s = plot.MapDataPoint(e.Bounds, minXValue, maxValue);
        PointF p2s = plot.MapDataPoint(e.Bounds, maxXValue, upperLimit);
        Rectangle upRectangle = new Rectangle((int)p1s.X, (int)p1s.Y, (int)(p2s.X - p1s.X), (int)(p2s.Y - p1s.Y));

        PointF p1i = plot.MapDataPoint(e.Bounds, minXValue, lowerLimit);
        PointF p2i = plot.MapDataPoint(e.Bounds, maxXValue, minValue);
        Rectangle lowRectangle = new Rectangle((int)p1i.X, (int)p1i.Y, (int)(p2i.X - p1i.X), (int)(p2i.Y - p1i.Y));

        Color color = System.Drawing.Color.Red;
        PointF oxyMessageUpper = plot.MapDataPoint(e.Bounds, minXValue + ((maxXValue - minXValue) / 2), upperLimit);
        // The upper label is lifted by twice the font size in points so that it sits inside the
        // upper band, not on the limit line.
        oxyMessageUpper.Y = oxyMessageUpper.Y - (tb_errormessage.Font.SizeInPoints * 2);
        PointF oxyMessageLower = plot.MapDataPoint(e.Bounds, minXValue + ((maxXValue - minXValue) / 2), lowerLimit);
        Font s = tb_errormessage.Font;

        using (Brush transparentBrush = new SolidBrush(System.Drawing.Color.FromArgb(75, color)))
        {
          e.Graphics.FillRectangle(transparentBrush, upRectangle);
          e.Graphics.FillRectangle(transparentBrush, lowRectangle);
          using (Brush redBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.White)))
          {
            e.Graphics.DrawString("Out of range", s, redBrush, oxyMessageUpper);
          }
          using (Brush redBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.White)))
          {
            e.Graphics.DrawString("Out of range", s, redBrush, oxyMessageLower);
          }
        }
      }
    }

    private void toolStripBtnClear_Click(object sender, EventArgs e)
    {
      this.ClearModulationLaw();
    }

    private void toolStripBtnExport_Click(object sender, EventArgs e)
    {
      // The grid row count serves as the test for an empty list; the context-menu export path runs
      // without this check.
      if (dataGridModulation.Rows.Count > 0)
      { this.ExportModulationLaw(); return; }
      MessageBox.Show("No entries or segments to be exported", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void toolStripBtnImport_Click(object sender, EventArgs e)
    {
      this.ImportModulationLaw();
    }

    /// <summary>
    /// Shows the used share as an integer percentage, (total − free) × 100 / total. For example,
    /// with 10 bits the total is 1023, and 723 free gives 300 × 100 / 1023 = 29 %. memoryTotalFree
    /// must not exceed the total.
    /// </summary>
    private void CheckModMemOccupancy()
    {
      ulong memTotalSize = (ulong)Math.Pow(2d, (double)this.pointsResolutionBits) - 1;
      memOccProgressBar.Value = (int)(((memTotalSize - this.memoryTotalFree) * 100ul) / memTotalSize);
      memOccLabel.ForeColor = System.Drawing.Color.White; memOccLabel.Text = "";memOccLabel.Text += "Memory Usage: " + memOccProgressBar.Value.ToString() + "%";
      ModMemStatusBar.Refresh();
    }

    /// <summary>
    /// Resets the free count to 2^pointsResolutionBits − 1, takes away every element's points and
    /// then adds CurrentSelectionLength back. The element being edited can thus count its own
    /// points as free, e.g. 1023 − (200 + 100) + 100 = 823.
    /// </summary>
    private void UpdateMemoryTotalFree(ulong CurrentSelectionLength)
    {
      this.memoryTotalFree = (ulong)(Math.Pow(2, pointsResolutionBits) - 1);
      ulong nTotalElements = (ulong)(modulationDefinition.ComponentList.Count + modulationDefinition.EntryList.Count);
      ulong elementIndex = 1;
      while (elementIndex < nTotalElements + 1)
      {
        WaveformModulation.ElementType found = this.modulationDefinition.FindElement(elementIndex);
        if (found == WaveformModulation.ElementType.ElementComponent)
        {
          memoryTotalFree -= (ulong)modulationDefinition.ComponentFound.WaveComponentValues.Length;
        }
        else if (found == WaveformModulation.ElementType.ElementEntry)
        {
          memoryTotalFree -= (ulong)modulationDefinition.EntryFound.YValues.Length;
        }
        elementIndex += 1;
      }
      memoryTotalFree += CurrentSelectionLength;
    }

    private void dataGridModulation_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if ((e.RowIndex >= 0) && (dataGridModulation.SelectedRows.Count > 0))
      {
        WaveformModulation.ElementType se;
        DataGridViewCellCollection cells = dataGridModulation.Rows[e.RowIndex].Cells;
        // Column 0 holds the element index as a boxed ulong, the same 1-based index that
        // FindElement takes.
        ulong index = ((ulong)cells[0].Value);
        UpdateMemoryTotalFree(0);
        se = modulationDefinition.FindElement(index);
        if (se == WaveformModulation.ElementType.ElementEntry)
        {
          // The panel is set to None while the fields are loaded, and only afterwards switched to
          // the item's type.
          SetupEditorPanel(EditItemType.None);
          entry = modulationDefinition.EntryFound;
          // The duration may run from one timeUnit up to all free points plus the entry's own,
          // times repetitions and timeUnit; e.g. (500 + 20) × 10 × 1e-6 = 0.0052 s.
          NationalInstruments.UI.Range r1 = new NationalInstruments.UI.Range(this.timeUnit, ((int)this.memoryTotalFree + entry.YValues.Length) * (int)this.repetitions * this.timeUnit);

          entryDuration.Range = r1;
          entryDuration.Value = entry.Duration;
          entryYValue.Value = entry.Coefficient;
          tbIndex.Text = entry.Index.ToString();

          SetupEditorPanel(EditItemType.Entry);
          ConfirmEntry();
          return;
        }
        else if (se == WaveformModulation.ElementType.ElementComponent)
        {
          // Segments loaded from a file are not opened for editing; only the Imported panel is
          // shown.
          if (modulationDefinition.ComponentFound.ComponentSignal != SignalType.FromFile)
          {
            SetupEditorPanel(EditItemType.None);
            WaveformModulationComponent segment = modulationDefinition.ComponentFound;
            // Same upper bound as for an entry, with the segment's own point count in place of the
            // entry's.
            NationalInstruments.UI.Range r1 = new NationalInstruments.UI.Range(this.timeUnit, ((int)this.memoryTotalFree + segment.WaveComponentValues.Length) * (int)this.repetitions * this.timeUnit);

            tbDuration.Range = r1;
            tbDuration.Value = segment.Duration;
            tbIndex.Text = segment.Index.ToString();
            tbSegmentName.Text = segment.Name;
            cbComponentSignalType.Text = Utils.SegmentTypeValue2String(segment.ComponentSignal);
            tbCycles.Value = segment.Cycles;
            tbScaleAmpFactor.Value = segment.ScaleAmplitudeFactor;

            SetComponentParametersField(segment, false);

            SetupEditorPanel(EditItemType.Segment);
            ConfirmSegment();
          }
          else
          {
            SetupEditorPanel(EditItemType.Imported);
          }
        }
      }
    }


    /// <summary>
    /// Forwards a change from any wired control to modulationEditorChanged subscribers, with this
    /// form as sender.
    /// </summary>
    private void ValueChanged(object sender, EventArgs e)
    {
      // modulationEditorChanged is raised with null event arguments.
      if (modulationEditorChanged != null)
        modulationEditorChanged(this, null);
    }
  }
}
