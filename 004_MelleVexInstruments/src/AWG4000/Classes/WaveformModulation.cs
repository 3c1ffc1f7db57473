 /*
  * Holds an ordered modulation made of two lists, components and entries, that share one 1-based
  * index sequence. It also keeps the modulation type, base frequency and sample rate, and saves
  * all of it to, or loads it from, a namespaced XML file. FindElement is the hub: it looks an
  * index up in the component list first, then in the entry list, and leaves the match in
  * componentFound or entryFound, which RemoveElement, both renumbering methods and
  * SaveWaveformModulation read right after each call. Removal and drag-and-drop rewrite the Index
  * values so the sequence stays without gaps, and saving restamps them 1, 2, 3 in order. Opening
  * validates the file against an XSD before parsing, and the public operations report through
  * errorResult.
  */
 using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    #region Waveform Modulation Functions
    /// <summary>
    /// The Waveform Modulation consists of a lists of components and entries, which will modulate
    /// the Waveform in a user defined way. Each component modulates the waveform with the selected
    /// function and the output of the function is placed in the form of an entry for later use in
    /// the modulation of the waveform
    /// </summary>
    internal class WaveformModulation : ATAWGBase
    {
        #region Construction
        /// <summary>
        /// A new modulation starts with both lists empty, takes its XML namespace from the
        /// application settings, and is flagged as changed.
        /// </summary>
        public WaveformModulation()
        {
            this.componentList = new List<WaveformModulationComponent>();
            this.entryList = new List<WaveformModulationEntry>();
            // Save writes every element in this namespace and Open finds nodes through the "awg"
            // prefix bound to it, so files are read back only when both see the same setting
            // value.
            this.namespaceURI = MelleVex.Instruments.AWG4000.Properties.Settings.Default.NamespaceURI;
            this.changed = true;
        }
        #endregion Construction

        #region Define Type

        /// <summary>
        /// Result of FindElement: which list held the index, or ElementNone when neither did.
        /// </summary>
        public enum ElementType
        {
            ElementNone,
            ElementComponent,
            ElementEntry,
        }

        #endregion Define Type

        #region Property

        /// <summary>
        /// Set as a side effect of FindElement and RemoveElement, and only meaningful right after
        /// such a call matched a component; the same holds for EntryFound with entries.
        /// </summary>
        internal WaveformModulationComponent ComponentFound
        {
            get { return this.componentFound; }
            set { this.componentFound = value; }
        }
        internal WaveformModulationEntry EntryFound
        {
            get { return this.entryFound; }
            set { this.entryFound = value; }
        }
        /// <summary>
        /// Written as its numeric value by SaveWaveformModulation and parsed back by
        /// OpenWaveformModulation; Open overwrites it with Amplitude when functionality is 0.
        /// </summary>
        internal ModulationType Modulation
        {
            get { return this.modulation; }
            set { this.modulation = value; }
        }

        /// <summary>
        /// Stored, saved and loaded as given; nothing in this class converts or checks it.
        /// </summary>
        public double BaseFrequency
        {
            get { return this.baseFrequency; }
            set { this.baseFrequency = value; }
        }

        internal List<WaveformModulationComponent> ComponentList
        {
            get { return this.componentList; }
            set { this.componentList = value; }
        }

        internal List<WaveformModulationEntry> EntryList
        {
            get { return this.entryList; }
            set { this.entryList = value; }
        }

        /// <summary>
        /// ChangeSampleRate scales durations against this value; setting it through this property
        /// rescales nothing.
        /// </summary>
        public double SampleRate
        {
            get { return this.sampleRate; } 
            set { this.sampleRate = value; }
        }

        /// <summary>
        /// Set true by the constructor; nothing else in this class sets or clears it, so callers
        /// decide what it tracks.
        /// </summary>
        public bool Changed
        {
            get { return this.changed; }
            set { this.changed = value; }
        }
        #endregion Property

        #region Public Function

        /// <summary>
        /// Returns one more than the highest index in either list, so an empty modulation yields 1.
        /// With components 1 and 3 and entry 2 it yields 4. Gaps below the maximum are not reused.
        /// </summary>
        public ulong GetNewIndex()
        {
            return NewIndex();
        }

        /// <summary>
        /// Both found fields are reset first, so a miss leaves neither pointing at an earlier
        /// match. The component list is searched first, so if a component and an entry share an
        /// index, only the component is returned. Within one list the first match wins.
        /// </summary>
        public WaveformModulation.ElementType FindElement(ulong index)
        {
            ElementType retval = ElementType.ElementNone;
            this.componentFound = null;
            this.entryFound = null;

            this.componentFound = FindModulationComponent(this.componentList, index);
            if (this.componentFound != null)
            {
                retval = ElementType.ElementComponent;
                return retval;
            }

            this.entryFound = FindModulationEntry(this.entryList, index);
            if (this.entryFound != null)
            {
                retval = ElementType.ElementEntry;
                return retval;
            }

            return retval;
        }

        /// <summary>
        /// The error starts as item-not-found and is replaced only when a match exists, so an
        /// unknown index returns that error without touching either list. After a match, the
        /// remaining indexes are closed up by RenumerateModulationList.
        /// </summary>
        public ATError RemoveElement(ulong index)
        {
            this.errorResult.SetError(2, 4001, 
                                         AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationItemNotFound));

            this.componentFound = null;
            this.entryFound = null;
            this.componentFound = FindModulationComponent(this.componentList, index);
            if (this.componentFound != null)
            {
                if (this.componentList.Remove(this.componentFound))
                {
                    this.errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
                }
                else
                { 
                    this.errorResult.SetError(2, 4002,
                                              AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationItemNotRemoved));
                }
                // Renumbering runs whether or not List.Remove reported success.
                RenumerateModulationList();
                return this.errorResult;
            }

            // Entries are searched only when no component holds the index.
            this.entryFound = FindModulationEntry(this.entryList, index);
            if (this.entryFound != null)
            {
                if (this.entryList.Remove(this.entryFound))
                {
                    this.errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
                }
                else
                {
                    this.errorResult.SetError(2, 4002,
                                              AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationItemNotRemoved));
                }
                RenumerateModulationList();
                return this.errorResult;
            }

            return this.errorResult;  //Par'metro no encontrado
        }

        /// <summary>
        /// Walks indexes 1 to count+1 and counts the missing ones; each element found at index i is
        /// moved down to i minus the gaps seen so far. Example: after removing index 2 from 1..4,
        /// count is 3; i=1 stays 1, i=2 is missing so the shift becomes 1, i=3 becomes 2 and i=4
        /// becomes 3. An element is only ever moved to a lower index that the loop has already
        /// passed, so it is not found a second time.
        /// </summary>
        public void RenumerateModulationList()
        {
            WaveformModulation.ElementType element;
            WaveformModulationComponent component;
            WaveformModulationEntry entry;
            /* En cuanto encontramos miembros de modulacion con index mayor que algunos
            de los ya recorridos los renumeramos */

            ulong count = (ulong)this.componentList.Count + (ulong)this.entryList.Count;
            ulong indexToChange = 0;
            if (count > 0)
            {
                // The upper bound count+1 is the highest index that can remain after one element
                // was removed from a gapless run of count+1.
                for (ulong i = 1; i < (count + 2); i++)
                {
                    element = FindElement(i);
                    if (element == WaveformModulation.ElementType.ElementComponent)
                    {
                        component = this.componentFound;
                        component.Index = i - indexToChange;
                    }
                    else if (element == WaveformModulation.ElementType.ElementEntry)
                    {
                        entry = this.entryFound;
                        entry.Index = i - indexToChange;
                    }
                    else  //Elemento no encontrado
                    {
                        // Each missing index widens the shift applied to every element found after
                        // it.
                        indexToChange  = indexToChange + 1;
                    }
                }
            }

        }

        /// <summary>
        /// Moves the element at IndexDrag to a new position and shifts the elements in between by
        /// one, so the sequence keeps no gaps. The dragged element is parked at 0xffff while the
        /// others shift, so it is not found and moved with them; this relies on no element already
        /// holding index 65535. A drop of 0 or below sends it to index 1, a drop after the drag
        /// position places it at IndexDrop, and a drop before it places it at IndexDrop+1. Equal
        /// positions or an empty modulation change nothing.
        /// </summary>
        public void DragAndDropRenumerateModulationList(int IndexDrag, int IndexDrop)
        {
            WaveformModulation.ElementType element;
            WaveformModulationComponent component;
            WaveformModulationEntry entry;
            /* En cuanto encontramos miembros de modulacion con index mayor que algunos
            de los ya recorridos los renumeramos */

            ulong count = (ulong)this.componentList.Count + (ulong)this.entryList.Count;
            ulong indexSetByDrop = 0;
            if ((count > 0) && (IndexDrag != IndexDrop))
            {
                //Ponemos en 65535, que sera un indice inexistente para no renumerarlo
                element = FindElement((ulong)IndexDrag);
                if (element == WaveformModulation.ElementType.ElementComponent)
                {
                    component = this.componentFound;
                    component.Index = 0xffff;
                }
                else if (element == WaveformModulation.ElementType.ElementEntry)
                {
                    entry = this.entryFound;
                    entry.Index = 0xffff;
                }

                /*Me tenog que coger la posicion drop en la que se ha quedado e ir sumando 
                     * o restando index hasta IndexDrag: ok*/
                if (IndexDrop < 0)
                {
                    // Drop before everything: the elements below the dragged one each move up by
                    // one, walking from the highest down, so each lands in the slot its neighbour
                    // has just vacated. Example, drag 4: 3→4, 2→3, 1→2, then the parked element
                    // takes 1.
                    indexSetByDrop = (ulong)1;

                    for (ulong i = ((ulong)(IndexDrag -1)); i > 0; i--)
                    {
                        /* A todos se les suma uno, siempre y cuando exista*/
                        /*No tendria que existir excepto que este fuera de rango ya que drop es -1*/
                        component = null;
                        entry = null;
                        element = FindElement(i);
                        if (element == WaveformModulation.ElementType.ElementComponent)
                        {
                            component = this.componentFound;
                            component.Index++;
                        }
                        else if (element == WaveformModulation.ElementType.ElementEntry)
                        {
                            entry = this.entryFound;
                            entry.Index++;
                        }
                    }
                }
                else if (IndexDrop > IndexDrag)
                {
                    // Moving toward the end: the elements after the drag position up to IndexDrop
                    // each move one lower, walking upward so each fills the slot just freed.
                    // Example, drag 2, drop 4: 3→2, 4→3, and the dragged element becomes 4.
                    indexSetByDrop = (ulong)IndexDrop;

                    for (ulong i = ((ulong)IndexDrag+1); i < (ulong)(IndexDrop+1); i++)
                    {
                        //Recorremos IndexDrag y entrar en el bucle cuando no se encuentre el indexPues es un hueco.
                        component = null;
                        entry = null;
                        element = FindElement(i);
                        if (element == WaveformModulation.ElementType.ElementComponent)
                        {
                            component = this.componentFound;
                            component.Index --;
                        }
                        else if (element == WaveformModulation.ElementType.ElementEntry)
                        {
                            entry = this.entryFound;
                            entry.Index --;
                        }
                    }
                }
                else
                {
                    // Moving toward index 1: the elements from IndexDrag-1 down to IndexDrop+1
                    // each move one higher, walking downward. Example, drag 5, drop 2: 4→5, 3→4,
                    // and the dragged element becomes 3. A drop of IndexDrag-1 shifts nothing and
                    // puts the element back where it was.
                    indexSetByDrop = (ulong)(IndexDrop+1);  

                    for (ulong i = ((ulong)(IndexDrag -1)); i > ((ulong)IndexDrop); i--)
                    {
                        //Recorremos IndexDrag y entrar en el bucle cuando no se encuentre el indexPues es un hueco.
                        component = null;
                        entry = null;
                        element = FindElement(i);
                        if (element == WaveformModulation.ElementType.ElementComponent)
                        {
                            component = this.componentFound;
                            component.Index++;
                        }
                        else if (element == WaveformModulation.ElementType.ElementEntry)
                        {
                            entry = this.entryFound;
                            entry.Index++;
                        }
                    }
                }

                //Ponemos en indexDrop+1
                element = FindElement((ulong)65535);
                // The parked element is found again by its 0xffff index and given the position
                // chosen by the branch above.
                if (element == WaveformModulation.ElementType.ElementComponent)
                {
                    component = this.componentFound;
                    component.Index = indexSetByDrop;
                }
                else if (element == WaveformModulation.ElementType.ElementEntry)
                {
                    entry = this.entryFound;
                    entry.Index = indexSetByDrop;
                }
            }
        }

        /// <summary>
        /// Empties both lists and reports success; the modulation type, rates and Changed are left
        /// as they are.
        /// </summary>
        public ATError RemoveAllElements()
        {
            this.componentList.Clear();
            this.entryList.Clear();

            this.errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            return this.errorResult;
        }

        /// <summary>
        /// Only a null or empty path is rejected here. A failure inside SaveWaveformModulation is
        /// recorded in errorResult, which is what this returns; the bool that method returns is not
        /// used.
        /// </summary>
        public ATError Save(string fileOut)
        {
            this.errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);

            this.tracer.traceInfo("WaveformModulation", "Save(): Entering fuction");

            if (string.IsNullOrEmpty(fileOut))
            {
                this.errorResult.SetError(2, 2000,
                                     AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationFileNull));
            }

            if (this.errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                SaveWaveformModulation(fileOut);
            }
            
            this.tracer.traceInfo("WaveformModulation", "Save(): Exiting fuction");

            return this.errorResult;

        }
        
        /// <summary>
        /// The checks run in order: path given, file present, schema file present in the startup
        /// folder; the first failure returns at once. When the load succeeds and functionality is
        /// 0, the modulation type is forced to Amplitude, whatever the file said.
        /// </summary>
        public ATError Open(string fileIn, Functionality functionality)
        {
            this.errorResult.ClearError();

            this.tracer.traceInfo("WaveformModulation", "Open(): Entering fuction");

            if (string.IsNullOrEmpty(fileIn))
            {
                this.errorResult.SetError(2,
                                        2000,
                                        AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationFileNull));
                return this.errorResult;
            }

            if (!System.IO.File.Exists(fileIn))
            {
                this.errorResult.SetError(2, 2002,
                                        AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationFileNotExist));
                return this.errorResult;
            }

            // This presence check uses the WORKSPACE_SCHEMA_FILE constant, while
            // ValidateWaveformModulationXmlFile loads the schema named by the WorkspaceSchema
            // setting.
            if (!System.IO.File.Exists(Application.StartupPath + "\\" + WORKSPACE_SCHEMA_FILE))
            {
                this.errorResult.SetError(2, 2002,
                                        AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
                return this.errorResult;
            }

            if (this.errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                OpenWaveformModulation(fileIn);
            }

            if ((this.errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone) && (functionality == 0))
            {
                this.modulation = ModulationType.Amplitude;
            }

            this.tracer.traceInfo("WaveformModulation", "Save(): Exiting fuction");

            return this.errorResult;
        }

        /// <summary>
        /// Rescales every duration by the old rate divided by the new rate, then stores the new
        /// rate. Example: at 1,000,000, a duration of 1000 becomes 500 when changing to 2,000,000.
        /// A zero rate is rejected with error 5002, and an unchanged rate returns without touching
        /// anything. If the current rate is still 0, every duration becomes 0.
        /// </summary>
        public ATError ChangeSampleRate(double newSampleRate)
        {
            this.errorResult.ClearError();

            this.tracer.traceInfo("WaveformModulation", "ChangeSampleRate(): Entering fuction");

            if (newSampleRate == 0.0d)
            { 
                this.errorResult.SetError(2, 5002, "Sample Rate is 0");
                return this.errorResult;
            }

            if (newSampleRate == this.sampleRate)
            {
                return this.errorResult;
            }

            try
            {
                foreach (WaveformModulationComponent comp in this.componentList)
                {
                    // this.sampleRate must still hold the old rate here, which is why it is
                    // assigned only after both loops.
                    comp.Duration = comp.Duration*this.sampleRate / newSampleRate;
                }

                foreach (WaveformModulationEntry entry in this.entryList)
                {
                    entry.Duration = entry.Duration * this.sampleRate / newSampleRate;
                }
            }
            catch (Exception e)
            {
                this.tracer.traceException("WaveformModulation", "ChangeSampleRate", e);
                this.errorResult.SetError(2, 
                                         1000,
                                          e.Message);
            }

            // The new rate is stored only when no error code was recorded; after an exception,
            // durations already rescaled keep their new values while the old rate stays.
            if (this.errorResult.ErrorCode == 0)
            {
                this.sampleRate = newSampleRate;
            }

            this.tracer.traceInfo("WaveformModulation", "ChangeSampleRate(): Exiting fuction");

            return this.errorResult;

        }

        #endregion Public Function

        #region Save WaveformModulation to a file

        /// <summary>
        /// When both lists are empty, an existing file is deleted instead of an empty document
        /// being written. Otherwise the root AWGModulation element gets Modulation, BaseFrequency
        /// and SampleRate, then one Component or Entry element per index, in index order.
        /// Exceptions are logged and stored as error 1000, and the returned bool mirrors
        /// errorResult.
        /// </summary>
        private bool SaveWaveformModulation(string fileOut)
        {
            this.tracer.traceInfo("WaveformModulation", "SaveWaveformModulation(): Entering fuction");


            XmlDocument doc = new XmlDocument();
            XmlNode newElem;
            WaveformModulation.ElementType element;
            WaveformModulationComponent component;
            WaveformModulationEntry entry;
            ulong count;
            ulong countForIndex = 0;

            try
            {
                count = (ulong)this.componentList.Count + (ulong)this.entryList.Count;

                if (count == 0)
                {
                    if (System.IO.File.Exists(fileOut))
                    {
                        System.IO.File.Delete(fileOut);
                    }
                }
                else
                {
                    // The root declares namespaceURI as the default namespace, so the children
                    // created below with the same URI fall under it.
                    doc.LoadXml("<?xml version='1.0' ?><AWGModulation xmlns='"+ this.namespaceURI +"'></AWGModulation>");
                    XmlElement root = doc.DocumentElement;

                    //created element Modulation
                    newElem = doc.CreateNode(XmlNodeType.Element, "Modulation", this.namespaceURI);
                    // Format "d" writes the enum as its integer value, which Enum.Parse in
                    // OpenWaveformModulation reads back.
                    newElem.InnerText = Enum.Format(typeof(ModulationType),
                                                    this.modulation, "d");
                    root.AppendChild(newElem);

                    //created element Baseband
                    newElem = doc.CreateNode(XmlNodeType.Element, "BaseFrequency", this.namespaceURI);
                    // ToString here and double.Parse in OpenWaveformModulation both use the
                    // current culture, so a file reads back as written only under a culture with
                    // the same decimal separator.
                    newElem.InnerText = this.baseFrequency.ToString();
                    root.AppendChild(newElem);

                    //created element SampleRate
                    newElem = doc.CreateNode(XmlNodeType.Element, "SampleRate", this.namespaceURI);
                    newElem.InnerText = this.sampleRate.ToString();
                    root.AppendChild(newElem);

                    // Visits indexes 1 to count in order. countForIndex restamps each written
                    // element with its position in the file, changing the in-memory Index too, so
                    // the output runs 1, 2, 3 even when the indexes had gaps. An index with no
                    // element adds nothing.
                    for (ulong i = 1; i < (count + 1); i++)
                    {
                        element = FindElement(i);
                        newElem = null;
                        if (element == WaveformModulation.ElementType.ElementComponent)
                        {
                            countForIndex += 1;

                            //nombre, id, file.
                            component = this.componentFound;
                            component.Index = countForIndex;
                            newElem = CreateNodeComponent(doc, component);

                        }
                        else if (element == WaveformModulation.ElementType.ElementEntry)
                        {
                            countForIndex += 1;

                            entry = this.entryFound;
                            entry.Index = countForIndex;
                            newElem = CreateNodeEntry(doc, entry);
                        }
                        if (element != WaveformModulation.ElementType.ElementNone)
                        {
                            root.AppendChild(newElem);
                        }
                    }

                    doc.Save(fileOut);
                }
                
            }
            catch (Exception e)
            {
                this.tracer.traceException("WaveformModulation", "SaveWaveformModulation(): " + e.Message, e);
                this.errorResult.SetError(2,
                                       1000,
                                        e.Message);
            }

            this.tracer.traceInfo("WaveformModulation", "SaveWaveformModulation(): Entering fuction");

            if (this.errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds one Component element holding Index, Name, Cycles, Duration, ScaleAmplitudeFactor
        /// and ComponentSignal as a number, then one Parameters child per ListParameter item in
        /// list order. ParseComponentList reads these back by element name.
        /// </summary>
        private XmlNode CreateNodeComponent(XmlDocument doc, WaveformModulationComponent component)
        {
            XmlNode tempNode = doc.CreateNode(XmlNodeType.Element, "Component", this.namespaceURI);

            //created element Index
            XmlNode safetyNode = doc.CreateNode(XmlNodeType.Element, "Index", this.namespaceURI);
            safetyNode.InnerText = component.Index.ToString();
            tempNode.AppendChild(safetyNode);

            //created element Name
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Name", this.namespaceURI);
            safetyNode.InnerText = component.Name;
            tempNode.AppendChild(safetyNode);

            //created element Cycles
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Cycles", this.namespaceURI);
            safetyNode.InnerText = component.Cycles.ToString();
            tempNode.AppendChild(safetyNode);

            //created element Duration
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Duration", this.namespaceURI);
            safetyNode.InnerText = component.Duration.ToString();
            tempNode.AppendChild(safetyNode);

            //created element ScaleAmplitudeFactor
            safetyNode = doc.CreateNode(XmlNodeType.Element, "ScaleAmplitudeFactor", this.namespaceURI);
            safetyNode.InnerText = component.ScaleAmplitudeFactor.ToString();
            tempNode.AppendChild(safetyNode);

            //created element ComponentSignal
            safetyNode = doc.CreateNode(XmlNodeType.Element, "ComponentSignal", this.namespaceURI);
            safetyNode.InnerText = Enum.Format(typeof(SignalType),
                                                component.ComponentSignal, "d");
            tempNode.AppendChild(safetyNode);

            XmlNode signalNode;
            //Parameters
            for (int i = 0; i < component.ListParameter.Count; i++)
            {
                signalNode = CreateNodeParameter(doc, component.ListParameter[i]);

                tempNode.AppendChild(signalNode);
            }

            return tempNode;
        }

        /// <summary>
        /// Each parameter becomes its own Parameters element with Parameter, written as the enum's
        /// number, and Value. FileDestination keeps its text from ParameterString, and every other
        /// type writes ParameterValue; ParseComponentList makes the same split when reading.
        /// </summary>
        private XmlNode CreateNodeParameter(XmlDocument doc, WaveformComponentParameter par)
        {
            XmlNode tempNode = doc.CreateNode(XmlNodeType.Element, "Parameters", this.namespaceURI);

            //created element Parameter
            XmlNode safetyNode = doc.CreateNode(XmlNodeType.Element, "Parameter", this.namespaceURI);
            safetyNode.InnerText = Enum.Format(typeof(ParameterType),
                                                        par.Parameter, "d");
            tempNode.AppendChild(safetyNode);

            //created element Value
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Value", this.namespaceURI);
            if (par.Parameter == ParameterType.FileDestination)
            {
                safetyNode.InnerText = par.ParameterString;
            }
            else
            {
                safetyNode.InnerText = par.ParameterValue.ToString();
            }
            tempNode.AppendChild(safetyNode);

            return tempNode;
        }

        /// <summary>
        /// An entry is written as Index, Coefficient and Duration only, the same three names
        /// ParseEntryList reads.
        /// </summary>
        private XmlNode CreateNodeEntry(XmlDocument doc, WaveformModulationEntry entry)
        {
            XmlNode tempNode = doc.CreateNode(XmlNodeType.Element, "Entry", this.namespaceURI);
            
            //created element Index
            XmlNode safetyNode = doc.CreateNode(XmlNodeType.Element, "Index", this.namespaceURI);
            safetyNode.InnerText = entry.Index.ToString();
            tempNode.AppendChild(safetyNode);

            //created element Coefficient
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Coefficient", this.namespaceURI);
            safetyNode.InnerText = entry.Coefficient.ToString();
            tempNode.AppendChild(safetyNode);

            //created element Duration
            safetyNode = doc.CreateNode(XmlNodeType.Element, "Duration", this.namespaceURI);
            safetyNode.InnerText = entry.Duration.ToString();
            tempNode.AppendChild(safetyNode);
            
            return tempNode;
        }

        /// <summary>
        /// Returns the first component with that index, or null when none has it;
        /// FindModulationEntry does the same for entries.
        /// </summary>
        private static WaveformModulationComponent FindModulationComponent(List<WaveformModulationComponent> list, ulong indexToFind)
        {
            return list.Find(delegate(WaveformModulationComponent x){ return x.Index == indexToFind;});            
        }

        private static WaveformModulationEntry FindModulationEntry(List<WaveformModulationEntry> list, ulong indexToFind)
        {
            return list.Find(delegate(WaveformModulationEntry x) { return x.Index == indexToFind; });
        }

        private ulong NewIndex()
        {
            ulong highIndex = 0;
            foreach (WaveformModulationComponent component in this.componentList)
            {
                if (component.Index > highIndex)
                {
                    highIndex = component.Index;
                } 
            }

            foreach (WaveformModulationEntry entry in this.entryList)
            {
                if (entry.Index > highIndex)
                {
                    highIndex = entry.Index;
                } 
            }

            highIndex++;
            return highIndex;
        }

        #endregion

        #region Open WaveformModulation from a file

        /// <summary>
        /// Validation runs before the document is loaded, so an invalid file changes nothing and
        /// returns error 2003. After loading, xnsm binds the "awg" prefix to namespaceURI;
        /// ParseComponentList and ParseEntryList use that same manager, so it must be set here
        /// before they run. Each scalar comes from the first matching node anywhere in the document
        /// and is left unchanged when absent. A parse exception becomes error 1000, and values
        /// assigned before it keep their new state.
        /// </summary>
        private bool OpenWaveformModulation(string file)
        {   
           
            XmlDocument doc = new XmlDocument();
            
            this.tracer.traceInfo("WaveformModulation", "OpenWaveformModulation(): Entering fuction");
            
            try
            {
                if (!ValidateWaveformModulationXmlFile(file))
                {
                    this.tracer.traceError("WaveformModulation", "OpenWaveformModulation(): Error validating xml workspace file");
                    this.errorResult.SetError(2,
                                    2003,
                                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationFileNotValid));
                    return false;
                }
                doc.Load(file);
                this.xnsm = new XmlNamespaceManager(doc.NameTable);
                this.xnsm.AddNamespace("awg", this.namespaceURI);
                XmlNodeList ndl;
                ndl = doc.SelectNodes("//awg:Modulation", this.xnsm);
                if (ndl.Count > 0)
                {
                    // Enum.Parse accepts the numeric text written by SaveWaveformModulation as
                    // well as a member name.
                    this.modulation = (ModulationType)Enum.Parse(typeof(ModulationType),
                                                                 ndl[0].InnerText);
                }

                ndl = doc.SelectNodes("//awg:BaseFrequency", this.xnsm);
                if (ndl.Count > 0)
                {
                    this.baseFrequency = double.Parse(ndl[0].InnerText);
                }

                ndl = doc.SelectNodes("//awg:SampleRate", this.xnsm);
                if (ndl.Count > 0)
                {
                    this.sampleRate = double.Parse(ndl[0].InnerText);
                }

                ndl = doc.SelectNodes("//awg:Component", this.xnsm);
                if (ndl != null)
                {
                    // The parsed list replaces the current one instead of merging into it; a file
                    // without Component nodes leaves an empty list, and the same holds for entries
                    // below.
                    this.componentList = ParseComponentList(ndl);
                    
                }

                ndl = doc.SelectNodes("//awg:Entry", this.xnsm);
                if (ndl != null)
                {
                    this.entryList = ParseEntryList(ndl);

                }
            }
            catch (Exception e)
            {
                this.tracer.traceException("WaveformModulation", "OpenWaveformModulation(): " + e.Message, e);
                this.errorResult.SetError(2,
                                        1000,
                                        e.Message);
            }

            this.tracer.traceInfo("WaveformModulation", "OpenWaveformModulation(): Exiting fuction");


            if (this.errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Builds a new component for each node; a missing child element leaves the value a new
        /// component starts with. Parameter is read before Value because it decides whether Value
        /// is kept as text or parsed as a double, and a Parameters element without a Value is not
        /// added.
        /// </summary>
        private List<WaveformModulationComponent> ParseComponentList(XmlNodeList ndl)
        {
            List<WaveformModulationComponent> componentList = new List<WaveformModulationComponent>();

            for (int i = 0; i < ndl.Count; i++)
            {
                XmlNode tmpNode;
                WaveformModulationComponent component = new WaveformModulationComponent();

                //Index
                tmpNode = ndl[i].SelectSingleNode("awg:Index", this.xnsm);
                if (tmpNode != null)
                {
                    component.Index = ulong.Parse(tmpNode.InnerText);
                }

                //Name
                tmpNode = ndl[i].SelectSingleNode("awg:Name", this.xnsm);
                if (tmpNode != null)
                {
                    component.Name = tmpNode.InnerText;
                }

                //Cycles
                tmpNode = ndl[i].SelectSingleNode("awg:Cycles", this.xnsm);
                if (tmpNode != null)
                {
                    component.Cycles = double.Parse(tmpNode.InnerText);
                }

                //Duration
                tmpNode = ndl[i].SelectSingleNode("awg:Duration", this.xnsm);
                if (tmpNode != null)
                {
                    component.Duration = double.Parse(tmpNode.InnerText);
                }

                //ScaleAmplitudeFactor
                tmpNode = ndl[i].SelectSingleNode("awg:ScaleAmplitudeFactor", this.xnsm);
                if (tmpNode != null)
                {
                    component.ScaleAmplitudeFactor = double.Parse(tmpNode.InnerText);
                }

                //SignalType
                tmpNode = ndl[i].SelectSingleNode("awg:ComponentSignal", this.xnsm);
                if (tmpNode != null)
                {
                    component.ComponentSignal = (SignalType)Enum.Parse(typeof(SignalType),
                                                                        tmpNode.InnerText);
                }

                //Parameters
                XmlNodeList tmpNodeList = ndl[i].SelectNodes("awg:Parameters", this.xnsm);
                if (tmpNodeList != null)
                {
                    XmlNode par;
                    List<WaveformComponentParameter> parameterList = new List<WaveformComponentParameter>();
                    for (int k = 0; k < tmpNodeList.Count; k++)
                    {
                        WaveformComponentParameter cp = new WaveformComponentParameter();

                        //Parameter number
                        par = tmpNodeList[k].SelectSingleNode("awg:Parameter", this.xnsm);
                        if (par != null)
                        {
                            cp.Parameter = (ParameterType)Enum.Parse(typeof(ParameterType),
                                                                        par.InnerText);
                        }

                        //Parameter value
                        par = tmpNodeList[k].SelectSingleNode("awg:Value", this.xnsm);
                        if (par != null)
                        {
                            if (cp.Parameter == ParameterType.FileDestination)
                            {
                                cp.ParameterString = par.InnerText;
                            }
                            else
                            {
                                cp.ParameterValue = double.Parse(par.InnerText);
                            }
                            parameterList.Add(cp);
                        }
                    }

                    // ListParameter is replaced with the parsed list, which is empty when the
                    // component has no Parameters children.
                    component.ListParameter = parameterList;
                }
                componentList.Add(component);
            }

            return componentList;
        }

        /// <summary>
        /// Follows the same pattern for entries: Index, Coefficient and Duration are read by name,
        /// and a missing one keeps the value a new entry starts with.
        /// </summary>
        private List<WaveformModulationEntry> ParseEntryList(XmlNodeList ndl)
        {
            List<WaveformModulationEntry> entryList = new List<WaveformModulationEntry>();

            for (int i = 0; i < ndl.Count; i++)
            {
                XmlNode tmpNode;
                WaveformModulationEntry entry = new WaveformModulationEntry();

                //Index
                tmpNode = ndl[i].SelectSingleNode("awg:Index", this.xnsm);
                if (tmpNode != null)
                {
                    entry.Index = ulong.Parse(tmpNode.InnerText);
                }

                //Coefficient
                tmpNode = ndl[i].SelectSingleNode("awg:Coefficient", this.xnsm);
                if (tmpNode != null)
                {
                    entry.Coefficient = double.Parse(tmpNode.InnerText);
                }

                //Duration
                tmpNode = ndl[i].SelectSingleNode("awg:Duration", this.xnsm);
                if (tmpNode != null)
                {
                    entry.Duration = double.Parse(tmpNode.InnerText);
                }

                entryList.Add(entry);
            }

            return entryList;
        }

        #endregion


        #region Open Xml and Validation

        /// <summary>
        /// Reads the whole file through a validating reader built from the schema named in
        /// settings, under namespaceURI. validatedXml starts true and only ValidationCallBack
        /// clears it; because warnings are reported too, any error or warning makes the result
        /// false. Since a handler is attached, validation problems go to the callback instead of
        /// throwing, but a file that is not well-formed XML still throws, and
        /// OpenWaveformModulation turns that into error 1000.
        /// </summary>
        private bool ValidateWaveformModulationXmlFile(string file)
        {
            
            this.validatedXml = true;

            XmlSchemaSet schemaSet = new XmlSchemaSet();
            schemaSet.Add(this.namespaceURI, Application.StartupPath + "\\" +
            MelleVex.Instruments.AWG4000.Properties.Settings.Default.WorkspaceSchema);
            // We use this to print warning messages if there are any.
            XmlReaderSettings responseSettings = new XmlReaderSettings();

            //Establece el tipo de validacion a schemas
            responseSettings.ValidationType = ValidationType.Schema;

            //Activa las opciones de validacion
            //ReportValidationWarning: Level de error de Information a Warning
            responseSettings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
            //ProcessInlineSchema: Procesa todos los xml schemas
            responseSettings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;

            responseSettings.Schemas = schemaSet;

            //Asigna el ValidationCallBack
            responseSettings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationCallBack);


            // Set validation settings.
            using (XmlReader response = XmlReader.Create(file, responseSettings))
            {
                // The loop body is empty because validation happens as each node is read; the loop
                // only drives Read to the end of the file.
                do
                {
                }
                while (response.Read());
            }

            return this.validatedXml;
            
        }

        /// <summary>
        /// Runs for each validation error or warning without stopping the read, so every problem is
        /// traced before the result is returned.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            this.validatedXml = false;

            this.tracer.traceError("WaveformModulation", "ValidationCallBack(): Error in validate waveform list" + args.Message);

        }
        #endregion

        #region Field
        private ModulationType modulation;
        private double baseFrequency;
        private double sampleRate;
        private List<WaveformModulationComponent> componentList;
        private List<WaveformModulationEntry> entryList;
        /// <summary>
        /// Output slots of FindElement, read by callers right after it returns.
        /// </summary>
        private WaveformModulationComponent componentFound;
        private WaveformModulationEntry entryFound;
        private const string WORKSPACE_SCHEMA_FILE = "AWGWorkspace.xsd";
        /// <summary>
        /// Set true by ValidateWaveformModulationXmlFile before reading and cleared by
        /// ValidationCallBack.
        /// </summary>
        private bool validatedXml;
        private string namespaceURI;
        /// <summary>
        /// Created by OpenWaveformModulation and used by both Parse methods.
        /// </summary>
        private XmlNamespaceManager xnsm;
        private bool changed;
        
        #endregion Field

 
    }
    #endregion
}
