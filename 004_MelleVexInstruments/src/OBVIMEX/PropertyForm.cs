using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;
using MelleVex.Instruments.OBVIMEX.Classes;


namespace MelleVex.Instruments.OBVIMEX
{
    public partial class PropertyForm : Form
    {
        /// <summary>
        /// Backing delegate for UpdateGraph; Apply raises it after all settings are written.
        /// </summary>
        private EventHandler UpdateGraphEvent;
        /// <summary>
        /// Eventhandler: lo richiama quando applico le modifiche
        /// </summary>
        public event EventHandler UpdateGraph
        {
            add { UpdateGraphEvent += value; }
            remove { UpdateGraphEvent -= value; }
        }
        /// <summary>
        /// Raccolta delle proprietà  del grafico selezionato
        /// </summary>
        private GraphProperty_class localProperty;
        /// <summary>
        /// Raccolta delle proprietà  del grafico selezionato
        /// </summary>
        public GraphProperty_class LocalProperty
        {
            get
            {
                return localProperty;
            }
            set
            {
                localProperty = value;
            }
        }
        /// <summary>
        /// La referenza alla struttura from - to del bus selezionato
        /// </summary>
        private List<Bus_Class> obviMexBus;
        /// <summary>
        /// La referenza alla struttura from - to del bus selezionato
        /// </summary>
        public List<Bus_Class> OBVIMEXBus
        {
            get
            {
                return obviMexBus;
            }
            set
            {
                obviMexBus = value;
            }
        }
        /// <summary>
        /// Colonna per la scelta della modalità di rappresentazione del bus
        /// </summary>
        private List<DisplayFormat_type> busFormatDisplayList;
        /// <summary>
        /// Colonna per la scelta della modalità di rappresentazione del bus
        /// </summary>
        public List<DisplayFormat_type> BusFormatDisplayList
        {
            get
            {
                return busFormatDisplayList;
            }
            set
            {
                busFormatDisplayList = value;
            }
        }
        /// <summary>
        /// Colonna dei colori dei segnali
        /// </summary>
        private List<Color> colorList;
        /// <summary>
        /// Colonna dei colori dei segnali
        /// </summary>
        public List<Color> ColorList
        {
            get
            {
                return colorList;
            }
            set
            {
                colorList = value;
            }
        }
        /// <summary>
        /// Inizializzatore
        /// </summary>
        public PropertyForm()
        {
            InitializeComponent();
            //
            // Imposto font e colore di sfondo dell'applicazione
            //
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (System.Windows.Forms.Control myControl in this.Controls)
            {
                Utils.ResetAllControlsBackColor(myControl);
            }
        }
        /// <summary>
        /// Inizializa le condizioni
        /// </summary>
        public void Init()
        {
            //
            // Elimino la lista dei dsiplay dei bus
            //
            BusFormatDisplayList = new List<DisplayFormat_type>();
            // Both lists are rebuilt on each call, so a repeated Init does not append to old
            // entries. LocalProperty and OBVIMEXBus must be set before Init runs.
            ColorList = new List<Color>();
            if (LocalProperty.TransitionMode == TransitionMode_type.Vertical)
            {
                Transition.Checked = false;
                Transition.Text = "|-|";
            }
            else
            {
                Transition.Checked = true;
                Transition.Text = "/-\\";
            }
            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException. With the
            // designer settings and NumericUpDown defaults, PlotSpacing takes 0 to 100 and
            // RowHeight 4 to 100.
            PlotSpacing.Value = (decimal)LocalProperty.SignalDy;
            AllRowsCheck.Checked = LocalProperty.RowHeigth != -1;
            RowHeight.Enabled = AllRowsCheck.Checked;
            // -1 means no common row height; the box then shows 20 until the user enables it.
            if (LocalProperty.RowHeigth == -1) RowHeight.Value = 20;
            else RowHeight.Value = LocalProperty.RowHeigth;
            int i = 0; // Contatore nodi principali
            int j = 0; // Contatore canali
            int k = 0; // Contatore nome nodo
            SignalTree.Nodes.Clear();
            foreach (Bus_Class myChannel in OBVIMEXBus)
            {
                if (myChannel.BusType == OBVIMEXBusType.Bus)
                {
                    System.Windows.Forms.TreeNode myNode = new System.Windows.Forms.TreeNode(myChannel.ChannelDescription);
                    myNode.BackColor = SignalTree.BackColor;
                    myNode.ForeColor = SignalTree.ForeColor;
                    myNode.Tag = myChannel.Id;
                    if (myChannel.ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
                    {
                        myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                        myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                    }
                    else
                    {
                        myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                        myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                    }
                    // Tag is this signal's index in ColorList. The index counts every shown signal
                    // in tree order, and the click and color handlers read it back as an int.
                    // Example: a bus with three sub-channels, then a digital and an analog
                    // channel, gives bus 0, sub-channels 1 to 3, digital 4 and analog 5.
                    myNode.Tag = j;
                    // Only bus nodes get a Name. It is the bus's index in BusFormatDisplayList,
                    // and SignalTree_NodeMouseClick uses its presence to enable the format box.
                    myNode.Name = k.ToString();
                    SignalTree.Nodes.Add(myNode);
                    ColorList.Add(myChannel.PlotColor);
                    BusFormatDisplayList.Add(myChannel.DisplayFormat);
                    k++;
                    j++;
                    foreach (Bus_Class mySubCanale in myChannel.ChannelList)
                    {
                        myNode = new System.Windows.Forms.TreeNode(mySubCanale.ChannelDescription);
                        myNode.BackColor = SignalTree.BackColor;
                        myNode.ForeColor = SignalTree.ForeColor;
                        myNode.Tag = mySubCanale.Id;
                        if (mySubCanale.ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                            myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                        }
                        else
                        {
                            myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                            myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                        }

                        myNode.Tag = j;
                        // i counts top-level nodes, one per entry of OBVIMEXBus, so Nodes[i] is the
                        // bus node added just above.
                        SignalTree.Nodes[i].Nodes.Add(myNode);
                        ColorList.Add(mySubCanale.PlotColor);
                        j++;
                    }
                }
                else
                {
                    if (myChannel.ChannelType != OBVIMEXChannelType.Analog)
                    {
                        System.Windows.Forms.TreeNode myNode = new System.Windows.Forms.TreeNode(myChannel.ChannelDescription);
                        myNode.BackColor = SignalTree.BackColor;
                        myNode.ForeColor = SignalTree.ForeColor;
                        myNode.Tag = myChannel.Id;
                        if (myChannel.ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                            myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_NormalFreq;
                        }
                        else
                        {
                            myNode.ImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                            myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Digital_HighSpeed;
                        }
                        myNode.Tag = j;
                        SignalTree.Nodes.Add(myNode);
                        ColorList.Add(myChannel.PlotColor);
                        j++;
                    }
                    else
                    {
                        System.Windows.Forms.TreeNode myNode = new System.Windows.Forms.TreeNode(myChannel.ChannelDescription);
                        myNode.Tag = myChannel.Id;
                        myNode.ImageIndex = (int)OBVIMEXChannelType.Analog;
                        myNode.SelectedImageIndex = (int)OBVIMEXChannelType.Analog;
                        myNode.Tag = j;
                        SignalTree.Nodes.Add(myNode);
                        ColorList.Add(myChannel.PlotColor);
                        j++;
                    }
                }
                i++;
            }
            // Setting SelectedNode in code does not raise NodeMouseClick, so the click is
            // simulated to load the first signal's color and format. OBVIMEXBus must hold at least
            // one channel, or Nodes[0] throws.
            SignalTree.SelectedNode = SignalTree.Nodes[0];
            TreeNodeMouseClickEventArgs myNodeClicked = new TreeNodeMouseClickEventArgs(SignalTree.Nodes[0], MouseButtons.Left, 1, 0, 0);
            SignalTree_NodeMouseClick(this, myNodeClicked);
        }
        /// <summary>
        /// Pulsante di chiusura della form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Load della form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Pulsante di APPLICA al click: aggiorna tutti i grafici
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Apply_Click(object sender, EventArgs e)
        {
            if (Transition.Checked)
                LocalProperty.TransitionMode = TransitionMode_type.Oblique;
            else
                LocalProperty.TransitionMode = TransitionMode_type.Vertical;
            LocalProperty.SignalDy = (int)PlotSpacing.Value;
            // Unchecked stores -1, the value Init reads as no common row height.
            if(AllRowsCheck.Checked)LocalProperty.RowHeigth = (int)RowHeight.Value; else LocalProperty.RowHeigth = -1;
            int i = 0;
            int j = 0;
            // This loop walks OBVIMEXBus in the same order and with the same branches as Init, so i
            // and j land on the entries Init added for each signal. Changing one loop without the
            // other moves colors and formats onto the wrong signals.
            foreach (Bus_Class myChannel in OBVIMEXBus)
            {
                if (myChannel.BusType == OBVIMEXBusType.Bus)
                {
                    myChannel.PlotColor = ColorList[i];
                    myChannel.DisplayFormat = BusFormatDisplayList[j];
                    j++;
                    i++;
                    foreach (Bus_Class mySubCanale in myChannel.ChannelList)
                    {
                        mySubCanale.PlotColor = ColorList[i];
                        i++;
                    }
                }
                else
                {
                    myChannel.PlotColor = ColorList[i];
                    i++;
                }
            }
            // With no subscribers the settings are still stored, but nothing redraws.
            if (UpdateGraphEvent != null)
                UpdateGraphEvent(this,EventArgs.Empty);
        }
        private void Transition_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Change the transition mode from "/-\" to "|-|"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Transition_MouseClick(object sender, MouseEventArgs e)
        {
            // Transition has AutoCheck off, so this handler flips Checked itself. Checked means
            // oblique edges ("/-\"), as Apply reads it.
            if (!Transition.Checked)
            {
                Transition.Text = "/-\\";
                Transition.Checked = true;
            }
            else
            {
                Transition.Text = "|-|";
                Transition.Checked = false;
            }

        }

        /// <summary>
        /// Gestisce lo stateus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Tag must be the int set by Init, and ColorList must already hold that index.
            SignalColor.BackColor = ColorList[(int)e.Node.Tag];
            // Right clicks do not select a TreeView node. Selecting it here makes
            // SignalColor_Click and BusDisplayFormat_SelectedIndexChanged act on the node last
            // clicked.
            SignalTree.SelectedNode = e.Node;
            if (e.Node.Name != "")
            {
                BusDisplayFormat.Enabled = true;
                // The case order must match the designer's Items order: 0 Decimal, 1 Binary, 2
                // Hexadecimal. A format outside these three leaves the previous selection shown.
                switch (BusFormatDisplayList[Convert.ToInt32(e.Node.Name)])
                {
                    case DisplayFormat_type.Decimal:
                        BusDisplayFormat.SelectedIndex = 0;
                        break;
                    case DisplayFormat_type.Binary:
                        BusDisplayFormat.SelectedIndex = 1;
                        break;
                    case DisplayFormat_type.Hexadecimal:
                        BusDisplayFormat.SelectedIndex = 2;
                        break;
                }
            }
            else
            {
                BusDisplayFormat.Enabled = false;
            }
        }

