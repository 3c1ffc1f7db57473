/*
 * Configures appearance, ranges, defaults and event wiring for channel 2 pulse controls and the
 * channel 3 tab, where desired-frequency and duty-cycle numeric boxes mirror their knobs through
 * Source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Math;
using System.Net.NetworkInformation;

using Common = MelleVex.Instruments.AWG4000.Classes;

namespace ArbStudioPWMGen
{
    /// <summary>
    /// Class for UI portion of PWM generator for ArbStudio.
    /// </summary>
    public partial class MainPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Several channels share the same event handlers, and each control carries its channel in
        /// Tag, so a copied control needs its Tag updated along with its name.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.PulseF4Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseF4Ch2.ForeColor = System.Drawing.Color.White;
            this.PulseF4Ch2.Location = new System.Drawing.Point(96, 49);
            this.PulseF4Ch2.Name = "PulseF4Ch2";
            this.PulseF4Ch2.Size = new System.Drawing.Size(42, 14);
            this.PulseF4Ch2.TabIndex = 57;
            this.PulseF4Ch2.Text = "96.45M";
            this.PulseF4Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.PulseF3Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF3Ch2.AutoSize = true;
            this.PulseF3Ch2.BackColor = System.Drawing.Color.Transparent;
            this.PulseF3Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseF3Ch2.ForeColor = System.Drawing.Color.White;
            this.PulseF3Ch2.Location = new System.Drawing.Point(52, 26);
            this.PulseF3Ch2.Name = "PulseF3Ch2";
            this.PulseF3Ch2.Size = new System.Drawing.Size(42, 14);
            this.PulseF3Ch2.TabIndex = 56;
            this.PulseF3Ch2.Text = "45.32M";

            this.PulseF2Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF2Ch2.AutoSize = true;
            this.PulseF2Ch2.BackColor = System.Drawing.Color.Transparent;
            this.PulseF2Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseF2Ch2.ForeColor = System.Drawing.Color.White;
            this.PulseF2Ch2.Location = new System.Drawing.Point(2, 49);
            this.PulseF2Ch2.Name = "PulseF2Ch2";
            this.PulseF2Ch2.Size = new System.Drawing.Size(42, 14);
            this.PulseF2Ch2.TabIndex = 55;
            this.PulseF2Ch2.Text = "10.54M";

            this.PulseF1Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF1Ch2.AutoSize = true;
            this.PulseF1Ch2.BackColor = System.Drawing.Color.Transparent;
            this.PulseF1Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseF1Ch2.ForeColor = System.Drawing.Color.White;
            this.PulseF1Ch2.Location = new System.Drawing.Point(24, 103);
            this.PulseF1Ch2.Name = "PulseF1Ch2";
            this.PulseF1Ch2.Size = new System.Drawing.Size(27, 14);
            this.PulseF1Ch2.TabIndex = 53;
            this.PulseF1Ch2.Text = "77m";

            this.PulseCoverCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseCoverCh2.Image = global::ArbStudioPWMGen.Properties.Resources.PWMKnobDisable;
            this.PulseCoverCh2.Location = new System.Drawing.Point(40, 40);
            this.PulseCoverCh2.Name = "PulseCoverCh2";
            this.PulseCoverCh2.Size = new System.Drawing.Size(63, 64);
            this.PulseCoverCh2.TabIndex = 59;
            this.PulseCoverCh2.TabStop = false;
            this.PulseCoverCh2.Visible = false;

            this.btn_FreqPer_Ch2.Active = true;
            this.btn_FreqPer_Ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FreqPer_Ch2.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_FreqPer_Ch2.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPer_Ch2.Checked = true;
            this.btn_FreqPer_Ch2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPer_Ch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_FreqPer_Ch2.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPer_Ch2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPer_Ch2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPer_Ch2.HoverColorB = System.Drawing.Color.White;
            this.btn_FreqPer_Ch2.Location = new System.Drawing.Point(21, 217);
            this.btn_FreqPer_Ch2.Name = "btn_FreqPer_Ch2";
            this.btn_FreqPer_Ch2.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_FreqPer_Ch2.NormalColorA = System.Drawing.Color.Green;
            this.btn_FreqPer_Ch2.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_FreqPer_Ch2.Size = new System.Drawing.Size(96, 22);
            this.btn_FreqPer_Ch2.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPer_Ch2.TabIndex = 54;
            this.btn_FreqPer_Ch2.Tag = "2";
            this.btn_FreqPer_Ch2.Text = "Frequency [Hz]";
            this.btn_FreqPer_Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPer_Ch2.UseVisualStyleBackColor = true;
            this.btn_FreqPer_Ch2.CheckedChanged += new System.EventHandler(this.btn_FreqPer_Ch2_CheckedChanged);

            this.PulseFreqDesCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqDesCh2.CoercionInterval = PulseFMin;
            this.PulseFreqDesCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseFreqDesCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseFreqDesCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqDesCh2.Location = new System.Drawing.Point(6, 147);
            this.PulseFreqDesCh2.Name = "PulseFreqDesCh2";
            this.PulseFreqDesCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqDesCh2.Range = new NationalInstruments.UI.Range(1, double.PositiveInfinity);
            this.PulseFreqDesCh2.Size = new System.Drawing.Size(128, 20);
            this.PulseFreqDesCh2.Source = this.PulseFreqKnobCH2;
            this.PulseFreqDesCh2.TabIndex = 43;
            this.PulseFreqDesCh2.Tag = "2";
            this.PulseFreqDesCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_FrequencyAfterChangeValue);
            
            this.PulseFreqKnobCH2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseFreqKnobCH2.ForeColor = System.Drawing.Color.White;
            this.PulseFreqKnobCH2.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.PulseFreqKnobCH2.Location = new System.Drawing.Point(33, 35);
            this.PulseFreqKnobCH2.MajorDivisions.LabelVisible = false;
            this.PulseFreqKnobCH2.MajorDivisions.TickVisible = false;
            this.PulseFreqKnobCH2.MinorDivisions.TickVisible = false;
            this.PulseFreqKnobCH2.Name = "PulseFreqKnobCH2";
            this.PulseFreqKnobCH2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqKnobCH2.Range = new NationalInstruments.UI.Range(1, 2000000);
            this.PulseFreqKnobCH2.Size = new System.Drawing.Size(75, 75);
            this.PulseFreqKnobCH2.TabIndex = 50;
            this.PulseFreqKnobCH2.Tag = "2";
            this.PulseFreqKnobCH2.Value = 1000000;
            this.PulseFreqKnobCH2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.PulseFreqKnobCH2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_KnobFrequency_MouseUp);

            this.PulsePhaseCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulsePhaseCh2.CoercionInterval = PulseFMin;
            this.PulsePhaseCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulsePhaseCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulsePhaseCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulsePhaseCh2.Location = new System.Drawing.Point(232, 444);
            this.PulsePhaseCh2.Name = "PulsePhaseCh2";
            this.PulsePhaseCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulsePhaseCh2.Range = new NationalInstruments.UI.Range(0, 360);
            this.PulsePhaseCh2.Size = new System.Drawing.Size(70, 20);
            this.PulsePhaseCh2.TabIndex = 49;
            this.PulsePhaseCh2.Tag = "2";
            this.PulsePhaseCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);

            this.PulseOffsetCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseOffsetCh2.CoercionInterval = 0.001;
            this.PulseOffsetCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseOffsetCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseOffsetCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseOffsetCh2.Location = new System.Drawing.Point(232, 397);
            this.PulseOffsetCh2.Name = "PulseOffsetCh2";
            this.PulseOffsetCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseOffsetCh2.Range = new NationalInstruments.UI.Range(-12, 12);
            this.PulseOffsetCh2.Size = new System.Drawing.Size(70, 20);
            this.PulseOffsetCh2.TabIndex = 47;
            this.PulseOffsetCh2.Tag = "2";
            this.PulseOffsetCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);

            this.PulseFallTimeCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFallTimeCh2.CoercionInterval = PulseFMin;
            this.PulseFallTimeCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseFallTimeCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseFallTimeCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulseFallTimeCh2.Location = new System.Drawing.Point(232, 350);
            this.PulseFallTimeCh2.Name = "PulseFallTimeCh2";
            this.PulseFallTimeCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFallTimeCh2.Range = new NationalInstruments.UI.Range(0, 100);
            this.PulseFallTimeCh2.Size = new System.Drawing.Size(70, 20);
            this.PulseFallTimeCh2.TabIndex = 46;
            this.PulseFallTimeCh2.Tag = "2";
            this.PulseFallTimeCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);

            this.PulseRiseTimeCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseRiseTimeCh2.CoercionInterval = PulseFMin;
            this.PulseRiseTimeCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseRiseTimeCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseRiseTimeCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.PulseRiseTimeCh2.Location = new System.Drawing.Point(232, 303);
            this.PulseRiseTimeCh2.Name = "PulseRiseTimeCh2";
            this.PulseRiseTimeCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseRiseTimeCh2.Range = new NationalInstruments.UI.Range(0, 100);
            this.PulseRiseTimeCh2.Size = new System.Drawing.Size(70, 20);
            this.PulseRiseTimeCh2.TabIndex = 45;
            this.PulseRiseTimeCh2.Tag = "2";
            this.PulseRiseTimeCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);

            this.PulseAmplitudeCh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseAmplitudeCh2.CoercionInterval = 0.001;
            this.PulseAmplitudeCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseAmplitudeCh2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulseAmplitudeCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.PulseAmplitudeCh2.Location = new System.Drawing.Point(232, 256);
            this.PulseAmplitudeCh2.Name = "PulseAmplitudeCh2";
            this.PulseAmplitudeCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseAmplitudeCh2.Range = new NationalInstruments.UI.Range(-12, 12);
            this.PulseAmplitudeCh2.Size = new System.Drawing.Size(70, 20);
            this.PulseAmplitudeCh2.TabIndex = 44;
            this.PulseAmplitudeCh2.Tag = "2";
            this.PulseAmplitudeCh2.Value = 3;
            this.PulseAmplitudeCh2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
                
            this.PWMCh3.BackColor = System.Drawing.Color.Black;
            this.PWMCh3.Controls.Add(this.ModGroupBoxCh3);
            this.PWMCh3.Controls.Add(this.PulseGroupBoxCh3);
            this.PWMCh3.Location = new System.Drawing.Point(4, 25);
            this.PWMCh3.Name = "PWMCh3";
            this.PWMCh3.Padding = new System.Windows.Forms.Padding(3);
            this.PWMCh3.Size = new System.Drawing.Size(641, 506);
            this.PWMCh3.TabIndex = 8;
            this.PWMCh3.Text = "Channel 3";
        
            this.ModGroupBoxCh3.Controls.Add(this.ModDutyCycleGroupBoxCh3);
            this.ModGroupBoxCh3.Controls.Add(this.ModFreqBoxCh3);
            this.ModGroupBoxCh3.Controls.Add(this.label64);
            this.ModGroupBoxCh3.Controls.Add(this.label65);
            this.ModGroupBoxCh3.Controls.Add(this.label66);
            this.ModGroupBoxCh3.Controls.Add(this.ModShapeCh3);
            this.ModGroupBoxCh3.Controls.Add(this.label67);
            this.ModGroupBoxCh3.Controls.Add(this.ModPhaseCh3);
            this.ModGroupBoxCh3.Controls.Add(this.ModGraphCh3);
            this.ModGroupBoxCh3.Controls.Add(this.ModOffsetCh3);
            this.ModGroupBoxCh3.Controls.Add(this.ModAmplitudeCh3);
            this.ModGroupBoxCh3.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)));
            this.ModGroupBoxCh3.ForeColor = System.Drawing.Color.Yellow;
            this.ModGroupBoxCh3.Location = new System.Drawing.Point(323, 7);
            this.ModGroupBoxCh3.Name = "ModGroupBoxCh3";
            this.ModGroupBoxCh3.Size = new System.Drawing.Size(306, 488);
            this.ModGroupBoxCh3.TabIndex = 55;
            this.ModGroupBoxCh3.TabStop = false;
            this.ModGroupBoxCh3.Text = "Duty Cycle Modulation";

            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.myNumericControl12);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label51);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label52);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label53);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label54);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label55);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.label56);
            this.ModDutyCycleGroupBoxCh3.Controls.Add(this.ModKnobDutyCycleCh3);
            this.ModDutyCycleGroupBoxCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDutyCycleGroupBoxCh3.ForeColor = System.Drawing.Color.Yellow;
            this.ModDutyCycleGroupBoxCh3.Location = new System.Drawing.Point(158, 345);
            this.ModDutyCycleGroupBoxCh3.Name = "ModDutyCycleGroupBoxCh3";
            this.ModDutyCycleGroupBoxCh3.Size = new System.Drawing.Size(142, 132);
            this.ModDutyCycleGroupBoxCh3.TabIndex = 65;
            this.ModDutyCycleGroupBoxCh3.TabStop = false;
            this.ModDutyCycleGroupBoxCh3.Text = "Duty Cycle[%]";

            this.myNumericControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | 
            System.Windows.Forms.AnchorStyles.Left)));
            this.myNumericControl12.CoercionInterval = PulseFMin;
            this.myNumericControl12.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.myNumericControl12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myNumericControl12.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.myNumericControl12.Location = new System.Drawing.Point(34, 106);
            this.myNumericControl12.Name = "myNumericControl12";
            this.myNumericControl12.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.myNumericControl12.Range = new NationalInstruments.UI.Range(0.0000005, double.PositiveInfinity);
            this.myNumericControl12.Size = new System.Drawing.Size(75, 20);
            this.myNumericControl12.Source = this.ModKnobDutyCycleCh3;
            this.myNumericControl12.TabIndex = 65;
            this.myNumericControl12.Tag = "3";
            this.myNumericControl12.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_DutyCycleManualAfterChangeValue);

            this.ModKnobDutyCycleCh3.Caption = "Duty Cycle";
            this.ModKnobDutyCycleCh3.CaptionVisible = false;
            this.ModKnobDutyCycleCh3.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.ModKnobDutyCycleCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModKnobDutyCycleCh3.ForeColor = System.Drawing.Color.White;
            this.ModKnobDutyCycleCh3.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModKnobDutyCycleCh3.Location = new System.Drawing.Point(-9, 25);
            this.ModKnobDutyCycleCh3.MajorDivisions.LabelVisible = false;
            this.ModKnobDutyCycleCh3.MinorDivisions.TickVisible = false;
            this.ModKnobDutyCycleCh3.Name = "ModKnobDutyCycleCh3";
            this.ModKnobDutyCycleCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModKnobDutyCycleCh3.Range = new NationalInstruments.UI.Range(0, 100);
            this.ModKnobDutyCycleCh3.Size = new System.Drawing.Size(158, 75);
            this.ModKnobDutyCycleCh3.TabIndex = 58;
            this.ModKnobDutyCycleCh3.Tag = "3";
            this.ModKnobDutyCycleCh3.Value = 50;
            this.ModKnobDutyCycleCh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModKnobDutyCycleCh3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);
            
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(41, 89);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(13, 14);
            this.label51.TabIndex = 59;
            this.label51.Text = "0";

            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(87, 89);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(25, 14);
            this.label52.TabIndex = 64;
            this.label52.Text = "100";

            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(105, 55);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(19, 14);
            this.label53.TabIndex = 63;
            this.label53.Text = "80";

            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.White;
            this.label54.Location = new System.Drawing.Point(20, 55);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(19, 14);
            this.label54.TabIndex = 60;
            this.label54.Text = "20";

            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(88, 22);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(19, 14);
            this.label55.TabIndex = 62;
            this.label55.Text = "60";

            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(34, 22);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(19, 14);
            this.label56.TabIndex = 61;
            this.label56.Text = "40";

            this.ModFreqBoxCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqBoxCh3.Controls.Add(this.ModF5Ch3);
            this.ModFreqBoxCh3.Controls.Add(this.ModF4Ch3);
            this.ModFreqBoxCh3.Controls.Add(this.ModF3Ch3);
            this.ModFreqBoxCh3.Controls.Add(this.ModF2Ch3);
            this.ModFreqBoxCh3.Controls.Add(this.ModF1Ch3);
            this.ModFreqBoxCh3.Controls.Add(this.ModResValueLabelCh3);
            this.ModFreqBoxCh3.Controls.Add(this.ModDesValueLabelCh3);
            this.ModFreqBoxCh3.Controls.Add(this.ModFreqRealCh3);
            this.ModFreqBoxCh3.Controls.Add(this.ModCoverCh3);
            this.ModFreqBoxCh3.Controls.Add(this.btn_FreqPerModCh3);
            this.ModFreqBoxCh3.Controls.Add(this.ModFreqDesCh3);
            this.ModFreqBoxCh3.Controls.Add(this.ModFreqKnobCh3);
            this.ModFreqBoxCh3.ForeColor = System.Drawing.Color.Yellow;
            this.ModFreqBoxCh3.Location = new System.Drawing.Point(8, 236);
            this.ModFreqBoxCh3.Name = "ModFreqBoxCh3";
            this.ModFreqBoxCh3.Size = new System.Drawing.Size(140, 246);
            this.ModFreqBoxCh3.TabIndex = 51;
            this.ModFreqBoxCh3.TabStop = false;
            this.ModFreqBoxCh3.Text = "Frequency [Hz]";

            this.ModF5Ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF5Ch3.AutoSize = true;
            this.ModF5Ch3.BackColor = System.Drawing.Color.Transparent;
            this.ModF5Ch3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModF5Ch3.ForeColor = System.Drawing.Color.White;
            this.ModF5Ch3.Location = new System.Drawing.Point(87, 103);
            this.ModF5Ch3.Name = "ModF5Ch3";
            this.ModF5Ch3.Size = new System.Drawing.Size(33, 14);
            this.ModF5Ch3.TabIndex = 63;
            this.ModF5Ch3.Text = "125M";

            this.ModF4Ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF4Ch3.AutoSize = true;
            this.ModF4Ch3.BackColor = System.Drawing.Color.Transparent;
            this.ModF4Ch3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModF4Ch3.ForeColor = System.Drawing.Color.White;
            this.ModF4Ch3.Location = new System.Drawing.Point(94, 47);
            this.ModF4Ch3.Name = "ModF4Ch3";
            this.ModF4Ch3.Size = new System.Drawing.Size(42, 14);
            this.ModF4Ch3.TabIndex = 62;
            this.ModF4Ch3.Text = "96.45M";
            this.ModF4Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.ModF3Ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF3Ch3.AutoSize = true;
            this.ModF3Ch3.BackColor = System.Drawing.Color.Transparent;
            this.ModF3Ch3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModF3Ch3.ForeColor = System.Drawing.Color.White;
            this.ModF3Ch3.Location = new System.Drawing.Point(52, 26);
            this.ModF3Ch3.Name = "ModF3Ch3";
            this.ModF3Ch3.Size = new System.Drawing.Size(42, 14);
            this.ModF3Ch3.TabIndex = 61;
            this.ModF3Ch3.Text = "45.32M";
            
            this.ModF2Ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF2Ch3.AutoSize = true;
            this.ModF2Ch3.BackColor = System.Drawing.Color.Transparent;
            this.ModF2Ch3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModF2Ch3.ForeColor = System.Drawing.Color.White;
            this.ModF2Ch3.Location = new System.Drawing.Point(4, 47);
            this.ModF2Ch3.Name = "ModF2Ch3";
            this.ModF2Ch3.Size = new System.Drawing.Size(42, 14);
            this.ModF2Ch3.TabIndex = 60;
            this.ModF2Ch3.Text = "10.54M";
            
            this.ModF1Ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF1Ch3.AutoSize = true;
            this.ModF1Ch3.BackColor = System.Drawing.Color.Transparent;
            this.ModF1Ch3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModF1Ch3.ForeColor = System.Drawing.Color.White;
            this.ModF1Ch3.Location = new System.Drawing.Point(24, 103);
            this.ModF1Ch3.Name = "ModF1Ch3";
            this.ModF1Ch3.Size = new System.Drawing.Size(27, 14);
            this.ModF1Ch3.TabIndex = 59;
            this.ModF1Ch3.Text = "77m";
            
            this.ModResValueLabelCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModResValueLabelCh3.AutoSize = true;
            this.ModResValueLabelCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModResValueLabelCh3.ForeColor = System.Drawing.Color.White;
            this.ModResValueLabelCh3.Location = new System.Drawing.Point(22, 174);
            this.ModResValueLabelCh3.Name = "ModResValueLabelCh3";
            this.ModResValueLabelCh3.Size = new System.Drawing.Size(99, 14);
            this.ModResValueLabelCh3.TabIndex = 66;
            this.ModResValueLabelCh3.Text = "Resulting freq. [Hz]";

            this.ModDesValueLabelCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDesValueLabelCh3.AutoSize = true;
            this.ModDesValueLabelCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModDesValueLabelCh3.ForeColor = System.Drawing.Color.White;
            this.ModDesValueLabelCh3.Location = new System.Drawing.Point(22, 131);
            this.ModDesValueLabelCh3.Name = "ModDesValueLabelCh3";
            this.ModDesValueLabelCh3.Size = new System.Drawing.Size(92, 14);
            this.ModDesValueLabelCh3.TabIndex = 67;
            this.ModDesValueLabelCh3.Text = "Desired freq. [Hz]";
            
            this.ModFreqRealCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqRealCh3.BackColor = System.Drawing.SystemColors.Control;
            this.ModFreqRealCh3.CoercionInterval = PulseFMin;
            this.ModFreqRealCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModFreqRealCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqRealCh3.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.ModFreqRealCh3.Location = new System.Drawing.Point(6, 190);
            this.ModFreqRealCh3.Name = "ModFreqRealCh3";
            this.ModFreqRealCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqRealCh3.Size = new System.Drawing.Size(128, 20);
            this.ModFreqRealCh3.TabIndex = 65;
            this.ModFreqRealCh3.Tag = "4";
            this.ModFreqRealCh3.Value = 1.0;

            this.ModCoverCh3.Image = global::ArbStudioPWMGen.Properties.Resources.PWMKnobDisable;
            this.ModCoverCh3.Location = new System.Drawing.Point(40, 40);
            this.ModCoverCh3.Name = "ModCoverCh3";
            this.ModCoverCh3.Size = new System.Drawing.Size(63, 64);
            this.ModCoverCh3.TabIndex = 64;
            this.ModCoverCh3.TabStop = false;
            this.ModCoverCh3.Visible = false;

            this.btn_FreqPerModCh3.Active = true;
            this.btn_FreqPerModCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FreqPerModCh3.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_FreqPerModCh3.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPerModCh3.Checked = true;
            this.btn_FreqPerModCh3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPerModCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_FreqPerModCh3.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPerModCh3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh3.HoverColorB = System.Drawing.Color.White;
            this.btn_FreqPerModCh3.Location = new System.Drawing.Point(21, 217);
            this.btn_FreqPerModCh3.Name = "btn_FreqPerModCh3";
            this.btn_FreqPerModCh3.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_FreqPerModCh3.NormalColorA = System.Drawing.Color.Green;
            this.btn_FreqPerModCh3.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_FreqPerModCh3.Size = new System.Drawing.Size(96, 22);
            this.btn_FreqPerModCh3.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPerModCh3.TabIndex = 55;
            this.btn_FreqPerModCh3.Tag = "3";
            this.btn_FreqPerModCh3.Text = "Frequency [Hz]";
            this.btn_FreqPerModCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPerModCh3.UseVisualStyleBackColor = true;
            this.btn_FreqPerModCh3.CheckedChanged += new System.EventHandler(this.btn_FreqPerModCh3_CheckedChanged);

            this.ModFreqDesCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqDesCh3.CoercionInterval = PulseFMin;
            this.ModFreqDesCh3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModFreqDesCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModFreqDesCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqDesCh3.Location = new System.Drawing.Point(6, 147);
            this.ModFreqDesCh3.Name = "ModFreqDesCh3";
            this.ModFreqDesCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqDesCh3.Range = new NationalInstruments.UI.Range(0.0000005, double.PositiveInfinity);
            this.ModFreqDesCh3.Size = new System.Drawing.Size(128, 20);
            this.ModFreqDesCh3.Source = this.ModFreqKnobCh3;
            this.ModFreqDesCh3.TabIndex = 43;
            this.ModFreqDesCh3.Tag = "3";
            this.ModFreqDesCh3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModFreqNumericAfterChangeValue);

            this.ModFreqKnobCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModFreqKnobCh3.ForeColor = System.Drawing.Color.White;
            this.ModFreqKnobCh3.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModFreqKnobCh3.Location = new System.Drawing.Point(33, 35);
            this.ModFreqKnobCh3.MajorDivisions.LabelVisible = false;
            this.ModFreqKnobCh3.MajorDivisions.TickVisible = false;
            this.ModFreqKnobCh3.MinorDivisions.TickVisible = false;
            this.ModFreqKnobCh3.Name = "ModFreqKnobCh3";
            this.ModFreqKnobCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqKnobCh3.Range = new NationalInstruments.UI.Range(0.0000005, 2000000000000.0);
            this.ModFreqKnobCh3.Size = new System.Drawing.Size(75, 75);
            this.ModFreqKnobCh3.TabIndex = 50;
            this.ModFreqKnobCh3.Tag = "3";
            this.ModFreqKnobCh3.Value = 1;
            this.ModFreqKnobCh3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModFreqKnobCh3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);

            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(164, 405);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(57, 14);
            this.label64.TabIndex = 52;
            this.label64.Text = "Offset [%]";

            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.White;
            this.label65.Location = new System.Drawing.Point(164, 361);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(73, 14);
            this.label65.TabIndex = 52;
            this.label65.Text = "Amplitude [%]";

            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(164, 284);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(38, 14);
            this.label66.TabIndex = 55;
            this.label66.Text = "Shape";

            this.ModShapeCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModShapeCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModShapeCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModShapeCh3.FormattingEnabled = true;
            this.ModShapeCh3.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Ramp",
            "White Noise",
            "Manual"});
            this.ModShapeCh3.Location = new System.Drawing.Point(158, 302);
            this.ModShapeCh3.Name = "ModShapeCh3";
            this.ModShapeCh3.Size = new System.Drawing.Size(142, 22);
            this.ModShapeCh3.TabIndex = 54;
            this.ModShapeCh3.Tag = "3";
            this.ModShapeCh3.SelectedIndexChanged += new System.EventHandler(this.ModShape_SelectedIndexChanged);

            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(164, 449);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(64, 14);
            this.label67.TabIndex = 53;
            this.label67.Text = "Phase [deg]";

            this.ModPhaseCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModPhaseCh3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModPhaseCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModPhaseCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.ModPhaseCh3.Location = new System.Drawing.Point(241, 446);
            this.ModPhaseCh3.Name = "ModPhaseCh3";
            this.ModPhaseCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModPhaseCh3.Range = new NationalInstruments.UI.Range(0, 360);
            this.ModPhaseCh3.Size = new System.Drawing.Size(57, 20);
            this.ModPhaseCh3.TabIndex = 49;
            this.ModPhaseCh3.Tag = "3";
            this.ModPhaseCh3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);

            this.ModGraphCh3.Location = new System.Drawing.Point(8, 23);
            this.ModGraphCh3.Name = "ModGraphCh3";
            this.ModGraphCh3.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.ModPlotCh3});
            this.ModGraphCh3.Size = new System.Drawing.Size(290, 198);
            this.ModGraphCh3.TabIndex = 1;
            this.ModGraphCh3.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis8});
            this.ModGraphCh3.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis8});

            this.ModPlotCh3.XAxis = this.xAxis8;
            this.ModPlotCh3.YAxis = this.yAxis8;

            
            this.xAxis8.Caption = "Time [s]";
            this.xAxis8.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis8.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis8.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis8.MajorDivisions.GridVisible = true;
            this.xAxis8.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis8.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis8.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis8.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis8.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis8.MinorDivisions.GridVisible = true;
            this.xAxis8.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis8.MinorDivisions.TickVisible = true;
            this.xAxis8.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleExact;

            this.yAxis8.Caption = "Duty Cycle [%]";
            this.yAxis8.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis8.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis8.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis8.MajorDivisions.GridVisible = true;
            this.yAxis8.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis8.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis8.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.###");
            this.yAxis8.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis8.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis8.MinorDivisions.GridVisible = true;
            this.yAxis8.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis8.MinorDivisions.TickVisible = true;
            this.yAxis8.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis8.Range = new NationalInstruments.UI.Range(0, 100);

            this.ModOffsetCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModOffsetCh3.CoercionInterval = PulseFMin;
            this.ModOffsetCh3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModOffsetCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModOffsetCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModOffsetCh3.Location = new System.Drawing.Point(241, 402);
            this.ModOffsetCh3.Name = "ModOffsetCh3";
            this.ModOffsetCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModOffsetCh3.Range = new NationalInstruments.UI.Range(0, 100);
            this.ModOffsetCh3.Size = new System.Drawing.Size(57, 20);
            this.ModOffsetCh3.TabIndex = 48;
            this.ModOffsetCh3.Tag = "3";
            this.ModOffsetCh3.Value = 50;
            this.ModOffsetCh3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);

            this.ModAmplitudeCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModAmplitudeCh3.CoercionInterval = PulseFMin;
            this.ModAmplitudeCh3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModAmplitudeCh3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModAmplitudeCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModAmplitudeCh3.Location = new System.Drawing.Point(241, 358);
            this.ModAmplitudeCh3.Name = "ModAmplitudeCh3";
            this.ModAmplitudeCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModAmplitudeCh3.Range = new NationalInstruments.UI.Range(0, 100);
            this.ModAmplitudeCh3.Size = new System.Drawing.Size(57, 20);
            this.ModAmplitudeCh3.TabIndex = 48;
            this.ModAmplitudeCh3.Tag = "3";
            this.ModAmplitudeCh3.Value = 20;
            this.ModAmplitudeCh3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);

            this.PulseGroupBoxCh3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseGroupBoxCh3.Controls.Add(this.label68);
            this.PulseGroupBoxCh3.Controls.Add(this.label69);
            this.PulseGroupBoxCh3.Controls.Add(this.label70);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseGraphCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.label71);
            this.PulseGroupBoxCh3.Controls.Add(this.label72);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseFreqBoxCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.PulsePhaseCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseOffsetCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseFallTimeCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseRiseTimeCh3);
            this.PulseGroupBoxCh3.Controls.Add(this.PulseAmplitudeCh3);
            this.PulseGroupBoxCh3.ForeColor = System.Drawing.Color.Yellow;
            this.PulseGroupBoxCh3.Location = new System.Drawing.Point(11, 7);
            this.PulseGroupBoxCh3.Name = "PulseGroupBoxCh3";
            this.PulseGroupBoxCh3.Size = new System.Drawing.Size(306, 488);
            this.PulseGroupBoxCh3.TabIndex = 54;
            this.PulseGroupBoxCh3.TabStop = false;
            this.PulseGroupBoxCh3.Text = "Pulse Definition";

            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(158, 446);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(64, 14);
            this.label68.TabIndex = 52;
            this.label68.Text = "Phase [deg]";

            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(158, 399);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(55, 14);
            this.label69.TabIndex = 52;
            this.label69.Text = "Offset [V]";

            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(158, 352);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(67, 14);
            this.label70.TabIndex = 52;
            this.label70.Text = "Fall Time [%]";

            this.PulseGraphCh3.Location = new System.Drawing.Point(8, 23);
            this.PulseGraphCh3.Name = "PulseGraphCh3";
            this.PulseGraphCh3.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.PulsePlot1Ch3,
            this.PulsePlot2Ch3,
            this.PulsePlot3Ch3 });
            this.PulseGraphCh3.Size = new System.Drawing.Size(290, 198);
            this.PulseGraphCh3.TabIndex = 0;
            this.PulseGraphCh3.XAxes.AddRange(new NationalInstruments.UI.XAxis[] { this.xAxis9 });
            this.PulseGraphCh3.YAxes.AddRange(new NationalInstruments.UI.YAxis[] { this.yAxis9 });
            
            this.PulsePlot1Ch3.LineWidth = 3F;
            this.PulsePlot1Ch3.XAxis = this.xAxis9;
            this.PulsePlot1Ch3.YAxis = this.yAxis9;
            
            this.xAxis9.Caption = "Time [s]";
            this.xAxis9.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis9.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis9.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis9.MajorDivisions.GridVisible = true;
            this.xAxis9.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis9.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis9.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis9.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis9.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis9.MinorDivisions.GridVisible = true;
            this.xAxis9.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis9.MinorDivisions.TickVisible = true;
            this.xAxis9.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleExact;
        }
    }
}
