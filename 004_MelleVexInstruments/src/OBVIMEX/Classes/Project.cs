/*
 * Keeps one workspace in memory and moves it to and from disk: the logic analyzer list, the signal
 * tree, the general and pattern settings, and the list of named acquisitions. A context is written
 * as ListLA.bin, Settings.bin, Signals.xml and, in Pattern_Editing mode, PatternSettings.bin. It
 * goes either into the project folder's CURRENT subfolder (chosen by the "CURRENT" keyword) or
 * into a folder the caller names. The acquisition index is a single *.wla XML file kept directly
 * in the project folder. An acquisition is stored in two steps: SaveCurrentAcquisition first
 * writes a snapshot to CURRENT\LASTACQUISITION, and only then can SaveAcquisitionAs copy it into a
 * named subfolder and add it to the index. Both XML files are checked against a schema before they
 * are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.OBVIMEX.Classes;
using System.Xml.Schema;
using System.Threading;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// The attribute lets BinaryFormatter handle instances; the methods in this class pass only the
    /// analyzer list, the settings and the pattern settings to the formatter.
    /// </summary>
    [Serializable]
    public class Project
    {
        private bool demoMode;
        private string projectfolder;
        private List<LogicAnalyzer> analyzersList;
        private TreeListView currentSignalsTree;
        private Classes.Settings settingsDef;
        private List<Classes.PatternSettings> patternSettingsDef;
        private List<Bus_Class> SignalsGraph;
        private List<Acquisition> acqList;
        /// <summary>
        /// Shared by ValidateSignalDefXmlFile and ValidationCallBack. It is set to true before each
        /// validation run and cleared by the callback on any error or warning.
        /// </summary>
        private bool validatedXml;
        /// <summary>
        /// Created in the constructor and reached only through Modified.
        /// </summary>
        private Mod modified;

        internal Mod Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// Every collection starts out empty and the folder starts as an empty string. The save
        /// methods test for an empty folder and then write nothing.
        /// </summary>
        public Project()
        {
            projectfolder = "";

            analyzersList = new List<LogicAnalyzer>();

            currentSignalsTree = new TreeListView();

            settingsDef = new Classes.Settings();

            patternSettingsDef = new List<Classes.PatternSettings>();

            SignalsGraph = new List<Bus_Class>();

            acqList = new List<Acquisition>();

            modified = new Mod();
        }
        public string ProjectFolder
        {
            get { return projectfolder; }
            set { projectfolder = value; }
        }

        public List<LogicAnalyzer> LAList
        {
            get { return analyzersList; }
            set { analyzersList = value; }
        }
        public TreeListView SignalsTree
        {
            get { return currentSignalsTree; }
            set { currentSignalsTree = value; }
        }

        public Classes.Settings SettingsDef
        {
            get { return settingsDef; }
            set { settingsDef = value; }
        }

        public List<Classes.PatternSettings> PatternSettingsDef
        {
            get { return patternSettingsDef; }
            set { patternSettingsDef = value; }
        }

        /// <summary>
        /// The count also serves as the index AddLA passes to the driver for the next analyzer.
        /// </summary>
        public int GetLANum()
        {
            return analyzersList.Count;
        }

        public List<Acquisition> AcquisitionList
        {
            get { return acqList; }
            set { acqList = value; }
        }

        public Boolean DemoMode
        {
            get { return demoMode; }
            set { demoMode = value; }
        }

        public int InitializeProject()
        {
            // Changes no state and always returns 0.
            return 0;
        }

        /// <summary>
        /// Builds a new analyzer from application settings, asks the driver for its probe status,
        /// marks it active and appends it to the list.
        /// </summary>
        public void AddLA(bool Master)
        {
            LogicAnalyzer la;
            DriverCALL dc = new DriverCALL();

            la = new LogicAnalyzer();
            
            // The maximum frequency is half the configured AWG maximum frequency.
            la.HardwareProperties.MaxFrequency = (AWG4000.Properties.Settings.Default.AWGMaxFrequency / 2);
            // The memory length is 2 raised to the configured bit count. For example, 16 bits
            // gives 65536 points.
            la.HardwareProperties.MemLength = (ulong)Math.Pow(2, (Double)AWG4000.Properties.Settings.Default.WaveformPointsArbitraryBits);
            la.HardwareProperties.FWVersion = "Demo";
            // Properties cannot be passed by ref, so the two probes go through locals. The index
            // passed is the current count, which is the position the new analyzer takes once it is
            // added.
            Probe la_PodL = la.ProbeL;
            Probe la_PodH = la.ProbeH;
            dc.DRIVER_ReadProbeStatus(analyzersList.Count, ref la_PodL, ref la_PodH);
            la.Status = true;
            analyzersList.Add(la);
        }
        public int RemoveLA(int LAindex)
        {
            return 0;
        }
        public int ClearProject()
        {
            return 0;
        }
        public int SaveALLProject()
        {
            return 0;
        }
        public void InitPatternSettings()
        {
            // Replaces the list with one default PatternSettings per analyzer, so its length
            // matches the analyzer count. With no analyzers the list is empty.
            patternSettingsDef = new List<Classes.PatternSettings>(analyzersList.Count);
            Classes.PatternSettings pattern;
            for (int i = 0; i < analyzersList.Count; i++)
            {
                //Initialize pattern settings
                pattern = new Classes.PatternSettings();
                patternSettingsDef.Add(pattern);
            }
        }

        public int LoadContext(string pathORcurrent)
        {
            string path;
            // "CURRENT" is a keyword that maps to the project's CURRENT subfolder. Any other value
            // is used as a full folder path.
            if (pathORcurrent == "CURRENT")
                path = projectfolder + "\\CURRENT";
            else
                path = pathORcurrent;
            
            // The analyzer list is loaded before the settings. If PatternSettings.bin is missing,
            // LoadSettings falls back to InitPatternSettings, which sizes the defaults from the
            // analyzer list just loaded. A missing .bin file makes File.Open throw, and the
            // exception propagates to the caller.
            LoadListLA(path + "\\ListLA.bin");
            LoadSettings(path + "\\Settings.bin");

            // The false result for an invalid Signals.xml is ignored here. In that case the
            // previous signal tree stays in place.
            LoadSignalsDefinition(path + "\\Signals.xml");
            
            // The acquisition index is always read from the project folder itself, not from the
            // context path.
            LoadXMLAcquisitions(projectfolder);

            return 0;
        }
        public int SaveContextAS(string pathORcurrent)
        {
            // Without a project folder nothing is written. Otherwise the target folder must
            // already exist, because neither File.Open nor XmlDocument.Save creates directories.
            if (projectfolder != "")
            {
                string path;
                if (pathORcurrent == "CURRENT")
                    path = projectfolder + "\\CURRENT";
                else
                    path = pathORcurrent;


                SaveSettings(path + "\\Settings.bin");
                SaveSignalsDefinition(path + "\\Signals.xml");
                SaveListLA(path + "\\ListLA.bin");

                // The index is rewritten in the project folder whatever context path was used.
                SaveXMLAcquisitions(projectfolder);
            }
            return 0;
        }
        /// <summary>
        /// Produces the snapshot that SaveAcquisitionAs later copies. The CURRENT context is saved
        /// first, then LASTACQUISITION gets the same files.
        /// </summary>
        public int SaveCurrentAcquisition()
        {
            if (projectfolder!="")
            {
                string path = projectfolder + "\\CURRENT\\LASTACQUISITION";

                // save current context in its path
                SaveContextAS("CURRENT");

                // now copy current files in acquisition path
                DirectoryInfo dirinfo = new DirectoryInfo(path);
                // Throws DirectoryNotFoundException if LASTACQUISITION does not exist. Only files
                // are removed; subfolders are left alone.
                FileInfo[] files = dirinfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    // Clearing first matters because SaveSettings writes PatternSettings.bin only
                    // in Pattern_Editing mode. Without this step, a file from an earlier pattern
                    // session would stay in the snapshot.
                    file.Delete();
                }

                SaveSettings(path + "\\Settings.bin");
                SaveSignalsDefinition(path + "\\Signals.xml");
                SaveListLA(path + "\\ListLA.bin");
            }
            return 0;
        }
        /// <summary>
        /// Copies the latest snapshot into a subfolder named after the acquisition and records it
        /// in the index. An empty or null name does nothing. The result is 0 in every case.
        /// </summary>
        public int SaveAcquisitionAs(string acquisitionName, string acquisitionDescr)
        {
           
            if (!String.IsNullOrEmpty(acquisitionName))
            {                
                DirectoryInfo acqdirinfo = new DirectoryInfo(projectfolder + "\\CURRENT\\LASTACQUISITION");
                // A missing snapshot folder makes GetFiles throw. An existing but empty folder
                // leads to the message box below.
                FileInfo[] acqfiles = acqdirinfo.GetFiles();

                if (acqfiles.Length != 0)
                {
                    // CreateDirectory is a no-op when the folder already exists. Same-named files
                    // in it are overwritten by the copy.
                    Directory.CreateDirectory(projectfolder + "\\" + acquisitionName);
                    foreach (FileInfo file in acqfiles)
                        file.CopyTo(projectfolder + "\\" + acquisitionName + "\\" + file.Name, true); 

                    Acquisition newAcq = new Acquisition();
                    newAcq.AcquisitionName = acquisitionName;
                    if (!String.IsNullOrEmpty(acquisitionDescr))
                        newAcq.Description = acquisitionDescr;
                    
                    // The list is not checked for the name, so saving under a name already listed
                    // adds a second entry.
                    acqList.Add(newAcq);
                    SaveXMLAcquisitions(projectfolder);
                }
                else
                {
                    MessageBox.Show("Couldn't find "+acqdirinfo.FullName+". Directory are deleted or moved",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            return 0;
        }
        /// <summary>
        /// Works like SaveAcquisitionAs but copies from any source folder. It returns 1 when that
        /// folder has no files and 0 otherwise. Subfolders of the source are not copied.
        /// </summary>
        public int ImportAcquisition(string acquisitionPath, string acquisitionName, string acquisitionDescr)
        {
            if (!String.IsNullOrEmpty(acquisitionName))
            {
                DirectoryInfo acqdirinfo = new DirectoryInfo(acquisitionPath);
                FileInfo[] acqfiles = acqdirinfo.GetFiles();

                if (acqfiles.Length != 0)
                {
                    Directory.CreateDirectory(projectfolder + "\\" + acquisitionName);
                    foreach (FileInfo file in acqfiles)
                        file.CopyTo(projectfolder + "\\" + acquisitionName + "\\" + file.Name, true);

                    Acquisition newAcq = new Acquisition();
                    newAcq.AcquisitionName = acquisitionName;
                    if (!String.IsNullOrEmpty(acquisitionDescr))
                        newAcq.Description = acquisitionDescr;

                    acqList.Add(newAcq);
                    SaveXMLAcquisitions(projectfolder);
                }
                else
                {
                    MessageBox.Show("Couldn't find " + acqdirinfo.FullName + ". Directory are deleted or moved", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Removes the first list entry with that name and rewrites the index even when no entry
        /// matched. The folder is deleted only when deleteFolder is true and the folder exists.
        /// </summary>
        public int RemoveAcquisition(string acquisitionName, bool deleteFolder)
        {
            if (!String.IsNullOrEmpty(acquisitionName))
            {
                Acquisition currAcq = Project.FindAcquisition(this.acqList, acquisitionName);
                if (currAcq!=null)
                    acqList.Remove(currAcq);

                SaveXMLAcquisitions(projectfolder);
                
                
                if (deleteFolder && Directory.Exists(projectfolder + "\\" + acquisitionName))
                {
                    DirectoryInfo acqdirinfo = new DirectoryInfo(projectfolder + "\\" + acquisitionName);
                    FileInfo[] acqfiles = acqdirinfo.GetFiles();

                    if (acqfiles.Length!=0)
                    {
                        foreach (FileInfo file in acqfiles)
                            file.Delete();
                    }
                    // Directory.Delete without the recursive flag throws IOException if the folder
                    // still holds subfolders, because only its files were deleted above.
                    Directory.Delete(projectfolder + "\\" + acquisitionName);
                }
            }
            return 0;
        }
        private void SaveListLA(string filepath)
        {
            // FileMode.Create truncates an existing file or creates a new one.
            Stream stream = File.Open(filepath, FileMode.Create);
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Serialize(stream, analyzersList);
            stream.Close();
        }

        private void LoadListLA(string filepath)
        {
            Stream stream = File.Open(filepath, FileMode.Open);
            BinaryFormatter bformatter = new BinaryFormatter();
            // ProjectFileBinder is set as the formatter's binder, so type resolution during
            // deserialization goes through it.
            bformatter.Binder = new ProjectFileBinder();

            // Replaces the whole analyzer list with the deserialized one.
            analyzersList = (List<LogicAnalyzer>)bformatter.Deserialize(stream);
            stream.Close();
        }

        /// <summary>
        /// Flattens the signal tree into XML. Every top-level item becomes an element named Bus
        /// with SignalName, SignalType (from the item's Tag) and Type. Signal items also get
        /// Channel and LogicAnalyzer. A bus's children each become a separate Bus element carrying
        /// ParentName, which LoadSignalsDefinition uses to rebuild the hierarchy.
        /// </summary>
        public void SaveSignalsDefinition(string filepath)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlNode node, xnode;

            bool success = false;
            int connects = 0;

            // The root and every element are created in the NamespaceURI namespace. This is what
            // lets the loader's OBVIMEX-prefixed queries and the schema match them.
            xmldoc.LoadXml("<?xml version='1.0' ?><OBVIMEXSignalDefinition  xmlns='" + AWG4000.Properties.Settings.Default.NamespaceURI + "'></OBVIMEXSignalDefinition>");
            //xml root
            XmlElement root = xmldoc.DocumentElement;

            //leggo dal treeview indicato
            for (int index1 = 0; index1 < currentSignalsTree.Items.Count; index1++)
            {

                //nodo
                xnode = xmldoc.CreateNode("element", "Bus", AWG4000.Properties.Settings.Default.NamespaceURI);

                //details
                node = xmldoc.CreateNode("element", "SignalName", AWG4000.Properties.Settings.Default.NamespaceURI);
                node.InnerText = currentSignalsTree.Items[index1].Text;
                string signalname = node.InnerText;
                xnode.AppendChild(node);

                node = xmldoc.CreateNode("element", "SignalType", AWG4000.Properties.Settings.Default.NamespaceURI);
                node.InnerText = currentSignalsTree.Items[index1].Tag.ToString();
                xnode.AppendChild(node);

                node = xmldoc.CreateNode("element", "Type", AWG4000.Properties.Settings.Default.NamespaceURI);
                // Sub-items 1, 2 and 3 hold channel, analyzer and type. This is the order in which
                // LoadSignalsDefinition adds them after the item text at index 0.
                node.InnerText = currentSignalsTree.Items[index1].SubItems[3].Text;
                xnode.AppendChild(node);

                if (currentSignalsTree.Items[index1].Tag.ToString() == "Signal")
                {

                    node = xmldoc.CreateNode("element", "Channel", AWG4000.Properties.Settings.Default.NamespaceURI);
                    node.InnerText = currentSignalsTree.Items[index1].SubItems[1].Text;
                    xnode.AppendChild(node);
                    node = xmldoc.CreateNode("element", "LogicAnalyzer", AWG4000.Properties.Settings.Default.NamespaceURI);
                    node.InnerText = currentSignalsTree.Items[index1].SubItems[2].Text;
                    xnode.AppendChild(node);

                    node = xmldoc.CreateNode("element", "ParentName", AWG4000.Properties.Settings.Default.NamespaceURI);
                    node.InnerText = signalname;
                    // A Signal element is attached to the root only after its Channel and
                    // LogicAnalyzer children. Top-level items tagged anything other than Signal or
                    // Bus are never attached.
                    root.AppendChild(xnode);
                }

                if (currentSignalsTree.Items[index1].Tag.ToString() == "Bus")
                {

                    // The bus element is attached before its children, so in the file each parent
                    // comes ahead of its children. The loader needs this order, because it can
                    // attach a child only to a parent it has already built.
                    root.AppendChild(xnode);
                    foreach (TreeListViewItem curritem2 in currentSignalsTree.Items[index1].Items)
                    {
                        //nodo
                        xnode = xmldoc.CreateNode("element", "Bus", AWG4000.Properties.Settings.Default.NamespaceURI);

                        //details
                        node = xmldoc.CreateNode("element", "SignalName", AWG4000.Properties.Settings.Default.NamespaceURI);
                        node.InnerText = curritem2.Text;
                        xnode.AppendChild(node);

                        node = xmldoc.CreateNode("element", "SignalType", AWG4000.Properties.Settings.Default.NamespaceURI);
                        node.InnerText = curritem2.Tag.ToString();
                        xnode.AppendChild(node);

                        node = xmldoc.CreateNode("element", "Type", AWG4000.Properties.Settings.Default.NamespaceURI);
                        node.InnerText = curritem2.SubItems[3].Text;
                        xnode.AppendChild(node);

                        node = xmldoc.CreateNode("element", "Channel", AWG4000.Properties.Settings.Default.NamespaceURI);
                        node.InnerText = curritem2.SubItems[1].Text;
                        xnode.AppendChild(node);

                        node = xmldoc.CreateNode("element", "LogicAnalyzer", AWG4000.Properties.Settings.Default.NamespaceURI);
                        node.InnerText = curritem2.SubItems[2].Text;
                        xnode.AppendChild(node);

                        node = xmldoc.CreateNode("element", "ParentName", AWG4000.Properties.Settings.Default.NamespaceURI);
                        // signalname still holds the enclosing bus's text, which links each child
                        // to its parent.
                        node.InnerText = signalname;
                        xnode.AppendChild(node);
                        root.AppendChild(xnode);
                    }
                }
            }
            // Up to 10 attempts, 100 ms apart, so about one second of waiting. Only IOException is
            // retried; any other exception propagates. A final failure is only written to the
            // console, and the method returns normally.
            while (!success && connects < 10)
            {
                try
                {
                    xmldoc.Save(filepath);
                    success = true;

                }
                catch (IOException e)
                {
                    Console.WriteLine("Error saving signal definition: " + e.Message);
                    Thread.Sleep(100);
                    connects++;
                }

            }

            if (!success)
                Console.WriteLine("Unable to save signal definition. Access is denied");
    
        }
        /// <summary>
        /// Returns false and leaves currentSignalsTree untouched when validation fails. On success
        /// the new tree is built in a local and swapped in at the end.
        /// </summary>
        public Boolean LoadSignalsDefinition(string filepath)
        {
            TreeListView treesignals = new TreeListView();

            // check if it's well formatted
            if (ValidateSignalDefXmlFile(filepath))
            {

                XmlDocument xmldoc = new XmlDocument();
                // With a null resolver, external resources referenced by the document are not
                // fetched.
                xmldoc.XmlResolver = null;
                XmlNodeList nodelist, nodeitems;


                StreamReader reader = new StreamReader(filepath);
                xmldoc.Load(reader);
                // The root has no prefix, so its qualified name equals this tag, and the list
                // holds at most the one root.
                nodelist = xmldoc.GetElementsByTagName("OBVIMEXSignalDefinition");


                if (nodelist.Count == 0)
                    return false;
                //NameSpaces Manager
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nodelist[0].OwnerDocument.NameTable);
                nsmgr.AddNamespace("OBVIMEX", AWG4000.Properties.Settings.Default.NamespaceURI);
                
                // load the list

                treesignals.Clear();
                // The existing tree object is emptied before the new one replaces it. Any code
                // still holding the old object therefore sees it empty.
                currentSignalsTree.Clear();
                for (int index1 = 0; index1 < nodelist.Count; index1++)
                {
                    // The leading "//" searches the whole document rather than the current node,
                    // so every Bus element is returned in document order.
                    nodeitems = nodelist[index1].SelectNodes("//OBVIMEX:Bus", nsmgr);
                    foreach (XmlNode item in nodeitems)
                    {
                        XmlNode node = item.SelectSingleNode("OBVIMEX:SignalType", nsmgr);
                        // Unknown SignalType values are skipped. A Bus element with no SignalType
                        // leaves node null, and reading InnerText then throws.
                        switch (node.InnerText)
                        {
                            case "Bus":
                                node = item.SelectSingleNode("OBVIMEX:SignalName", nsmgr);
                                TreeListViewItem pbus = new TreeListViewItem(node.InnerText, 0);
                                pbus.Name = node.InnerText;
                                pbus.Text = node.InnerText;
                                pbus.Tag = "Bus";
                                // Buses use image 11. The three sub-items below fill the channel,
                                // analyzer and type columns, so indices 1 to 3 exist when the tree
                                // is saved again.
                                pbus.ImageIndex = 11;
                                
                                pbus.Expand();

                                treesignals.Items.Add(pbus);
                                (pbus).SubItems.Add("");
                                (pbus).SubItems.Add("");
                                (pbus).SubItems.Add("0");
                                break;
                            case "Signal":
                                node = item.SelectSingleNode("OBVIMEX:SignalName", nsmgr);
                                TreeListViewItem psignal = new TreeListViewItem(node.InnerText, 0);

                                psignal.Name = node.InnerText;
                                psignal.Text = node.InnerText;
                                psignal.Tag = "Signal";

                                node = item.SelectSingleNode("OBVIMEX:Channel", nsmgr);
                                psignal.SubItems.Add(node.InnerText);

                                node = item.SelectSingleNode("OBVIMEX:LogicAnalyzer", nsmgr);
                                psignal.SubItems.Add(node.InnerText);

                                node = item.SelectSingleNode("OBVIMEX:Type", nsmgr);
                                psignal.SubItems.Add(node.InnerText);


                                string channstr = psignal.SubItems[1].Text;
                                // The first two characters of the channel text are dropped before
                                // parsing. For example, a two-character prefix followed by 12
                                // gives 12 % 9 + 1 = 4, so channel images cycle through 1 to 9.
                                // Text that is not numeric after the prefix throws
                                // FormatException.
                                int channnum = Int32.Parse(channstr.Substring(2));
                                psignal.ImageIndex = channnum % 9 + 1;


                                treesignals.Items.Add(psignal);
                                break;
                            case "Child":

                                node = item.SelectSingleNode("OBVIMEX:SignalName", nsmgr);
                                TreeListViewItem psignalinbus = new TreeListViewItem(node.InnerText, 0);

                                psignalinbus.Name = node.InnerText;
                                psignalinbus.Text = node.InnerText;
                                psignalinbus.Tag = "Child";

                                node = item.SelectSingleNode("OBVIMEX:Channel", nsmgr);
                                psignalinbus.SubItems.Add(node.InnerText);

                                node = item.SelectSingleNode("OBVIMEX:LogicAnalyzer", nsmgr);
                                psignalinbus.SubItems.Add(node.InnerText);

                                node = item.SelectSingleNode("OBVIMEX:Type", nsmgr);
                                psignalinbus.SubItems.Add(node.InnerText);


                                string shannstr = psignalinbus.SubItems[1].Text;
                                int shannnum = Int32.Parse(shannstr.Substring(2));
                                psignalinbus.ImageIndex = shannnum % 9 + 1;



                                // A child is attached to each top-level item whose text equals its
                                // ParentName, and that parent's image is set to 0. If no earlier
                                // item matches, the child is dropped.
                                foreach (TreeListViewItem curritem2 in treesignals.Items)
                                {
                                    node = item.SelectSingleNode("OBVIMEX:ParentName", nsmgr);
                                    if ((curritem2).Text == node.InnerText)
                                    {
                                        (curritem2).ImageIndex = 0;
                                        curritem2.Items.Add(psignalinbus);
                                    }

                                }
                                break;
                        }


                    }

                }

                // The rebuilt tree replaces the field only after every element has been processed.
                currentSignalsTree = treesignals;
                reader.Close();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Needs exactly one *.wla file in the folder. With none or several it returns false and
        /// acqList is left unchanged. Otherwise it returns true, whether or not the file passed
        /// validation.
        /// </summary>
        private bool LoadXMLAcquisitions(string filepath)
        {
            XmlNodeList nodelist;
            XmlNode node1, node2;

            DirectoryInfo dir = new DirectoryInfo(filepath);
            FileInfo[] acqfiles = dir.GetFiles("*.wla");
            string filename;
            if (acqfiles.Length==1)
                filename = acqfiles[0].Name;
            else
                return false;
            
            // check if it's well formatted
            if (ValidateSignalDefXmlFile(filepath + "\\" + filename))
            {

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;


                StreamReader reader = new StreamReader(filepath + "\\" + filename);

                xmldoc.Load(reader);
                // Matches the unprefixed Acquisition elements written by SaveXMLAcquisitions.
                nodelist = xmldoc.GetElementsByTagName("Acquisition");
                if (nodelist != null)
                    if (nodelist.Count > 0)
                    {
                        //NameSpaces Manager
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(nodelist[0].OwnerDocument.NameTable);
                        nsmgr.AddNamespace("OBVIMEX", AWG4000.Properties.Settings.Default.NamespaceURI);
                        // The list is replaced only when at least one Acquisition element exists.
                        // An index with no entries leaves the old list in memory.
                        acqList = new List<Acquisition>();
                        for (int i = 0; i < nodelist.Count; i++)
                        {
                            node1 = nodelist[i].SelectSingleNode("OBVIMEX:AcqName", nsmgr);
                            node2 = nodelist[i].SelectSingleNode("OBVIMEX:Description", nsmgr);
                            // Read only names of acquisitions if their directory exists
                            if (node1 != null && Directory.Exists(filepath + "\\" + node1.InnerText))
                            {
                                Acquisition newAcq = new Acquisition();
                                newAcq.AcquisitionName = node1.InnerText;
                                if (node2 != null)
                                    newAcq.Description = node2.InnerText;
                                // Entries with an empty name are also skipped.
                                if (newAcq.AcquisitionName != "")
                                    acqList.Add(newAcq);
                            }
                        }
                    }
                reader.Close();
                return true;
            }
            return true;
        }
        /// <summary>
        /// Rewrites the whole index from acqList in the one *.wla file. It returns false only when
        /// the folder does not hold exactly one such file, and true even if every save attempt
        /// failed.
        /// </summary>
        private bool SaveXMLAcquisitions(string filepath)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlNode node, xnode;

            string filename;
            bool success = false;
            int connects = 0;
            DirectoryInfo dir = new DirectoryInfo(filepath);
            FileInfo[] acqfiles = dir.GetFiles("*.wla");
            if (acqfiles.Length == 1)
                filename = acqfiles[0].Name;
            else
                return false;
            
            xmldoc.LoadXml("<?xml version='1.0' ?><OBVIMEXWorkspace  xmlns='" + AWG4000.Properties.Settings.Default.NamespaceURI + "'></OBVIMEXWorkspace>");
            //xml root
            XmlElement root = xmldoc.DocumentElement;

            for (int index1 = 0; index1 < acqList.Count; index1++)
            {
                //nodo
                xnode = xmldoc.CreateNode("element", "Acquisition", AWG4000.Properties.Settings.Default.NamespaceURI);

                node = xmldoc.CreateNode("element", "AcqName", AWG4000.Properties.Settings.Default.NamespaceURI);
                node.InnerText = acqList[index1].AcquisitionName;
                xnode.AppendChild(node);

                node = xmldoc.CreateNode("element", "Description", AWG4000.Properties.Settings.Default.NamespaceURI);
                // The Description element is always written and is left empty when there is no
                // description.
                if (!String.IsNullOrEmpty(acqList[index1].Description))
                    node.InnerText = acqList[index1].Description;
                xnode.AppendChild(node);

                root.AppendChild(xnode);
            }
            // The same ten-attempt, 100 ms retry as in SaveSignalsDefinition.
            while (!success && connects < 10)
            {
                try
                {
                    xmldoc.Save(filepath + "\\" + filename);
                    success = true;

                }
                catch (IOException e)
                {
                    Console.WriteLine("Error saving signal definition: " + e.Message);
                    Thread.Sleep(100);
                    connects++;
                }

            }
            if (!success)
                Console.WriteLine("Unable to save acquisitions. Access is denied");
            
            return true;
        }
        /// <summary>
        /// Checks a file against the schema named by the WorkspaceSchema setting, loaded from the
        /// application's startup folder. Both the signal definition and the acquisition index go
        /// through it. The flag is reset first because it is a field shared across calls.
        /// </summary>
        private bool ValidateSignalDefXmlFile(string filepath)
        {
            try
            {
                validatedXml = true;
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                schemaSet.Add(AWG4000.Properties.Settings.Default.NamespaceURI,
                              Application.StartupPath + "\\" + AWG4000.Properties.Settings.Default.WorkspaceSchema);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                // Inline schemas inside the document are also processed. Warnings are reported as
                // well, so a warning alone also makes validation fail.
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.Schemas = schemaSet;
                settings.ValidationEventHandler +=
                               new ValidationEventHandler(ValidationCallBack);
                // Reading the document to its end runs validation over every node. Each problem
                // fires ValidationCallBack instead of throwing.
                using (XmlReader reader = XmlReader.Create(filepath, settings))
                {
                    while (reader.Read()) ;
                }

            }
            catch (Exception e1)
            {
                Console.WriteLine("File not valid: " + e1.Message);
                // A missing file, malformed XML or an unloadable schema throws, and that counts as
                // invalid.
                return false;
            }

            return (validatedXml);
        }
        private void ValidationCallBack(Object sender, ValidationEventArgs args)
        {
            Console.WriteLine(args.Message);
            validatedXml = false;
        }
        /// <summary>
        /// Settings.bin is always written. PatternSettings.bin is written into the same folder only
        /// when Functionality is Pattern_Editing; for example, folder\Settings.bin leads to
        /// folder\PatternSettings.bin.
        /// </summary>
        public void SaveSettings(string filepath)
        {
            Stream stream = File.Open(filepath, FileMode.Create);
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Serialize(stream, settingsDef);
            stream.Close();
            if (settingsDef.Functionality == FuncType.Pattern_Editing)
            {
                filepath = Path.GetDirectoryName(filepath) + "\\PatternSettings.bin";
                stream = File.Open(filepath, FileMode.Create);
                bformatter = new BinaryFormatter();
                bformatter.Serialize(stream, patternSettingsDef);
                stream.Close();
            }
        }

        /// <summary>
        /// Mirrors SaveSettings. In any mode other than Pattern_Editing, patternSettingsDef keeps
        /// whatever it held before.
        /// </summary>
        public void LoadSettings(string filepath)
        {
            Stream stream = File.Open(filepath, FileMode.Open);
            BinaryFormatter bformatter = new BinaryFormatter();
            bformatter.Binder = new ProjectFileBinder();
            settingsDef = (Classes.Settings)bformatter.Deserialize(stream);
            stream.Close();

            if(settingsDef.Functionality == FuncType.Pattern_Editing)
            {
                filepath = Path.GetDirectoryName(filepath) + "\\PatternSettings.bin";
                if(File.Exists(filepath))
                {
                    stream = File.Open(filepath, FileMode.Open);
                    bformatter = new BinaryFormatter();
                    bformatter.Binder = new ProjectFileBinder();
                    patternSettingsDef = (List<Classes.PatternSettings>)bformatter.Deserialize(stream);
                    stream.Close();
                }
                else
                {
                    // When the file is missing, the user is told and defaults are built, one per
                    // analyzer currently in the list.
                    MessageBox.Show(filepath+" not found. Default pattern settings loaded");
                    InitPatternSettings();
                }
            }
        }
        /// <summary>
        /// Returns the first entry whose name is exactly equal (string == is ordinal and
        /// case-sensitive), or null when none matches.
        /// </summary>
        private static Acquisition FindAcquisition(List<Acquisition> list, string nameToFind)
        {
            return list.Find(
               delegate(Acquisition x)
               {
                   return x.AcquisitionName == nameToFind;
               }
            );
        }
    }
}
