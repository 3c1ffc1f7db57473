namespace MelleVex.Instruments.AWG4000
{
    partial class ControlAWG 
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Type: Arbitrary");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Sample Rate: 250 MSps");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Mod: ASK @ 125MSps");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Status: Running");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Channel 1", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlAWG));
            this.treeViewChannels = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeViewChannels
            // 
            this.treeViewChannels.BackColor = System.Drawing.Color.Black;
            this.treeViewChannels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewChannels.ForeColor = System.Drawing.Color.LemonChiffon;
            this.treeViewChannels.ImageIndex = 0;
            this.treeViewChannels.ImageList = this.imageList1;
            this.treeViewChannels.LineColor = System.Drawing.Color.LemonChiffon;
            this.treeViewChannels.Location = new System.Drawing.Point(0, 0);
            this.treeViewChannels.Name = "treeViewChannels";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Type: Arbitrary";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Sample Rate: 250 MSps";
            treeNode3.Name = "Node0";
            treeNode3.Text = "Mod: ASK @ 125MSps";
            treeNode4.Name = "Node1";
            treeNode4.NodeFont = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode4.Text = "Status: Running";
            treeNode5.ForeColor = System.Drawing.Color.White;
            treeNode5.Name = "Node0";
            treeNode5.Text = "Channel 1";
            this.treeViewChannels.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeViewChannels.SelectedImageIndex = 0;
            this.treeViewChannels.Size = new System.Drawing.Size(208, 266);
            this.treeViewChannels.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "YellowBall.png");
            this.imageList1.Images.SetKeyName(1, "MagentaBall.png");
            this.imageList1.Images.SetKeyName(2, "CyanBall.png");
            this.imageList1.Images.SetKeyName(3, "GreenBall.png");
            this.imageList1.Images.SetKeyName(4, "PodAStatus.png");
            this.imageList1.Images.SetKeyName(5, "PodBStatus.png");
            this.imageList1.Images.SetKeyName(6, "channelYellow.png");
            this.imageList1.Images.SetKeyName(7, "channelMagenta.png");
            this.imageList1.Images.SetKeyName(8, "channelCyan.png");
            this.imageList1.Images.SetKeyName(9, "channelGreen.png");
            this.imageList1.Images.SetKeyName(10, "PatternA.png");
            this.imageList1.Images.SetKeyName(11, "PatternB.png");
            this.imageList1.Images.SetKeyName(12, "channel1.ico");
            this.imageList1.Images.SetKeyName(13, "Pattern.png");
            // 
            // ControlAWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(208, 266);
            this.Controls.Add(this.treeViewChannels);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.LemonChiffon;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ControlAWG";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottom;
            this.TabText = "Status";
            this.Text = "Status";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TreeView treeViewChannels;
        private System.Windows.Forms.ImageList imageList1;
    }
}
