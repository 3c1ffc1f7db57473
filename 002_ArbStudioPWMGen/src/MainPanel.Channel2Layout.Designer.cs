using Common = MelleVex.Instruments.AWG4000.Classes;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finishes channel 1's pulse fields, then lays out channel 2's tab up to its pulse
        /// frequency scale.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.PulsePhaseCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulsePhaseCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulsePhaseCh1.Location = new System.Drawing.Point(232, 444);
            this.PulsePhaseCh1.Name = "PulsePhaseCh1";
            this.PulsePhaseCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulsePhaseCh1.Range = new NationalInstruments.UI.Range(0, 360);
            this.PulsePhaseCh1.Size = new System.Drawing.Size(70, 20);
            this.PulsePhaseCh1.TabIndex = 49;
            this.PulsePhaseCh1.Tag = "1";
            this.PulsePhaseCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            //
            // PulseOffsetCh1
            //
            this.PulseOffsetCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseOffsetCh1.CoercionInterval = 0.001;
            this.PulseOffsetCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseOffsetCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseOffsetCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseOffsetCh1.Location = new System.Drawing.Point(232, 397);
            this.PulseOffsetCh1.Name = "PulseOffsetCh1";
            this.PulseOffsetCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseOffsetCh1.Range = new NationalInstruments.UI.Range(-12, 12);
            this.PulseOffsetCh1.Size = new System.Drawing.Size(70, 20);
            this.PulseOffsetCh1.TabIndex = 47;
            this.PulseOffsetCh1.Tag = "1";
            this.PulseOffsetCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            //
            // PulseFallTimeCh1
            //
            this.PulseFallTimeCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFallTimeCh1.CoercionInterval = PulseFMin;
            this.PulseFallTimeCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseFallTimeCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseFallTimeCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulseFallTimeCh1.Location = new System.Drawing.Point(232, 350);
            this.PulseFallTimeCh1.Name = "PulseFallTimeCh1";
            this.PulseFallTimeCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFallTimeCh1.Range = new NationalInstruments.UI.Range(0, 100);
            this.PulseFallTimeCh1.Size = new System.Drawing.Size(70, 20);
            this.PulseFallTimeCh1.TabIndex = 46;
            this.PulseFallTimeCh1.Tag = "1";
            this.PulseFallTimeCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            //
            // PulseRiseTimeCh1
            //
            this.PulseRiseTimeCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseRiseTimeCh1.CoercionInterval = PulseFMin;
            this.PulseRiseTimeCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseRiseTimeCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseRiseTimeCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulseRiseTimeCh1.Location = new System.Drawing.Point(232, 303);
            this.PulseRiseTimeCh1.Name = "PulseRiseTimeCh1";
            this.PulseRiseTimeCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseRiseTimeCh1.Range = new NationalInstruments.UI.Range(0, 100);
            this.PulseRiseTimeCh1.Size = new System.Drawing.Size(70, 20);
            this.PulseRiseTimeCh1.TabIndex = 45;
            this.PulseRiseTimeCh1.Tag = "1";
            this.PulseRiseTimeCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            //
            // PulseAmplitudeCh1
            //
            this.PulseAmplitudeCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseAmplitudeCh1.CoercionInterval = 0.001;
            this.PulseAmplitudeCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseAmplitudeCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseAmplitudeCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseAmplitudeCh1.Location = new System.Drawing.Point(232, 256);
            this.PulseAmplitudeCh1.Name = "PulseAmplitudeCh1";
            this.PulseAmplitudeCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseAmplitudeCh1.Range = new NationalInstruments.UI.Range(-12, 12);
            this.PulseAmplitudeCh1.Size = new System.Drawing.Size(70, 20);
            this.PulseAmplitudeCh1.TabIndex = 44;
            this.PulseAmplitudeCh1.Tag = "1";
            this.PulseAmplitudeCh1.Value = 3;
            this.PulseAmplitudeCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            //
            // PWMCh2
            //
            this.PWMCh2.BackColor = System.Drawing.Color.Black;
            this.PWMCh2.Controls.Add(this.ModGroupBoxCh2);
            this.PWMCh2.Controls.Add(this.PulseGroupBoxCh2);
            this.PWMCh2.Location = new System.Drawing.Point(4, 25);
            this.PWMCh2.Name = "PWMCh2";
            this.PWMCh2.Padding = new System.Windows.Forms.Padding(3);
            this.PWMCh2.Size = new System.Drawing.Size(641, 506);
            this.PWMCh2.TabIndex = 7;
            this.PWMCh2.Text = "Channel 2";
            //
            // ModGroupBoxCh2
            //
            this.ModGroupBoxCh2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ModGroupBoxCh2.Controls.Add(this.ModDutyCycleGroupBoxCh2);
            this.ModGroupBoxCh2.Controls.Add(this.ModFreqBoxCh2);
            this.ModGroupBoxCh2.Controls.Add(this.label37);
            this.ModGroupBoxCh2.Controls.Add(this.label38);
            this.ModGroupBoxCh2.Controls.Add(this.label39);
            this.ModGroupBoxCh2.Controls.Add(this.ModShapeCh2);
            this.ModGroupBoxCh2.Controls.Add(this.label40);
            this.ModGroupBoxCh2.Controls.Add(this.ModPhaseCh2);
            this.ModGroupBoxCh2.Controls.Add(this.ModGraphCh2);
            this.ModGroupBoxCh2.Controls.Add(this.ModOffsetCh2);
            this.ModGroupBoxCh2.Controls.Add(this.ModAmplitudeCh2);
            this.ModGroupBoxCh2.ForeColor = System.Drawing.Color.Yellow;
            this.ModGroupBoxCh2.Location = new System.Drawing.Point(323, 7);
            this.ModGroupBoxCh2.Name = "ModGroupBoxCh2";
            this.ModGroupBoxCh2.Size = new System.Drawing.Size(306, 488);
            this.ModGroupBoxCh2.TabIndex = 55;
            this.ModGroupBoxCh2.TabStop = false;
            this.ModGroupBoxCh2.Text = "Duty Cycle Modulation";
            //
            // ModDutyCycleGroupBoxCh2
            //
            this.ModDutyCycleGroupBoxCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.myNumericControl1);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label24);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label25);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label26);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label27);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label28);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.label29);
            this.ModDutyCycleGroupBoxCh2.Controls.Add(this.ModKnobDutyCycleCh2);
            this.ModDutyCycleGroupBoxCh2.ForeColor = System.Drawing.Color.Yellow;
            this.ModDutyCycleGroupBoxCh2.Location = new System.Drawing.Point(158, 345);
            this.ModDutyCycleGroupBoxCh2.Name = "ModDutyCycleGroupBoxCh2";
            this.ModDutyCycleGroupBoxCh2.Size = new System.Drawing.Size(142, 132);
            this.ModDutyCycleGroupBoxCh2.TabIndex = 65;
            this.ModDutyCycleGroupBoxCh2.TabStop = false;
            this.ModDutyCycleGroupBoxCh2.Text = "Duty Cycle[%]";
            //
            // myNumericControl1
            //
            this.myNumericControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myNumericControl1.CoercionInterval = PulseFMin;
            this.myNumericControl1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.myNumericControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.myNumericControl1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.myNumericControl1.Location = new System.Drawing.Point(34, 106);
            this.myNumericControl1.Name = "myNumericControl1";
            this.myNumericControl1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.myNumericControl1.Range = new NationalInstruments.UI.Range(0.0000005D, double.PositiveInfinity);
            this.myNumericControl1.Size = new System.Drawing.Size(75, 20);
            this.myNumericControl1.Source = this.ModKnobDutyCycleCh2;
            this.myNumericControl1.TabIndex = 65;
            this.myNumericControl1.Tag = "2";
            this.myNumericControl1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(CH_DutyCycleManualAfterChangeValue);
            //
            // ModKnobDutyCycleCh2
            //
            this.ModKnobDutyCycleCh2.Caption = "Duty Cycle";
            this.ModKnobDutyCycleCh2.CaptionVisible = false;
            this.ModKnobDutyCycleCh2.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.ModKnobDutyCycleCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModKnobDutyCycleCh2.ForeColor = System.Drawing.Color.White;
            this.ModKnobDutyCycleCh2.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModKnobDutyCycleCh2.Location = new System.Drawing.Point(-9, 25);
            this.ModKnobDutyCycleCh2.MajorDivisions.LabelVisible = false;
            this.ModKnobDutyCycleCh2.MinorDivisions.TickVisible = false;
            this.ModKnobDutyCycleCh2.Name = "ModKnobDutyCycleCh2";

            this.ModKnobDutyCycleCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModKnobDutyCycleCh2.Range = new NationalInstruments.UI.Range(0, 100);

            this.ModKnobDutyCycleCh2.Size = new System.Drawing.Size(158, 75);
            this.ModKnobDutyCycleCh2.TabIndex = 58;
            this.ModKnobDutyCycleCh2.Tag = "2";
            this.ModKnobDutyCycleCh2.Value = 50;
            this.ModKnobDutyCycleCh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModKnobDutyCycleCh2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);
            //
            // label24
            //
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(41, 89);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 14);
            this.label24.TabIndex = 59;
            this.label24.Text = "0";
            //
            // label25
            //
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(87, 89);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 14);
            this.label25.TabIndex = 64;
            this.label25.Text = "100";
            //
            // label26
            //
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(105, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(19, 14);
            this.label26.TabIndex = 63;
            this.label26.Text = "80";
            //
            // label27
            //
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(20, 55);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(19, 14);
            this.label27.TabIndex = 60;
            this.label27.Text = "20";
            //
            // label28
            //
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(88, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 14);
            this.label28.TabIndex = 62;
            this.label28.Text = "60";
            //
            // label29
            //
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(34, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 14);
            this.label29.TabIndex = 61;
            this.label29.Text = "40";
            //
            // ModFreqBoxCh2
            //
            this.ModFreqBoxCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqBoxCh2.Controls.Add(this.ModResValueLabelCh2);
            this.ModFreqBoxCh2.Controls.Add(this.ModDesValueLabelCh2);
            this.ModFreqBoxCh2.Controls.Add(this.ModFreqRealCh2);
            this.ModFreqBoxCh2.Controls.Add(this.ModF5Ch2);
            this.ModFreqBoxCh2.Controls.Add(this.ModF4Ch2);
            this.ModFreqBoxCh2.Controls.Add(this.ModF3Ch2);
            this.ModFreqBoxCh2.Controls.Add(this.ModF2Ch2);
            this.ModFreqBoxCh2.Controls.Add(this.ModF1Ch2);
            this.ModFreqBoxCh2.Controls.Add(this.ModCoverCh2);
            this.ModFreqBoxCh2.Controls.Add(this.btn_FreqPerModCh2);
            this.ModFreqBoxCh2.Controls.Add(this.ModFreqDesCh2);
            this.ModFreqBoxCh2.Controls.Add(this.ModFreqKnobCh2);
            this.ModFreqBoxCh2.ForeColor = System.Drawing.Color.Yellow;
            this.ModFreqBoxCh2.Location = new System.Drawing.Point(8, 236);
            this.ModFreqBoxCh2.Name = "ModFreqBoxCh2";
            this.ModFreqBoxCh2.Size = new System.Drawing.Size(140, 246);
            this.ModFreqBoxCh2.TabIndex = 51;
            this.ModFreqBoxCh2.TabStop = false;
            this.ModFreqBoxCh2.Text = "Frequency [Hz]";
            //
            // ModResValueLabelCh2
            //
            this.ModResValueLabelCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModResValueLabelCh2.AutoSize = true;
            this.ModResValueLabelCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModResValueLabelCh2.ForeColor = System.Drawing.Color.White;
            this.ModResValueLabelCh2.Location = new System.Drawing.Point(22, 174);
            this.ModResValueLabelCh2.Name = "ModResValueLabelCh2";
            this.ModResValueLabelCh2.Size = new System.Drawing.Size(99, 14);
            this.ModResValueLabelCh2.TabIndex = 66;
            this.ModResValueLabelCh2.Text = "Resulting freq. [Hz]";
            //
            // ModDesValueLabelCh2
            //
            this.ModDesValueLabelCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDesValueLabelCh2.AutoSize = true;
            this.ModDesValueLabelCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModDesValueLabelCh2.ForeColor = System.Drawing.Color.White;
            this.ModDesValueLabelCh2.Location = new System.Drawing.Point(22, 131);
            this.ModDesValueLabelCh2.Name = "ModDesValueLabelCh2";
            this.ModDesValueLabelCh2.Size = new System.Drawing.Size(92, 14);
            this.ModDesValueLabelCh2.TabIndex = 67;
            this.ModDesValueLabelCh2.Text = "Desired freq. [Hz]";
            //
            // ModFreqRealCh2
            //
            this.ModFreqRealCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqRealCh2.BackColor = System.Drawing.SystemColors.Control;
            this.ModFreqRealCh2.CoercionInterval = PulseFMin;
            this.ModFreqRealCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqRealCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqRealCh2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.ModFreqRealCh2.Location = new System.Drawing.Point(6, 190);
            this.ModFreqRealCh2.Name = "ModFreqRealCh2";
            this.ModFreqRealCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqRealCh2.Size = new System.Drawing.Size(128, 20);
            this.ModFreqRealCh2.TabIndex = 65;
            this.ModFreqRealCh2.Tag = "2";
            this.ModFreqRealCh2.Value = 1;
            //
            // ModF5Ch2
            //
            this.ModF5Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF5Ch2.AutoSize = true;
            this.ModF5Ch2.BackColor = System.Drawing.Color.Transparent;
            this.ModF5Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF5Ch2.ForeColor = System.Drawing.Color.White;
            this.ModF5Ch2.Location = new System.Drawing.Point(87, 103);
            this.ModF5Ch2.Name = "ModF5Ch2";
            this.ModF5Ch2.Size = new System.Drawing.Size(33, 14);
            this.ModF5Ch2.TabIndex = 63;
            this.ModF5Ch2.Text = "125M";
            //
            // ModF4Ch2
            //
            this.ModF4Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF4Ch2.AutoSize = true;
            this.ModF4Ch2.BackColor = System.Drawing.Color.Transparent;
            this.ModF4Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF4Ch2.ForeColor = System.Drawing.Color.White;
            this.ModF4Ch2.Location = new System.Drawing.Point(94, 47);
            this.ModF4Ch2.Name = "ModF4Ch2";
            this.ModF4Ch2.Size = new System.Drawing.Size(42, 14);
            this.ModF4Ch2.TabIndex = 62;
            this.ModF4Ch2.Text = "96.45M";
            this.ModF4Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ModF3Ch2
            //
            this.ModF3Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF3Ch2.AutoSize = true;
            this.ModF3Ch2.BackColor = System.Drawing.Color.Transparent;
            this.ModF3Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF3Ch2.ForeColor = System.Drawing.Color.White;
            this.ModF3Ch2.Location = new System.Drawing.Point(52, 26);
            this.ModF3Ch2.Name = "ModF3Ch2";
            this.ModF3Ch2.Size = new System.Drawing.Size(42, 14);
            this.ModF3Ch2.TabIndex = 61;
            this.ModF3Ch2.Text = "45.32M";
            //
            // ModF2Ch2
            //
            this.ModF2Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF2Ch2.AutoSize = true;
            this.ModF2Ch2.BackColor = System.Drawing.Color.Transparent;
            this.ModF2Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF2Ch2.ForeColor = System.Drawing.Color.White;
            this.ModF2Ch2.Location = new System.Drawing.Point(4, 47);
            this.ModF2Ch2.Name = "ModF2Ch2";
            this.ModF2Ch2.Size = new System.Drawing.Size(42, 14);
            this.ModF2Ch2.TabIndex = 60;
            this.ModF2Ch2.Text = "10.54M";
            //
            // ModF1Ch2
            //
            this.ModF1Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF1Ch2.AutoSize = true;
            this.ModF1Ch2.BackColor = System.Drawing.Color.Transparent;
            this.ModF1Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF1Ch2.ForeColor = System.Drawing.Color.White;
            this.ModF1Ch2.Location = new System.Drawing.Point(24, 103);
            this.ModF1Ch2.Name = "ModF1Ch2";
            this.ModF1Ch2.Size = new System.Drawing.Size(27, 14);
            this.ModF1Ch2.TabIndex = 59;
            this.ModF1Ch2.Text = "77m";
            //
            // ModCoverCh2
            //
            this.ModCoverCh2.Image = global::ArbStudioPWMGen.Properties.Resources.PWMKnobDisable;
            this.ModCoverCh2.Location = new System.Drawing.Point(40, 40);
            this.ModCoverCh2.Name = "ModCoverCh2";
            this.ModCoverCh2.Size = new System.Drawing.Size(63, 64);
            this.ModCoverCh2.TabIndex = 64;
            this.ModCoverCh2.TabStop = false;
            this.ModCoverCh2.Visible = false;
            //
            // btn_FreqPerModCh2
            //
            this.btn_FreqPerModCh2.Active = true;
            this.btn_FreqPerModCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FreqPerModCh2.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_FreqPerModCh2.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPerModCh2.Checked = true;
            this.btn_FreqPerModCh2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPerModCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn_FreqPerModCh2.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPerModCh2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh2.HoverColorB = System.Drawing.Color.White;
            this.btn_FreqPerModCh2.Location = new System.Drawing.Point(21, 217);
            this.btn_FreqPerModCh2.Name = "btn_FreqPerModCh2";
            this.btn_FreqPerModCh2.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_FreqPerModCh2.NormalColorA = System.Drawing.Color.Green;
            this.btn_FreqPerModCh2.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_FreqPerModCh2.Size = new System.Drawing.Size(96, 22);
            this.btn_FreqPerModCh2.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPerModCh2.TabIndex = 55;
            this.btn_FreqPerModCh2.Text = "Frequency [Hz]";
            this.btn_FreqPerModCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPerModCh2.UseVisualStyleBackColor = true;
            this.btn_FreqPerModCh2.CheckedChanged += new System.EventHandler(this.btn_FreqPerModCh2_CheckedChanged);
            //
            // ModFreqDesCh2
            //
            this.ModFreqDesCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqDesCh2.CoercionInterval = PulseFMin;
            this.ModFreqDesCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModFreqDesCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqDesCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqDesCh2.Location = new System.Drawing.Point(6, 147);
            this.ModFreqDesCh2.Name = "ModFreqDesCh2";
            this.ModFreqDesCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqDesCh2.Range = new NationalInstruments.UI.Range(0.0000005D, double.PositiveInfinity);
            this.ModFreqDesCh2.Size = new System.Drawing.Size(128, 20);
            this.ModFreqDesCh2.Source = this.ModFreqKnobCh2;
            this.ModFreqDesCh2.TabIndex = 43;
            this.ModFreqDesCh2.Tag = "2";
            this.ModFreqDesCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModFreqNumericAfterChangeValue);
            //
            // ModFreqKnobCh2
            //
            this.ModFreqKnobCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqKnobCh2.ForeColor = System.Drawing.Color.White;
            this.ModFreqKnobCh2.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModFreqKnobCh2.Location = new System.Drawing.Point(33, 35);
            this.ModFreqKnobCh2.MajorDivisions.LabelVisible = false;
            this.ModFreqKnobCh2.MajorDivisions.TickVisible = false;
            this.ModFreqKnobCh2.MinorDivisions.TickVisible = false;
            this.ModFreqKnobCh2.Name = "ModFreqKnobCh2";
            this.ModFreqKnobCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqKnobCh2.Range = new NationalInstruments.UI.Range(0.0000005, 2000000000000);

            this.ModFreqKnobCh2.Size = new System.Drawing.Size(75, 75);
            this.ModFreqKnobCh2.TabIndex = 50;
            this.ModFreqKnobCh2.Tag = "2";
            this.ModFreqKnobCh2.Value = 1;
            this.ModFreqKnobCh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModFreqKnobCh2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);
            //
            // label37
            //
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(164, 405);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 14);
            this.label37.TabIndex = 52;
            this.label37.Text = "Offset [%]";
            //
            // label38
            //
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(164, 361);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 14);
            this.label38.TabIndex = 52;
            this.label38.Text = "Amplitude [%]";
            //
            // label39
            //
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(164, 284);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 14);
            this.label39.TabIndex = 55;
            this.label39.Text = "Shape";
            //
            // ModShapeCh2
            //
            this.ModShapeCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModShapeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModShapeCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModShapeCh2.FormattingEnabled = true;
            this.ModShapeCh2.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Ramp",
            "White Noise",
            "Manual"});
            this.ModShapeCh2.Location = new System.Drawing.Point(158, 302);
            this.ModShapeCh2.Name = "ModShapeCh2";
            this.ModShapeCh2.Size = new System.Drawing.Size(142, 22);
            this.ModShapeCh2.TabIndex = 54;
            this.ModShapeCh2.Tag = "2";
            this.ModShapeCh2.SelectedIndexChanged += new System.EventHandler(this.ModShape_SelectedIndexChanged);
            //
            // label40
            //
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(164, 449);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(64, 14);
            this.label40.TabIndex = 53;
            this.label40.Text = "Phase [deg]";
            //
            // ModPhaseCh2
            //
            this.ModPhaseCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModPhaseCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModPhaseCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModPhaseCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.ModPhaseCh2.Location = new System.Drawing.Point(241, 446);
            this.ModPhaseCh2.Name = "ModPhaseCh2";
            this.ModPhaseCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModPhaseCh2.Range = new NationalInstruments.UI.Range(0, 360);
            this.ModPhaseCh2.Size = new System.Drawing.Size(57, 20);
            this.ModPhaseCh2.TabIndex = 49;
            this.ModPhaseCh2.Tag = "2";
            this.ModPhaseCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // ModGraphCh2
            //
            this.ModGraphCh2.Location = new System.Drawing.Point(8, 23);
            this.ModGraphCh2.Name = "ModGraphCh2";
            this.ModGraphCh2.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.ModPlotCh2});
            this.ModGraphCh2.Size = new System.Drawing.Size(290, 198);
            this.ModGraphCh2.TabIndex = 1;
            this.ModGraphCh2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis5});
            this.ModGraphCh2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis5});
            //
            // ModPlotCh2
            //
            this.ModPlotCh2.XAxis = this.xAxis5;
            this.ModPlotCh2.YAxis = this.yAxis5;
            //
            // xAxis5
            //
            this.xAxis5.Caption = "Time [s]";
            this.xAxis5.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis5.CaptionForeColor = System.Drawing.Color.White;

            this.xAxis5.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.xAxis5.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis5.MajorDivisions.GridVisible = true;

            this.xAxis5.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis5.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.xAxis5.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis5.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis5.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis5.MinorDivisions.GridVisible = true;
            this.xAxis5.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis5.MinorDivisions.TickVisible = true;

            this.xAxis5.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleExact;
            //
            // yAxis5
            //
            this.yAxis5.Caption = "Duty Cycle [%]";
            this.yAxis5.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis5.CaptionForeColor = System.Drawing.Color.White;

            this.yAxis5.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.yAxis5.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis5.MajorDivisions.GridVisible = true;

            this.yAxis5.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis5.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.yAxis5.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.###");
            this.yAxis5.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis5.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis5.MinorDivisions.GridVisible = true;
            this.yAxis5.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis5.MinorDivisions.TickVisible = true;
            this.yAxis5.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis5.Range = new NationalInstruments.UI.Range(0, 100);
            //
            // ModOffsetCh2
            //
            this.ModOffsetCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModOffsetCh2.CoercionInterval = PulseFMin;
            this.ModOffsetCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModOffsetCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModOffsetCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModOffsetCh2.Location = new System.Drawing.Point(241, 402);
            this.ModOffsetCh2.Name = "ModOffsetCh2";
            this.ModOffsetCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModOffsetCh2.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.ModOffsetCh2.Size = new System.Drawing.Size(57, 20);
            this.ModOffsetCh2.TabIndex = 48;
            this.ModOffsetCh2.Tag = "2";
            this.ModOffsetCh2.Value = 50D;
            this.ModOffsetCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // ModAmplitudeCh2
            //
            this.ModAmplitudeCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModAmplitudeCh2.CoercionInterval = PulseFMin;
            this.ModAmplitudeCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModAmplitudeCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModAmplitudeCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModAmplitudeCh2.Location = new System.Drawing.Point(241, 358);
            this.ModAmplitudeCh2.Name = "ModAmplitudeCh2";
            this.ModAmplitudeCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModAmplitudeCh2.Range = new NationalInstruments.UI.Range(0, 100);
            this.ModAmplitudeCh2.Size = new System.Drawing.Size(57, 20);
            this.ModAmplitudeCh2.TabIndex = 48;
            this.ModAmplitudeCh2.Tag = "2";
            this.ModAmplitudeCh2.Value = 20D;
            this.ModAmplitudeCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // PulseGroupBoxCh2
            //
            this.PulseGroupBoxCh2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseGroupBoxCh2.Controls.Add(this.label41);
            this.PulseGroupBoxCh2.Controls.Add(this.label42);
            this.PulseGroupBoxCh2.Controls.Add(this.label43);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseGraphCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.label44);
            this.PulseGroupBoxCh2.Controls.Add(this.label45);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseFreqBoxCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.PulsePhaseCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseOffsetCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseFallTimeCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseRiseTimeCh2);
            this.PulseGroupBoxCh2.Controls.Add(this.PulseAmplitudeCh2);
            this.PulseGroupBoxCh2.ForeColor = System.Drawing.Color.Yellow;
            this.PulseGroupBoxCh2.Location = new System.Drawing.Point(11, 7);
            this.PulseGroupBoxCh2.Name = "PulseGroupBoxCh2";
            this.PulseGroupBoxCh2.Size = new System.Drawing.Size(306, 488);
            this.PulseGroupBoxCh2.TabIndex = 52;
            this.PulseGroupBoxCh2.TabStop = false;
            this.PulseGroupBoxCh2.Text = "Pulse Definition";
            //
            // label41
            //
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(158, 446);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 14);
            this.label41.TabIndex = 52;
            this.label41.Text = "Phase [deg]";
            //
            // label42
            //
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(158, 399);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 14);
            this.label42.TabIndex = 52;
            this.label42.Text = "Offset [V]";
            //
            // label43
            //
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(158, 352);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(67, 14);
            this.label43.TabIndex = 52;
            this.label43.Text = "Fall Time [%]";
            //
            // PulseGraphCh2
            //
            this.PulseGraphCh2.Location = new System.Drawing.Point(8, 23);
            this.PulseGraphCh2.Name = "PulseGraphCh2";
            this.PulseGraphCh2.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.PulsePlot1Ch2,
            this.PulsePlot2Ch2,
            this.PulsePlot3Ch2});
            this.PulseGraphCh2.Size = new System.Drawing.Size(290, 198);
            this.PulseGraphCh2.TabIndex = 0;
            this.PulseGraphCh2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis7});
            this.PulseGraphCh2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis7});
            //
            // PulsePlot1Ch2
            //
            this.PulsePlot1Ch2.LineWidth = 3F;
            this.PulsePlot1Ch2.XAxis = this.xAxis7;
            this.PulsePlot1Ch2.YAxis = this.yAxis7;
            //
            // xAxis7
            //
            this.xAxis7.Caption = "Time [s]";
            this.xAxis7.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis7.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis7.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis7.MajorDivisions.GridVisible = true;

            this.xAxis7.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis7.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.xAxis7.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis7.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis7.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis7.MinorDivisions.GridVisible = true;
            this.xAxis7.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis7.MinorDivisions.TickVisible = true;
            this.xAxis7.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleLoose;

            //
            // yAxis7
            //
            this.yAxis7.Caption = "Amplitude [V]";
            this.yAxis7.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis7.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis7.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis7.MajorDivisions.GridVisible = true;

            this.yAxis7.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis7.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.yAxis7.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.###");
            this.yAxis7.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis7.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis7.MinorDivisions.GridVisible = true;
            this.yAxis7.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis7.MinorDivisions.TickVisible = true;
            //
            // PulsePlot2Ch2
            //
            this.PulsePlot2Ch2.LineColor = System.Drawing.Color.Red;
            this.PulsePlot2Ch2.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.PulsePlot2Ch2.XAxis = this.xAxis7;
            this.PulsePlot2Ch2.YAxis = this.yAxis7;
            //
            // PulsePlot3Ch2
            //
            this.PulsePlot3Ch2.LineColor = System.Drawing.Color.Red;
            this.PulsePlot3Ch2.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.PulsePlot3Ch2.XAxis = this.xAxis7;
            this.PulsePlot3Ch2.YAxis = this.yAxis7;
            //
            // label44
            //
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(158, 305);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(72, 14);
            this.label44.TabIndex = 52;
            this.label44.Text = "Rise Time [%]";
            //
            // label45
            //
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(158, 258);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 14);
            this.label45.TabIndex = 52;
            this.label45.Text = "Amplitude [V]";
            //
            // PulseFreqBoxCh2
            //
            this.PulseFreqBoxCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqBoxCh2.Controls.Add(this.PWMResValueLabelCh2);
            this.PulseFreqBoxCh2.Controls.Add(this.PWMDesValueLabelCh2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseFreqRealCh2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseF5Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseF4Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseF3Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseF2Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseF1Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseCoverCh2);
            this.PulseFreqBoxCh2.Controls.Add(this.btn_FreqPer_Ch2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseFreqDesCh2);
            this.PulseFreqBoxCh2.Controls.Add(this.PulseFreqKnobCH2);
            this.PulseFreqBoxCh2.ForeColor = System.Drawing.Color.Yellow;
            this.PulseFreqBoxCh2.Location = new System.Drawing.Point(8, 236);
            this.PulseFreqBoxCh2.Name = "PulseFreqBoxCh2";
            this.PulseFreqBoxCh2.Size = new System.Drawing.Size(140, 246);
            this.PulseFreqBoxCh2.TabIndex = 51;
            this.PulseFreqBoxCh2.TabStop = false;
            this.PulseFreqBoxCh2.Text = "Frequency [Hz]";
            //
            // PWMResValueLabelCh2
            //
            this.PWMResValueLabelCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PWMResValueLabelCh2.AutoSize = true;
            this.PWMResValueLabelCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PWMResValueLabelCh2.ForeColor = System.Drawing.Color.White;
            this.PWMResValueLabelCh2.Location = new System.Drawing.Point(22, 174);
            this.PWMResValueLabelCh2.Name = "PWMResValueLabelCh2";
            this.PWMResValueLabelCh2.Size = new System.Drawing.Size(99, 14);
            this.PWMResValueLabelCh2.TabIndex = 64;
            this.PWMResValueLabelCh2.Text = "Resulting freq. [Hz]";
            //
            // PWMDesValueLabelCh2
            //
            this.PWMDesValueLabelCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PWMDesValueLabelCh2.AutoSize = true;
            this.PWMDesValueLabelCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PWMDesValueLabelCh2.ForeColor = System.Drawing.Color.White;
            this.PWMDesValueLabelCh2.Location = new System.Drawing.Point(22, 131);
            this.PWMDesValueLabelCh2.Name = "PWMDesValueLabelCh2";
            this.PWMDesValueLabelCh2.Size = new System.Drawing.Size(92, 14);
            this.PWMDesValueLabelCh2.TabIndex = 65;
            this.PWMDesValueLabelCh2.Text = "Desired freq. [Hz]";
            //
            // PulseFreqRealCh2
            //
            this.PulseFreqRealCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqRealCh2.BackColor = System.Drawing.SystemColors.Control;
            this.PulseFreqRealCh2.CoercionInterval = PulseFMin;
            this.PulseFreqRealCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseFreqRealCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqRealCh2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.PulseFreqRealCh2.Location = new System.Drawing.Point(6, 190);
            this.PulseFreqRealCh2.Name = "PulseFreqRealCh2";
            this.PulseFreqRealCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqRealCh2.Size = new System.Drawing.Size(128, 20);
            this.PulseFreqRealCh2.TabIndex = 63;
            this.PulseFreqRealCh2.Tag = "2";
            this.PulseFreqRealCh2.Value = 1;
            //
            // PulseF5Ch2
            //
            this.PulseF5Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF5Ch2.AutoSize = true;
            this.PulseF5Ch2.BackColor = System.Drawing.Color.Transparent;
            this.PulseF5Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF5Ch2.ForeColor = System.Drawing.Color.White;
            this.PulseF5Ch2.Location = new System.Drawing.Point(87, 103);
            this.PulseF5Ch2.Name = "PulseF5Ch2";
            this.PulseF5Ch2.Size = new System.Drawing.Size(33, 14);
            this.PulseF5Ch2.TabIndex = 58;
            this.PulseF5Ch2.Text = "125M";
            //
            // PulseF4Ch2
            //
            this.PulseF4Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF4Ch2.AutoSize = true;
            this.PulseF4Ch2.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