        /// <summary>
        /// Seleziona il colore del segnale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = SignalColor.BackColor;
            // Cancel leaves ColorList unchanged. An accepted color stays in ColorList until Apply
            // copies it to the channel.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                SignalColor.BackColor = colorDialog1.Color;
                ColorList[(int)SignalTree.SelectedNode.Tag] = SignalColor.BackColor;
            }
        }

        /// <summary>
        /// Cambia Formato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BusDisplayFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when SignalTree_NodeMouseClick sets SelectedIndex, and then writes
            // back the value just read. The box is disabled for nodes without a Name, so user
            // changes arrive only while a bus node is selected.
            switch (BusDisplayFormat.SelectedIndex)
            {
                case 0:
                    BusFormatDisplayList[Convert.ToInt32(SignalTree.SelectedNode.Name)] = DisplayFormat_type.Decimal;
                    break;
                case 1:
                    BusFormatDisplayList[Convert.ToInt32(SignalTree.SelectedNode.Name)] = DisplayFormat_type.Binary;
                    break;
                case 2:
                    BusFormatDisplayList[Convert.ToInt32(SignalTree.SelectedNode.Name)] = DisplayFormat_type.Hexadecimal;
                    break;
            }
        }

        private void AllRowsCheck_CheckedChanged(object sender, EventArgs e)
        {
            RowHeight.Enabled = AllRowsCheck.Checked;
        }
    }
}
