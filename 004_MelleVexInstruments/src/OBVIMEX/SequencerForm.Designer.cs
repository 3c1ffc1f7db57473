namespace MelleVex.Instruments.OBVIMEX
{
    partial class SequencerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NopOP = new System.Windows.Forms.Button();
            this.RemoveSeqInstruction = new System.Windows.Forms.Button();
            this.SequencerGrid = new System.Windows.Forms.DataGridView();
            this.OpCodeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoopModeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NopResetOP = new System.Windows.Forms.Button();
            this.RepeatVectorsOP = new System.Windows.Forms.Button();
            this.LoadMaskOP = new System.Windows.Forms.Button();
            this.JumpIfEventOP = new System.Windows.Forms.Button();
            this.JumpToOP = new System.Windows.Forms.Button();
            this.WaitEventOP = new System.Windows.Forms.Button();
            this.SyncRepeatVecOP = new System.Windows.Forms.Button();
            this.ReturnOP = new System.Windows.Forms.Button();
            this.SequencerGroup = new System.Windows.Forms.GroupBox();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OKBtn = new System.Windows.Forms.Button();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SequencerGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SequencerGroup.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // NopOP
            // 
            this.NopOP.Location = new System.Drawing.Point(12, 27);
            this.NopOP.Name = "NopOP";
            this.NopOP.Size = new System.Drawing.Size(126, 21);
            this.NopOP.TabIndex = 47;
            this.NopOP.Text = "Nop";
            this.NopOP.UseVisualStyleBackColor = true;
            this.NopOP.Click += new System.EventHandler(this.NopOP_Click);
            // 
            // RemoveSeqInstruction
            // 
            this.RemoveSeqInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveSeqInstruction.Enabled = false;
            this.RemoveSeqInstruction.Location = new System.Drawing.Point(485, 125);
            this.RemoveSeqInstruction.Name = "RemoveSeqInstruction";
            this.RemoveSeqInstruction.Size = new System.Drawing.Size(62, 27);
            this.RemoveSeqInstruction.TabIndex = 47;
            this.RemoveSeqInstruction.Text = "Remove";
            this.RemoveSeqInstruction.UseVisualStyleBackColor = true;
            this.RemoveSeqInstruction.Click += new System.EventHandler(this.RemoveSeqBlock_Click);
            // 
            // SequencerGrid
            // 
            this.SequencerGrid.AllowDrop = true;
            this.SequencerGrid.AllowUserToAddRows = false;
            this.SequencerGrid.AllowUserToDeleteRows = false;
            this.SequencerGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SequencerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SequencerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OpCodeCol,
            this.LoopModeCol});
            this.SequencerGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.SequencerGrid.Location = new System.Drawing.Point(12, 21);
            this.SequencerGrid.MultiSelect = false;
            this.SequencerGrid.Name = "SequencerGrid";
            this.SequencerGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.SequencerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SequencerGrid.Size = new System.Drawing.Size(465, 243);
            this.SequencerGrid.TabIndex = 48;
            this.SequencerGrid.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SequencerGrid_CellMouseMove);
            this.SequencerGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragOver);
            this.SequencerGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SequencerGrid_CellMouseDoubleClick);
            this.SequencerGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragEnter);
            this.SequencerGrid.CurrentCellChanged += new System.EventHandler(this.SequencerGrid_CurrentCellChanged);
            this.SequencerGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragDrop);
            // 
            // OpCodeCol
            // 
            this.OpCodeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.OpCodeCol.HeaderText = "Op Code";
            this.OpCodeCol.Name = "OpCodeCol";
            this.OpCodeCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OpCodeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OpCodeCol.Width = 5;
            // 
            // LoopModeCol
            // 
            this.LoopModeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LoopModeCol.HeaderText = "Parameters";
            this.LoopModeCol.Name = "LoopModeCol";
            this.LoopModeCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LoopModeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NopResetOP);
            this.groupBox2.Controls.Add(this.RepeatVectorsOP);
            this.groupBox2.Controls.Add(this.LoadMaskOP);
            this.groupBox2.Controls.Add(this.JumpIfEventOP);
            this.groupBox2.Controls.Add(this.JumpToOP);
            this.groupBox2.Controls.Add(this.WaitEventOP);
            this.groupBox2.Controls.Add(this.SyncRepeatVecOP);
            this.groupBox2.Controls.Add(this.NopOP);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 276);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Click to add new operation";
            // 
            // NopResetOP
            // 
            this.NopResetOP.Location = new System.Drawing.Point(12, 243);
            this.NopResetOP.Name = "NopResetOP";
            this.NopResetOP.Size = new System.Drawing.Size(126, 21);
            this.NopResetOP.TabIndex = 47;
            this.NopResetOP.Text = "Reset trigger event";
            this.NopResetOP.UseVisualStyleBackColor = true;
            this.NopResetOP.Click += new System.EventHandler(this.NopResetOP_Click);
            // 
            // RepeatVectorsOP
            // 
            this.RepeatVectorsOP.Location = new System.Drawing.Point(12, 62);
            this.RepeatVectorsOP.Name = "RepeatVectorsOP";
            this.RepeatVectorsOP.Size = new System.Drawing.Size(126, 21);
            this.RepeatVectorsOP.TabIndex = 47;
            this.RepeatVectorsOP.Text = "Repeat waveform";
            this.RepeatVectorsOP.UseVisualStyleBackColor = true;
            this.RepeatVectorsOP.Click += new System.EventHandler(this.RepeatVectorsOP_Click);
            // 
            // LoadMaskOP
            // 
            this.LoadMaskOP.Location = new System.Drawing.Point(12, 214);
            this.LoadMaskOP.Name = "LoadMaskOP";
            this.LoadMaskOP.Size = new System.Drawing.Size(126, 21);
            this.LoadMaskOP.TabIndex = 47;
            this.LoadMaskOP.Text = "Load event mask";
            this.LoadMaskOP.UseVisualStyleBackColor = true;
            this.LoadMaskOP.Click += new System.EventHandler(this.LoadMaskOP_Click);
            // 
            // JumpIfEventOP
            // 
            this.JumpIfEventOP.Location = new System.Drawing.Point(12, 150);
            this.JumpIfEventOP.Name = "JumpIfEventOP";
            this.JumpIfEventOP.Size = new System.Drawing.Size(127, 21);
            this.JumpIfEventOP.TabIndex = 47;
            this.JumpIfEventOP.Text = "Jump if event";
            this.JumpIfEventOP.UseVisualStyleBackColor = true;
            this.JumpIfEventOP.Click += new System.EventHandler(this.JumpIfEventOP_Click);
            // 
            // JumpToOP
            // 
            this.JumpToOP.Location = new System.Drawing.Point(12, 126);
            this.JumpToOP.Name = "JumpToOP";
            this.JumpToOP.Size = new System.Drawing.Size(127, 21);
            this.JumpToOP.TabIndex = 47;
            this.JumpToOP.Text = "Jump to";
            this.JumpToOP.UseVisualStyleBackColor = true;
            this.JumpToOP.Click += new System.EventHandler(this.JumpToOP_Click);
            // 
            // WaitEventOP
            // 
            this.WaitEventOP.Location = new System.Drawing.Point(12, 185);
            this.WaitEventOP.Name = "WaitEventOP";
            this.WaitEventOP.Size = new System.Drawing.Size(127, 21);
            this.WaitEventOP.TabIndex = 47;
            this.WaitEventOP.Text = "Wait event";
            this.WaitEventOP.UseVisualStyleBackColor = true;
            this.WaitEventOP.Click += new System.EventHandler(this.WaitEventOP_Click);
            // 
            // SyncRepeatVecOP
            // 
            this.SyncRepeatVecOP.Location = new System.Drawing.Point(12, 89);
            this.SyncRepeatVecOP.Name = "SyncRepeatVecOP";
            this.SyncRepeatVecOP.Size = new System.Drawing.Size(126, 21);
            this.SyncRepeatVecOP.TabIndex = 47;
            this.SyncRepeatVecOP.Text = "Sync repeat waveform";
            this.SyncRepeatVecOP.UseVisualStyleBackColor = true;
            this.SyncRepeatVecOP.Click += new System.EventHandler(this.SyncRepeatVecOP_Click);
            // 
            // ReturnOP
            // 
            this.ReturnOP.Location = new System.Drawing.Point(24, 292);
            this.ReturnOP.Name = "ReturnOP";
            this.ReturnOP.Size = new System.Drawing.Size(126, 21);
            this.ReturnOP.TabIndex = 47;
            this.ReturnOP.Text = "Return";
            this.ReturnOP.UseVisualStyleBackColor = true;
            this.ReturnOP.Visible = false;
            this.ReturnOP.Click += new System.EventHandler(this.ReturnOP_Click);
            // 
            // SequencerGroup
            // 
            this.SequencerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SequencerGroup.Controls.Add(this.SequencerGrid);
            this.SequencerGroup.Controls.Add(this.RemoveSeqInstruction);
            this.SequencerGroup.Location = new System.Drawing.Point(178, 12);
            this.SequencerGroup.Name = "SequencerGroup";
            this.SequencerGroup.Size = new System.Drawing.Size(556, 275);
            this.SequencerGroup.TabIndex = 50;
            this.SequencerGroup.TabStop = false;
            this.SequencerGroup.Text = "Sequencer";
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(662, 290);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(72, 24);
            this.CancelBtn.TabIndex = 52;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(575, 290);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(72, 24);
            this.OKBtn.TabIndex = 51;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusMessage});
            this.StatusBar.Location = new System.Drawing.Point(0, 318);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(744, 22);
            this.StatusBar.TabIndex = 53;
            this.StatusBar.Text = "statusStrip1";
            // 
            // StatusMessage
            // 
            this.StatusMessage.Name = "StatusMessage";
            this.StatusMessage.Size = new System.Drawing.Size(109, 17);
            this.StatusMessage.Text = "toolStripStatusLabel1";
            // 
            // SequencerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 340);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.ReturnOP);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.SequencerGroup);
            this.Controls.Add(this.groupBox2);
            this.MinimumSize = new System.Drawing.Size(750, 372);
            this.Name = "SequencerForm";
            this.ShowIcon = false;
            this.Text = "Sequencer Editor";
            ((System.ComponentModel.ISupportInitialize)(this.SequencerGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.SequencerGroup.ResumeLayout(false);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button NopOP;
        private System.Windows.Forms.Button RemoveSeqInstruction;
        private System.Windows.Forms.DataGridView SequencerGrid;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button LoadMaskOP;
        private System.Windows.Forms.Button JumpIfEventOP;
        private System.Windows.Forms.Button JumpToOP;
        private System.Windows.Forms.Button WaitEventOP;
        private System.Windows.Forms.Button SyncRepeatVecOP;
        private System.Windows.Forms.Button ReturnOP;
        private System.Windows.Forms.Button NopResetOP;
        private System.Windows.Forms.Button RepeatVectorsOP;
        private System.Windows.Forms.GroupBox SequencerGroup;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel StatusMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpCodeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoopModeCol;
    }
}
