namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor
    {
        private void InitializeComponentPart3()
        {
            btnFormulaLog.NormalColorA = System.Drawing.Color.Green;
            btnFormulaLog.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaLog.Size = new System.Drawing.Size(40, 23);
            btnFormulaLog.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaLog.TabIndex = 5;
            btnFormulaLog.Text = "Log";
            btnFormulaLog.UseVisualStyleBackColor = true;
            btnFormulaLog.Click += new System.EventHandler(btnFormulaLog_Click);
            //
            // btnFormulaCos
            //
            btnFormulaCos.Active = true;
            btnFormulaCos.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaCos.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaCos.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaCos.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaCos.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaCos.HoverColorB = System.Drawing.Color.White;
            btnFormulaCos.Location = new System.Drawing.Point(6, 40);
            btnFormulaCos.Name = "btnFormulaCos";
            btnFormulaCos.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaCos.NormalColorA = System.Drawing.Color.Green;
            btnFormulaCos.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaCos.Size = new System.Drawing.Size(40, 23);
            btnFormulaCos.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaCos.TabIndex = 4;
            btnFormulaCos.Text = "Cos";
            btnFormulaCos.UseVisualStyleBackColor = true;
            btnFormulaCos.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaSqrt
            //
            btnFormulaSqrt.Active = true;
            btnFormulaSqrt.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaSqrt.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaSqrt.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaSqrt.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaSqrt.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaSqrt.HoverColorB = System.Drawing.Color.White;
            btnFormulaSqrt.Location = new System.Drawing.Point(96, 11);
            btnFormulaSqrt.Name = "btnFormulaSqrt";
            btnFormulaSqrt.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaSqrt.NormalColorA = System.Drawing.Color.Green;
            btnFormulaSqrt.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaSqrt.Size = new System.Drawing.Size(40, 23);
            btnFormulaSqrt.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaSqrt.TabIndex = 3;
            btnFormulaSqrt.Text = "Sqrt";
            btnFormulaSqrt.UseVisualStyleBackColor = true;
            btnFormulaSqrt.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaLog2
            //
            btnFormulaLog2.Active = true;
            btnFormulaLog2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaLog2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaLog2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaLog2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaLog2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaLog2.HoverColorB = System.Drawing.Color.White;
            btnFormulaLog2.Location = new System.Drawing.Point(50, 11);
            btnFormulaLog2.Name = "btnFormulaLog2";
            btnFormulaLog2.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaLog2.NormalColorA = System.Drawing.Color.Green;
            btnFormulaLog2.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaLog2.Size = new System.Drawing.Size(40, 23);
            btnFormulaLog2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaLog2.TabIndex = 2;
            btnFormulaLog2.Text = "Log2";
            btnFormulaLog2.UseVisualStyleBackColor = true;
            btnFormulaLog2.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaSin
            //
            btnFormulaSin.Active = true;
            btnFormulaSin.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaSin.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaSin.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaSin.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaSin.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaSin.HoverColorB = System.Drawing.Color.White;
            btnFormulaSin.Location = new System.Drawing.Point(6, 11);
            btnFormulaSin.Name = "btnFormulaSin";
            btnFormulaSin.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaSin.NormalColorA = System.Drawing.Color.Green;
            btnFormulaSin.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaSin.Size = new System.Drawing.Size(40, 23);
            btnFormulaSin.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaSin.TabIndex = 1;
            btnFormulaSin.Text = "Sin";
            btnFormulaSin.UseVisualStyleBackColor = true;
            btnFormulaSin.Click += new System.EventHandler(btnFormula_Click);
            //
            // groupBox7
            //
            groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox7.Controls.Add(this.btnFormulaPI);
            groupBox7.Controls.Add(this.btnFormulaMin);
            groupBox7.Controls.Add(this.btnFormulaNat);
            groupBox7.Controls.Add(this.btnFormulaPlus);
            groupBox7.Controls.Add(this.btnFormulaRPar);
            groupBox7.Controls.Add(this.btnFormulaMul);
            groupBox7.Controls.Add(this.btnFormulaLPar);
            groupBox7.Controls.Add(this.btnFormulaDiv);
            groupBox7.Location = new System.Drawing.Point(191, 96);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(101, 125);
            groupBox7.TabIndex = 3;
            groupBox7.TabStop = false;
            //
            // btnFormulaPI
            //
            btnFormulaPI.Active = true;
            btnFormulaPI.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaPI.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaPI.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaPI.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaPI.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaPI.HoverColorB = System.Drawing.Color.White;
            btnFormulaPI.Location = new System.Drawing.Point(52, 98);
            btnFormulaPI.Name = "btnFormulaPI";
            btnFormulaPI.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaPI.NormalColorA = System.Drawing.Color.Green;
            btnFormulaPI.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaPI.Size = new System.Drawing.Size(40, 23);
            btnFormulaPI.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaPI.TabIndex = 11;
            btnFormulaPI.Text = "pi";
            btnFormulaPI.UseVisualStyleBackColor = true;
            btnFormulaPI.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaMin
            //
            btnFormulaMin.Active = true;
            btnFormulaMin.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaMin.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaMin.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaMin.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaMin.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaMin.HoverColorB = System.Drawing.Color.White;
            btnFormulaMin.Location = new System.Drawing.Point(6, 98);
            btnFormulaMin.Name = "btnFormulaMin";
            btnFormulaMin.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaMin.NormalColorA = System.Drawing.Color.Green;
            btnFormulaMin.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaMin.Size = new System.Drawing.Size(40, 23);
            btnFormulaMin.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaMin.TabIndex = 10;
            btnFormulaMin.Text = "-";
            btnFormulaMin.UseVisualStyleBackColor = true;
            btnFormulaMin.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaNat
            //
            btnFormulaNat.Active = true;
            btnFormulaNat.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaNat.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaNat.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaNat.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaNat.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaNat.HoverColorB = System.Drawing.Color.White;
            btnFormulaNat.Location = new System.Drawing.Point(52, 69);
            btnFormulaNat.Name = "btnFormulaNat";
            btnFormulaNat.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaNat.NormalColorA = System.Drawing.Color.Green;
            btnFormulaNat.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaNat.Size = new System.Drawing.Size(40, 23);
            btnFormulaNat.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaNat.TabIndex = 8;
            btnFormulaNat.Text = "e";
            btnFormulaNat.UseVisualStyleBackColor = true;
            btnFormulaNat.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaPlus
            //
            btnFormulaPlus.Active = true;
            btnFormulaPlus.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaPlus.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaPlus.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaPlus.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaPlus.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaPlus.HoverColorB = System.Drawing.Color.White;
            btnFormulaPlus.Location = new System.Drawing.Point(6, 69);
            btnFormulaPlus.Name = "btnFormulaPlus";
            btnFormulaPlus.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaPlus.NormalColorA = System.Drawing.Color.Green;
            btnFormulaPlus.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaPlus.Size = new System.Drawing.Size(40, 23);
            btnFormulaPlus.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaPlus.TabIndex = 7;
            btnFormulaPlus.Text = "+";
            btnFormulaPlus.UseVisualStyleBackColor = true;
            btnFormulaPlus.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaRPar
            //
            btnFormulaRPar.Active = true;
            btnFormulaRPar.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaRPar.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaRPar.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaRPar.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaRPar.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaRPar.HoverColorB = System.Drawing.Color.White;
            btnFormulaRPar.Location = new System.Drawing.Point(52, 40);
            btnFormulaRPar.Name = "btnFormulaRPar";
            btnFormulaRPar.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaRPar.NormalColorA = System.Drawing.Color.Green;
            btnFormulaRPar.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaRPar.Size = new System.Drawing.Size(40, 23);
            btnFormulaRPar.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaRPar.TabIndex = 5;
            btnFormulaRPar.Text = ")";
            btnFormulaRPar.UseVisualStyleBackColor = true;
            btnFormulaRPar.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaMul
            //
            btnFormulaMul.Active = true;
            btnFormulaMul.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaMul.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaMul.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaMul.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaMul.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaMul.HoverColorB = System.Drawing.Color.White;
            btnFormulaMul.Location = new System.Drawing.Point(6, 40);
            btnFormulaMul.Name = "btnFormulaMul";
            btnFormulaMul.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaMul.NormalColorA = System.Drawing.Color.Green;
            btnFormulaMul.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaMul.Size = new System.Drawing.Size(40, 23);
            btnFormulaMul.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaMul.TabIndex = 4;
            btnFormulaMul.Text = "*";
            btnFormulaMul.UseVisualStyleBackColor = true;
            btnFormulaMul.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaLPar
            //
            btnFormulaLPar.Active = true;
            btnFormulaLPar.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaLPar.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaLPar.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaLPar.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaLPar.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaLPar.HoverColorB = System.Drawing.Color.White;
            btnFormulaLPar.Location = new System.Drawing.Point(52, 11);
            btnFormulaLPar.Name = "btnFormulaLPar";
            btnFormulaLPar.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaLPar.NormalColorA = System.Drawing.Color.Green;
            btnFormulaLPar.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaLPar.Size = new System.Drawing.Size(40, 23);
            btnFormulaLPar.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaLPar.TabIndex = 2;
            btnFormulaLPar.Text = "(";
            btnFormulaLPar.UseVisualStyleBackColor = true;
            btnFormulaLPar.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaDiv
            //
            btnFormulaDiv.Active = true;
            btnFormulaDiv.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaDiv.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaDiv.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaDiv.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaDiv.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaDiv.HoverColorB = System.Drawing.Color.White;
            btnFormulaDiv.Location = new System.Drawing.Point(6, 11);
            btnFormulaDiv.Name = "btnFormulaDiv";
            btnFormulaDiv.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaDiv.NormalColorA = System.Drawing.Color.Green;
            btnFormulaDiv.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaDiv.Size = new System.Drawing.Size(40, 23);
            btnFormulaDiv.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaDiv.TabIndex = 1;
            btnFormulaDiv.Text = "/";
            btnFormulaDiv.UseVisualStyleBackColor = true;
            btnFormulaDiv.Click += new System.EventHandler(btnFormula_Click);
            //
            // groupBox6
            //
            groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox6.Controls.Add(this.btnFormulaE);
            groupBox6.Controls.Add(this.btnFormulaDot);
            groupBox6.Controls.Add(this.btnFormula0);
            groupBox6.Controls.Add(this.btnFormula3);
            groupBox6.Controls.Add(this.btnFormula2);
            groupBox6.Controls.Add(this.btnFormula1);
            groupBox6.Controls.Add(this.btnFormula6);
            groupBox6.Controls.Add(this.btnFormula5);
            groupBox6.Controls.Add(this.btnFormula4);
            groupBox6.Controls.Add(this.btnFormula9);
            groupBox6.Controls.Add(this.btnFormula8);
            groupBox6.Controls.Add(this.btnFormula7);
            groupBox6.Location = new System.Drawing.Point(10, 95);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(144, 125);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            //
            // btnFormulaE
            //
            btnFormulaE.Active = true;
            btnFormulaE.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaE.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaE.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaE.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaE.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaE.HoverColorB = System.Drawing.Color.White;
            btnFormulaE.Location = new System.Drawing.Point(96, 98);
            btnFormulaE.Name = "btnFormulaE";
            btnFormulaE.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaE.NormalColorA = System.Drawing.Color.Green;
            btnFormulaE.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaE.Size = new System.Drawing.Size(40, 23);
            btnFormulaE.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaE.TabIndex = 12;
            btnFormulaE.Text = "00";
            btnFormulaE.UseVisualStyleBackColor = true;
            btnFormulaE.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaDot
            //
            btnFormulaDot.Active = true;
            btnFormulaDot.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaDot.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormulaDot.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaDot.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaDot.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaDot.HoverColorB = System.Drawing.Color.White;
            btnFormulaDot.Location = new System.Drawing.Point(50, 98);
            btnFormulaDot.Name = "btnFormulaDot";
            btnFormulaDot.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaDot.NormalColorA = System.Drawing.Color.Green;
            btnFormulaDot.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaDot.Size = new System.Drawing.Size(40, 23);
            btnFormulaDot.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaDot.TabIndex = 11;
            btnFormulaDot.Text = ".";
            btnFormulaDot.UseVisualStyleBackColor = true;
            btnFormulaDot.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula0
            //
            btnFormula0.Active = true;
            btnFormula0.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula0.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula0.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula0.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula0.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula0.HoverColorB = System.Drawing.Color.White;
            btnFormula0.Location = new System.Drawing.Point(6, 98);
            btnFormula0.Name = "btnFormula0";
            btnFormula0.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula0.NormalColorA = System.Drawing.Color.Green;
            btnFormula0.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula0.Size = new System.Drawing.Size(40, 23);
            btnFormula0.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula0.TabIndex = 10;
            btnFormula0.Text = "0";
            btnFormula0.UseVisualStyleBackColor = true;
            btnFormula0.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula3
            //
            btnFormula3.Active = true;
            btnFormula3.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula3.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula3.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula3.HoverColorB = System.Drawing.Color.White;
            btnFormula3.Location = new System.Drawing.Point(96, 69);
            btnFormula3.Name = "btnFormula3";
            btnFormula3.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula3.NormalColorA = System.Drawing.Color.Green;
            btnFormula3.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula3.Size = new System.Drawing.Size(40, 23);
            btnFormula3.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula3.TabIndex = 9;
            btnFormula3.Text = "3";
            btnFormula3.UseVisualStyleBackColor = true;
            btnFormula3.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula2
            //
            btnFormula2.Active = true;
            btnFormula2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula2.HoverColorB = System.Drawing.Color.White;
            btnFormula2.Location = new System.Drawing.Point(50, 69);
            btnFormula2.Name = "btnFormula2";
            btnFormula2.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula2.NormalColorA = System.Drawing.Color.Green;
            btnFormula2.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula2.Size = new System.Drawing.Size(40, 23);
            btnFormula2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula2.TabIndex = 8;
            btnFormula2.Text = "2";
            btnFormula2.UseVisualStyleBackColor = true;
            btnFormula2.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula1
            //
            btnFormula1.Active = true;
            btnFormula1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula1.HoverColorB = System.Drawing.Color.White;
            btnFormula1.Location = new System.Drawing.Point(6, 69);
            btnFormula1.Name = "btnFormula1";
            btnFormula1.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula1.NormalColorA = System.Drawing.Color.Green;
            btnFormula1.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula1.Size = new System.Drawing.Size(40, 23);
            btnFormula1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula1.TabIndex = 7;
            btnFormula1.Text = "1";
            btnFormula1.UseVisualStyleBackColor = true;
            btnFormula1.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula6
            //
            btnFormula6.Active = true;
            btnFormula6.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula6.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula6.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula6.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula6.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula6.HoverColorB = System.Drawing.Color.White;
            btnFormula6.Location = new System.Drawing.Point(96, 40);
            btnFormula6.Name = "btnFormula6";
            btnFormula6.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula6.NormalColorA = System.Drawing.Color.Green;
            btnFormula6.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula6.Size = new System.Drawing.Size(40, 23);
            btnFormula6.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula6.TabIndex = 6;
            btnFormula6.Text = "6";
            btnFormula6.UseVisualStyleBackColor = true;
            btnFormula6.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula5
            //
            btnFormula5.Active = true;
            btnFormula5.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula5.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula5.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula5.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula5.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula5.HoverColorB = System.Drawing.Color.White;
            btnFormula5.Location = new System.Drawing.Point(50, 40);
            btnFormula5.Name = "btnFormula5";
            btnFormula5.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula5.NormalColorA = System.Drawing.Color.Green;
            btnFormula5.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula5.Size = new System.Drawing.Size(40, 23);
            btnFormula5.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula5.TabIndex = 5;
            btnFormula5.Text = "5";
            btnFormula5.UseVisualStyleBackColor = true;
            btnFormula5.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula4
            //
            btnFormula4.Active = true;
            btnFormula4.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula4.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula4.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula4.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula4.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula4.HoverColorB = System.Drawing.Color.White;
            btnFormula4.Location = new System.Drawing.Point(6, 40);
            btnFormula4.Name = "btnFormula4";
            btnFormula4.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula4.NormalColorA = System.Drawing.Color.Green;
            btnFormula4.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula4.Size = new System.Drawing.Size(40, 23);
            btnFormula4.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula4.TabIndex = 4;
            btnFormula4.Text = "4";
            btnFormula4.UseVisualStyleBackColor = true;
            btnFormula4.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula9
            //
            btnFormula9.Active = true;
            btnFormula9.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula9.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula9.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula9.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula9.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula9.HoverColorB = System.Drawing.Color.White;
            btnFormula9.Location = new System.Drawing.Point(96, 11);
            btnFormula9.Name = "btnFormula9";
            btnFormula9.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula9.NormalColorA = System.Drawing.Color.Green;
            btnFormula9.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula9.Size = new System.Drawing.Size(40, 23);
            btnFormula9.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula9.TabIndex = 3;
            btnFormula9.Text = "9";
            btnFormula9.UseVisualStyleBackColor = true;
            btnFormula9.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula8
            //
            btnFormula8.Active = true;
            btnFormula8.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula8.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula8.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula8.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula8.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula8.HoverColorB = System.Drawing.Color.White;
            btnFormula8.Location = new System.Drawing.Point(50, 11);
            btnFormula8.Name = "btnFormula8";
            btnFormula8.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula8.NormalColorA = System.Drawing.Color.Green;
            btnFormula8.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula8.Size = new System.Drawing.Size(40, 23);
            btnFormula8.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula8.TabIndex = 2;
            btnFormula8.Text = "8";
            btnFormula8.UseVisualStyleBackColor = true;
            btnFormula8.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormula7
            //
            btnFormula7.Active = true;
            btnFormula7.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormula7.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            btnFormula7.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormula7.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormula7.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormula7.HoverColorB = System.Drawing.Color.White;
            btnFormula7.Location = new System.Drawing.Point(6, 11);
            btnFormula7.Name = "btnFormula7";
            btnFormula7.NormalBorderColor = System.Drawing.Color.Green;
            btnFormula7.NormalColorA = System.Drawing.Color.Green;
            btnFormula7.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormula7.Size = new System.Drawing.Size(40, 23);
            btnFormula7.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormula7.TabIndex = 1;
            btnFormula7.Text = "7";
            btnFormula7.UseVisualStyleBackColor = true;
            btnFormula7.Click += new System.EventHandler(btnFormula_Click);
            //
            // groupBox5
            //
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox5.Controls.Add(this.btnFormulaConfirm);
            groupBox5.Controls.Add(this.btnFormulaClose);
            groupBox5.Controls.Add(this.btnFormulaT);
            groupBox5.Controls.Add(this.btnFormulaX);
            groupBox5.Controls.Add(this.btnFormulaCanc);
            groupBox5.Controls.Add(this.btnFormulaClear);
            groupBox5.Controls.Add(this.btnFormulaPreview);
            groupBox5.Location = new System.Drawing.Point(10, 55);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(432, 38);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            //
            // btnFormulaConfirm
            //
            btnFormulaConfirm.Active = true;
            btnFormulaConfirm.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaConfirm.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaConfirm.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaConfirm.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaConfirm.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaConfirm.HoverColorB = System.Drawing.Color.White;
            btnFormulaConfirm.Location = new System.Drawing.Point(70, 11);
            btnFormulaConfirm.Name = "btnFormulaConfirm";
            btnFormulaConfirm.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaConfirm.NormalColorA = System.Drawing.Color.Green;
            btnFormulaConfirm.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaConfirm.Size = new System.Drawing.Size(56, 23);
            btnFormulaConfirm.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaConfirm.TabIndex = 6;
            btnFormulaConfirm.Text = "Confirm";
            btnFormulaConfirm.UseVisualStyleBackColor = true;
            btnFormulaConfirm.Click += new System.EventHandler(btnFormulaConfirm_Click);
            //
            // btnFormulaClose
            //
            btnFormulaClose.Active = true;
            btnFormulaClose.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaClose.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaClose.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaClose.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaClose.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaClose.HoverColorB = System.Drawing.Color.White;
            btnFormulaClose.Location = new System.Drawing.Point(133, 11);
            btnFormulaClose.Name = "btnFormulaClose";
            btnFormulaClose.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaClose.NormalColorA = System.Drawing.Color.Green;
            btnFormulaClose.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaClose.Size = new System.Drawing.Size(56, 23);
            btnFormulaClose.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaClose.TabIndex = 5;
            btnFormulaClose.Text = "Cancel";
            btnFormulaClose.UseVisualStyleBackColor = true;
            btnFormulaClose.Click += new System.EventHandler(btnFormulaClose_Click);
            //
            // btnFormulaT
            //
            btnFormulaT.Active = true;
            btnFormulaT.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaT.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaT.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaT.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaT.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaT.HoverColorB = System.Drawing.Color.White;
            btnFormulaT.Location = new System.Drawing.Point(380, 11);
            btnFormulaT.Name = "btnFormulaT";
            btnFormulaT.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaT.NormalColorA = System.Drawing.Color.Green;
            btnFormulaT.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaT.Size = new System.Drawing.Size(40, 23);
            btnFormulaT.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaT.TabIndex = 4;
            btnFormulaT.Text = "t";
            btnFormulaT.UseVisualStyleBackColor = true;
            btnFormulaT.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaX
            //
            btnFormulaX.Active = true;
            btnFormulaX.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaX.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaX.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaX.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaX.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaX.HoverColorB = System.Drawing.Color.White;
            btnFormulaX.Location = new System.Drawing.Point(334, 11);
            btnFormulaX.Name = "btnFormulaX";
            btnFormulaX.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaX.NormalColorA = System.Drawing.Color.Green;
            btnFormulaX.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaX.Size = new System.Drawing.Size(40, 23);
            btnFormulaX.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaX.TabIndex = 3;
            btnFormulaX.Text = "x";
            btnFormulaX.UseVisualStyleBackColor = true;
            btnFormulaX.Click += new System.EventHandler(btnFormula_Click);
            //
            // btnFormulaCanc
            //
            btnFormulaCanc.Active = true;
            btnFormulaCanc.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaCanc.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaCanc.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaCanc.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaCanc.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaCanc.HoverColorB = System.Drawing.Color.White;
            btnFormulaCanc.Location = new System.Drawing.Point(255, 11);
            btnFormulaCanc.Name = "btnFormulaCanc";
            btnFormulaCanc.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaCanc.NormalColorA = System.Drawing.Color.Green;
            btnFormulaCanc.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaCanc.Size = new System.Drawing.Size(53, 23);
            btnFormulaCanc.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaCanc.TabIndex = 2;
            btnFormulaCanc.Text = "BackSp";
            btnFormulaCanc.UseVisualStyleBackColor = true;
            btnFormulaCanc.Click += new System.EventHandler(btnFormulaCanc_Click);
            //
            // btnFormulaClear
            //
            btnFormulaClear.Active = true;
            btnFormulaClear.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaClear.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaClear.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaClear.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaClear.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaClear.HoverColorB = System.Drawing.Color.White;
            btnFormulaClear.Location = new System.Drawing.Point(195, 11);
            btnFormulaClear.Name = "btnFormulaClear";
            btnFormulaClear.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaClear.NormalColorA = System.Drawing.Color.Green;
            btnFormulaClear.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaClear.Size = new System.Drawing.Size(53, 23);
            btnFormulaClear.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaClear.TabIndex = 1;
            btnFormulaClear.Text = "Clear";
            btnFormulaClear.UseVisualStyleBackColor = true;
            btnFormulaClear.Click += new System.EventHandler(btnFormulaClear_Click);
            //
            // btnFormulaPreview
            //
            btnFormulaPreview.Active = true;
            btnFormulaPreview.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnFormulaPreview.Font = new System.Drawing.Font("Impact", 8F);
            btnFormulaPreview.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnFormulaPreview.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnFormulaPreview.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnFormulaPreview.HoverColorB = System.Drawing.Color.White;
            btnFormulaPreview.Location = new System.Drawing.Point(6, 11);
            btnFormulaPreview.Name = "btnFormulaPreview";
            btnFormulaPreview.NormalBorderColor = System.Drawing.Color.Green;
            btnFormulaPreview.NormalColorA = System.Drawing.Color.Green;
            btnFormulaPreview.NormalColorB = System.Drawing.Color.Honeydew;
            btnFormulaPreview.Size = new System.Drawing.Size(56, 23);
            btnFormulaPreview.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnFormulaPreview.TabIndex = 0;
            btnFormulaPreview.Text = "Preview";
            btnFormulaPreview.UseVisualStyleBackColor = true;
            btnFormulaPreview.Click += new System.EventHandler(btnFormulaPreview_Click);
            //
            // tbFormulaExpression
            //
            tbFormulaExpression.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbFormulaExpression.Location = new System.Drawing.Point(10, 19);
            tbFormulaExpression.Multiline = true;
            tbFormulaExpression.Name = "tbFormulaExpression";
            tbFormulaExpression.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbFormulaExpression.Size = new System.Drawing.Size(432, 34);
            tbFormulaExpression.TabIndex = 0;
            tbFormulaExpression.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbFormulaExpression_KeyPress);
            //
            // groupBoxComponentType
            //
            groupBoxComponentType.Controls.Add(this.label8);
            groupBoxComponentType.Controls.Add(this.tb_ComponentName);
            groupBoxComponentType.Controls.Add(this.cbComponentSignalType);
            groupBoxComponentType.Controls.Add(this.labelOperation);
            groupBoxComponentType.Controls.Add(this.labelType);
            groupBoxComponentType.Controls.Add(this.cbComponentOperation);
            groupBoxComponentType.ForeColor = System.Drawing.Color.Yellow;
            groupBoxComponentType.Location = new System.Drawing.Point(8, 107);
            groupBoxComponentType.Name = "groupBoxComponentType";
            groupBoxComponentType.Size = new System.Drawing.Size(200, 111);
            groupBoxComponentType.TabIndex = 23;
            groupBoxComponentType.TabStop = false;
            groupBoxComponentType.Text = DEFAULT_NAME_COMPONENT;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.LemonChiffon;
            label8.Location = new System.Drawing.Point(8, 28);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 13);
            label8.TabIndex = 22;
            label8.Text = "Name";
            //
            // tb_ComponentName
            //
            tb_ComponentName.Location = new System.Drawing.Point(59, 26);
            tb_ComponentName.Name = "tb_ComponentName";
            tb_ComponentName.Size = new System.Drawing.Size(133, 20);
            tb_ComponentName.TabIndex = 21;
            tb_ComponentName.Validated += new System.EventHandler(tb_ComponentName_Validated);
            tb_ComponentName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ComponentName_KeyPress);
            //
            // cbComponentSignalType
            //
            cbComponentSignalType.DropDownHeight = 200;
            cbComponentSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbComponentSignalType.FormattingEnabled = true;
            cbComponentSignalType.IntegralHeight = false;
            cbComponentSignalType.Location = new System.Drawing.Point(88, 51);
            cbComponentSignalType.Name = "cbComponentSignalType";
            cbComponentSignalType.Size = new System.Drawing.Size(104, 21);
            cbComponentSignalType.TabIndex = 7;
            cbComponentSignalType.SelectedValueChanged += new System.EventHandler(cbComponentSignalType_SelectedValueChanged);
            //
            // labelOperation
            //
            labelOperation.AutoSize = true;
            labelOperation.ForeColor = System.Drawing.Color.LemonChiffon;
            labelOperation.Location = new System.Drawing.Point(6, 78);
            labelOperation.Name = "labelOperation";
            labelOperation.Size = new System.Drawing.Size(53, 13);
            labelOperation.TabIndex = 20;
            labelOperation.Text = "Operation";
            //
            // labelType
            //
            labelType.AutoSize = true;
            labelType.ForeColor = System.Drawing.Color.LemonChiffon;
            labelType.Location = new System.Drawing.Point(6, 51);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(31, 13);
            labelType.TabIndex = 8;
            labelType.Text = "Type";
            //
            // cbComponentOperation
            //
            cbComponentOperation.DropDownHeight = 200;
            cbComponentOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbComponentOperation.FormattingEnabled = true;
            cbComponentOperation.IntegralHeight = false;
            cbComponentOperation.Location = new System.Drawing.Point(88, 77);
            cbComponentOperation.Name = "cbComponentOperation";
            cbComponentOperation.Size = new System.Drawing.Size(104, 21);
            cbComponentOperation.TabIndex = 19;
            cbComponentOperation.SelectedIndexChanged += new System.EventHandler(cbComponentOperation_SelectedIndexChanged);
            //
            // groupBoxLength
            //
            groupBoxLength.Controls.Add(this.tbsegmentDuration);
            groupBoxLength.Controls.Add(this.labelDuration);
            groupBoxLength.Controls.Add(this.btnChangeTimeMode);
            groupBoxLength.ForeColor = System.Drawing.Color.Yellow;
            groupBoxLength.Location = new System.Drawing.Point(8, 24);
            groupBoxLength.Name = "groupBoxLength";
            groupBoxLength.Size = new System.Drawing.Size(200, 74);
            groupBoxLength.TabIndex = 24;
            groupBoxLength.TabStop = false;
            groupBoxLength.Text = "Length";
            //
            // tbsegmentDuration
            //
            tbsegmentDuration.CoercionInterval = 4D;
            tbsegmentDuration.CoercionIntervalBase = 4D;
            tbsegmentDuration.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            tbsegmentDuration.Location = new System.Drawing.Point(75, 18);
            tbsegmentDuration.Name = "tbsegmentDuration";
            tbsegmentDuration.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            tbsegmentDuration.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            tbsegmentDuration.Size = new System.Drawing.Size(119, 20);
            tbsegmentDuration.TabIndex = 4;
            tbsegmentDuration.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(tbsegmentDuration_AfterChangeValue);
            //
            // labelDuration
            //
            labelDuration.AutoSize = true;
            labelDuration.ForeColor = System.Drawing.Color.LemonChiffon;
            labelDuration.Location = new System.Drawing.Point(8, 18);
            labelDuration.Name = "labelDuration";
            labelDuration.Size = new System.Drawing.Size(61, 13);
            labelDuration.TabIndex = 5;
            labelDuration.Text = "Duration [s]";
            //
            // btnChangeTimeMode
            //
            btnChangeTimeMode.Active = true;
            btnChangeTimeMode.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            btnChangeTimeMode.Font = new System.Drawing.Font("Impact", 7F, System.Drawing.FontStyle.Bold);
            btnChangeTimeMode.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            btnChangeTimeMode.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            btnChangeTimeMode.HoverColorA = System.Drawing.Color.MediumVioletRed;
            btnChangeTimeMode.HoverColorB = System.Drawing.Color.White;
            btnChangeTimeMode.Location = new System.Drawing.Point(75, 43);
            btnChangeTimeMode.Name = "btnChangeTimeMode";
            btnChangeTimeMode.NormalBorderColor = System.Drawing.Color.Green;
            btnChangeTimeMode.NormalColorA = System.Drawing.Color.Green;
            btnChangeTimeMode.NormalColorB = System.Drawing.Color.Honeydew;
            btnChangeTimeMode.Size = new System.Drawing.Size(119, 23);
            btnChangeTimeMode.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            btnChangeTimeMode.TabIndex = 21;
            btnChangeTimeMode.Text = LABEL_XAXES_SAMPLES;
            btnChangeTimeMode.UseVisualStyleBackColor = true;
            btnChangeTimeMode.Click += new System.EventHandler(btnChangeTimeMode_Click);
            //
            // groupBoxComponentParams
            //
            groupBoxComponentParams.Controls.Add(this.cbFrequencyCycles);
            groupBoxComponentParams.Controls.Add(this.numericEdit2);
            groupBoxComponentParams.Controls.Add(this.label0);
            groupBoxComponentParams.Controls.Add(this.numericEdit0);
            groupBoxComponentParams.Controls.Add(this.label1);
            groupBoxComponentParams.Controls.Add(this.numericEdit4);
            groupBoxComponentParams.Controls.Add(this.numericEdit1);
            groupBoxComponentParams.Controls.Add(this.label4);
            groupBoxComponentParams.Controls.Add(this.label2);
            groupBoxComponentParams.Controls.Add(this.numericEdit3);
            groupBoxComponentParams.Controls.Add(this.label3);
            groupBoxComponentParams.ForeColor = System.Drawing.Color.Yellow;
            groupBoxComponentParams.Location = new System.Drawing.Point(219, 24);
            groupBoxComponentParams.Name = "groupBoxComponentParams";
            groupBoxComponentParams.Size = new System.Drawing.Size(228, 151);
            groupBoxComponentParams.TabIndex = 22;
            groupBoxComponentParams.TabStop = false;
            groupBoxComponentParams.Text = "Parameters";
            //
            // cbFrequencyCycles
            //
            cbFrequencyCycles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFrequencyCycles.FormattingEnabled = true;
            cbFrequencyCycles.Location = new System.Drawing.Point(48, 36);
            cbFrequencyCycles.Name = "cbFrequencyCycles";
            cbFrequencyCycles.Size = new System.Drawing.Size(84, 21);
            cbFrequencyCycles.TabIndex = 19;
            cbFrequencyCycles.Visible = false;
            cbFrequencyCycles.SelectedValueChanged += new System.EventHandler(cbFrequencyCycles_SelectedValueChanged);
            //
            // numericEdit2
            //
            numericEdit2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            numericEdit2.Location = new System.Drawing.Point(116, 70);
            numericEdit2.Name = "numericEdit2";
            numericEdit2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            numericEdit2.Size = new System.Drawing.Size(104, 20);
            numericEdit2.TabIndex = 14;
            numericEdit2.Visible = false;
            numericEdit2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(numericEdit2_AfterChangeValue);
            //
            // label0
            //
            label0.AutoSize = true;
            label0.ForeColor = System.Drawing.Color.LemonChiffon;
            label0.Location = new System.Drawing.Point(6, 18);
            label0.Name = "label0";
            label0.Size = new System.Drawing.Size(29, 13);
            label0.TabIndex = 9;
            label0.Text = LABEL_NUMERIC_EDIT;
            label0.Visible = false;
            //
            // numericEdit0
            //
            numericEdit0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            numericEdit0.Location = new System.Drawing.Point(116, 18);
            numericEdit0.Name = "numericEdit0";
            numericEdit0.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            numericEdit0.Size = new System.Drawing.Size(104, 20);
            numericEdit0.TabIndex = 10;
            numericEdit0.Visible = false;
            numericEdit0.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(numericEdit0_AfterChangeValue);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.LemonChiffon;
            label1.Location = new System.Drawing.Point(6, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 11;
            label1.Text = LABEL_NUMERIC_EDIT;
            label1.Visible = false;
            //
            // numericEdit4
            //
            numericEdit4.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            numericEdit4.Location = new System.Drawing.Point(116, 122);
            numericEdit4.Name = "numericEdit4";
            numericEdit4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            numericEdit4.Size = new System.Drawing.Size(104, 20);
            numericEdit4.TabIndex = 18;
            numericEdit4.Visible = false;
            numericEdit4.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(numericEdit4_AfterChangeValue);
            //
            // numericEdit1
            //
            numericEdit1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            numericEdit1.Location = new System.Drawing.Point(116, 44);
            numericEdit1.Name = "numericEdit1";
            numericEdit1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            numericEdit1.Size = new System.Drawing.Size(104, 20);
            numericEdit1.TabIndex = 12;
            numericEdit1.Visible = false;
            numericEdit1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(numericEdit1_AfterChangeValue);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.LemonChiffon;
            label4.Location = new System.Drawing.Point(6, 122);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 13);
            label4.TabIndex = 17;
            label4.Text = LABEL_NUMERIC_EDIT;
            label4.Visible = false;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.LemonChiffon;
            label2.Location = new System.Drawing.Point(6, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 13);
            label2.TabIndex = 13;
            label2.Text = LABEL_NUMERIC_EDIT;
            label2.Visible = false;
            //
            // numericEdit3
            //
            numericEdit3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            numericEdit3.Location = new System.Drawing.Point(116, 96);
            numericEdit3.Name = "numericEdit3";
            numericEdit3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            numericEdit3.Size = new System.Drawing.Size(104, 20);
            numericEdit3.TabIndex = 16;
            numericEdit3.Visible = false;
            numericEdit3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(numericEdit3_AfterChangeValue);
            //
            // label3
            //
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.LemonChiffon;
            label3.Location = new System.Drawing.Point(6, 96);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 13);
            label3.TabIndex = 15;
            label3.Text = LABEL_NUMERIC_EDIT;
        }
    }
}
