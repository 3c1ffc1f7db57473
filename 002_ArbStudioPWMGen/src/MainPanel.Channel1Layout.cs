/*
 * Lays out channel 1 modulation and pulse controls, linking each frequency or duty-cycle knob to a
 * numeric box as its Source.
 */
using Common = MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : Form
    {
        /// <summary>
        /// Only sets properties on existing fields, so every control must be constructed before
        /// this runs.
        /// </summary>
        void InitializeComponentPart2()
        {
            ModDutyCycleGroupBoxCh1.Controls.Add(this.label21);
            ModDutyCycleGroupBoxCh1.Controls.Add(this.label20);
            ModDutyCycleGroupBoxCh1.Controls.Add(this.ModKnobDutyCycleCh1);
            ModDutyCycleGroupBoxCh1.ForeColor = System.Drawing.Color.Yellow;
            ModDutyCycleGroupBoxCh1.Location = new System.Drawing.Point(158, 345);
            ModDutyCycleGroupBoxCh1.Name = "ModDutyCycleGroupBoxCh1";
            ModDutyCycleGroupBoxCh1.Size = new System.Drawing.Size(142, 132);
            ModDutyCycleGroupBoxCh1.TabIndex = 65;
            ModDutyCycleGroupBoxCh1.TabStop = false;
            ModDutyCycleGroupBoxCh1.Text = "Duty Cycle[%]";
            //
            // ModDutyCycleValueCh1
            //
            this.ModDutyCycleValueCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDutyCycleValueCh1.CoercionInterval = PulseFMin;
            this.ModDutyCycleValueCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModDutyCycleValueCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModDutyCycleValueCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.ModDutyCycleValueCh1.Location = new System.Drawing.Point(34, 106);
            this.ModDutyCycleValueCh1.Name = "ModDutyCycleValueCh1";
            this.ModDutyCycleValueCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModDutyCycleValueCh1.Range = new NationalInstruments.UI.Range(0.0000005D, double.PositiveInfinity);
            this.ModDutyCycleValueCh1.Size = new System.Drawing.Size(75, 20);
            this.ModDutyCycleValueCh1.Source = this.ModKnobDutyCycleCh1;
            this.ModDutyCycleValueCh1.TabIndex = 65;
            this.ModDutyCycleValueCh1.Tag = "1";
            this.ModDutyCycleValueCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(CH_DutyCycleManualAfterChangeValue);
            //
            // ModKnobDutyCycleCh1
            //
            this.ModKnobDutyCycleCh1.Caption = "Duty Cycle";
            this.ModKnobDutyCycleCh1.CaptionVisible = false;
            this.ModKnobDutyCycleCh1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.ModKnobDutyCycleCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModKnobDutyCycleCh1.ForeColor = System.Drawing.Color.White;
            this.ModKnobDutyCycleCh1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModKnobDutyCycleCh1.Location = new System.Drawing.Point(-9, 25);
            this.ModKnobDutyCycleCh1.MajorDivisions.LabelVisible = false;
            this.ModKnobDutyCycleCh1.MinorDivisions.TickVisible = false;
            this.ModKnobDutyCycleCh1.Name = "ModKnobDutyCycleCh1";

            this.ModKnobDutyCycleCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModKnobDutyCycleCh1.Range = new NationalInstruments.UI.Range(0, 100);

            this.ModKnobDutyCycleCh1.Size = new System.Drawing.Size(158, 75);
            this.ModKnobDutyCycleCh1.TabIndex = 58;
            this.ModKnobDutyCycleCh1.Tag = "1";
            this.ModKnobDutyCycleCh1.Value = 50;
            this.ModKnobDutyCycleCh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModKnobDutyCycleCh1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);
            //
            // label18
            //
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(41, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 14);
            this.label18.TabIndex = 59;
            this.label18.Text = "0";
            //
            // label23
            //
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(87, 89);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(25, 14);
            this.label23.TabIndex = 64;
            this.label23.Text = "100";
            //
            // label22
            //
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(105, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 14);
            this.label22.TabIndex = 63;
            this.label22.Text = "80";
            //
            // label19
            //
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(20, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 14);
            this.label19.TabIndex = 60;
            this.label19.Text = "20";
            //
            // label21
            //
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(88, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 14);
            this.label21.TabIndex = 62;
            this.label21.Text = "60";
            //
            // label20
            //
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(34, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 14);
            this.label20.TabIndex = 61;
            this.label20.Text = "40";
            //
            // ModFreqBoxCh1
            //
            this.ModFreqBoxCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqBoxCh1.Controls.Add(this.ModResValueLabelCh1);
            this.ModFreqBoxCh1.Controls.Add(this.ModDesValueLabelCh1);
            this.ModFreqBoxCh1.Controls.Add(this.ModFreqRealCh1);
            this.ModFreqBoxCh1.Controls.Add(this.ModF5Ch1);
            this.ModFreqBoxCh1.Controls.Add(this.ModF4Ch1);
            this.ModFreqBoxCh1.Controls.Add(this.ModF3Ch1);
            this.ModFreqBoxCh1.Controls.Add(this.ModF2Ch1);
            this.ModFreqBoxCh1.Controls.Add(this.ModF1Ch1);
            this.ModFreqBoxCh1.Controls.Add(this.ModCoverCh1);
            this.ModFreqBoxCh1.Controls.Add(this.btn_FreqPerModCh1);
            this.ModFreqBoxCh1.Controls.Add(this.ModFreqDesCh1);
            this.ModFreqBoxCh1.Controls.Add(this.ModFreqKnobCh1);
            this.ModFreqBoxCh1.ForeColor = System.Drawing.Color.Yellow;
            this.ModFreqBoxCh1.Location = new System.Drawing.Point(8, 236);
            this.ModFreqBoxCh1.Name = "ModFreqBoxCh1";
            this.ModFreqBoxCh1.Size = new System.Drawing.Size(140, 246);
            this.ModFreqBoxCh1.TabIndex = 51;
            this.ModFreqBoxCh1.TabStop = false;
            this.ModFreqBoxCh1.Text = "Frequency [Hz]";
            //
            // ModResValueLabelCh1
            //
            this.ModResValueLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModResValueLabelCh1.AutoSize = true;
            this.ModResValueLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModResValueLabelCh1.ForeColor = System.Drawing.Color.White;
            this.ModResValueLabelCh1.Location = new System.Drawing.Point(22, 174);
            this.ModResValueLabelCh1.Name = "ModResValueLabelCh1";
            this.ModResValueLabelCh1.Size = new System.Drawing.Size(99, 14);
            this.ModResValueLabelCh1.TabIndex = 66;
            this.ModResValueLabelCh1.Text = "Resulting freq. [Hz]";
            //
            // ModDesValueLabelCh1
            //
            this.ModDesValueLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDesValueLabelCh1.AutoSize = true;
            this.ModDesValueLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModDesValueLabelCh1.ForeColor = System.Drawing.Color.White;
            this.ModDesValueLabelCh1.Location = new System.Drawing.Point(22, 131);
            this.ModDesValueLabelCh1.Name = "ModDesValueLabelCh1";
            this.ModDesValueLabelCh1.Size = new System.Drawing.Size(92, 14);
            this.ModDesValueLabelCh1.TabIndex = 67;
            this.ModDesValueLabelCh1.Text = "Desired freq. [Hz]";
            //
            // ModFreqRealCh1
            //
            this.ModFreqRealCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqRealCh1.BackColor = System.Drawing.SystemColors.Control;
            this.ModFreqRealCh1.CoercionInterval = PulseFMin;
            this.ModFreqRealCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqRealCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqRealCh1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.ModFreqRealCh1.Location = new System.Drawing.Point(6, 190);
            this.ModFreqRealCh1.Name = "ModFreqRealCh1";
            this.ModFreqRealCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqRealCh1.Size = new System.Drawing.Size(128, 20);
            this.ModFreqRealCh1.TabIndex = 65;
            this.ModFreqRealCh1.Tag = "4";
            this.ModFreqRealCh1.Value = 1;
            //
            // ModF5Ch1
            //
            this.ModF5Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF5Ch1.AutoSize = true;
            this.ModF5Ch1.BackColor = System.Drawing.Color.Transparent;
            this.ModF5Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF5Ch1.ForeColor = System.Drawing.Color.White;
            this.ModF5Ch1.Location = new System.Drawing.Point(87, 103);
            this.ModF5Ch1.Name = "ModF5Ch1";
            this.ModF5Ch1.Size = new System.Drawing.Size(33, 14);
            this.ModF5Ch1.TabIndex = 63;
            this.ModF5Ch1.Text = "125M";
            //
            // ModF4Ch1
            //
            this.ModF4Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF4Ch1.AutoSize = true;
            this.ModF4Ch1.BackColor = System.Drawing.Color.Transparent;
            this.ModF4Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF4Ch1.ForeColor = System.Drawing.Color.White;
            this.ModF4Ch1.Location = new System.Drawing.Point(94, 47);
            this.ModF4Ch1.Name = "ModF4Ch1";
            this.ModF4Ch1.Size = new System.Drawing.Size(42, 14);
            this.ModF4Ch1.TabIndex = 62;
            this.ModF4Ch1.Text = "96.45M";
            this.ModF4Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ModF3Ch1
            //
            this.ModF3Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF3Ch1.AutoSize = true;
            this.ModF3Ch1.BackColor = System.Drawing.Color.Transparent;
            this.ModF3Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF3Ch1.ForeColor = System.Drawing.Color.White;
            this.ModF3Ch1.Location = new System.Drawing.Point(52, 26);
            this.ModF3Ch1.Name = "ModF3Ch1";
            this.ModF3Ch1.Size = new System.Drawing.Size(42, 14);
            this.ModF3Ch1.TabIndex = 61;
            this.ModF3Ch1.Text = "45.32M";
            //
            // ModF2Ch1
            //
            this.ModF2Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF2Ch1.AutoSize = true;
            this.ModF2Ch1.BackColor = System.Drawing.Color.Transparent;
            this.ModF2Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF2Ch1.ForeColor = System.Drawing.Color.White;
            this.ModF2Ch1.Location = new System.Drawing.Point(4, 47);
            this.ModF2Ch1.Name = "ModF2Ch1";
            this.ModF2Ch1.Size = new System.Drawing.Size(42, 14);
            this.ModF2Ch1.TabIndex = 60;
            this.ModF2Ch1.Text = "10.54M";
            //
            // ModF1Ch1
            //
            this.ModF1Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModF1Ch1.AutoSize = true;
            this.ModF1Ch1.BackColor = System.Drawing.Color.Transparent;
            this.ModF1Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModF1Ch1.ForeColor = System.Drawing.Color.White;
            this.ModF1Ch1.Location = new System.Drawing.Point(24, 103);
            this.ModF1Ch1.Name = "ModF1Ch1";
            this.ModF1Ch1.Size = new System.Drawing.Size(27, 14);
            this.ModF1Ch1.TabIndex = 59;
            this.ModF1Ch1.Text = "77m";
            //
            // ModCoverCh1
            //
            this.ModCoverCh1.Image = global::ArbStudioPWMGen.Properties.Resources.PWMKnobDisable;
            this.ModCoverCh1.Location = new System.Drawing.Point(40, 40);
            this.ModCoverCh1.Name = "ModCoverCh1";
            this.ModCoverCh1.Size = new System.Drawing.Size(63, 64);
            this.ModCoverCh1.TabIndex = 64;
            this.ModCoverCh1.TabStop = false;
            this.ModCoverCh1.Visible = false;
            //
            // btn_FreqPerModCh1
            //
            this.btn_FreqPerModCh1.Active = true;
            this.btn_FreqPerModCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FreqPerModCh1.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_FreqPerModCh1.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPerModCh1.Checked = true;
            this.btn_FreqPerModCh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPerModCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn_FreqPerModCh1.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPerModCh1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPerModCh1.HoverColorB = System.Drawing.Color.White;
            this.btn_FreqPerModCh1.Location = new System.Drawing.Point(21, 217);
            this.btn_FreqPerModCh1.Name = "btn_FreqPerModCh1";
            this.btn_FreqPerModCh1.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_FreqPerModCh1.NormalColorA = System.Drawing.Color.Green;
            this.btn_FreqPerModCh1.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_FreqPerModCh1.Size = new System.Drawing.Size(96, 22);
            this.btn_FreqPerModCh1.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPerModCh1.TabIndex = 55;
            this.btn_FreqPerModCh1.Text = "Frequency [Hz]";
            this.btn_FreqPerModCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPerModCh1.UseVisualStyleBackColor = true;
            this.btn_FreqPerModCh1.CheckedChanged += new System.EventHandler(this.btn_FreqPerModCh1_CheckedChanged);
            //
            // ModFreqDesCh1
            //
            this.ModFreqDesCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModFreqDesCh1.CoercionInterval = PulseFMin;
            this.ModFreqDesCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModFreqDesCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqDesCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.ModFreqDesCh1.Location = new System.Drawing.Point(6, 147);
            this.ModFreqDesCh1.Name = "ModFreqDesCh1";
            this.ModFreqDesCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqDesCh1.Range = new NationalInstruments.UI.Range(0.0000005D, double.PositiveInfinity);
            this.ModFreqDesCh1.Size = new System.Drawing.Size(128, 20);
            this.ModFreqDesCh1.Source = this.ModFreqKnobCh1;
            this.ModFreqDesCh1.TabIndex = 43;
            this.ModFreqDesCh1.Tag = "1";
            this.ModFreqDesCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModFreqNumericAfterChangeValue);
            //
            // ModFreqKnobCh1
            //
            this.ModFreqKnobCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModFreqKnobCh1.ForeColor = System.Drawing.Color.White;
            this.ModFreqKnobCh1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.ModFreqKnobCh1.Location = new System.Drawing.Point(33, 35);
            this.ModFreqKnobCh1.MajorDivisions.LabelVisible = false;
            this.ModFreqKnobCh1.MajorDivisions.TickVisible = false;
            this.ModFreqKnobCh1.MinorDivisions.TickVisible = false;
            this.ModFreqKnobCh1.Name = "ModFreqKnobCh1";
            this.ModFreqKnobCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModFreqKnobCh1.Range = new NationalInstruments.UI.Range(0.0000005, 2000000000000);

            this.ModFreqKnobCh1.Size = new System.Drawing.Size(75, 75);
            this.ModFreqKnobCh1.TabIndex = 50;
            this.ModFreqKnobCh1.Tag = "1";
            this.ModFreqKnobCh1.Value = 1;
            this.ModFreqKnobCh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.ModFreqKnobCh1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHMod_KnobFrequency_MouseUp);
            //
            // label17
            //
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(164, 405);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 14);
            this.label17.TabIndex = 52;
            this.label17.Text = "Offset [%]";
            //
            // label14
            //
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(164, 361);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 14);
            this.label14.TabIndex = 52;
            this.label14.Text = "Amplitude [%]";
            //
            // label15
            //
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(164, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 14);
            this.label15.TabIndex = 55;
            this.label15.Text = "Shape";
            //
            // ModShapeCh1
            //
            this.ModShapeCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModShapeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModShapeCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModShapeCh1.FormattingEnabled = true;
            this.ModShapeCh1.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Ramp",
            "White Noise",
            "Manual"});
            this.ModShapeCh1.Location = new System.Drawing.Point(158, 302);
            this.ModShapeCh1.Name = "ModShapeCh1";
            this.ModShapeCh1.Size = new System.Drawing.Size(142, 22);
            this.ModShapeCh1.TabIndex = 54;
            this.ModShapeCh1.Tag = "1";
            this.ModShapeCh1.SelectedIndexChanged += new System.EventHandler(this.ModShape_SelectedIndexChanged);
            //
            // label16
            //
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(164, 449);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 14);
            this.label16.TabIndex = 53;
            this.label16.Text = "Phase [deg]";
            //
            // ModPhaseCh1
            //
            this.ModPhaseCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModPhaseCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModPhaseCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModPhaseCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.ModPhaseCh1.Location = new System.Drawing.Point(241, 446);
            this.ModPhaseCh1.Name = "ModPhaseCh1";
            this.ModPhaseCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModPhaseCh1.Range = new NationalInstruments.UI.Range(0, 360);
            this.ModPhaseCh1.Size = new System.Drawing.Size(57, 20);
            this.ModPhaseCh1.TabIndex = 49;
            this.ModPhaseCh1.Tag = "1";
            this.ModPhaseCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // ModGraphCh1
            //
            this.ModGraphCh1.Location = new System.Drawing.Point(8, 23);
            this.ModGraphCh1.Name = "ModGraphCh1";
            this.ModGraphCh1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.ModPlotCh1});
            this.ModGraphCh1.Size = new System.Drawing.Size(290, 198);
            this.ModGraphCh1.TabIndex = 1;
            this.ModGraphCh1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis4});
            this.ModGraphCh1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis4});
            //
            // ModPlotCh1
            //
            this.ModPlotCh1.XAxis = this.xAxis4;
            this.ModPlotCh1.YAxis = this.yAxis4;
            //
            // xAxis4
            //
            this.xAxis4.Caption = "Time [s]";
            this.xAxis4.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis4.CaptionForeColor = System.Drawing.Color.White;

            this.xAxis4.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.xAxis4.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis4.MajorDivisions.GridVisible = true;

            this.xAxis4.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis4.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.xAxis4.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis4.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis4.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis4.MinorDivisions.GridVisible = true;
            this.xAxis4.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis4.MinorDivisions.TickVisible = true;

            this.xAxis4.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleExact;
            //
            // yAxis4
            //
            this.yAxis4.Caption = "Duty Cycle [%]";
            this.yAxis4.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis4.CaptionForeColor = System.Drawing.Color.White;

            this.yAxis4.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.yAxis4.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis4.MajorDivisions.GridVisible = true;

            this.yAxis4.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis4.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.yAxis4.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.###");
            this.yAxis4.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis4.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis4.MinorDivisions.GridVisible = true;
            this.yAxis4.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis4.MinorDivisions.TickVisible = true;
            this.yAxis4.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis4.Range = new NationalInstruments.UI.Range(0, 100);
            //
            // ModOffsetCh1
            //
            this.ModOffsetCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModOffsetCh1.CoercionInterval = PulseFMin;
            this.ModOffsetCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModOffsetCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModOffsetCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModOffsetCh1.Location = new System.Drawing.Point(241, 402);
            this.ModOffsetCh1.Name = "ModOffsetCh1";
            this.ModOffsetCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModOffsetCh1.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.ModOffsetCh1.Size = new System.Drawing.Size(57, 20);
            this.ModOffsetCh1.TabIndex = 48;
            this.ModOffsetCh1.Tag = "1";
            this.ModOffsetCh1.Value = 50D;
            this.ModOffsetCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // ModAmplitudeCh1
            //
            this.ModAmplitudeCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModAmplitudeCh1.CoercionInterval = PulseFMin;
            this.ModAmplitudeCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.ModAmplitudeCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ModAmplitudeCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F1");
            this.ModAmplitudeCh1.Location = new System.Drawing.Point(241, 358);
            this.ModAmplitudeCh1.Name = "ModAmplitudeCh1";
            this.ModAmplitudeCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ModAmplitudeCh1.Range = new NationalInstruments.UI.Range(0, 100);
            this.ModAmplitudeCh1.Size = new System.Drawing.Size(57, 20);
            this.ModAmplitudeCh1.TabIndex = 48;
            this.ModAmplitudeCh1.Tag = "1";
            this.ModAmplitudeCh1.Value = 20D;
            this.ModAmplitudeCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_ModNumericEditAfterChangeValue);
            //
            // PulseGroupBoxCh1
            //
            this.PulseGroupBoxCh1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseGroupBoxCh1.Controls.Add(this.PulsePhaseLabelCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.label13);
            this.PulseGroupBoxCh1.Controls.Add(this.label12);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseGraphCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.label11);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseAmplLabelCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseFreqBoxCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulsePhaseCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseOffsetCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseFallTimeCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseRiseTimeCh1);
            this.PulseGroupBoxCh1.Controls.Add(this.PulseAmplitudeCh1);
            this.PulseGroupBoxCh1.ForeColor = System.Drawing.Color.Yellow;
            this.PulseGroupBoxCh1.Location = new System.Drawing.Point(11, 7);
            this.PulseGroupBoxCh1.Name = "PulseGroupBoxCh1";
            this.PulseGroupBoxCh1.Size = new System.Drawing.Size(306, 488);
            this.PulseGroupBoxCh1.TabIndex = 52;
            this.PulseGroupBoxCh1.TabStop = false;
            this.PulseGroupBoxCh1.Text = "Pulse Definition";
            //
            // PulsePhaseLabelCh1
            //
            this.PulsePhaseLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulsePhaseLabelCh1.AutoSize = true;
            this.PulsePhaseLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulsePhaseLabelCh1.ForeColor = System.Drawing.Color.White;
            this.PulsePhaseLabelCh1.Location = new System.Drawing.Point(158, 446);
            this.PulsePhaseLabelCh1.Name = "PulsePhaseLabelCh1";
            this.PulsePhaseLabelCh1.Size = new System.Drawing.Size(64, 14);
            this.PulsePhaseLabelCh1.TabIndex = 52;
            this.PulsePhaseLabelCh1.Text = "Phase [deg]";
            //
            // label13
            //
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(158, 399);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 14);
            this.label13.TabIndex = 52;
            this.label13.Text = "Offset [V]";
            //
            // label12
            //
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(158, 352);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 14);
            this.label12.TabIndex = 52;
            this.label12.Text = "Fall Time [%]";
            //
            // PulseGraphCh1
            //
            this.PulseGraphCh1.Location = new System.Drawing.Point(8, 23);
            this.PulseGraphCh1.Name = "PulseGraphCh1";
            this.PulseGraphCh1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.PulsePlot1Ch1,
            this.PulsePlot2Ch1,
            this.PulsePlot3Ch1});
            this.PulseGraphCh1.Size = new System.Drawing.Size(290, 198);
            this.PulseGraphCh1.TabIndex = 0;
            this.PulseGraphCh1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis3});
            this.PulseGraphCh1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis3});
            //
            // PulsePlot1Ch1
            //
            this.PulsePlot1Ch1.LineWidth = 3F;
            this.PulsePlot1Ch1.XAxis = this.xAxis3;
            this.PulsePlot1Ch1.YAxis = this.yAxis3;
            //
            // xAxis3
            //
            this.xAxis3.Caption = "Time [s]";
            this.xAxis3.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis3.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis3.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis3.MajorDivisions.GridVisible = true;

            this.xAxis3.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis3.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.xAxis3.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s3");
            this.xAxis3.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis3.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis3.MinorDivisions.GridVisible = true;
            this.xAxis3.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis3.MinorDivisions.TickVisible = true;
            this.xAxis3.Mode = NationalInstruments.UI.AxisMode.AutoScaleVisibleLoose;

            //
            // yAxis3
            //
            this.yAxis3.Caption = "Amplitude [V]";
            this.yAxis3.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis3.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis3.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis3.MajorDivisions.GridVisible = true;

            this.yAxis3.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis3.MajorDivisions.LabelForeColor = System.Drawing.Color.White;

            this.yAxis3.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.###");
            this.yAxis3.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis3.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis3.MinorDivisions.GridVisible = true;
            this.yAxis3.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis3.MinorDivisions.TickVisible = true;
            //
            // PulsePlot2Ch1
            //
            this.PulsePlot2Ch1.LineColor = System.Drawing.Color.Red;
            this.PulsePlot2Ch1.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.PulsePlot2Ch1.XAxis = this.xAxis3;
            this.PulsePlot2Ch1.YAxis = this.yAxis3;
            //
            // PulsePlot3Ch1
            //
            this.PulsePlot3Ch1.LineColor = System.Drawing.Color.Red;
            this.PulsePlot3Ch1.LineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.PulsePlot3Ch1.XAxis = this.xAxis3;
            this.PulsePlot3Ch1.YAxis = this.yAxis3;
            //
            // label11
            //
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(158, 305);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 14);
            this.label11.TabIndex = 52;
            this.label11.Text = "Rise Time [%]";
            //
            // PulseAmplLabelCh1
            //
            this.PulseAmplLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseAmplLabelCh1.AutoSize = true;
            this.PulseAmplLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseAmplLabelCh1.ForeColor = System.Drawing.Color.White;
            this.PulseAmplLabelCh1.Location = new System.Drawing.Point(158, 258);
            this.PulseAmplLabelCh1.Name = "PulseAmplLabelCh1";
            this.PulseAmplLabelCh1.Size = new System.Drawing.Size(71, 14);
            this.PulseAmplLabelCh1.TabIndex = 52;
            this.PulseAmplLabelCh1.Text = "Amplitude [V]";
            //
            // PulseFreqBoxCh1
            //
            this.PulseFreqBoxCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqBoxCh1.Controls.Add(this.PWMResValueLabelCh1);
            this.PulseFreqBoxCh1.Controls.Add(this.PWMDesValueLabelCh1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseFreqRealCh1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseF5Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseF4Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseF3Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseF2Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseF1Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseCoverCh1);
            this.PulseFreqBoxCh1.Controls.Add(this.btn_FreqPer_Ch1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseFreqDesCh1);
            this.PulseFreqBoxCh1.Controls.Add(this.PulseFreqKnobCH1);
            this.PulseFreqBoxCh1.ForeColor = System.Drawing.Color.Yellow;
            this.PulseFreqBoxCh1.Location = new System.Drawing.Point(8, 236);
            this.PulseFreqBoxCh1.Name = "PulseFreqBoxCh1";
            this.PulseFreqBoxCh1.Size = new System.Drawing.Size(140, 246);
            this.PulseFreqBoxCh1.TabIndex = 51;
            this.PulseFreqBoxCh1.TabStop = false;
            this.PulseFreqBoxCh1.Text = "Frequency [Hz]";
            //
            // PWMResValueLabelCh1
            //
            this.PWMResValueLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PWMResValueLabelCh1.AutoSize = true;
            this.PWMResValueLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PWMResValueLabelCh1.ForeColor = System.Drawing.Color.White;
            this.PWMResValueLabelCh1.Location = new System.Drawing.Point(22, 174);
            this.PWMResValueLabelCh1.Name = "PWMResValueLabelCh1";
            this.PWMResValueLabelCh1.Size = new System.Drawing.Size(99, 14);
            this.PWMResValueLabelCh1.TabIndex = 64;
            this.PWMResValueLabelCh1.Text = "Resulting freq. [Hz]";
            //
            // PWMDesValueLabelCh1
            //
            this.PWMDesValueLabelCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PWMDesValueLabelCh1.AutoSize = true;
            this.PWMDesValueLabelCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PWMDesValueLabelCh1.ForeColor = System.Drawing.Color.White;
            this.PWMDesValueLabelCh1.Location = new System.Drawing.Point(22, 131);
            this.PWMDesValueLabelCh1.Name = "PWMDesValueLabelCh1";
            this.PWMDesValueLabelCh1.Size = new System.Drawing.Size(92, 14);
            this.PWMDesValueLabelCh1.TabIndex = 65;
            this.PWMDesValueLabelCh1.Text = "Desired freq. [Hz]";
            //
            // PulseFreqRealCh1
            //
            this.PulseFreqRealCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqRealCh1.BackColor = System.Drawing.SystemColors.Control;
            this.PulseFreqRealCh1.CoercionInterval = PulseFMin;
            this.PulseFreqRealCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseFreqRealCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqRealCh1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.PulseFreqRealCh1.Location = new System.Drawing.Point(6, 190);
            this.PulseFreqRealCh1.Name = "PulseFreqRealCh1";
            this.PulseFreqRealCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqRealCh1.Size = new System.Drawing.Size(128, 20);
            this.PulseFreqRealCh1.TabIndex = 63;
            this.PulseFreqRealCh1.Tag = "4";
            this.PulseFreqRealCh1.Value = 1;
            //
            // PulseF5Ch1
            //
            this.PulseF5Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF5Ch1.AutoSize = true;
            this.PulseF5Ch1.BackColor = System.Drawing.Color.Transparent;
            this.PulseF5Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF5Ch1.ForeColor = System.Drawing.Color.White;
            this.PulseF5Ch1.Location = new System.Drawing.Point(87, 103);
            this.PulseF5Ch1.Name = "PulseF5Ch1";
            this.PulseF5Ch1.Size = new System.Drawing.Size(33, 14);
            this.PulseF5Ch1.TabIndex = 58;
            this.PulseF5Ch1.Text = "125M";
            //
            // PulseF4Ch1
            //
            this.PulseF4Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF4Ch1.AutoSize = true;
            this.PulseF4Ch1.BackColor = System.Drawing.Color.Transparent;
            this.PulseF4Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF4Ch1.ForeColor = System.Drawing.Color.White;
            this.PulseF4Ch1.Location = new System.Drawing.Point(96, 49);
            this.PulseF4Ch1.Name = "PulseF4Ch1";
            this.PulseF4Ch1.Size = new System.Drawing.Size(42, 14);
            this.PulseF4Ch1.TabIndex = 57;
            this.PulseF4Ch1.Text = "96.45M";
            this.PulseF4Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // PulseF3Ch1
            //
            this.PulseF3Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF3Ch1.AutoSize = true;
            this.PulseF3Ch1.BackColor = System.Drawing.Color.Transparent;
            this.PulseF3Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF3Ch1.ForeColor = System.Drawing.Color.White;
            this.PulseF3Ch1.Location = new System.Drawing.Point(52, 26);
            this.PulseF3Ch1.Name = "PulseF3Ch1";
            this.PulseF3Ch1.Size = new System.Drawing.Size(42, 14);
            this.PulseF3Ch1.TabIndex = 56;
            this.PulseF3Ch1.Text = "45.32M";
            //
            // PulseF2Ch1
            //
            this.PulseF2Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF2Ch1.AutoSize = true;
            this.PulseF2Ch1.BackColor = System.Drawing.Color.Transparent;
            this.PulseF2Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF2Ch1.ForeColor = System.Drawing.Color.White;
            this.PulseF2Ch1.Location = new System.Drawing.Point(2, 49);
            this.PulseF2Ch1.Name = "PulseF2Ch1";
            this.PulseF2Ch1.Size = new System.Drawing.Size(42, 14);
            this.PulseF2Ch1.TabIndex = 55;
            this.PulseF2Ch1.Text = "10.54M";
            //
            // PulseF1Ch1
            //
            this.PulseF1Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseF1Ch1.AutoSize = true;
            this.PulseF1Ch1.BackColor = System.Drawing.Color.Transparent;
            this.PulseF1Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseF1Ch1.ForeColor = System.Drawing.Color.White;
            this.PulseF1Ch1.Location = new System.Drawing.Point(24, 103);
            this.PulseF1Ch1.Name = "PulseF1Ch1";
            this.PulseF1Ch1.Size = new System.Drawing.Size(27, 14);
            this.PulseF1Ch1.TabIndex = 53;
            this.PulseF1Ch1.Text = "77m";
            //
            // PulseCoverCh1
            //
            this.PulseCoverCh1.Image = global::ArbStudioPWMGen.Properties.Resources.PWMKnobDisable;
            this.PulseCoverCh1.Location = new System.Drawing.Point(40, 40);
            this.PulseCoverCh1.Name = "PulseCoverCh1";
            this.PulseCoverCh1.Size = new System.Drawing.Size(63, 64);
            this.PulseCoverCh1.TabIndex = 53;
            this.PulseCoverCh1.TabStop = false;
            this.PulseCoverCh1.Visible = false;
            //
            // btn_FreqPer_Ch1
            //
            this.btn_FreqPer_Ch1.Active = true;
            this.btn_FreqPer_Ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FreqPer_Ch1.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_FreqPer_Ch1.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_FreqPer_Ch1.Checked = true;
            this.btn_FreqPer_Ch1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_FreqPer_Ch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn_FreqPer_Ch1.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.btn_FreqPer_Ch1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPer_Ch1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_FreqPer_Ch1.HoverColorB = System.Drawing.Color.White;
            this.btn_FreqPer_Ch1.Location = new System.Drawing.Point(21, 217);
            this.btn_FreqPer_Ch1.Name = "btn_FreqPer_Ch1";
            this.btn_FreqPer_Ch1.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_FreqPer_Ch1.NormalColorA = System.Drawing.Color.Green;
            this.btn_FreqPer_Ch1.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_FreqPer_Ch1.Size = new System.Drawing.Size(96, 22);
            this.btn_FreqPer_Ch1.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_FreqPer_Ch1.TabIndex = 54;
            this.btn_FreqPer_Ch1.Text = "Frequency [Hz]";
            this.btn_FreqPer_Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_FreqPer_Ch1.UseVisualStyleBackColor = true;
            this.btn_FreqPer_Ch1.CheckedChanged += new System.EventHandler(this.btn_FreqPer_Ch1_CheckedChanged);
            //
            // PulseFreqDesCh1
            //
            this.PulseFreqDesCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulseFreqDesCh1.CoercionInterval = PulseFMin;
            this.PulseFreqDesCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.PulseFreqDesCh1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseFreqDesCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.PulseFreqDesCh1.Location = new System.Drawing.Point(6, 147);
            this.PulseFreqDesCh1.Name = "PulseFreqDesCh1";
            this.PulseFreqDesCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqDesCh1.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.PulseFreqDesCh1.Size = new System.Drawing.Size(128, 20);
            this.PulseFreqDesCh1.Source = this.PulseFreqKnobCH1;
            this.PulseFreqDesCh1.TabIndex = 43;
            this.PulseFreqDesCh1.Tag = "1";
            this.PulseFreqDesCh1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_FrequencyAfterChangeValue);
            //
            // PulseFreqKnobCH1
            //
            this.PulseFreqKnobCH1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PulseFreqKnobCH1.ForeColor = System.Drawing.Color.White;
            this.PulseFreqKnobCH1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.PulseFreqKnobCH1.Location = new System.Drawing.Point(33, 35);
            this.PulseFreqKnobCH1.MajorDivisions.LabelVisible = false;
            this.PulseFreqKnobCH1.MajorDivisions.TickVisible = false;
            this.PulseFreqKnobCH1.MinorDivisions.TickVisible = false;
            this.PulseFreqKnobCH1.Name = "PulseFreqKnobCH1";
            this.PulseFreqKnobCH1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.PulseFreqKnobCH1.Range = new NationalInstruments.UI.Range(1.0, 2000000);

            this.PulseFreqKnobCH1.Size = new System.Drawing.Size(75, 75);
            this.PulseFreqKnobCH1.TabIndex = 50;
            this.PulseFreqKnobCH1.Tag = "1";
            this.PulseFreqKnobCH1.Value = 1.0E+06;
            this.PulseFreqKnobCH1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.PulseFreqKnobCH1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_KnobFrequency_MouseUp);
            //
            // PulsePhaseCh1
            //
            this.PulsePhaseCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PulsePhaseCh1.CoercionInterval = 0.001;
            this.PulsePhaseCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
        }
    }
}
