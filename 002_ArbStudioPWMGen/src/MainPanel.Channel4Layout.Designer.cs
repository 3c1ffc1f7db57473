namespace ArbStudioPWMGen
{
    using ArbStudioPWMGen.Properties;

    using MelleVex.Instruments.AWG4000.Classes;

    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;

    using System.Drawing;

    public partial class MainPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.ModOffsetCh4.FormatMode = NumericFormatMode.CreateGenericMode("F1");
            this.ModOffsetCh4.Location = new Point(241, 402);
            this.ModOffsetCh4.Name = "ModOffsetCh4";
            this.ModOffsetCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.ModOffsetCh4.Range = new Range(0D, 100D);
            this.ModOffsetCh4.Size = new Size(57, 20);
            this.ModOffsetCh4.TabIndex = 48;
            this.ModOffsetCh4.Tag = "4";
            this.ModOffsetCh4.Value = 50D;
            this.ModOffsetCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_ModNumericEditAfterChangeValue);
            this.ModAmplitudeCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.ModAmplitudeCh4.CoercionInterval = 1D;
            this.ModAmplitudeCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.ModAmplitudeCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.ModAmplitudeCh4.FormatMode = NumericFormatMode.CreateGenericMode("F1");
            this.ModAmplitudeCh4.Location = new Point(241, 358);
            this.ModAmplitudeCh4.Name = "ModAmplitudeCh4";
            this.ModAmplitudeCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.ModAmplitudeCh4.Range = new Range(0D, 100D);
            this.ModAmplitudeCh4.Size = new Size(57, 20);
            this.ModAmplitudeCh4.TabIndex = 48;
            this.ModAmplitudeCh4.Tag = "4";
            this.ModAmplitudeCh4.Value = 20D;
            this.ModAmplitudeCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_ModNumericEditAfterChangeValue);
            this.PulseGroupBoxCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseGroupBoxCh4.Controls.Add(this.label95);
            this.PulseGroupBoxCh4.Controls.Add(this.label96);
            this.PulseGroupBoxCh4.Controls.Add(this.label97);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseGraphCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.label98);
            this.PulseGroupBoxCh4.Controls.Add(this.label99);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseFreqBoxCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.PulsePhaseCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseOffsetCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseFallTimeCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseRiseTimeCh4);
            this.PulseGroupBoxCh4.Controls.Add(this.PulseAmplitudeCh4);
            this.PulseGroupBoxCh4.ForeColor = Color.Yellow;
            this.PulseGroupBoxCh4.Location = new Point(11, 7);
            this.PulseGroupBoxCh4.Name = "PulseGroupBoxCh4";
            this.PulseGroupBoxCh4.Size = new Size(306, 488);
            this.PulseGroupBoxCh4.TabIndex = 54;
            this.PulseGroupBoxCh4.TabStop = false;
            this.PulseGroupBoxCh4.Text = "Pulse Definition";
            this.label95.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label95.AutoSize = true;
            this.label95.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label95.ForeColor = Color.White;
            this.label95.Location = new Point(158, 446);
            this.label95.Name = "label95";
            this.label95.Size = new Size(64, 14);
            this.label95.TabIndex = 52;
            this.label95.Text = "Phase [deg]";
            this.label96.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label96.AutoSize = true;
            this.label96.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label96.ForeColor = Color.White;
            this.label96.Location = new Point(158, 399);
            this.label96.Name = "label96";
            this.label96.Size = new Size(55, 14);
            this.label96.TabIndex = 52;
            this.label96.Text = "Offset [V]";
            this.label97.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label97.AutoSize = true;
            this.label97.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label97.ForeColor = Color.White;
            this.label97.Location = new Point(158, 352);
            this.label97.Name = "label97";
            this.label97.Size = new Size(67, 14);
            this.label97.TabIndex = 52;
            this.label97.Text = "Fall Time [%]";
            this.PulseGraphCh4.Location = new Point(8, 23);
            this.PulseGraphCh4.Name = "PulseGraphCh4";
            this.PulseGraphCh4.Plots.AddRange(
                new WaveformPlot[] { this.PulsePlot1Ch4, this.PulsePlot2Ch4, this.PulsePlot3Ch4 });
            this.PulseGraphCh4.Size = new Size(290, 198);
            this.PulseGraphCh4.TabIndex = 0;
            this.PulseGraphCh4.XAxes.AddRange(new XAxis[] { this.xAxis11 });
            this.PulseGraphCh4.YAxes.AddRange(new YAxis[] { this.yAxis11 });
            this.PulsePlot1Ch4.LineWidth = 3F;
            this.PulsePlot1Ch4.XAxis = this.xAxis11;
            this.PulsePlot1Ch4.YAxis = this.yAxis11;
            this.xAxis11.Caption = "Time [s]";
            this.xAxis11.CaptionBackColor = Color.Transparent;
            this.xAxis11.CaptionForeColor = Color.White;
            this.xAxis11.MajorDivisions.GridColor = Color.White;
            this.xAxis11.MajorDivisions.GridVisible = true;
            this.xAxis11.MajorDivisions.LabelBackColor = Color.Transparent;
            this.xAxis11.MajorDivisions.LabelForeColor = Color.White;
            this.xAxis11.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.Engineering, "s3");
            this.xAxis11.MajorDivisions.TickColor = Color.White;
            this.xAxis11.MinorDivisions.GridColor = Color.Silver;
            this.xAxis11.MinorDivisions.GridVisible = true;
            this.xAxis11.MinorDivisions.TickColor = Color.White;
            this.xAxis11.MinorDivisions.TickVisible = true;
            this.xAxis11.Mode = AxisMode.AutoScaleVisibleExact;
            this.yAxis11.Caption = "Amplitude [V]";
            this.yAxis11.CaptionBackColor = Color.Transparent;
            this.yAxis11.CaptionForeColor = Color.White;
            this.yAxis11.MajorDivisions.GridColor = Color.White;
            this.yAxis11.MajorDivisions.GridVisible = true;
            this.yAxis11.MajorDivisions.LabelBackColor = Color.Transparent;
            this.yAxis11.MajorDivisions.LabelForeColor = Color.White;
            this.yAxis11.MajorDivisions.LabelFormat = new FormatString(FormatStringMode.Generic, "0.###");
            this.yAxis11.MajorDivisions.TickColor = Color.White;
            this.yAxis11.MinorDivisions.GridColor = Color.Silver;
            this.yAxis11.MinorDivisions.GridVisible = true;
            this.yAxis11.MinorDivisions.TickColor = Color.White;
            this.yAxis11.MinorDivisions.TickVisible = true;
            this.PulsePlot2Ch4.LineColor = Color.Red;
            this.PulsePlot2Ch4.LineStyle = LineStyle.Dot;
            this.PulsePlot2Ch4.XAxis = this.xAxis11;
            this.PulsePlot2Ch4.YAxis = this.yAxis11;
            this.PulsePlot3Ch4.LineColor = Color.Red;
            this.PulsePlot3Ch4.LineStyle = LineStyle.Dot;
            this.PulsePlot3Ch4.XAxis = this.xAxis11;
            this.PulsePlot3Ch4.YAxis = this.yAxis11;
            this.label98.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label98.AutoSize = true;
            this.label98.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label98.ForeColor = Color.White;
            this.label98.Location = new Point(158, 305);
            this.label98.Name = "label98";
            this.label98.Size = new Size(72, 14);
            this.label98.TabIndex = 52;
            this.label98.Text = "Rise Time [%]";
            this.label99.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label99.AutoSize = true;
            this.label99.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label99.ForeColor = Color.White;
            this.label99.Location = new Point(158, 258);
            this.label99.Name = "label99";
            this.label99.Size = new Size(71, 14);
            this.label99.TabIndex = 52;
            this.label99.Text = "Amplitude [V]";
            this.PulseFreqBoxCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseFreqBoxCh4.Controls.Add(this.PulseF5Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseF4Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseF3Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseF2Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseF1Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseCoverCh4);
            this.PulseFreqBoxCh4.Controls.Add(this.PWMResValueLabelCh4);
            this.PulseFreqBoxCh4.Controls.Add(this.PWMDesValueLabelCh4);
            this.PulseFreqBoxCh4.Controls.Add(this.btn_FreqPer_Ch4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseFreqRealCh4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseFreqDesCh4);
            this.PulseFreqBoxCh4.Controls.Add(this.PulseFreqKnobCH4);
            this.PulseFreqBoxCh4.ForeColor = Color.Yellow;
            this.PulseFreqBoxCh4.Location = new Point(8, 236);
            this.PulseFreqBoxCh4.Name = "PulseFreqBoxCh4";
            this.PulseFreqBoxCh4.Size = new Size(140, 246);
            this.PulseFreqBoxCh4.TabIndex = 51;
            this.PulseFreqBoxCh4.TabStop = false;
            this.PulseFreqBoxCh4.Text = "Frequency [Hz]";
            this.PulseF5Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseF5Ch4.AutoSize = true;
            this.PulseF5Ch4.BackColor = Color.Transparent;
            this.PulseF5Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseF5Ch4.ForeColor = Color.White;
            this.PulseF5Ch4.Location = new Point(87, 103);
            this.PulseF5Ch4.Name = "PulseF5Ch4";
            this.PulseF5Ch4.Size = new Size(33, 14);
            this.PulseF5Ch4.TabIndex = 58;
            this.PulseF5Ch4.Text = "125M";
            this.PulseF4Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseF4Ch4.AutoSize = true;
            this.PulseF4Ch4.BackColor = Color.Transparent;
            this.PulseF4Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseF4Ch4.ForeColor = Color.White;
            this.PulseF4Ch4.Location = new Point(96, 49);
            this.PulseF4Ch4.Name = "PulseF4Ch4";
            this.PulseF4Ch4.Size = new Size(42, 14);
            this.PulseF4Ch4.TabIndex = 57;
            this.PulseF4Ch4.Text = "96.45M";
            this.PulseF4Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PulseF3Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseF3Ch4.AutoSize = true;
            this.PulseF3Ch4.BackColor = Color.Transparent;
            this.PulseF3Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseF3Ch4.ForeColor = Color.White;
            this.PulseF3Ch4.Location = new Point(52, 26);
            this.PulseF3Ch4.Name = "PulseF3Ch4";
            this.PulseF3Ch4.Size = new Size(42, 14);
            this.PulseF3Ch4.TabIndex = 56;
            this.PulseF3Ch4.Text = "45.32M";
            this.PulseF2Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseF2Ch4.AutoSize = true;
            this.PulseF2Ch4.BackColor = Color.Transparent;
            this.PulseF2Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseF2Ch4.ForeColor = Color.White;
            this.PulseF2Ch4.Location = new Point(2, 49);
            this.PulseF2Ch4.Name = "PulseF2Ch4";
            this.PulseF2Ch4.Size = new Size(42, 14);
            this.PulseF2Ch4.TabIndex = 55;
            this.PulseF2Ch4.Text = "10.54M";
            this.PulseF1Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseF1Ch4.AutoSize = true;
            this.PulseF1Ch4.BackColor = Color.Transparent;
            this.PulseF1Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseF1Ch4.ForeColor = Color.White;
            this.PulseF1Ch4.Location = new Point(24, 103);
            this.PulseF1Ch4.Name = "PulseF1Ch4";
            this.PulseF1Ch4.Size = new Size(27, 14);
            this.PulseF1Ch4.TabIndex = 53;
            this.PulseF1Ch4.Text = "77m";
            this.PulseCoverCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseCoverCh4.Image = Resources.PWMKnobDisable;
            this.PulseCoverCh4.Location = new Point(40, 40);
            this.PulseCoverCh4.Name = "PulseCoverCh4";
            this.PulseCoverCh4.Size = new Size(63, 64);
            this.PulseCoverCh4.TabIndex = 59;
            this.PulseCoverCh4.TabStop = false;
            this.PulseCoverCh4.Visible = false;
            this.PWMResValueLabelCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PWMResValueLabelCh4.AutoSize = true;
            this.PWMResValueLabelCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PWMResValueLabelCh4.ForeColor = Color.White;
            this.PWMResValueLabelCh4.Location = new Point(22, 174);
            this.PWMResValueLabelCh4.Name = "PWMResValueLabelCh4";
            this.PWMResValueLabelCh4.Size = new Size(99, 14);
            this.PWMResValueLabelCh4.TabIndex = 59;
            this.PWMResValueLabelCh4.Text = "Resulting freq. [Hz]";
            this.PWMDesValueLabelCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PWMDesValueLabelCh4.AutoSize = true;
            this.PWMDesValueLabelCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PWMDesValueLabelCh4.ForeColor = Color.White;
            this.PWMDesValueLabelCh4.Location = new Point(22, 131);
            this.PWMDesValueLabelCh4.Name = "PWMDesValueLabelCh4";
            this.PWMDesValueLabelCh4.Size = new Size(92, 14);
            this.PWMDesValueLabelCh4.TabIndex = 59;
            this.PWMDesValueLabelCh4.Text = "Desired freq. [Hz]";
            this.btn_FreqPer_Ch4.Active = true;
            this.btn_FreqPer_Ch4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_FreqPer_Ch4.Appearance =
                System.Windows.Forms.Appearance.Button;
            this.btn_FreqPer_Ch4.ButtonStyle
                = ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPer_Ch4.Checked = true;
            this.btn_FreqPer_Ch4.CheckState =
                System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPer_Ch4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btn_FreqPer_Ch4.GradientStyle
                = ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPer_Ch4.HoverBorderColor = Color.MediumVioletRed;
            this.btn_FreqPer_Ch4.HoverColorA = Color.MediumVioletRed;
            this.btn_FreqPer_Ch4.HoverColorB = Color.White;
            this.btn_FreqPer_Ch4.Location = new Point(21, 217);
            this.btn_FreqPer_Ch4.Name = "btn_FreqPer_Ch4";
            this.btn_FreqPer_Ch4.NormalBorderColor = Color.Green;
            this.btn_FreqPer_Ch4.NormalColorA = Color.Green;
            this.btn_FreqPer_Ch4.NormalColorB = Color.Honeydew;
            this.btn_FreqPer_Ch4.Size = new Size(96, 22);
            this.btn_FreqPer_Ch4.SmoothingQuality
                = ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPer_Ch4.TabIndex = 54;
            this.btn_FreqPer_Ch4.Tag = "4";
            this.btn_FreqPer_Ch4.Text = "Frequency [Hz]";
            this.btn_FreqPer_Ch4.TextAlign =
                System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPer_Ch4.UseVisualStyleBackColor = true;
            this.btn_FreqPer_Ch4.CheckedChanged
                += new System.EventHandler(this.btn_FreqPer_Ch4_CheckedChanged);
            this.PulseFreqRealCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseFreqRealCh4.BackColor = System.Drawing.SystemColors.Control;
            this.PulseFreqRealCh4.CoercionInterval = 1D;
            this.PulseFreqRealCh4.Font = new Font(
                    "Arial", 
                    8.25F,
                    FontStyle.Regular,
                    GraphicsUnit.Point,
                    ((byte) (0)));
            this.PulseFreqRealCh4.FormatMode = NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqRealCh4.InteractionMode = NumericEditInteractionModes.Indicator;
            this.PulseFreqRealCh4.Location = new Point(6, 190);
            this.PulseFreqRealCh4.Name = "PulseFreqRealCh4";
            this.PulseFreqRealCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqRealCh4.Size = new Size(128, 20);
            this.PulseFreqRealCh4.TabIndex = 43;
            this.PulseFreqRealCh4.Tag = "4";
            this.PulseFreqRealCh4.Value = 1D;
            this.PulseFreqRealCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_FrequencyAfterChangeValue);
            this.PulseFreqDesCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseFreqDesCh4.CoercionInterval = 1D;
            this.PulseFreqDesCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulseFreqDesCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseFreqDesCh4.FormatMode = NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqDesCh4.Location = new Point(6, 147);
            this.PulseFreqDesCh4.Name = "PulseFreqDesCh4";
            this.PulseFreqDesCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqDesCh4.Range =
                new Range(1D, double.PositiveInfinity);
            this.PulseFreqDesCh4.Size = new Size(128, 20);
            this.PulseFreqDesCh4.Source = this.PulseFreqKnobCH4;
            this.PulseFreqDesCh4.TabIndex = 43;
            this.PulseFreqDesCh4.Tag = "4";
            this.PulseFreqDesCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_FrequencyAfterChangeValue);
            this.PulseFreqKnobCH4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseFreqKnobCH4.ForeColor = Color.White;
            this.PulseFreqKnobCH4.KnobStyle = KnobStyle.RaisedWithThinNeedle3D;
            this.PulseFreqKnobCH4.Location = new Point(33, 35);
            this.PulseFreqKnobCH4.MajorDivisions.LabelVisible = false;
            this.PulseFreqKnobCH4.MajorDivisions.TickVisible = false;
            this.PulseFreqKnobCH4.MinorDivisions.TickVisible = false;
            this.PulseFreqKnobCH4.Name = "PulseFreqKnobCH4";
            this.PulseFreqKnobCH4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqKnobCH4.Range = new Range(1D, 2000000D);
            this.PulseFreqKnobCH4.Size = new Size(75, 75);
            this.PulseFreqKnobCH4.TabIndex = 50;
            this.PulseFreqKnobCH4.Tag = "4";
            this.PulseFreqKnobCH4.Value = 1000000D;
            this.PulseFreqKnobCH4.MouseDown
                += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.PulseFreqKnobCH4.MouseUp
                += new System.Windows.Forms.MouseEventHandler(
                    this.CH_KnobFrequency_MouseUp);
            this.PulsePhaseCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulsePhaseCh4.CoercionInterval = 1D;
            this.PulsePhaseCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulsePhaseCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulsePhaseCh4.FormatMode = NumericFormatMode.CreateGenericMode("F1");
            this.PulsePhaseCh4.Location = new Point(232, 444);
            this.PulsePhaseCh4.Name = "PulsePhaseCh4";
            this.PulsePhaseCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulsePhaseCh4.Range = new Range(0D, 360D);
            this.PulsePhaseCh4.Size = new Size(70, 20);
            this.PulsePhaseCh4.TabIndex = 49;
            this.PulsePhaseCh4.Tag = "4";
            this.PulsePhaseCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_NumericEditAfterChangeValue);
            this.PulseOffsetCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseOffsetCh4.CoercionInterval = 0.001D;
            this.PulseOffsetCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulseOffsetCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseOffsetCh4.FormatMode = NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseOffsetCh4.Location = new Point(232, 397);
            this.PulseOffsetCh4.Name = "PulseOffsetCh4";
            this.PulseOffsetCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseOffsetCh4.Range = new Range(-12D, 12D);
            this.PulseOffsetCh4.Size = new Size(70, 20);
            this.PulseOffsetCh4.TabIndex = 47;
            this.PulseOffsetCh4.Tag = "4";
            this.PulseOffsetCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_NumericEditAfterChangeValue);
            this.PulseFallTimeCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseFallTimeCh4.CoercionInterval = 1D;
            this.PulseFallTimeCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulseFallTimeCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseFallTimeCh4.FormatMode = NumericFormatMode.CreateGenericMode("F1");
            this.PulseFallTimeCh4.Location = new Point(232, 350);
            this.PulseFallTimeCh4.Name = "PulseFallTimeCh4";
            this.PulseFallTimeCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseFallTimeCh4.Range = new Range(0D, 100D);
            this.PulseFallTimeCh4.Size = new Size(70, 20);
            this.PulseFallTimeCh4.TabIndex = 46;
            this.PulseFallTimeCh4.Tag = "4";
            this.PulseFallTimeCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_NumericEditAfterChangeValue);
            this.PulseRiseTimeCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseRiseTimeCh4.CoercionInterval = 1D;
            this.PulseRiseTimeCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulseRiseTimeCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseRiseTimeCh4.FormatMode = NumericFormatMode.CreateGenericMode("F1");
            this.PulseRiseTimeCh4.Location = new Point(232, 303);
            this.PulseRiseTimeCh4.Name = "PulseRiseTimeCh4";
            this.PulseRiseTimeCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseRiseTimeCh4.Range = new Range(0D, 100D);
            this.PulseRiseTimeCh4.Size = new Size(70, 20);
            this.PulseRiseTimeCh4.TabIndex = 45;
            this.PulseRiseTimeCh4.Tag = "4";
            this.PulseRiseTimeCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_NumericEditAfterChangeValue);
            this.PulseAmplitudeCh4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.PulseAmplitudeCh4.CoercionInterval = 0.001D;
            this.PulseAmplitudeCh4.CoercionMode = NumericCoercionMode.ToInterval;
            this.PulseAmplitudeCh4.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.PulseAmplitudeCh4.FormatMode = NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseAmplitudeCh4.Location = new Point(232, 256);
            this.PulseAmplitudeCh4.Name = "PulseAmplitudeCh4";
            this.PulseAmplitudeCh4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.PulseAmplitudeCh4.Range = new Range(-12D, 12D);
            this.PulseAmplitudeCh4.Size = new Size(70, 20);
            this.PulseAmplitudeCh4.TabIndex = 44;
            this.PulseAmplitudeCh4.Tag = "4";
            this.PulseAmplitudeCh4.Value = 3D;
            this.PulseAmplitudeCh4.AfterChangeValue
                += new AfterChangeNumericValueEventHandler(
                    this.CH_NumericEditAfterChangeValue);
            this.radioButton1.Active = true;
            this.radioButton1.Appearance =
                System.Windows.Forms.Appearance.Button;
            this.radioButton1.ButtonStyle
                = radioColorButton.ButtonStyles.Rectangle;
            this.radioButton1.Font =
                new Font("Verdana", 10F, FontStyle.Bold);
            this.radioButton1.GradientStyle
                = radioColorButton.GradientStyles.Vertical;
            this.radioButton1.HoverBorderColor = Color.MediumVioletRed;
            this.radioButton1.HoverColorA = Color.MediumVioletRed;
            this.radioButton1.HoverColorB = Color.White;
            this.radioButton1.Location = new Point(10, 123);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.NormalBorderColor = Color.Green;
            this.radioButton1.NormalColorA = Color.Green;
            this.radioButton1.NormalColorB = Color.Honeydew;
            this.radioButton1.Size = new Size(104, 37);
            this.radioButton1.SmoothingQuality
                = radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "SQUARE";
            this.radioButton1.TextAlign =
                System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton2.Active = true;
            this.radioButton2.Appearance =
                System.Windows.Forms.Appearance.Button;
            this.radioButton2.ButtonStyle
                = radioColorButton.ButtonStyles.Rectangle;
            this.radioButton2.Font =
                new Font("Verdana", 10F, FontStyle.Bold);
            this.radioButton2.GradientStyle
                = radioColorButton.GradientStyles.Vertical;
            this.radioButton2.HoverBorderColor = Color.MediumVioletRed;
            this.radioButton2.HoverColorA = Color.MediumVioletRed;
            this.radioButton2.HoverColorB = Color.White;
            this.radioButton2.Location = new Point(10, 62);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.NormalBorderColor = Color.Green;
            this.radioButton2.NormalColorA = Color.Green;
            this.radioButton2.NormalColorB = Color.Honeydew;
            this.radioButton2.Size = new Size(104, 37);
            this.radioButton2.SmoothingQuality
                = radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "TRIANGLE";
            this.radioButton2.TextAlign =
                System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton3.Active = true;
            this.radioButton3.Appearance =
                System.Windows.Forms.Appearance.Button;
            this.radioButton3.ButtonStyle
                = radioColorButton.ButtonStyles.Rectangle;
            this.radioButton3.Font =
                new Font("Verdana", 10F, FontStyle.Bold);
            this.radioButton3.GradientStyle
                = radioColorButton.GradientStyles.Vertical;
            this.radioButton3.HoverBorderColor = Color.MediumVioletRed;
            this.radioButton3.HoverColorA = Color.MediumVioletRed;
            this.radioButton3.HoverColorB = Color.White;
            this.radioButton3.Location = new Point(10, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.NormalBorderColor = Color.Green;
            this.radioButton3.NormalColorA = Color.Green;
            this.radioButton3.NormalColorB = Color.Honeydew;
            this.radioButton3.Size = new Size(104, 37);
            this.radioButton3.SmoothingQuality
                = radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "SINE";
            this.radioButton3.TextAlign =
                System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.numericEdit1.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numericEdit1.CoercionMode = NumericCoercionMode.ToInterval;
            this.numericEdit1.Location = new Point(638, 484);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit1.Range = new Range(-12D, 12D);
            this.numericEdit1.Size = new Size(89, 20);
            this.numericEdit1.Source = this.knob1;
            this.numericEdit1.TabIndex = 11;
            this.numericEdit2.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numericEdit2.CoercionInterval = 1D;
            this.numericEdit2.CoercionMode = NumericCoercionMode.ToInterval;
            this.numericEdit2.Location = new Point(471, 484);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit2.Range = new Range(-12D, 12D);
            this.numericEdit2.Size = new Size(89, 20);
            this.numericEdit2.Source = this.knob2;
            this.numericEdit2.TabIndex = 10;
            this.numericEdit3.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numericEdit3.CoercionInterval = 1D;
            this.numericEdit3.CoercionMode = NumericCoercionMode.ToInterval;
            this.numericEdit3.FormatMode = NumericFormatMode.CreateEngineeringMode("s1", true);
            this.numericEdit3.Location = new Point(248, 484);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit3.Range = new Range(-12D, 12D);
            this.numericEdit3.Size = new Size(75, 20);
            this.numericEdit3.Source = this.knob3;
            this.numericEdit3.TabIndex = 9;
            this.numericEdit4.Anchor =
              (System.Windows.Forms.AnchorStyles)
              ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numericEdit4.CoercionMode = NumericCoercionMode.ToInterval;
            this.numericEdit4.FormatMode = NumericFormatMode.CreateEngineeringMode("s", true);
            this.numericEdit4.Location = new Point(53, 483);
            this.numericEdit4.Name = "numericEdit4";
            this.numericEdit4.OutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit4.Size = new Size(97, 20);
            this.numericEdit4.Source = this.knob4;
            this.numericEdit4.TabIndex = 8;
            this.button1.Active = true;
            this.button1.Anchor =
              (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button1.BackColor = Color.Green;
            this.button1.ButtonStyle
                = ColorButton.ButtonStyles.Rectangle;
            this.button1.Font = new Font(
                      "Microsoft Sans Serif", 
                      9.75F,
                      FontStyle.Bold, 
                      GraphicsUnit.Point, 
                      ((byte) (0)));
            this.button1.ForeColor = Color.White;
            this.button1.GradientStyle
                = ColorButton.GradientStyles.Vertical;
            this.button1.HoverBorderColor = Color.MediumVioletRed;
            this.button1.HoverColorA = Color.MediumVioletRed;
            this.button1.HoverColorB = Color.White;
            this.button1.Location = new Point(616, 202);
            this.button1.Name = "button1";
            this.button1.NormalBorderColor = Color.Green;
            this.button1.NormalColorA = Color.Green;
            this.button1.NormalColorB = Color.Honeydew;
            this.button1.Size = new Size(130, 84);
            this.button1.SmoothingQuality
                = ColorButton.SmoothingQualities.AntiAlias;
            this.button1.TabIndex = 4;
            this.button1.Text = "START";
            this.button1.UseVisualStyleBackColor = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(792, 546);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.FormatToEng);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.panelLCH4);
            this.Controls.Add(this.panelLCH3);
            this.Controls.Add(this.panelLCH2);
            this.Controls.Add(this.panelLCH1);
            this.Controls.Add(this.btnStartStop);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.PWMTab);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(800, 530);
            this.Name = "MainPanel";
            this.Text = "ArbStudio PWM Generator";
            this.Load += new System.EventHandler(this.MainPanel_Load);
            this.Shown += new System.EventHandler(this.MainPanel_Shown);
            this.Resize += new System.EventHandler(this.MainPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.knob1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob4)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).EndInit();
            this.panelLCH4.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panelLCH3.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panelLCH2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panelLCH1.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FormatToEng)).EndInit();
            this.PWMTab.ResumeLayout(false);
            this.PWMCh1.ResumeLayout(false);
            this.ModGroupBoxCh1.ResumeLayout(false);
            this.ModGroupBoxCh1.PerformLayout();
            this.ModDutyCycleGroupBoxCh1.ResumeLayout(false);
            this.ModDutyCycleGroupBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModDutyCycleValueCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh1)).EndInit();
            this.ModFreqBoxCh1.ResumeLayout(false);
            this.ModFreqBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh1)).EndInit();
            this.PulseGroupBoxCh1.ResumeLayout(false);
            this.PulseGroupBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh1)).EndInit();
            this.PulseFreqBoxCh1.ResumeLayout(false);
            this.PulseFreqBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh1)).EndInit();
            this.PWMCh2.ResumeLayout(false);
            this.ModGroupBoxCh2.ResumeLayout(false);
            this.ModGroupBoxCh2.PerformLayout();
            this.ModDutyCycleGroupBoxCh2.ResumeLayout(false);
            this.ModDutyCycleGroupBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh2)).EndInit();
            this.ModFreqBoxCh2.ResumeLayout(false);
            this.ModFreqBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh2)).EndInit();
            this.PulseGroupBoxCh2.ResumeLayout(false);
            this.PulseGroupBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh2)).EndInit();
            this.PulseFreqBoxCh2.ResumeLayout(false);
            this.PulseFreqBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh2)).EndInit();
            this.PWMCh3.ResumeLayout(false);
            this.ModGroupBoxCh3.ResumeLayout(false);
            this.ModGroupBoxCh3.PerformLayout();
            this.ModDutyCycleGroupBoxCh3.ResumeLayout(false);
            this.ModDutyCycleGroupBoxCh3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh3)).EndInit();
            this.ModFreqBoxCh3.ResumeLayout(false);
            this.ModFreqBoxCh3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh3)).EndInit();
            this.PulseGroupBoxCh3.ResumeLayout(false);
            this.PulseGroupBoxCh3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh3)).EndInit();
            this.PulseFreqBoxCh3.ResumeLayout(false);
            this.PulseFreqBoxCh3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh3)).EndInit();
            this.PWMCh4.ResumeLayout(false);
            this.ModGroupBoxCh4.ResumeLayout(false);
            this.ModGroupBoxCh4.PerformLayout();
            this.ModDutyCycleGroupBoxCh4.ResumeLayout(false);
            this.ModDutyCycleGroupBoxCh4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh4)).EndInit();
            this.ModFreqBoxCh4.ResumeLayout(false);
            this.ModFreqBoxCh4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh4)).EndInit();
            this.PulseGroupBoxCh4.ResumeLayout(false);
            this.PulseGroupBoxCh4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh4)).EndInit();
            this.PulseFreqBoxCh4.ResumeLayout(false);
            this.PulseFreqBoxCh4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
