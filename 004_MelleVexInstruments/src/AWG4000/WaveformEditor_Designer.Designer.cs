#pragma warning disable 1591
namespace MelleVex.Instruments.AWG4000
{
    partial class WaveformEditor
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformEditor));
            // 
            // label3
            // 
            this.label3.Visible = false;
            // 
            // groupBoxFormula
            // 
            this.groupBoxFormula.Controls.Add(this.tbFormulaView);
            this.groupBoxFormula.Controls.Add(this.btnEditFormula);
            this.groupBoxFormula.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFormula.Location = new System.Drawing.Point(219, 24);
            this.groupBoxFormula.Name = "groupBoxFormula";
            this.groupBoxFormula.Size = new System.Drawing.Size(200, 194);
            this.groupBoxFormula.TabIndex = 25;
            this.groupBoxFormula.TabStop = false;
            this.groupBoxFormula.Text = "Formula";

            // 
            // tbFormulaView
            // 
            this.tbFormulaView.BackColor = System.Drawing.Color.LightGray;
            this.tbFormulaView.Location = new System.Drawing.Point(11, 23);
            this.tbFormulaView.Multiline = true;
            this.tbFormulaView.Name = "tbFormulaView";
            this.tbFormulaView.ReadOnly = true;
            this.tbFormulaView.Size = new System.Drawing.Size(176, 123);
            this.tbFormulaView.TabIndex = 22;
            // 
            // btnEditFormula
            // 
            this.btnEditFormula.Active = true;
            this.btnEditFormula.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnEditFormula.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnEditFormula.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnEditFormula.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnEditFormula.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnEditFormula.HoverColorB = System.Drawing.Color.White;
            this.btnEditFormula.Location = new System.Drawing.Point(49, 160);
            this.btnEditFormula.Name = "btnEditFormula";
            this.btnEditFormula.NormalBorderColor = System.Drawing.Color.Green;
            this.btnEditFormula.NormalColorA = System.Drawing.Color.Green;
            this.btnEditFormula.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnEditFormula.Size = new System.Drawing.Size(104, 23);
            this.btnEditFormula.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnEditFormula.TabIndex = 21;
            this.btnEditFormula.Text = "Edit";
            this.btnEditFormula.UseVisualStyleBackColor = true;
            this.btnEditFormula.Click += new System.EventHandler(this.btnEditFormula_Click);
            // 
            // groupBoxSegment
            // 
            this.groupBoxSegment.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSegment.Controls.Add(this.label10);
            this.groupBoxSegment.Controls.Add(this.tb_Repetitions);
            this.groupBoxSegment.Controls.Add(this.label9);
            this.groupBoxSegment.Controls.Add(this.tb_SegmentName);
            this.groupBoxSegment.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxSegment.Location = new System.Drawing.Point(12, 0);
            this.groupBoxSegment.Name = "groupBoxSegment";
            this.groupBoxSegment.Size = new System.Drawing.Size(305, 123);
            this.groupBoxSegment.TabIndex = 13;
            this.groupBoxSegment.TabStop = false;
            this.groupBoxSegment.Text = DEFAULT_NAME_SEGMENT;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label10.Location = new System.Drawing.Point(37, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Repetitions";
            // 
            // tb_Repetitions
            // 
            this.tb_Repetitions.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tb_Repetitions.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.tb_Repetitions.Location = new System.Drawing.Point(127, 71);
            this.tb_Repetitions.Name = "tb_Repetitions";
            this.tb_Repetitions.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tb_Repetitions.Range = new NationalInstruments.UI.Range(1D, 10000D);
            this.tb_Repetitions.Size = new System.Drawing.Size(118, 20);
            this.tb_Repetitions.TabIndex = 2;
            this.tb_Repetitions.ValidationMode = NationalInstruments.UI.NumericEditValidationMode.AcceptOnKeystroke;
            this.tb_Repetitions.Value = 1;
            this.tb_Repetitions.ValueChanged += new System.EventHandler(this.tb_Repetitions_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(37, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Name";
            // 
            // tb_SegmentName
            // 
            this.tb_SegmentName.Location = new System.Drawing.Point(89, 33);
            this.tb_SegmentName.Name = "tb_SegmentName";
            this.tb_SegmentName.Size = new System.Drawing.Size(156, 20);
            this.tb_SegmentName.TabIndex = 0;
            this.tb_SegmentName.Validated += new System.EventHandler(this.tb_SegmentName_Validated);
            this.tb_SegmentName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_SegmentName_KeyPress);
            // 
            // tabFilterNoise
            // 
            this.tabFilterNoise.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabFilterNoise.Controls.Add(this.tabSettings);
            this.tabFilterNoise.Controls.Add(this.tabFilter);
            this.tabFilterNoise.Controls.Add(this.tabNoise);
            this.tabFilterNoise.Location = new System.Drawing.Point(10, 4);
            this.tabFilterNoise.myBackColor = System.Drawing.SystemColors.Control;
            this.tabFilterNoise.myTabColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabFilterNoise.myTabForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tabFilterNoise.myTabSelectedColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabFilterNoise.myTabSelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabFilterNoise.Name = "tabFilterNoise";
            this.tabFilterNoise.SelectedIndex = 0;
            this.tabFilterNoise.Size = new System.Drawing.Size(472, 271);
            this.tabFilterNoise.TabIndex = 30;
            this.tabFilterNoise.Visible = false;
            this.tabFilterNoise.SelectedIndexChanged += new System.EventHandler(this.tabFilterNoise_SelectedIndexChanged);
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.Black;
            this.tabSettings.Controls.Add(this.groupBox10);
            this.tabSettings.Controls.Add(this.groupBoxSettingFilterNoise);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(464, 242);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Settings";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.tb_WaveName);
            this.groupBox10.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox10.Location = new System.Drawing.Point(8, 17);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(320, 62);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Waveform Name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label7.Location = new System.Drawing.Point(19, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Waveform Name:";
            // 
            // tb_WaveName
            // 
            this.tb_WaveName.AcceptsReturn = true;
            this.tb_WaveName.Location = new System.Drawing.Point(153, 20);
            this.tb_WaveName.Name = "tb_WaveName";
            this.tb_WaveName.Size = new System.Drawing.Size(151, 20);
            this.tb_WaveName.TabIndex = 0;
            this.tb_WaveName.Validated += new System.EventHandler(this.tb_WaveName_Validated);
            this.tb_WaveName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_WaveName_KeyPress);
            // 
            // groupBoxSettingFilterNoise
            // 
            this.groupBoxSettingFilterNoise.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSettingFilterNoise.Controls.Add(this.label6);
            this.groupBoxSettingFilterNoise.Controls.Add(this.cbWaveFilterAndNoise);
            this.groupBoxSettingFilterNoise.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxSettingFilterNoise.Location = new System.Drawing.Point(8, 87);
            this.groupBoxSettingFilterNoise.Name = "groupBoxSettingFilterNoise";
            this.groupBoxSettingFilterNoise.Size = new System.Drawing.Size(320, 66);
            this.groupBoxSettingFilterNoise.TabIndex = 1;
            this.groupBoxSettingFilterNoise.TabStop = false;
            this.groupBoxSettingFilterNoise.Text = "Effects";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(19, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Enabled Effects:";
            // 
            // cbWaveFilterAndNoise
            // 
            this.cbWaveFilterAndNoise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWaveFilterAndNoise.FormattingEnabled = true;
            this.cbWaveFilterAndNoise.Location = new System.Drawing.Point(153, 25);
            this.cbWaveFilterAndNoise.Name = "cbWaveFilterAndNoise";
            this.cbWaveFilterAndNoise.Size = new System.Drawing.Size(151, 21);
            this.cbWaveFilterAndNoise.TabIndex = 0;
            this.cbWaveFilterAndNoise.SelectionChangeCommitted += new System.EventHandler(this.cbWaveFilterAndNoise_SelectionChangeCommitted);
            // 
            // tabFilter
            // 
            this.tabFilter.BackColor = System.Drawing.Color.Black;
            this.tabFilter.Controls.Add(this.groupBoxParametersFilter);
            this.tabFilter.Controls.Add(this.groupBoxFilterRange);
            this.tabFilter.Controls.Add(this.groupBoxFilterType);
            this.tabFilter.Controls.Add(this.btnApplyFilter);
            this.tabFilter.Location = new System.Drawing.Point(4, 25);
            this.tabFilter.Name = "tabFilter";
            this.tabFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilter.Size = new System.Drawing.Size(464, 242);
            this.tabFilter.TabIndex = 1;
            this.tabFilter.Text = "Filter";
            // 
            // groupBoxParametersFilter
            // 
            this.groupBoxParametersFilter.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxParametersFilter.Controls.Add(this.numericEditF4);
            this.groupBoxParametersFilter.Controls.Add(this.labelF4);
            this.groupBoxParametersFilter.Controls.Add(this.numericEditF3);
            this.groupBoxParametersFilter.Controls.Add(this.labelF3);
            this.groupBoxParametersFilter.Controls.Add(this.labelF2);
            this.groupBoxParametersFilter.Controls.Add(this.numericEditF2);
            this.groupBoxParametersFilter.Controls.Add(this.labelF1);
            this.groupBoxParametersFilter.Controls.Add(this.numericEditF0);
            this.groupBoxParametersFilter.Controls.Add(this.numericEditF1);
            this.groupBoxParametersFilter.Controls.Add(this.labelF0);
            this.groupBoxParametersFilter.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxParametersFilter.Location = new System.Drawing.Point(253, 104);
            this.groupBoxParametersFilter.Name = "groupBoxParametersFilter";
            this.groupBoxParametersFilter.Size = new System.Drawing.Size(239, 138);
            this.groupBoxParametersFilter.TabIndex = 7;
            this.groupBoxParametersFilter.TabStop = false;
            this.groupBoxParametersFilter.Text = "Parameters";
            // 
            // numericEditF4
            // 
            this.numericEditF4.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditF4.Location = new System.Drawing.Point(131, 110);
            this.numericEditF4.Name = "numericEditF4";
            this.numericEditF4.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditF4.Size = new System.Drawing.Size(88, 20);
            this.numericEditF4.TabIndex = 10;
            // 
            // labelF4
            // 
            this.labelF4.AutoSize = true;
            this.labelF4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelF4.Location = new System.Drawing.Point(5, 110);
            this.labelF4.Name = "labelF4";
            this.labelF4.Size = new System.Drawing.Size(29, 13);
            this.labelF4.TabIndex = 11;
            this.labelF4.Text = LABEL_NUMERIC_EDIT;
            // 
            // numericEditF3
            // 
            this.numericEditF3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditF3.Location = new System.Drawing.Point(131, 87);
            this.numericEditF3.Name = "numericEditF3";
            this.numericEditF3.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditF3.Size = new System.Drawing.Size(88, 20);
            this.numericEditF3.TabIndex = 8;
            // 
            // labelF3
            // 
            this.labelF3.AutoSize = true;
            this.labelF3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelF3.Location = new System.Drawing.Point(6, 87);
            this.labelF3.Name = "labelF3";
            this.labelF3.Size = new System.Drawing.Size(29, 13);
            this.labelF3.TabIndex = 9;
            this.labelF3.Text = LABEL_NUMERIC_EDIT;
            // 
            // labelF2
            // 
            this.labelF2.AutoSize = true;
            this.labelF2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelF2.Location = new System.Drawing.Point(6, 64);
            this.labelF2.Name = "labelF2";
            this.labelF2.Size = new System.Drawing.Size(29, 13);
            this.labelF2.TabIndex = 7;
            this.labelF2.Text = LABEL_NUMERIC_EDIT;
            // 
            // numericEditF2
            // 
            this.numericEditF2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditF2.Location = new System.Drawing.Point(131, 64);
            this.numericEditF2.Name = "numericEditF2";
            this.numericEditF2.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditF2.Size = new System.Drawing.Size(88, 20);
            this.numericEditF2.TabIndex = 6;
            // 
            // labelF1
            // 
            this.labelF1.AutoSize = true;
            this.labelF1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelF1.Location = new System.Drawing.Point(6, 41);
            this.labelF1.Name = "labelF1";
            this.labelF1.Size = new System.Drawing.Size(29, 13);
            this.labelF1.TabIndex = 5;
            this.labelF1.Text = LABEL_NUMERIC_EDIT;
            // 
            // numericEditF0
            // 
            this.numericEditF0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditF0.Location = new System.Drawing.Point(131, 19);
            this.numericEditF0.Name = "numericEditF0";
            this.numericEditF0.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditF0.Size = new System.Drawing.Size(88, 20);
            this.numericEditF0.TabIndex = 2;
            // 
            // numericEditF1
            // 
            this.numericEditF1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditF1.Location = new System.Drawing.Point(131, 41);
            this.numericEditF1.Name = "numericEditF1";
            this.numericEditF1.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditF1.Size = new System.Drawing.Size(88, 20);
            this.numericEditF1.TabIndex = 4;
            // 
            // labelF0
            // 
            this.labelF0.AutoSize = true;
            this.labelF0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelF0.Location = new System.Drawing.Point(6, 19);
            this.labelF0.Name = "labelF0";
            this.labelF0.Size = new System.Drawing.Size(29, 13);
            this.labelF0.TabIndex = 3;
            this.labelF0.Text = LABEL_NUMERIC_EDIT;
            // 
            // groupBoxFilterRange
            // 
            this.groupBoxFilterRange.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxFilterRange.Controls.Add(this.FilterMarker2);
            this.groupBoxFilterRange.Controls.Add(this.FilterMarker1);
            this.groupBoxFilterRange.Controls.Add(this.tbFilterMarker2);
            this.groupBoxFilterRange.Controls.Add(this.tbFilterMarker1);
            this.groupBoxFilterRange.Controls.Add(this.xPosFilterMarker2);
            this.groupBoxFilterRange.Controls.Add(this.yPosFilterMarker2);
            this.groupBoxFilterRange.Controls.Add(this.xPosFilterMarker1);
            this.groupBoxFilterRange.Controls.Add(this.yPosFilterMarker1);
            this.groupBoxFilterRange.Controls.Add(this.panel1);
            this.groupBoxFilterRange.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFilterRange.Location = new System.Drawing.Point(8, 17);
            this.groupBoxFilterRange.Name = "groupBoxFilterRange";
            this.groupBoxFilterRange.Size = new System.Drawing.Size(484, 70);
            this.groupBoxFilterRange.TabIndex = 8;
            this.groupBoxFilterRange.TabStop = false;
            this.groupBoxFilterRange.Text = "Application Zone";
            // 
            // FilterMarker2
            // 
            this.FilterMarker2.AutoSize = true;
            this.FilterMarker2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.FilterMarker2.Location = new System.Drawing.Point(160, 45);
            this.FilterMarker2.Name = "FilterMarker2";
            this.FilterMarker2.Size = new System.Drawing.Size(93, 13);
            this.FilterMarker2.TabIndex = 50;
            this.FilterMarker2.Text = "Range Selector 1:";
            // 
            // FilterMarker1
            // 
            this.FilterMarker1.AutoSize = true;
            this.FilterMarker1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.FilterMarker1.Location = new System.Drawing.Point(160, 19);
            this.FilterMarker1.Name = "FilterMarker1";
            this.FilterMarker1.Size = new System.Drawing.Size(93, 13);
            this.FilterMarker1.TabIndex = 51;
            this.FilterMarker1.Text = "Range Selector 0:";
            // 
            // tbFilterMarker2
            // 
            this.tbFilterMarker2.Location = new System.Drawing.Point(141, 42);
            this.tbFilterMarker2.Name = "tbFilterMarker2";
            this.tbFilterMarker2.Size = new System.Drawing.Size(131, 20);
            this.tbFilterMarker2.TabIndex = 30;
            this.tbFilterMarker2.Visible = false;
            // 
            // tbFilterMarker1
            // 
            this.tbFilterMarker1.Location = new System.Drawing.Point(141, 16);
            this.tbFilterMarker1.Name = "tbFilterMarker1";
            this.tbFilterMarker1.Size = new System.Drawing.Size(131, 20);
            this.tbFilterMarker1.TabIndex = 29;
            this.tbFilterMarker1.Visible = false;
            // 
            // xPosFilterMarker2
            // 
            this.xPosFilterMarker2.BackColor = System.Drawing.Color.LightGray;
            this.xPosFilterMarker2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosFilterMarker2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.xPosFilterMarker2.Location = new System.Drawing.Point(278, 42);
            this.xPosFilterMarker2.Name = "xPosFilterMarker2";
            this.xPosFilterMarker2.Size = new System.Drawing.Size(90, 20);
            this.xPosFilterMarker2.TabIndex = 27;
            // 
            // yPosFilterMarker2
            // 
            this.yPosFilterMarker2.BackColor = System.Drawing.Color.LightGray;
            this.yPosFilterMarker2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosFilterMarker2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.yPosFilterMarker2.Location = new System.Drawing.Point(374, 42);
            this.yPosFilterMarker2.Name = "yPosFilterMarker2";
            this.yPosFilterMarker2.Size = new System.Drawing.Size(90, 20);
            this.yPosFilterMarker2.TabIndex = 28;
            // 
            // xPosFilterMarker1
            // 
            this.xPosFilterMarker1.BackColor = System.Drawing.Color.LightGray;
            this.xPosFilterMarker1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosFilterMarker1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.xPosFilterMarker1.Location = new System.Drawing.Point(278, 16);
            this.xPosFilterMarker1.Name = "xPosFilterMarker1";
            this.xPosFilterMarker1.Size = new System.Drawing.Size(90, 20);
            this.xPosFilterMarker1.TabIndex = 24;
            // 
            // yPosFilterMarker1
            // 
            this.yPosFilterMarker1.BackColor = System.Drawing.Color.LightGray;
            this.yPosFilterMarker1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosFilterMarker1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.yPosFilterMarker1.Location = new System.Drawing.Point(374, 16);
            this.yPosFilterMarker1.Name = "yPosFilterMarker1";
            this.yPosFilterMarker1.Size = new System.Drawing.Size(90, 20);
            this.yPosFilterMarker1.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbFilterRange);
            this.panel1.Controls.Add(this.rbFilterAll);
            this.panel1.Location = new System.Drawing.Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(116, 48);
            this.panel1.TabIndex = 0;
            // 
            // rbFilterRange
            // 
            this.rbFilterRange.AutoSize = true;
            this.rbFilterRange.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbFilterRange.Location = new System.Drawing.Point(11, 26);
            this.rbFilterRange.Name = "rbFilterRange";
            this.rbFilterRange.Size = new System.Drawing.Size(57, 17);
            this.rbFilterRange.TabIndex = 1;
            this.rbFilterRange.Text = "Range";
            this.rbFilterRange.UseVisualStyleBackColor = true;
            this.rbFilterRange.Click += new System.EventHandler(this.rbFilterRange_Click);
            // 
            // rbFilterAll
            // 
            this.rbFilterAll.AutoSize = true;
            this.rbFilterAll.Checked = true;
            this.rbFilterAll.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbFilterAll.Location = new System.Drawing.Point(11, 3);
            this.rbFilterAll.Name = "rbFilterAll";
            this.rbFilterAll.Size = new System.Drawing.Size(105, 17);
            this.rbFilterAll.TabIndex = 0;
            this.rbFilterAll.TabStop = true;
            this.rbFilterAll.Text = "Whole waveform";
            this.rbFilterAll.UseVisualStyleBackColor = true;
            this.rbFilterAll.Click += new System.EventHandler(this.rbFilterAll_Click);
            // 
            // groupBoxFilterType
            // 
            this.groupBoxFilterType.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxFilterType.Controls.Add(this.label5);
            this.groupBoxFilterType.Controls.Add(this.cbType);
            this.groupBoxFilterType.Controls.Add(this.labelTopology);
            this.groupBoxFilterType.Controls.Add(this.cbTopology);
            this.groupBoxFilterType.Controls.Add(this.labelDigitalMode);
            this.groupBoxFilterType.Controls.Add(this.cbDigitalMode);
            this.groupBoxFilterType.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFilterType.Location = new System.Drawing.Point(8, 104);
            this.groupBoxFilterType.Name = "groupBoxFilterType";
            this.groupBoxFilterType.Size = new System.Drawing.Size(237, 100);
            this.groupBoxFilterType.TabIndex = 4;
            this.groupBoxFilterType.TabStop = false;
            this.groupBoxFilterType.Text = "Filter Specifications";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label5.Location = new System.Drawing.Point(16, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Type:";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(120, 73);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(111, 21);
            this.cbType.TabIndex = 4;
            this.cbType.SelectedValueChanged += new System.EventHandler(this.cbFilterType_SelectedValueChanged);
            // 
            // labelTopology
            // 
            this.labelTopology.AutoSize = true;
            this.labelTopology.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelTopology.Location = new System.Drawing.Point(16, 49);
            this.labelTopology.Name = "labelTopology";
            this.labelTopology.Size = new System.Drawing.Size(54, 13);
            this.labelTopology.TabIndex = 3;
            this.labelTopology.Text = "Topology:";
            // 
            // cbTopology
            // 
            this.cbTopology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopology.FormattingEnabled = true;
            this.cbTopology.Location = new System.Drawing.Point(120, 46);
            this.cbTopology.Name = "cbTopology";
            this.cbTopology.Size = new System.Drawing.Size(111, 21);
            this.cbTopology.TabIndex = 2;
            this.cbTopology.SelectedValueChanged += new System.EventHandler(this.cbFilterTopology_SelectedValueChanged);
            // 
            // labelDigitalMode
            // 
            this.labelDigitalMode.AutoSize = true;
            this.labelDigitalMode.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDigitalMode.Location = new System.Drawing.Point(15, 22);
            this.labelDigitalMode.Name = "labelDigitalMode";
            this.labelDigitalMode.Size = new System.Drawing.Size(68, 13);
            this.labelDigitalMode.TabIndex = 1;
            this.labelDigitalMode.Text = "Digital mode:";
            // 
            // cbDigitalMode
            // 
            this.cbDigitalMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDigitalMode.FormattingEnabled = true;
            this.cbDigitalMode.Location = new System.Drawing.Point(120, 19);
            this.cbDigitalMode.Name = "cbDigitalMode";
            this.cbDigitalMode.Size = new System.Drawing.Size(111, 21);
            this.cbDigitalMode.TabIndex = 0;
            this.cbDigitalMode.SelectedValueChanged += new System.EventHandler(this.cbFilterDigitalMode_SelectedValueChanged);
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Active = true;
            this.btnApplyFilter.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnApplyFilter.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnApplyFilter.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnApplyFilter.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnApplyFilter.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnApplyFilter.HoverColorB = System.Drawing.Color.White;
            this.btnApplyFilter.Location = new System.Drawing.Point(33, 213);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.NormalBorderColor = System.Drawing.Color.Green;
            this.btnApplyFilter.NormalColorA = System.Drawing.Color.Green;
            this.btnApplyFilter.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnApplyFilter.Size = new System.Drawing.Size(184, 29);
            this.btnApplyFilter.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnApplyFilter.TabIndex = 9;
            this.btnApplyFilter.Text = "Confirm data";
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // tabNoise
            // 
            this.tabNoise.BackColor = System.Drawing.Color.Black;
            this.tabNoise.Controls.Add(this.btnApplyNoise);
            this.tabNoise.Controls.Add(this.groupBoxNoiseRange);
            this.tabNoise.Controls.Add(this.groupBoxNoiseType);
            this.tabNoise.Location = new System.Drawing.Point(4, 25);
            this.tabNoise.Name = "tabNoise";
            this.tabNoise.Size = new System.Drawing.Size(464, 242);
            this.tabNoise.TabIndex = 2;
            this.tabNoise.Text = "Noise";
            // 
            // btnApplyNoise
            // 
            this.btnApplyNoise.Active = true;
            this.btnApplyNoise.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnApplyNoise.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnApplyNoise.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnApplyNoise.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnApplyNoise.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnApplyNoise.HoverColorB = System.Drawing.Color.White;
            this.btnApplyNoise.Location = new System.Drawing.Point(33, 213);
            this.btnApplyNoise.Name = "btnApplyNoise";
            this.btnApplyNoise.NormalBorderColor = System.Drawing.Color.Green;
            this.btnApplyNoise.NormalColorA = System.Drawing.Color.Green;
            this.btnApplyNoise.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnApplyNoise.Size = new System.Drawing.Size(184, 29);
            this.btnApplyNoise.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnApplyNoise.TabIndex = 10;
            this.btnApplyNoise.Text = "Confirm data";
            this.btnApplyNoise.UseVisualStyleBackColor = true;
            this.btnApplyNoise.Click += new System.EventHandler(this.btnApplyNoise_Click);
            // 
            // groupBoxNoiseRange
            // 
            this.groupBoxNoiseRange.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxNoiseRange.Controls.Add(this.NoiseMarker1);
            this.groupBoxNoiseRange.Controls.Add(this.NoiseMarker2);
            this.groupBoxNoiseRange.Controls.Add(this.tbNoiseMarker2);
            this.groupBoxNoiseRange.Controls.Add(this.tbNoiseMarker1);
            this.groupBoxNoiseRange.Controls.Add(this.xPosNoiseMarker2);
            this.groupBoxNoiseRange.Controls.Add(this.yPosNoiseMarker2);
            this.groupBoxNoiseRange.Controls.Add(this.xPosNoiseMarker1);
            this.groupBoxNoiseRange.Controls.Add(this.yPosNoiseMarker1);
            this.groupBoxNoiseRange.Controls.Add(this.panel2);
            this.groupBoxNoiseRange.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxNoiseRange.Location = new System.Drawing.Point(8, 17);
            this.groupBoxNoiseRange.Name = "groupBoxNoiseRange";
            this.groupBoxNoiseRange.Size = new System.Drawing.Size(484, 70);
            this.groupBoxNoiseRange.TabIndex = 9;
            this.groupBoxNoiseRange.TabStop = false;
            this.groupBoxNoiseRange.Text = "Application Zone";
            // 
            // NoiseMarker1
            // 
            this.NoiseMarker1.AutoSize = true;
            this.NoiseMarker1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.NoiseMarker1.Location = new System.Drawing.Point(160, 19);
            this.NoiseMarker1.Name = "NoiseMarker1";
            this.NoiseMarker1.Size = new System.Drawing.Size(93, 13);
            this.NoiseMarker1.TabIndex = 51;
            this.NoiseMarker1.Text = "Range Selector 0:";
            // 
            // NoiseMarker2
            // 
            this.NoiseMarker2.AutoSize = true;
            this.NoiseMarker2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.NoiseMarker2.Location = new System.Drawing.Point(160, 45);
            this.NoiseMarker2.Name = "NoiseMarker2";
            this.NoiseMarker2.Size = new System.Drawing.Size(93, 13);
            this.NoiseMarker2.TabIndex = 52;
            this.NoiseMarker2.Text = "Range Selector 1:";
            // 
            // tbNoiseMarker2
            // 
            this.tbNoiseMarker2.Location = new System.Drawing.Point(141, 42);
            this.tbNoiseMarker2.Name = "tbNoiseMarker2";
            this.tbNoiseMarker2.Size = new System.Drawing.Size(131, 20);
            this.tbNoiseMarker2.TabIndex = 30;
            this.tbNoiseMarker2.Visible = false;
            // 
            // tbNoiseMarker1
            // 
            this.tbNoiseMarker1.Location = new System.Drawing.Point(141, 16);
            this.tbNoiseMarker1.Name = "tbNoiseMarker1";
            this.tbNoiseMarker1.Size = new System.Drawing.Size(131, 20);
            this.tbNoiseMarker1.TabIndex = 29;
            this.tbNoiseMarker1.Visible = false;
            // 
            // xPosNoiseMarker2
            // 
            this.xPosNoiseMarker2.BackColor = System.Drawing.Color.LightGray;
            this.xPosNoiseMarker2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosNoiseMarker2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.xPosNoiseMarker2.Location = new System.Drawing.Point(278, 42);
            this.xPosNoiseMarker2.Name = "xPosNoiseMarker2";
            this.xPosNoiseMarker2.Size = new System.Drawing.Size(90, 20);
            this.xPosNoiseMarker2.TabIndex = 27;
            // 
            // yPosNoiseMarker2
            // 
            this.yPosNoiseMarker2.BackColor = System.Drawing.Color.LightGray;
            this.yPosNoiseMarker2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosNoiseMarker2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.yPosNoiseMarker2.Location = new System.Drawing.Point(374, 42);
            this.yPosNoiseMarker2.Name = "yPosNoiseMarker2";
            this.yPosNoiseMarker2.Size = new System.Drawing.Size(90, 20);
            this.yPosNoiseMarker2.TabIndex = 28;
            // 
            // xPosNoiseMarker1
            // 
            this.xPosNoiseMarker1.BackColor = System.Drawing.Color.LightGray;
            this.xPosNoiseMarker1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.xPosNoiseMarker1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.xPosNoiseMarker1.Location = new System.Drawing.Point(278, 16);
            this.xPosNoiseMarker1.Name = "xPosNoiseMarker1";
            this.xPosNoiseMarker1.Size = new System.Drawing.Size(90, 20);
            this.xPosNoiseMarker1.TabIndex = 24;
            // 
            // yPosNoiseMarker1
            // 
            this.yPosNoiseMarker1.BackColor = System.Drawing.Color.LightGray;
            this.yPosNoiseMarker1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", false);
            this.yPosNoiseMarker1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Text;
            this.yPosNoiseMarker1.Location = new System.Drawing.Point(374, 16);
            this.yPosNoiseMarker1.Name = "yPosNoiseMarker1";
            this.yPosNoiseMarker1.Size = new System.Drawing.Size(90, 20);
            this.yPosNoiseMarker1.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rbNoiseRange);
            this.panel2.Controls.Add(this.rbNoiseAll);
            this.panel2.Location = new System.Drawing.Point(6, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(116, 48);
            this.panel2.TabIndex = 0;
            // 
            // rbNoiseRange
            // 
            this.rbNoiseRange.AutoSize = true;
            this.rbNoiseRange.BackColor = System.Drawing.Color.Transparent;
            this.rbNoiseRange.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbNoiseRange.Location = new System.Drawing.Point(11, 26);
            this.rbNoiseRange.Name = "rbNoiseRange";
            this.rbNoiseRange.Size = new System.Drawing.Size(57, 17);
            this.rbNoiseRange.TabIndex = 1;
            this.rbNoiseRange.Text = "Range";
            this.rbNoiseRange.UseVisualStyleBackColor = false;
            this.rbNoiseRange.Click += new System.EventHandler(this.rbNoiseRange_Click);
            // 
            // rbNoiseAll
            // 
            this.rbNoiseAll.AutoSize = true;
            this.rbNoiseAll.BackColor = System.Drawing.Color.Transparent;
            this.rbNoiseAll.Checked = true;
            this.rbNoiseAll.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbNoiseAll.Location = new System.Drawing.Point(11, 3);
            this.rbNoiseAll.Name = "rbNoiseAll";
            this.rbNoiseAll.Size = new System.Drawing.Size(105, 17);
            this.rbNoiseAll.TabIndex = 0;
            this.rbNoiseAll.TabStop = true;
            this.rbNoiseAll.Text = "Whole waveform";
            this.rbNoiseAll.UseVisualStyleBackColor = false;
            this.rbNoiseAll.Click += new System.EventHandler(this.rbNoiseAll_CheckedChanged);
            // 
            // groupBoxNoiseType
            // 
            this.groupBoxNoiseType.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxNoiseType.Controls.Add(this.labelN0);
            this.groupBoxNoiseType.Controls.Add(this.numericEditN0);
            this.groupBoxNoiseType.Controls.Add(this.labelScaleFactor);
            this.groupBoxNoiseType.Controls.Add(this.tbScaleFactor);
            this.groupBoxNoiseType.Controls.Add(this.labelNoiseType);
            this.groupBoxNoiseType.Controls.Add(this.cbNoiseType);
            this.groupBoxNoiseType.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxNoiseType.Location = new System.Drawing.Point(8, 104);
            this.groupBoxNoiseType.Name = "groupBoxNoiseType";
            this.groupBoxNoiseType.Size = new System.Drawing.Size(253, 100);
            this.groupBoxNoiseType.TabIndex = 4;
            this.groupBoxNoiseType.TabStop = false;
            this.groupBoxNoiseType.Text = "Noise Specifications";
            // 
            // labelN0
            // 
            this.labelN0.AutoSize = true;
            this.labelN0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelN0.Location = new System.Drawing.Point(14, 72);
            this.labelN0.Name = "labelN0";
            this.labelN0.Size = new System.Drawing.Size(99, 13);
            this.labelN0.TabIndex = 5;
            this.labelN0.Text = "Standard deviation:";
            // 
            // numericEditN0
            // 
            this.numericEditN0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.numericEditN0.Location = new System.Drawing.Point(132, 72);
            this.numericEditN0.Name = "numericEditN0";
            this.numericEditN0.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.numericEditN0.Size = new System.Drawing.Size(111, 20);
            this.numericEditN0.TabIndex = 4;
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelScaleFactor.Location = new System.Drawing.Point(14, 46);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new System.Drawing.Size(67, 13);
            this.labelScaleFactor.TabIndex = 3;
            this.labelScaleFactor.Text = "Scale factor:";
            // 
            // tbScaleFactor
            // 
            this.tbScaleFactor.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.tbScaleFactor.Location = new System.Drawing.Point(132, 46);
            this.tbScaleFactor.Name = "tbScaleFactor";
            this.tbScaleFactor.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbScaleFactor.Size = new System.Drawing.Size(111, 20);
            this.tbScaleFactor.TabIndex = 2;
            // 
            // labelNoiseType
            // 
            this.labelNoiseType.AutoSize = true;
            this.labelNoiseType.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelNoiseType.Location = new System.Drawing.Point(14, 22);
            this.labelNoiseType.Name = "labelNoiseType";
            this.labelNoiseType.Size = new System.Drawing.Size(60, 13);
            this.labelNoiseType.TabIndex = 1;
            this.labelNoiseType.Text = "Noise type:";
            // 
            // cbNoiseType
            // 
            this.cbNoiseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoiseType.FormattingEnabled = true;
            this.cbNoiseType.Location = new System.Drawing.Point(132, 19);
            this.cbNoiseType.Name = "cbNoiseType";
            this.cbNoiseType.Size = new System.Drawing.Size(111, 21);
            this.cbNoiseType.TabIndex = 0;
            this.cbNoiseType.SelectedValueChanged += new System.EventHandler(this.cbNoiseType_SelectedValueChanged);
            // 
            // imageListGraphToolbar
            // 
            this.imageListGraphToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGraphToolbar.ImageStream")));
            this.imageListGraphToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGraphToolbar.Images.SetKeyName(0, "");
            this.imageListGraphToolbar.Images.SetKeyName(1, "");
            this.imageListGraphToolbar.Images.SetKeyName(2, "");
            this.imageListGraphToolbar.Images.SetKeyName(3, "zoom-OK.png");
            this.imageListGraphToolbar.Images.SetKeyName(4, "Zoom2.png");
            this.imageListGraphToolbar.Images.SetKeyName(5, "ZoomReset2.ico");
            this.imageListGraphToolbar.Images.SetKeyName(6, "PointCross.ico");
            this.imageListGraphToolbar.Images.SetKeyName(7, "PointEmptyCircle.ico");
            this.imageListGraphToolbar.Images.SetKeyName(8, "PointEmptyDiamond.ico");
            this.imageListGraphToolbar.Images.SetKeyName(9, "PointEmptySquare.ico");
            this.imageListGraphToolbar.Images.SetKeyName(10, "PointNone.ico");
            this.imageListGraphToolbar.Images.SetKeyName(11, "PointPlus.ico");
            this.imageListGraphToolbar.Images.SetKeyName(12, "PointSolidCircle.ico");
            this.imageListGraphToolbar.Images.SetKeyName(13, "PointSolidDiamond.ico");
            this.imageListGraphToolbar.Images.SetKeyName(14, "PointSolidSquare.ico");
            this.imageListGraphToolbar.Images.SetKeyName(15, "LineDash.ico");
            this.imageListGraphToolbar.Images.SetKeyName(16, "LineDashDot.ico");
            this.imageListGraphToolbar.Images.SetKeyName(17, "LineDashDotDot.ico");
            this.imageListGraphToolbar.Images.SetKeyName(18, "LineDot.ico");
            this.imageListGraphToolbar.Images.SetKeyName(19, "LineNone.ico");
            this.imageListGraphToolbar.Images.SetKeyName(20, "LineSolid.ico");
            this.imageListGraphToolbar.Images.SetKeyName(21, "FillBaseXValue.ico");
            this.imageListGraphToolbar.Images.SetKeyName(22, "FillBaseYValue.ico");
            this.imageListGraphToolbar.Images.SetKeyName(23, "FillBasePlotValue.ico");
            this.imageListGraphToolbar.Images.SetKeyName(24, "zoom-AllOK.png");
            this.imageListGraphToolbar.Images.SetKeyName(25, "FillModeNone.ico");
            this.imageListGraphToolbar.Images.SetKeyName(26, "FillModeFill.ico");
            this.imageListGraphToolbar.Images.SetKeyName(27, "FillModeLines.ico");
            this.imageListGraphToolbar.Images.SetKeyName(28, "FillModeFillAndLines.ico");
            this.imageListGraphToolbar.Images.SetKeyName(29, "FillModeBins.ico");
            this.imageListGraphToolbar.Images.SetKeyName(30, "FillModeFillAndBins.ico");
            this.imageListGraphToolbar.Images.SetKeyName(31, "arrow.png");
            this.imageListGraphToolbar.Images.SetKeyName(32, "Zoom.png");
            this.imageListGraphToolbar.Images.SetKeyName(33, "ChartReset.ico");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(709, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(608, 520);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // WaveformEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 554);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupFormModal);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WaveformEditor";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.WaveformEditor_Load);
            this.Shown += new System.EventHandler(this.WaveformEditor_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaveformEditor_FormClosing);
            this.groupFormModal.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftUpper.ResumeLayout(false);
            this.panelLeftUpper.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewWaveManager)).EndInit();
            this.contextMenuStripWave.ResumeLayout(false);
            this.toolStripMenuBar.ResumeLayout(false);
            this.toolStripMenuBar.PerformLayout();
            this.panelLeftBottom.ResumeLayout(false);
            this.groupBoxMarkers.ResumeLayout(false);
            this.groupBoxMarkers.PerformLayout();
            this.toolStrip_Marker.ResumeLayout(false);
            this.toolStrip_Marker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).EndInit();
            this.contextMenuStripMarkers.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRightUpper.ResumeLayout(false);
            this.panelRightUpper.PerformLayout();
            this.toolStripGraphControls.ResumeLayout(false);
            this.toolStripGraphControls.PerformLayout();
            this.gbAbsMarkerPos.ResumeLayout(false);
            this.gbAbsMarkerPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosAbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosAbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).EndInit();
            this.gbRelMarkerPos.ResumeLayout(false);
            this.gbRelMarkerPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosRel)).EndInit();
            this.panelRightLower.ResumeLayout(false);
            this.groupBoxComponentDefinition.ResumeLayout(false);
            this.groupBoxFromFile.ResumeLayout(false);
            this.groupBoxFromFile.PerformLayout();
            this.groupBoxCalculator.ResumeLayout(false);
            this.groupBoxCalculator.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBoxComponentType.ResumeLayout(false);
            this.groupBoxComponentType.PerformLayout();
            this.groupBoxLength.ResumeLayout(false);
            this.groupBoxLength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbsegmentDuration)).EndInit();
            this.groupBoxComponentParams.ResumeLayout(false);
            this.groupBoxComponentParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            this.groupBoxFormula.ResumeLayout(false);
            this.groupBoxFormula.PerformLayout();
            this.groupBoxSegment.ResumeLayout(false);
            this.groupBoxSegment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Repetitions)).EndInit();
            this.tabFilterNoise.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBoxSettingFilterNoise.ResumeLayout(false);
            this.groupBoxSettingFilterNoise.PerformLayout();
            this.tabFilter.ResumeLayout(false);
            this.groupBoxParametersFilter.ResumeLayout(false);
            this.groupBoxParametersFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF1)).EndInit();
            this.groupBoxFilterRange.ResumeLayout(false);
            this.groupBoxFilterRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosFilterMarker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosFilterMarker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xPosFilterMarker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosFilterMarker1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxFilterType.ResumeLayout(false);
            this.groupBoxFilterType.PerformLayout();
            this.tabNoise.ResumeLayout(false);
            this.groupBoxNoiseRange.ResumeLayout(false);
            this.groupBoxNoiseRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosNoiseMarker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosNoiseMarker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xPosNoiseMarker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosNoiseMarker1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxNoiseType.ResumeLayout(false);
            this.groupBoxNoiseType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScaleFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
