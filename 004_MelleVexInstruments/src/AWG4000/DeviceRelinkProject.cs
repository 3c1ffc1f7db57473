/*
 * Shows a dialog that pairs each device stored in an opened workspace with a currently connected
 * device, so the workspace's old serial ids can be matched to new ones. The caller sets
 * OpenedWorkspace and ConnectedDevices before showing the form. Load cancels at once when fewer
 * devices are connected than are stored. Shown fills one row per stored device with the connected
 * devices of the same channel count, each selection change reruns a duplicate check that enables
 * OK, and OK turns the chosen rows into the parallel OldSerial and NewSerial lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000
{
    public partial class DeviceRelinkProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field fillMode holds state that is only true for a moment, during filling.
        /// </summary>
        Workspace openedWorkspace = null;
        DeviceSet connectedDevices = null;
        List<string> oldSerial;
        List<string> newSerial;
        bool fillMode = false;

        /// <summary>
        /// Filled by the OK click: entry k here is the stored serial whose replacement is entry k
        /// of NewSerial.
        /// </summary>
        public List<string> OldSerial
        {
            get { return oldSerial; }
            set { oldSerial = value; }
        }

        public List<string> NewSerial
        {
            get { return newSerial; }
            set { newSerial = value; }
        }
        
        /// <summary>
        /// Records exceptions caught while the OK click reads the serials.
        /// </summary>
        ATTracer mytracer = new ATTracer();
        
        public DeviceRelinkProject()
        {
            this.InitializeComponent();
            // Appearance comes from application settings and overrides the designer values set
            // just before.
            this.Font=MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;
            // Applied to each top-level control on the form.
            foreach (System.Windows.Forms.Control cs in this.Controls)
            {
                Utils.ResetAllControlsBackColor(cs);
            }
        }

        internal Workspace OpenedWorkspace
        {
            set { openedWorkspace = value; }
            get { return openedWorkspace; }
        }

        public DeviceSet ConnectedDevices
        {
            set { connectedDevices = value; }
            get { return connectedDevices; }
        }

        /// <summary>
        /// Runs after Load, so it only fills rows once the device count check has passed.
        /// </summary>
        void DeviceRelinkProject_Shown(object sender, EventArgs e)
        {
            int indexConnectedDevice = 0;
            string serialTarget="";
            MelleVex.Instruments.AWG4000.Control.InstrumentType devicetype;

            // Setting SelectedIndex below raises SelectedIndexChanged; this flag keeps that
            // handler from checking pairs while later combos are still empty.
            fillMode=true;
            labelWarning.Visible=false;
            // The form has eight rows, found by the names labelDeviceN, pictureBoxDeviceN and
            // cbConnectedDeviceN with N = i + 1.
            for (int i = 0; i < openedWorkspace.Devices.Count; i++)
            {
                // The text after the first " - " is what the OK click later reads back as the
                // stored serial.
                this.Controls["labelDevice" + (i + 1).ToString()].Text = openedWorkspace.Devices[i].Description + " - " + openedWorkspace.Devices[i].ControlDevice.SerialId;
                this.Controls["labelDevice" + (i + 1).ToString()].Visible = true;
                this.Controls["pictureBoxDevice" + (i + 1).ToString()].Visible = true;
                serialTarget = openedWorkspace.Devices[i].ControlDevice.SerialId;
                // Only a connected device with the same channel type is offered: four channels
                // maps to FourChannels and any other count to TwoChannels.
                if (openedWorkspace.Devices[i].Channels.Count == 4)
                {
                    devicetype = InstrumentType.FourChannels;
                }
                else
                {
                    devicetype = InstrumentType.TwoChannels;
                }

                ComboBox conDev = (ComboBox)this.Controls["cbConnectedDevice" + (i + 1).ToString()];
                for (int j = 0; j < connectedDevices.DeviceList.Count; j++)
                {
                    if (connectedDevices.DeviceList[j].AWGModelType == devicetype)
                    {
                        conDev.Items.Add(connectedDevices.DeviceList[j].DeviceUsbId + " - " + connectedDevices.DeviceList[j].SerialId);
                        // Remembers the list position of the connected device whose serial equals
                        // the stored one, so that device is preselected.
                        if (connectedDevices.DeviceList[j].SerialId == serialTarget)
                        {
                            indexConnectedDevice = conDev.Items.Count - 1;
                        }
                    }
                }

                // Guards SelectedIndex against a position past the end of this combo's list.
                if (conDev.Items.Count > indexConnectedDevice)
                {
                    conDev.SelectedIndex = indexConnectedDevice;
                }

                // No compatible connected device for this row, so the incompatibility warning is
                // shown.
                if (conDev.Items.Count == 0)
                {
                    labelWarning.Visible = true;
                }
                conDev.Visible = true;
            }
            fillMode = false;
            // The duplicate check runs once here, after every combo is filled.
            btnOk.Enabled=CheckAssociations();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            string a = "";
            string b = "";

            // Fresh lists on each click, so a rejected attempt leaves nothing behind for the next
            // one.
            oldSerial = new List<string>();
            newSerial = new List<string>();
            try
            {
                for (int i = 0; i < openedWorkspace.Devices.Count; i++)
                {
                    if (this.Controls["labelDevice" + (i + 1).ToString()].Visible)
                    {

                        a = this.Controls["labelDevice" + (i + 1).ToString()].Text;
                        // Keeps the text after the first " - ": for "Generator - SN01", IndexOf
                        // gives 9, plus 3 is 12, giving "SN01".
                        a = a.Substring(a.IndexOf(" - ") + 3);
                        ComboBox conDev = (ComboBox)this.Controls["cbConnectedDevice" + (i + 1).ToString()];
                        if (conDev.SelectedItem != null)
                        {
                            // Same cut on the combo entry: "U1 - SN07" gives "SN07", the connected
                            // device's serial.
                            b = conDev.Text;
                            b = b.Substring(b.IndexOf(" - ") + 3);
                            oldSerial.Add(a);
                            newSerial.Add(b);
                        }
                    }
                }

                // A row with no selection adds nothing, so any empty combo makes the count short.
                if (newSerial.Count != openedWorkspace.Devices.Count)
                {
                    MessageBox.Show("Please relink all devices", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // btnOk carries no DialogResult (Mono closes a modal form as soon as one is
                    // set, before this handler runs), so returning here keeps the dialog open.
                    return;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                mytracer.traceException("DeviceRelinkProject", "btnOk_Click", ex);
                MessageBox.Show("An error occured finding serial:" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closing is handled by the DialogResult of Cancel that the designer sets on btnCancel.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns false when any two rows show the same combo text. Two rows that both have no
        /// selection compare "" with "" and also give false. Each pair is compared twice, once in
        /// each order.
        /// </summary>
        bool CheckAssociations()
        {
            bool ret = true;

            for (int i = 0; i < openedWorkspace.Devices.Count; i++)
            {
                ComboBox b = (ComboBox)this.Controls["cbConnectedDevice" + (i + 1).ToString()];
                for (int j = 0; j < openedWorkspace.Devices.Count; j++)
                {
                    if(i!=j)
                    {
                        ComboBox a = (ComboBox)this.Controls["cbConnectedDevice" + (j + 1).ToString()];
                        if (b.Text == a.Text)
                        {
                            return false;
                        }
                    }
                }
            }

            return ret;
        }

        private void cbConnectedDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while Shown is filling the rows.
            if(!fillMode)
                btnOk.Enabled = CheckAssociations();
        }

        private void DeviceRelinkProject_Load(object sender, EventArgs e)
        {
            // Replaces the designer text with a version that has a line break.
            labelWarning.Text = "WARNING: One or more projects can't be linked due for incompatible connected devices." + "\n" + 
                "Projects created for ArbStudio 1104 can't be connected to ArbStudio 1102.";
            this.Font = MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;
            // More stored devices than connected ones cannot all get distinct partners, so the
            // dialog ends with Cancel before any row is filled.
            if (openedWorkspace.Devices.Count > connectedDevices.DeviceList.Count)
            {
                MessageBox.Show("Number of stored devices (" + openedWorkspace.Devices.Count.ToString() + ") is greather than connected devices (" + connectedDevices.DeviceList.Count + ")." + "\n"
                    + "Unable to relink projects. Please connect more devices",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }

        }
    }

    public partial class DeviceRelinkProject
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

        /// <summary>
        /// Builds eight identical rows 30 pixels apart, starting at y = 74. Each row has a label,
        /// an icon and a drop-down list, and all of them start hidden. All eight combos share one
        /// SelectedIndexChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceRelinkProject));
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOk = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.labelDevice1 = new System.Windows.Forms.Label();
            this.pictureBoxDevice1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbConnectedDevice1 = new System.Windows.Forms.ComboBox();
            this.cbConnectedDevice2 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice2 = new System.Windows.Forms.PictureBox();
            this.labelDevice2 = new System.Windows.Forms.Label();
            this.cbConnectedDevice3 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice3 = new System.Windows.Forms.PictureBox();
            this.labelDevice3 = new System.Windows.Forms.Label();
            this.cbConnectedDevice4 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice4 = new System.Windows.Forms.PictureBox();
            this.labelDevice4 = new System.Windows.Forms.Label();
            this.cbConnectedDevice5 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice5 = new System.Windows.Forms.PictureBox();
            this.labelDevice5 = new System.Windows.Forms.Label();
            this.cbConnectedDevice6 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice6 = new System.Windows.Forms.PictureBox();
            this.labelDevice6 = new System.Windows.Forms.Label();
            this.cbConnectedDevice7 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice7 = new System.Windows.Forms.PictureBox();
            this.labelDevice7 = new System.Windows.Forms.Label();
            this.cbConnectedDevice8 = new System.Windows.Forms.ComboBox();
            this.pictureBoxDevice8 = new System.Windows.Forms.PictureBox();
            this.labelDevice8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice8)).BeginInit();
            this.SuspendLayout();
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
            this.btnCancel.Location = new System.Drawing.Point(339, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Active = true;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOk.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOk.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOk.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOk.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOk.HoverColorB = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(258, 385);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOk.NormalColorA = System.Drawing.Color.Green;
            this.btnOk.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelDevice1
            // 
            this.labelDevice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice1.Location = new System.Drawing.Point(33, 74);
            this.labelDevice1.Name = "labelDevice1";
            this.labelDevice1.Size = new System.Drawing.Size(184, 23);
            this.labelDevice1.TabIndex = 19;
            this.labelDevice1.Text = "Device1...";
            this.labelDevice1.Visible = false;
            // 
            // pictureBoxDevice1
            // 
            this.pictureBoxDevice1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice1.Image")));
            this.pictureBoxDevice1.Location = new System.Drawing.Point(223, 74);
            this.pictureBoxDevice1.Name = "pictureBoxDevice1";
            this.pictureBoxDevice1.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice1.TabIndex = 20;
            this.pictureBoxDevice1.TabStop = false;
            this.pictureBoxDevice1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(30, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "Assign new device to old serial Id";
            // 
            // cbConnectedDevice1
            // 
            this.cbConnectedDevice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice1.FormattingEnabled = true;
            this.cbConnectedDevice1.Location = new System.Drawing.Point(271, 74);
            this.cbConnectedDevice1.Name = "cbConnectedDevice1";
            this.cbConnectedDevice1.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice1.TabIndex = 22;
            this.cbConnectedDevice1.Visible = false;
            this.cbConnectedDevice1.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // cbConnectedDevice2
            // 
            this.cbConnectedDevice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice2.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice2.FormattingEnabled = true;
            this.cbConnectedDevice2.Location = new System.Drawing.Point(271, 104);
            this.cbConnectedDevice2.Name = "cbConnectedDevice2";
            this.cbConnectedDevice2.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice2.TabIndex = 25;
            this.cbConnectedDevice2.Visible = false;
            this.cbConnectedDevice2.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice2
            // 
            this.pictureBoxDevice2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice2.Image")));
            this.pictureBoxDevice2.Location = new System.Drawing.Point(223, 104);
            this.pictureBoxDevice2.Name = "pictureBoxDevice2";
            this.pictureBoxDevice2.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice2.TabIndex = 24;
            this.pictureBoxDevice2.TabStop = false;
            this.pictureBoxDevice2.Visible = false;
            // 
            // labelDevice2
            // 
            this.labelDevice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice2.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice2.Location = new System.Drawing.Point(33, 104);
            this.labelDevice2.Name = "labelDevice2";
            this.labelDevice2.Size = new System.Drawing.Size(184, 23);
            this.labelDevice2.TabIndex = 23;
            this.labelDevice2.Text = "Device1...";
            this.labelDevice2.Visible = false;
            // 
            // cbConnectedDevice3
            // 
            this.cbConnectedDevice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice3.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice3.FormattingEnabled = true;
            this.cbConnectedDevice3.Location = new System.Drawing.Point(271, 134);
            this.cbConnectedDevice3.Name = "cbConnectedDevice3";
            this.cbConnectedDevice3.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice3.TabIndex = 28;
            this.cbConnectedDevice3.Visible = false;
            this.cbConnectedDevice3.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice3
            // 
            this.pictureBoxDevice3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice3.Image")));
            this.pictureBoxDevice3.Location = new System.Drawing.Point(223, 134);
            this.pictureBoxDevice3.Name = "pictureBoxDevice3";
            this.pictureBoxDevice3.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice3.TabIndex = 27;
            this.pictureBoxDevice3.TabStop = false;
            this.pictureBoxDevice3.Visible = false;
            // 
            // labelDevice3
            // 
            this.labelDevice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice3.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice3.Location = new System.Drawing.Point(33, 134);
            this.labelDevice3.Name = "labelDevice3";
            this.labelDevice3.Size = new System.Drawing.Size(184, 23);
            this.labelDevice3.TabIndex = 26;
            this.labelDevice3.Text = "Device1...";
            this.labelDevice3.Visible = false;
            // 
            // cbConnectedDevice4
            // 
            this.cbConnectedDevice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice4.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice4.FormattingEnabled = true;
            this.cbConnectedDevice4.Location = new System.Drawing.Point(271, 164);
            this.cbConnectedDevice4.Name = "cbConnectedDevice4";
            this.cbConnectedDevice4.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice4.TabIndex = 31;
            this.cbConnectedDevice4.Visible = false;
            this.cbConnectedDevice4.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice4
            // 
            this.pictureBoxDevice4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice4.Image")));
            this.pictureBoxDevice4.Location = new System.Drawing.Point(223, 164);
            this.pictureBoxDevice4.Name = "pictureBoxDevice4";
            this.pictureBoxDevice4.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice4.TabIndex = 30;
            this.pictureBoxDevice4.TabStop = false;
            this.pictureBoxDevice4.Visible = false;
            // 
            // labelDevice4
            // 
            this.labelDevice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice4.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice4.Location = new System.Drawing.Point(33, 164);
            this.labelDevice4.Name = "labelDevice4";
            this.labelDevice4.Size = new System.Drawing.Size(184, 23);
            this.labelDevice4.TabIndex = 29;
            this.labelDevice4.Text = "Device1...";
            this.labelDevice4.Visible = false;
            // 
            // cbConnectedDevice5
            // 
            this.cbConnectedDevice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice5.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice5.FormattingEnabled = true;
            this.cbConnectedDevice5.Location = new System.Drawing.Point(271, 194);
            this.cbConnectedDevice5.Name = "cbConnectedDevice5";
            this.cbConnectedDevice5.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice5.TabIndex = 34;
            this.cbConnectedDevice5.Visible = false;
            this.cbConnectedDevice5.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice5
            // 
            this.pictureBoxDevice5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice5.Image")));
            this.pictureBoxDevice5.Location = new System.Drawing.Point(223, 194);
            this.pictureBoxDevice5.Name = "pictureBoxDevice5";
            this.pictureBoxDevice5.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice5.TabIndex = 33;
            this.pictureBoxDevice5.TabStop = false;
            this.pictureBoxDevice5.Visible = false;
            // 
            // labelDevice5
            // 
            this.labelDevice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice5.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice5.Location = new System.Drawing.Point(33, 194);
            this.labelDevice5.Name = "labelDevice5";
            this.labelDevice5.Size = new System.Drawing.Size(184, 23);
            this.labelDevice5.TabIndex = 32;
            this.labelDevice5.Text = "Device1...";
            this.labelDevice5.Visible = false;
            // 
            // cbConnectedDevice6
            // 
            this.cbConnectedDevice6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice6.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice6.FormattingEnabled = true;
            this.cbConnectedDevice6.Location = new System.Drawing.Point(271, 224);
            this.cbConnectedDevice6.Name = "cbConnectedDevice6";
            this.cbConnectedDevice6.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice6.TabIndex = 37;
            this.cbConnectedDevice6.Visible = false;
            this.cbConnectedDevice6.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice6
            // 
            this.pictureBoxDevice6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice6.Image")));
            this.pictureBoxDevice6.Location = new System.Drawing.Point(223, 224);
            this.pictureBoxDevice6.Name = "pictureBoxDevice6";
            this.pictureBoxDevice6.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice6.TabIndex = 36;
            this.pictureBoxDevice6.TabStop = false;
            this.pictureBoxDevice6.Visible = false;
            // 
            // labelDevice6
            // 
            this.labelDevice6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice6.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice6.Location = new System.Drawing.Point(33, 224);
            this.labelDevice6.Name = "labelDevice6";
            this.labelDevice6.Size = new System.Drawing.Size(184, 23);
            this.labelDevice6.TabIndex = 35;
            this.labelDevice6.Text = "Device1...";
            this.labelDevice6.Visible = false;
            // 
            // cbConnectedDevice7
            // 
            this.cbConnectedDevice7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice7.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice7.FormattingEnabled = true;
            this.cbConnectedDevice7.Location = new System.Drawing.Point(271, 254);
            this.cbConnectedDevice7.Name = "cbConnectedDevice7";
            this.cbConnectedDevice7.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice7.TabIndex = 40;
            this.cbConnectedDevice7.Visible = false;
            this.cbConnectedDevice7.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice7
            // 
            this.pictureBoxDevice7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice7.Image")));
            this.pictureBoxDevice7.Location = new System.Drawing.Point(223, 254);
            this.pictureBoxDevice7.Name = "pictureBoxDevice7";
            this.pictureBoxDevice7.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice7.TabIndex = 39;
            this.pictureBoxDevice7.TabStop = false;
            this.pictureBoxDevice7.Visible = false;
            // 
            // labelDevice7
            // 
            this.labelDevice7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice7.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice7.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice7.Location = new System.Drawing.Point(33, 254);
            this.labelDevice7.Name = "labelDevice7";
            this.labelDevice7.Size = new System.Drawing.Size(184, 23);
            this.labelDevice7.TabIndex = 38;
            this.labelDevice7.Text = "Device1...";
            this.labelDevice7.Visible = false;
            // 
            // cbConnectedDevice8
            // 
            this.cbConnectedDevice8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectedDevice8.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConnectedDevice8.FormattingEnabled = true;
            this.cbConnectedDevice8.Location = new System.Drawing.Point(271, 284);
            this.cbConnectedDevice8.Name = "cbConnectedDevice8";
            this.cbConnectedDevice8.Size = new System.Drawing.Size(144, 25);
            this.cbConnectedDevice8.TabIndex = 43;
            this.cbConnectedDevice8.Visible = false;
            this.cbConnectedDevice8.SelectedIndexChanged += new System.EventHandler(this.cbConnectedDevice_SelectedIndexChanged);
            // 
            // pictureBoxDevice8
            // 
            this.pictureBoxDevice8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDevice8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDevice8.Image")));
            this.pictureBoxDevice8.Location = new System.Drawing.Point(223, 284);
            this.pictureBoxDevice8.Name = "pictureBoxDevice8";
            this.pictureBoxDevice8.Size = new System.Drawing.Size(42, 24);
            this.pictureBoxDevice8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDevice8.TabIndex = 42;
            this.pictureBoxDevice8.TabStop = false;
            this.pictureBoxDevice8.Visible = false;
            // 
            // labelDevice8
            // 
            this.labelDevice8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDevice8.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice8.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelDevice8.Location = new System.Drawing.Point(33, 284);
            this.labelDevice8.Name = "labelDevice8";
            this.labelDevice8.Size = new System.Drawing.Size(184, 23);
            this.labelDevice8.TabIndex = 41;
            this.labelDevice8.Text = "Device1...";
            this.labelDevice8.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Registered Device";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Connected Device";
            // 
            // labelWarning
            // 
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(34, 322);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(379, 46);
            this.labelWarning.TabIndex = 46;
            this.labelWarning.Text = "Warning: One or more projects can\'t be linked due for incompatible connected dev" +
    "ices. Projects created for ArbStudio 1104 can\'t be connected to ArbStudio 1102." +
    "";
            // 
            // DeviceRelinkProject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(455, 420);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbConnectedDevice8);
            this.Controls.Add(this.pictureBoxDevice8);
            this.Controls.Add(this.labelDevice8);
            this.Controls.Add(this.cbConnectedDevice7);
            this.Controls.Add(this.pictureBoxDevice7);
            this.Controls.Add(this.labelDevice7);
            this.Controls.Add(this.cbConnectedDevice6);
            this.Controls.Add(this.pictureBoxDevice6);
            this.Controls.Add(this.labelDevice6);
            this.Controls.Add(this.cbConnectedDevice5);
            this.Controls.Add(this.pictureBoxDevice5);
            this.Controls.Add(this.labelDevice5);
            this.Controls.Add(this.cbConnectedDevice4);
            this.Controls.Add(this.pictureBoxDevice4);
            this.Controls.Add(this.labelDevice4);
            this.Controls.Add(this.cbConnectedDevice3);
            this.Controls.Add(this.pictureBoxDevice3);
            this.Controls.Add(this.labelDevice3);
            this.Controls.Add(this.cbConnectedDevice2);
            this.Controls.Add(this.pictureBoxDevice2);
            this.Controls.Add(this.labelDevice2);
            this.Controls.Add(this.cbConnectedDevice1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxDevice1);
            this.Controls.Add(this.labelDevice1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceRelinkProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relink Project Devices";
            this.Load += new System.EventHandler(this.DeviceRelinkProject_Load);
            this.Shown += new System.EventHandler(this.DeviceRelinkProject_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The row controls are also reached by name at run time, so renaming any labelDeviceN,
        /// pictureBoxDeviceN or cbConnectedDeviceN breaks the string lookups in the Shown, OK and
        /// check handlers.
        /// </summary>
        private System.Windows.Forms.Label label3;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOk;
        private System.Windows.Forms.Label labelDevice1;
        private System.Windows.Forms.PictureBox pictureBoxDevice1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbConnectedDevice1;
        private System.Windows.Forms.ComboBox cbConnectedDevice2;
        private System.Windows.Forms.PictureBox pictureBoxDevice2;
        private System.Windows.Forms.Label labelDevice2;
        private System.Windows.Forms.ComboBox cbConnectedDevice3;
        private System.Windows.Forms.PictureBox pictureBoxDevice3;
        private System.Windows.Forms.Label labelDevice3;
        private System.Windows.Forms.ComboBox cbConnectedDevice4;
        private System.Windows.Forms.PictureBox pictureBoxDevice4;
        private System.Windows.Forms.Label labelDevice4;
        private System.Windows.Forms.ComboBox cbConnectedDevice5;
        private System.Windows.Forms.PictureBox pictureBoxDevice5;
        private System.Windows.Forms.Label labelDevice5;
        private System.Windows.Forms.ComboBox cbConnectedDevice6;
        private System.Windows.Forms.PictureBox pictureBoxDevice6;
        private System.Windows.Forms.Label labelDevice6;
        private System.Windows.Forms.ComboBox cbConnectedDevice7;
        private System.Windows.Forms.PictureBox pictureBoxDevice7;
        private System.Windows.Forms.Label labelDevice7;
        private System.Windows.Forms.ComboBox cbConnectedDevice8;
        private System.Windows.Forms.PictureBox pictureBoxDevice8;
        private System.Windows.Forms.Label labelDevice8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelWarning;
    }
}
