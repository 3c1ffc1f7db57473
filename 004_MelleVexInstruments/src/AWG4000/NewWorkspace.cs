/*
 * Modal dialog that gathers a new workspace's name, folder and description and the instruments it
 * will manage. When the form is shown, NewWorkspace_Shown enumerates connected devices through
 * DeviceSet, retrying at the user's request. It lists every recognised instrument pre-selected, or
 * offers a demo mode with two synthetic serial IDs when none are found. On OK, ValidateData checks
 * the inputs, then buttonOK_Click rejects an existing .wsp file, copies the control values into
 * the public properties, builds SelectedDevices and closes with DialogResult.OK. Callers should
 * read the properties only after that result, because Cancel does not assign them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Properties;

namespace MelleVex.Instruments.AWG4000
{
    public class NewWorkspace : Form
    {
        #region "Designer Variables"
            private System.ComponentModel.IContainer components;
            private System.Windows.Forms.Label labelName;
            private MyTextBoxControl textBoxName;
            private System.Windows.Forms.Label labelPath;
            private MyTextBoxControl textBoxPath;
            private ColorButton buttonBrowse;
            private System.Windows.Forms.Label labelSolutionName;
            private MyTextBoxControl textBoxSolutionName;
            private System.Windows.Forms.CheckBox checkBoxCreateDirSolution;
            private System.Windows.Forms.ListView listViewDevices;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Label labelDeviceDescription;
            private System.Windows.Forms.ImageList imageList1;
            private ColorButton buttonOK;
            private ColorButton buttonCancel;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.RadioButton radioButtonListMode1;
            private System.Windows.Forms.RadioButton radioButtonListMode2;
            private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
            private MyTextBoxControl textBoxDescription;
            private System.Windows.Forms.Label label2;
        #endregion

        #region "Private Variables"
            private string fileName;
            private string filePath;
            private string solutionName;
            private bool createSolutionDir;
            private string workspaceDescription;
            /// <summary>
            /// Reset to false at each showing and set to true only when the user accepts demo mode;
            /// it switches both validation and how SelectedDevices is built.
            /// </summary>
            private bool demoMode;
            /// <summary>
            /// Result of the last enumeration attempt in NewWorkspace_Shown; buttonOK_Click looks
            /// up real devices in it by serial ID.
            /// </summary>
            private DeviceSet devices;
            /// <summary>
            /// Replaced with a new collection on each successful OK, so it holds only the devices
            /// from the final confirmation.
            /// </summary>
            private DeviceCollection selDevices;

        #endregion

        #region "Public properties"
            public string FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }

            public string FilePath
            {
                get { return filePath; }
                set { filePath = value; }
            }

            public string SolutionName
            {
                get { return solutionName; }
                set { solutionName = value; }
            }

            public bool CreateSolutionDir
            {
                get { return createSolutionDir; }
                set { createSolutionDir = value; }
            }

            public string WorkspaceDescription
            {
                get { return workspaceDescription; }
                set { workspaceDescription = value; }
            }

            public bool DemoMode
            {
                get { return demoMode; }
                set { demoMode = value; }
            }

            /// <summary>
            /// Stays at its prior value until OK passes validation.
            /// </summary>
            internal DeviceCollection SelectedDevices
            {
                get { return selDevices; }
                set { selDevices = value; }
            }
        #endregion

        #region "Constructor and Destructor"
            public NewWorkspace()
            {
                InitializeComponent();

                // Must follow InitializeComponent, which creates textBoxPath; the default location
                // comes from the saved projects folder.
                textBoxPath.Text = Settings.Default.ProjectsFolder;
                this.Font = Settings.Default.FontApp;
                // Overrides the Black background set in InitializeComponent with the application
                // colour from settings.
                this.BackColor = Settings.Default.ColorBackAppl;
                foreach (System.Windows.Forms.Control control in Controls)
                {
                    Utils.ResetAllControlsBackColor(control);
                }
            } 

            /// <summary>
            /// components owns imageList1, the only component created with the container, so
            /// disposing it releases the image list.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        #endregion

        #region "Designer"
            /// <summary>
            /// The solution name box, its checkbox and both list-mode radio buttons are created
            /// hidden. The hidden solution name still takes part in the existence check and the
            /// SolutionName result.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewWorkspace));
                this.textBoxName = new MyTextBoxControl();
                this.labelName = new System.Windows.Forms.Label();
                this.labelPath = new System.Windows.Forms.Label();
                this.textBoxPath = new MyTextBoxControl();
                this.buttonBrowse = new ColorButton();
                this.labelSolutionName = new System.Windows.Forms.Label();
                this.textBoxSolutionName = new MyTextBoxControl();
                this.checkBoxCreateDirSolution = new System.Windows.Forms.CheckBox();
                this.listViewDevices = new System.Windows.Forms.ListView();
                this.imageList1 = new System.Windows.Forms.ImageList(this.components);
                this.label1 = new System.Windows.Forms.Label();
                this.labelDeviceDescription = new System.Windows.Forms.Label();
                this.buttonOK = new ColorButton();
                this.buttonCancel = new ColorButton();
                this.panel1 = new System.Windows.Forms.Panel();
                this.radioButtonListMode2 = new System.Windows.Forms.RadioButton();
                this.radioButtonListMode1 = new System.Windows.Forms.RadioButton();
                this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
                this.textBoxDescription = new MyTextBoxControl();
                this.label2 = new System.Windows.Forms.Label();
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // textBoxName
                // 
                this.textBoxName.Location = new System.Drawing.Point(120, 245);
                this.textBoxName.Name = "textBoxName";
                this.textBoxName.Size = new System.Drawing.Size(442, 20);
                this.textBoxName.TabIndex = 0;
                this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
                // 
                // labelName
                // 
                this.labelName.AutoSize = true;
                this.labelName.ForeColor = System.Drawing.Color.LemonChiffon;
                this.labelName.Location = new System.Drawing.Point(14, 245);
                this.labelName.Name = "labelName";
                this.labelName.Size = new System.Drawing.Size(38, 13);
                this.labelName.TabIndex = 1;
                this.labelName.Text = "Name:";
                // 
                // labelPath
                // 
                this.labelPath.AutoSize = true;
                this.labelPath.ForeColor = System.Drawing.Color.LemonChiffon;
                this.labelPath.Location = new System.Drawing.Point(14, 330);
                this.labelPath.Name = "labelPath";
                this.labelPath.Size = new System.Drawing.Size(51, 13);
                this.labelPath.TabIndex = 3;
                this.labelPath.Text = "Location:";
                // 
                // textBoxPath
                // 
                this.textBoxPath.Location = new System.Drawing.Point(120, 330);
                this.textBoxPath.Name = "textBoxPath";
                this.textBoxPath.Size = new System.Drawing.Size(442, 20);
                this.textBoxPath.TabIndex = 2;
                // 
                // buttonBrowse
                // 
                this.buttonBrowse.Active = true;
                this.buttonBrowse.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
                this.buttonBrowse.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
                this.buttonBrowse.GradientStyle = ColorButton.GradientStyles.Vertical;
                this.buttonBrowse.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
                this.buttonBrowse.HoverColorA = System.Drawing.Color.MediumVioletRed;
                this.buttonBrowse.HoverColorB = System.Drawing.Color.White;
                this.buttonBrowse.Location = new System.Drawing.Point(568, 330);
                this.buttonBrowse.Name = "buttonBrowse";
                this.buttonBrowse.NormalBorderColor = System.Drawing.Color.Green;
                this.buttonBrowse.NormalColorA = System.Drawing.Color.Green;
                this.buttonBrowse.NormalColorB = System.Drawing.Color.Honeydew;
                this.buttonBrowse.Size = new System.Drawing.Size(85, 23);
                this.buttonBrowse.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
                this.buttonBrowse.TabIndex = 4;
                this.buttonBrowse.Text = "Browse...";
                this.buttonBrowse.UseVisualStyleBackColor = true;
                this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
                // 
                // labelSolutionName
                // 
                this.labelSolutionName.AutoSize = true;
                this.labelSolutionName.ForeColor = System.Drawing.Color.LemonChiffon;
                this.labelSolutionName.Location = new System.Drawing.Point(14, 356);
                this.labelSolutionName.Name = "labelSolutionName";
                this.labelSolutionName.Size = new System.Drawing.Size(79, 13);
                this.labelSolutionName.TabIndex = 6;
                this.labelSolutionName.Text = "Solution Name:";
                this.labelSolutionName.Visible = false;
                // 
                // textBoxSolutionName
                // 
                this.textBoxSolutionName.Location = new System.Drawing.Point(120, 356);
                this.textBoxSolutionName.Name = "textBoxSolutionName";
                this.textBoxSolutionName.Size = new System.Drawing.Size(286, 20);
                this.textBoxSolutionName.TabIndex = 5;
                this.textBoxSolutionName.Visible = false;
                // 
                // checkBoxCreateDirSolution
                // 
                this.checkBoxCreateDirSolution.AutoSize = true;
                this.checkBoxCreateDirSolution.Checked = true;
                this.checkBoxCreateDirSolution.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkBoxCreateDirSolution.ForeColor = System.Drawing.Color.LemonChiffon;
                this.checkBoxCreateDirSolution.Location = new System.Drawing.Point(412, 359);
                this.checkBoxCreateDirSolution.Name = "checkBoxCreateDirSolution";
                this.checkBoxCreateDirSolution.Size = new System.Drawing.Size(154, 17);
                this.checkBoxCreateDirSolution.TabIndex = 7;
                this.checkBoxCreateDirSolution.Text = "Create directory for solution";
                this.checkBoxCreateDirSolution.UseVisualStyleBackColor = true;
                this.checkBoxCreateDirSolution.Visible = false;
                // 
                // listViewDevices
                // 
                this.listViewDevices.HideSelection = false;
                this.listViewDevices.LargeImageList = this.imageList1;
                this.listViewDevices.Location = new System.Drawing.Point(15, 49);
                this.listViewDevices.Name = "listViewDevices";
                this.listViewDevices.Size = new System.Drawing.Size(636, 161);
                this.listViewDevices.SmallImageList = this.imageList1;
                this.listViewDevices.TabIndex = 8;
                this.listViewDevices.UseCompatibleStateImageBehavior = false;
                // 
                // imageList1
                // 
                this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
                this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
                this.imageList1.Images.SetKeyName(0, "ArbStudio1.ico");
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.ForeColor = System.Drawing.Color.Yellow;
                this.label1.Location = new System.Drawing.Point(15, 33);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(101, 13);
                this.label1.TabIndex = 9;
                this.label1.Text = "Instrument selection";
                // 
                // labelDeviceDescription
                // 
                this.labelDeviceDescription.AutoSize = true;
                this.labelDeviceDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.labelDeviceDescription.Location = new System.Drawing.Point(15, 213);
                this.labelDeviceDescription.MinimumSize = new System.Drawing.Size(636, 2);
                this.labelDeviceDescription.Name = "labelDeviceDescription";
                this.labelDeviceDescription.Size = new System.Drawing.Size(636, 15);
                this.labelDeviceDescription.TabIndex = 10;
                // 
                // buttonOK
                // 
                this.buttonOK.Active = true;
                this.buttonOK.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
                this.buttonOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
                this.buttonOK.GradientStyle = ColorButton.GradientStyles.Vertical;
                this.buttonOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
                this.buttonOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
                this.buttonOK.HoverColorB = System.Drawing.Color.White;
                this.buttonOK.Location = new System.Drawing.Point(457, 396);
                this.buttonOK.Name = "buttonOK";
                this.buttonOK.NormalBorderColor = System.Drawing.Color.Green;
                this.buttonOK.NormalColorA = System.Drawing.Color.Green;
                this.buttonOK.NormalColorB = System.Drawing.Color.Honeydew;
                this.buttonOK.Size = new System.Drawing.Size(85, 23);
                this.buttonOK.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
                this.buttonOK.TabIndex = 11;
                this.buttonOK.Text = "OK";
                this.buttonOK.UseVisualStyleBackColor = true;
                this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
                // 
                // buttonCancel
                // 
                this.buttonCancel.Active = true;
                this.buttonCancel.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
                this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.buttonCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
                this.buttonCancel.GradientStyle = ColorButton.GradientStyles.Vertical;
                this.buttonCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
                this.buttonCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
                this.buttonCancel.HoverColorB = System.Drawing.Color.White;
                this.buttonCancel.Location = new System.Drawing.Point(557, 396);
                this.buttonCancel.Name = "buttonCancel";
                this.buttonCancel.NormalBorderColor = System.Drawing.Color.Green;
                this.buttonCancel.NormalColorA = System.Drawing.Color.Green;
                this.buttonCancel.NormalColorB = System.Drawing.Color.Honeydew;
                this.buttonCancel.Size = new System.Drawing.Size(85, 23);
                this.buttonCancel.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
                this.buttonCancel.TabIndex = 12;
                this.buttonCancel.Text = "Cancel";
                this.buttonCancel.UseVisualStyleBackColor = true;
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.radioButtonListMode2);
                this.panel1.Controls.Add(this.radioButtonListMode1);
                this.panel1.Location = new System.Drawing.Point(540, 12);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(111, 35);
                this.panel1.TabIndex = 14;
                // 
                // radioButtonListMode2
                // 
                this.radioButtonListMode2.Appearance = System.Windows.Forms.Appearance.Button;
                this.radioButtonListMode2.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonListMode2.Image")));
                this.radioButtonListMode2.Location = new System.Drawing.Point(80, 6);
                this.radioButtonListMode2.Name = "radioButtonListMode2";
                this.radioButtonListMode2.Size = new System.Drawing.Size(26, 26);
                this.radioButtonListMode2.TabIndex = 1;
                this.radioButtonListMode2.TabStop = true;
                this.radioButtonListMode2.UseVisualStyleBackColor = true;
                this.radioButtonListMode2.Visible = false;
                this.radioButtonListMode2.CheckedChanged += new System.EventHandler(this.radioButtonListMode2_CheckedChanged);
                // 
                // radioButtonListMode1
                // 
                this.radioButtonListMode1.Appearance = System.Windows.Forms.Appearance.Button;
                this.radioButtonListMode1.Checked = true;
                this.radioButtonListMode1.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonListMode1.Image")));
                this.radioButtonListMode1.Location = new System.Drawing.Point(49, 6);
                this.radioButtonListMode1.Name = "radioButtonListMode1";
                this.radioButtonListMode1.Size = new System.Drawing.Size(26, 26);
                this.radioButtonListMode1.TabIndex = 0;
                this.radioButtonListMode1.TabStop = true;
                this.radioButtonListMode1.UseVisualStyleBackColor = true;
                this.radioButtonListMode1.Visible = false;
                this.radioButtonListMode1.Click += new System.EventHandler(this.radioButtonListMode1_Click);
                // 
                // textBoxDescription
                // 
                this.textBoxDescription.Location = new System.Drawing.Point(120, 271);
                this.textBoxDescription.Multiline = true;
                this.textBoxDescription.Name = "textBoxDescription";
                this.textBoxDescription.Size = new System.Drawing.Size(442, 53);
                this.textBoxDescription.TabIndex = 15;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
                this.label2.Location = new System.Drawing.Point(15, 271);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(63, 13);
                this.label2.TabIndex = 16;
                this.label2.Text = "Description:";
                // 
                // NewWorkspace
                // 
                this.AcceptButton = this.buttonOK;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.CancelButton = this.buttonCancel;
                this.ClientSize = new System.Drawing.Size(673, 435);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.textBoxDescription);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.buttonCancel);
                this.Controls.Add(this.buttonOK);
                this.Controls.Add(this.labelDeviceDescription);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.listViewDevices);
                this.Controls.Add(this.checkBoxCreateDirSolution);
                this.Controls.Add(this.labelSolutionName);
                this.Controls.Add(this.textBoxSolutionName);
                this.Controls.Add(this.buttonBrowse);
                this.Controls.Add(this.labelPath);
                this.Controls.Add(this.textBoxPath);
                this.Controls.Add(this.labelName);
                this.Controls.Add(this.textBoxName);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "NewWorkspace";
                this.ShowIcon = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "New Workspace";
                this.Shown += new System.EventHandler(this.NewWorkspace_Shown);
                this.panel1.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        #endregion

        #region "Private Functions"
            /// <summary>
            /// Checks run in a fixed order and stop at the first failure with one warning: name
            /// present, location present, at least one device selected, all devices selected (real
            /// devices only), then the name pattern. Example: three listed instruments with two
            /// selected and demo mode off fails at the fourth check.
            /// </summary>
            private bool ValidateData()
            {
                // Accepts names with none of / : * ? < > % # " | that do not end in a space; "Test
                // 1" passes, "Test 1 " and "Test#1" fail. An empty name would match, but the first
                // check rejects it before this runs.
                Regex regex = new Regex(@"^([^\/:*?<>%#""|]*(?<![ ]))$");
                string cad = "Workspace {0} cannot: \n ";
                cad += "- contain any of the following characters: /?:&\\*\"<>|#%";
                cad += "\n - contain Unicode control characters\n"; ;
                cad += " - be system or reserved file name\n";
                cad += " - be . o ..\n\n";
                cad += "Please enter a valid name";

                if (string.IsNullOrEmpty(textBoxName.Text))
                {
                    MessageBox.Show("Please enter a file name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (string.IsNullOrEmpty(textBoxPath.Text))
                {
                    MessageBox.Show("Please enter a workspace location", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if(listViewDevices.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Please select at least one device to be managed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (!demoMode && listViewDevices.SelectedItems.Count != listViewDevices.Items.Count)
                {
                    MessageBox.Show("With more connected devices all instruments must be selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (!regex.IsMatch(textBoxName.Text))
                {
                    // The {0} placeholder in the message becomes "name".
                    string msg = string.Format(cad, "name");
                    MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }


                return true;
            }
        #endregion

        #region "Events"
            /// <summary>
            /// Keeps the hidden solution name equal to the workspace name, so the workspace sits in
            /// a folder of the same name.
            /// </summary>
            void textBoxName_TextChanged(object sender, EventArgs e)
            {
                textBoxSolutionName.Text = textBoxName.Text;
            }
 
            
            private void buttonOK_Click(object sender, EventArgs e)
            {
                if (ValidateData())
                {
                    // Builds location\solution\name.wsp; for location C:\Proj and name Lab this is
                    // C:\Proj\Lab\Lab.wsp, and an existing file there blocks creation.
                    if (System.IO.File.Exists(textBoxPath.Text + "\\" + textBoxSolutionName.Text + "\\" + textBoxName.Text + ".wsp"))
                    {
                        MessageBox.Show("Workspace path and name already exists", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }               
                    // ValidateData skips the select-all rule in demo mode, so both demo entries
                    // can be selected; this limits demo to one.
                    if (demoMode && listViewDevices.SelectedItems.Count > 1)
                    {
                        MessageBox.Show("Only one ArbStudio can be controlled in DEMO MODE", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    
                    fileName = textBoxName.Text;
                    filePath = textBoxPath.Text;
                    solutionName = textBoxSolutionName.Text;
                    workspaceDescription = textBoxDescription.Text;
                    createSolutionDir = checkBoxCreateDirSolution.Checked;
                    selDevices = new DeviceCollection();

                    // Each selected item's Name is the serial ID used as the key in
                    // NewWorkspace_Shown, which ties the list back to DeviceSet.
                    for(int i = 0; i < listViewDevices.SelectedItems.Count; i++)
                    {
                        if(!demoMode)
                        {
                            // A serial not found in the current DeviceSet yields null, and that
                            // item adds nothing.
                            AWG4000.Control.Device awgSelDevice = devices.GetDeviceFromSerialId(listViewDevices.SelectedItems[i].Name);
                            if(awgSelDevice != null)
                            {
                                AWG4000.Classes.Device device = new AWG4000.Classes.Device();
                                device.ControlDevice = awgSelDevice;
                                // Devices of type None are left out. The description numbers the
                                // device by its position in the selection, so the second selected
                                // item becomes "2# Device".
                                if (awgSelDevice.AWGModelType != InstrumentType.None)
                                {
                                    if (awgSelDevice.AWGModelType == InstrumentType.TwoChannels)
                                        device.Description = (i + 1).ToString() + "# Device";
                                    else if(awgSelDevice.AWGModelType == InstrumentType.FourChannels)
                                        device.Description = (i + 1).ToString() + "# Device";
                                    else if (awgSelDevice.AWGModelType == InstrumentType.AWG4011)
                                        device.Description = (i + 1).ToString() + "# Device";
                                    
                                    selDevices.Add(device);
                                }
                            }
                        }
                        else
                        {
                            // Demo devices are created without hardware; their model comes from
                            // the first character of the synthetic serial, so "4DEM0001" becomes
                            // FourChannels with label 1001.
                            AWG4000.Classes.Device device = new AWG4000.Classes.Device();
                            device.ControlDevice = new AWG4000.Control.Device();
                            device.ControlDevice.SerialId = listViewDevices.SelectedItems[i].Name;
                            if (device.ControlDevice.SerialId[0] == '2')
                            {
                                device.ControlDevice.AWGModelType = InstrumentType.TwoChannels;
                                // Demo mode allows only one selection, so the prefix is always "1#
                                // ".
                                device.Description = "1# " + LangMessages.GetLabel(1000);
                            }  
                            else if (device.ControlDevice.SerialId[0] == '4')
                            {                               
                                device.ControlDevice.AWGModelType = InstrumentType.FourChannels;
                                device.Description = "1# " + LangMessages.GetLabel(1001);
                            }
                            else if (device.ControlDevice.SerialId[0] == '1')
                            {
                                device.ControlDevice.AWGModelType = InstrumentType.AWG4011;
                                device.Description = "1# " + LangMessages.GetLabel(1002);
                            }
                            selDevices.Add(device);
                        }
                    }
                    // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
          
            private void radioButtonListMode1_Click(object sender, EventArgs e)
            {
                listViewDevices.View = View.LargeIcon;
            }

            /// <summary>
            /// CheckedChanged also fires when this button is cleared, not only when it is chosen.
            /// </summary>
            private void radioButtonListMode2_CheckedChanged(object sender, EventArgs e)
            {
                listViewDevices.View = View.List;          
            }

            /// <summary>
            /// Creates its own dialog starting at the saved projects folder rather than the current
            /// text; a cancelled dialog leaves the location unchanged.
            /// </summary>
            private void buttonBrowse_Click(object sender, EventArgs e)
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                folder.SelectedPath = Settings.Default.ProjectsFolder;
                folder.ShowNewFolderButton = true;
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    string cad;
                    if ((cad = folder.SelectedPath) != null)
                        this.textBoxPath.Text = cad;
                }
            }

            /// <summary>
            /// Runs once each time the form is shown. The loop retries enumeration while the user
            /// picks Retry and stops on success, Cancel or any other error. Example: the first
            /// attempt finds nothing, the user retries, the second finds two devices and the loop
            /// ends.
            /// </summary>
            private void NewWorkspace_Shown(object sender, EventArgs e)
            {
                bool cont = true;
                // Cleared here so a dialog shown again does not keep demo mode from the previous
                // showing.
                demoMode = false;
                do
                {
                    devices = new DeviceSet();
                    // Error code 2008 is the one error that gets a Retry prompt; any other error
                    // ends the loop without one.
                    if (devices.ErrorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        if (devices.ErrorResult.ErrorCode == 2008)
                        {
                            DialogResult resp = MessageBox.Show("Expansion cable is not present or not connected\n" +
                                                                "Unable to connect all ArbStudio devices.", Application.ProductName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);
                            if (resp == DialogResult.Cancel)
                                cont = false;
                        }
                        else
                            cont = false;
                    }
                    else if (devices.DeviceList.Count == 0)
                    {
                        DialogResult resp = MessageBox.Show("Unable to find ArbStudio device connected", Application.ProductName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                        if (resp == DialogResult.Cancel)
                            cont = false;
                    }
                    else
                        cont = false;
                }
                while (cont);
                
                // Each item is keyed by serial ID and labelled with its model and its DeviceList
                // position, so a device at index 1 shows "DEV 2" even if index 0 was skipped.
                // Devices of any other type are skipped.
                if (devices.DeviceList.Count > 0)
                {
                    for (int i = 0; i < devices.DeviceList.Count; i++)
                    {
                        if (devices.DeviceList[i].AWGModelType == InstrumentType.FourChannels)
                            listViewDevices.Items.Add(devices.DeviceList[i].SerialId, LangMessages.GetLabel(1001) + " DEV " + (i + 1).ToString(), 0);
                        else if (devices.DeviceList[i].AWGModelType == InstrumentType.TwoChannels)
                            listViewDevices.Items.Add(devices.DeviceList[i].SerialId, LangMessages.GetLabel(1000) + " DEV " + (i + 1).ToString(), 0);
                        else if (devices.DeviceList[i].AWGModelType == InstrumentType.AWG4011)
                            listViewDevices.Items.Add(devices.DeviceList[i].SerialId, LangMessages.GetLabel(1002) + " DEV " + (i + 1).ToString(), 0);
                        else
                            continue;
                        // Every listed real device starts selected, which satisfies ValidateData's
                        // rule that all connected instruments be chosen.
                        listViewDevices.Items[listViewDevices.Items.Count - 1].Selected = true;

                    }

                }
                else
                {
                    // Demo entries start unselected, and the user must pick exactly one for OK to
                    // succeed.
                    if (MessageBox.Show("No ArbStudio device available. Do you want to run in demo mode?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        demoMode = true;
                        listViewDevices.Items.Add("4DEM0001", LangMessages.GetLabel(1001) + " 1", 0);
                        listViewDevices.Items.Add("2DEM0001", LangMessages.GetLabel(1000) + " 2", 0);
                    }
                }
            }
        #endregion
    }
}
