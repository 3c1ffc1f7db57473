using System;
using System.Collections.Generic;
using MelleVex.Instruments.AWG4000.Properties;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// The errorResult and tracer used throughout are not declared here, so they come from
    /// ATAWGBase. They are shared by every method, which is why each public entry point resets
    /// errorResult before doing any work.
    /// </summary>
    class WaveformCollection : ATAWGBase
    {
        /// <summary>
        /// Every element is created in this namespace, and the "awg" XPath prefix and the schema
        /// set are bound to it. A file written under a different namespace setting yields no
        /// awg:Waveform matches on open, and that ends in the WaveformCollectionListEmpty message.
        /// </summary>
        private string namespaceURI;

        /// <summary>
        /// List order is the save order, and a full save writes each waveform's Index element as
        /// its position plus one.
        /// </summary>
        private List<Waveform> listWaveform;
        /// <summary>
        /// Written as the ChannelId element only by a full save and read back only by a full open,
        /// when that element is present.
        /// </summary>
        private byte channelId;
        /// <summary>
        /// Set to true before each validation pass and cleared by ValidationCallBack on any
        /// validation event.
        /// </summary>
        private bool validatedXml;
        /// <summary>
        /// Rebuilt on every open over the loaded document's NameTable. The Parse helpers only work
        /// after OpenListWaveform has assigned it.
        /// </summary>
        private XmlNamespaceManager xnsm;
        /// <summary>
        /// Starts true, so a newly constructed collection counts as changed. Only the Changed
        /// setter alters it afterwards.
        /// </summary>
        private bool changed;


        public WaveformCollection()
        {
            listWaveform = new List<Waveform>();
            // Read once per instance, so a later change to the setting does not affect an existing
            // collection.
            namespaceURI = Settings.Default.NamespaceURI;
            changed = true;
        }

        
        /// <summary>
        /// Delete all waveform from the collection
        /// </summary>
        public void RemoveAllWaveforms()
        {
            // Only the waveform list is emptied; channelId and changed keep their values.
            listWaveform.Clear();
            return;
        }

       /// <summary>
       /// Despite its name, this checks only Name, using ordinal, case-sensitive string equality.
       /// For example, "Sine" and "sine" count as different names.
       /// </summary>
       static bool NameOrIdAlreadyPresent(List<Waveform> list, string nameToCheck)
        {
            return list.Exists(x => x.Name == nameToCheck);
        }

        /// <summary>
        /// The function "Save" saves waveform on XML file 
        /// </summary>
        /// <param name="fileOut">A string specifying the saving file path</param>
        /// <returns>An instance of the "ATError" class indicating if the data were saved </returns>

        public ATError Save(string fileOut)
        {
            // Resets the shared error state so that a failure left over from an earlier call
            // cannot make this save look failed.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            tracer.traceInfo("WaveformCollection", "Save(): Entering fuction");
            try
            {
                // A null or empty path returns before any file is touched.
                if (String.IsNullOrEmpty(fileOut))
                {
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                    return errorResult;
                }

                // An empty collection deletes any existing file instead of writing an empty
                // project, and still reports ErrorNone. This guard also keeps SaveListWaveform
                // from reading listWaveform[0] on an empty list.
                if (listWaveform.Count == 0)
                {
                    if (File.Exists(fileOut))
                    {
                        // Elimino il file
                        File.Delete(fileOut);
                    }

                    // Se non ci sono elementi non salvo niente e non ritorno errori
                    return errorResult;
                }

                // Chiamo la procedura che mi salva la lista degli stati
                if (errorResult.ErrorSource ==(int)ErrorSource.ErrorSourceNone)
                {
                    // The bool result is not used, because SaveListWaveform records any failure in
                    // errorResult, which is returned below.
                    SaveListWaveform(fileOut, false, "","");
                }

            }
            catch (Exception ex)
            {
                // Catches exceptions from the file checks, such as a File.Delete that fails, and
                // turns them into ApplicationError with the exception message.
                tracer.traceException("WaveformCollection", "Save()", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }
            tracer.traceInfo("WaveformCollection", "Save(): Exiting fuction");
            return errorResult;

        }

        /// <summary>
        /// Writes one waveform, looked up by name, to a file whose root is AWGSingleWaveform and
        /// which has no ChannelId. When newWaveformName is non-empty, only the written Name
        /// changes; the waveform in memory keeps its own name.
        /// </summary>
        public ATError SaveSingleWaveform(string fileOut, string waveformName, string newWaveformName)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            tracer.traceInfo("WaveformCollection", "SaveSingleWaveform(): Entering fuction");

            
          try
            {
                if (String.IsNullOrEmpty(fileOut))
                {
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                     return errorResult;
                }

                // Find returns the first waveform with that exact name. A missing name is reported
                // with the WaveformCollectionComponentNameNull code, and this check also
                // guarantees that SaveListWaveform finds a non-null waveform.
                if (this.Find(waveformName) == null)
                {
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionComponentNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionComponentNameNull));
                    return errorResult;
                }

                // Here singleWaveform is true, so SaveListWaveform starts from Find(waveformName)
                // and stops after one waveform.
                SaveListWaveform(fileOut, true, waveformName, newWaveformName);


            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformCollection", "SaveSingleWaveform()", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }
            tracer.traceInfo("WaveformCollection", "SaveSingleWaveform(): Exiting fuction");
            return errorResult;


        }


        /// <summary>
        /// The function "Open" opens waveform from XML file 
        /// </summary>
        /// <param name="fileIn">A string specifying the xml file path</param>
        /// <returns>An instance of the "AWGError" class indicating if the file was parsed correctly </returns>

        public ATError Open(string fileIn)
        {
            // Reset so that only errors raised during this open are reported.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            tracer.traceInfo("WaveformCollection", "Open(): Entering fuction");

            // An empty path is rejected before any file system access.
            if (String.IsNullOrEmpty(fileIn))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                return errorResult;
            }

            // se il file non esiste torno
            // Should check if the file exists
            if (!File.Exists(fileIn))
            {
                // The data file's existence is checked here, so the validating reader is never
                // asked to open a missing path.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNotExist));
                return errorResult;
            }

            // The schema is expected in the application's startup folder under the configured file
            // name. It has to exist before ValidateListWaveformXmlFile adds it to a schema set.
            // The numeric code set here is WaveformCollectionFileNotExist, the same as for a
            // missing data file, while the message text is the schema one.
            if (!System.IO.File.Exists(Application.StartupPath + "\\" + global::MelleVex.Instruments.AWG4000.Properties.Settings.Default.WorkspaceSchema))
            {
                // File doesn't exist.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
                return errorResult;
            }

            // Chiamo la procedura che mi apre la lista di stati
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // Passing false makes OpenListWaveform also read ChannelId. The parsed waveforms
                // are appended after any already in the list.
                OpenListWaveform(fileIn, false);
            }
            
            tracer.traceInfo("WaveformCollection", "Save(): Exiting fuction");
            return errorResult;
        }

        /// <summary>
        /// Same checks as Open, but the file is read without ChannelId, and the last waveform
        /// appended gets its Index reset to its zero-based list position.
        /// </summary>
        public ATError OpenSingleWaveform(string fileIn)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            tracer.traceInfo("WaveformCollection", "OpenSingleWaveform(): Entering fuction");

            if (String.IsNullOrEmpty(fileIn))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                return errorResult;
            }

            // se il file non esiste torno
            // Should check if the file exists
            if (!File.Exists(fileIn))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNotExist));
                return errorResult;
            }

            if (!System.IO.File.Exists(Application.StartupPath + "\\" + global::MelleVex.Instruments.AWG4000.Properties.Settings.Default.WorkspaceSchema))
            {
                // File doesn't exist.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformCollectionFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
                return errorResult;
            }

            // Chiamo la procedura che mi apre la lista di stati
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // Only the last list entry is re-indexed. For example, with 3 waveforms already
                // loaded, one more from the file makes Count 4, and that entry gets Index 3
                // whatever the file held. If the file adds several waveforms, the earlier ones
                // keep their parsed Index.
                if (OpenListWaveform(fileIn, true))
                    if (listWaveform.Count > 0)
                        listWaveform[listWaveform.Count-1].Index = (ushort)(listWaveform.Count - 1);
            }

            tracer.traceInfo("WaveformCollection", "OpenSingleWaveform(): Exiting fuction");
            return errorResult;
        }


        /// <summary>
        /// Add a Waveform  
        /// </summary>
        /// <param name="item">An instance of the Waveform class to be added to the list of waveform</param>
        /// <returns>AWGERROR - indicating if the Waveform was added succesfully or not</returns>
        public ATError Add(Waveform item)
        {
            // Reset so the returned result describes only this call.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);

            // A waveform must have a non-empty name, because names are the lookup key for Find and
            // SaveSingleWaveform.
            if (String.IsNullOrEmpty(item.Name))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformNameNull));
                return errorResult;
            }
            // A duplicate name leaves the list unchanged and returns WaveformNameAlreadyExist.
            // This is the only place uniqueness is checked; ParseWaveformList and the indexer
            // setter put items into the list directly.
            if (NameOrIdAlreadyPresent(listWaveform, item.Name))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformNameAlreadyExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformNameAlreadyExist));
                return errorResult;
            }

            listWaveform.Add(item);
            return errorResult;
        }

        /// <summary>
        /// Remove a Waveform  
        /// </summary>
        /// <param name="item">An instance of the Waveform class to be removed from the list of waveform</param>
        /// <returns>AWGERROR - indicating if the Waveform was removed succesfully or not</returns>
        public ATError Remove(Waveform item)
        {
            // Removal uses List.Remove, so only the first matching entry goes. An item that is not
            // in the list is ignored and still yields ErrorNone, while null is reported with the
            // WaveformNameNull code.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            if (item != null)
            {
                listWaveform.Remove(item);
            }
            else
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformNameNull));
            }
            return errorResult;
        }

        /// <summary>
        /// Get the Waveform at the specified index.  
        /// </summary>
        public Waveform this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the list.
                return listWaveform[index];
            }
            set
            {
                // Replaces the entry in place without the name checks that Add applies.
                listWaveform[index] = value;
            }
        }

        /// <summary>
        /// Get the number of Waveform.  
        /// </summary>
        public int Count
        {
            get
            {
                return listWaveform.Count;
            }
        }

        /// <summary>
        /// Find the Waveform with the specified name   
        /// </summary>
        /// <param name="waveformname">The name of the Waveform to find/</param>
        /// <returns>The Waveform with the specified name</returns>
        public Waveform Find(string waveformname)
        {
            // Returns the first waveform whose Name matches exactly, or null when none does.
            return listWaveform.Find(x => x.Name == waveformname);
        }

        /// <summary>
        /// Find the Waveform with the specified name   
        /// </summary>
        /// <param name="waveformname">The name of the Waveform to find/</param>
        /// <returns>The Waveform with the specified name</returns>
        public Waveform Find(string waveformname, WaveformTypeEnum waveformType)
        {
            // Both the name and the WaveformType must match. This allows waveforms of different
            // types to be told apart when their names coincide.
            return listWaveform.Find(x => (x.Name == waveformname && x.WaveformType == waveformType));
        }

        /// <summary>
        /// Get the index of the Waveform.  
        /// </summary>
        public int IndexOf(Waveform item)
        {
            // Returns -1 when the item is not in the list.
            return listWaveform.IndexOf(item);
        }
 

        #region Save
        /// <summary>
        /// Save a list of waveform on file
        /// </summary>
        /// <param name="file">A string specifying the destination file</param>
        /// <returns>A boolean - true if waveform list has been saved succesfully</returns>
        private bool SaveListWaveform(string file, bool singleWaveform, string waveformName, string newWaveformName)
        {
            tracer.traceInfo("WaveformCollection", "SaveListWaveform(): Entering fuction");
            try
            {
                // A new document is built on each call, and doc.Save below replaces the whole
                // target file.
                XmlDocument doc = new XmlDocument();

                // A full save gets the AWGProject root with ChannelId as its first child. A single
                // save gets the AWGSingleWaveform root, which has no channel.
                if (!singleWaveform)
                {
                    // The URI is placed in the markup as the default namespace, so the elements
                    // created later with the same URI serialize without a prefix.
                    doc.LoadXml("<?xml version='1.0' ?>" +
                                "<AWGProject xmlns='" + namespaceURI + "'></AWGProject>");
                    XmlNode workspace = doc.DocumentElement;


                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "ChannelId", namespaceURI);
                    node.InnerText = channelId.ToString();
                    workspace.AppendChild(node);
                }
                else
                {
                    doc.LoadXml("<?xml version='1.0' ?>" +
                                "<AWGSingleWaveform xmlns='" + namespaceURI + "'></AWGSingleWaveform>");

                    XmlNode workspace = doc.DocumentElement;
                }

               

                // Loop Waveform                
                int j = 0;

                Waveform waveform;

                // The starting waveform is never null: SaveSingleWaveform has already checked that
                // the name exists, and Save has already checked that the list is not empty.
                if (singleWaveform)
                {
                    waveform = Find(waveformName);
                }
                else
                {
                    waveform = listWaveform[j];
                }
                // A do-while loop writes at least one waveform. It ends when the advance step at
                // the bottom sets waveform to null.
                do
                {


                    XmlNode waveNode = doc.CreateNode(XmlNodeType.Element, "Waveform", namespaceURI);
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Name", namespaceURI);
                    // The new name applies only to the written copy and only in single mode.
                    if (singleWaveform && !String.IsNullOrEmpty(newWaveformName))
                    {
                        node.InnerText = newWaveformName;
                    }
                    else
                    {
                        node.InnerText = waveform.Name;
                    }
                    waveNode.AppendChild(node);

                    // The position is written one-based. For example, the third waveform gets
                    // Index 3, and a single-waveform file always contains Index 1.
                    node = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
                    node.InnerText = (j + 1).ToString();
                    waveNode.AppendChild(node);

                    // A null segment list or a failure inside the helper only produces a warning,
                    // and the waveform is still written. Child order within each Waveform element
                    // is Name, Index, Segment elements, Marker elements, FilterAndNoise, the
                    // digital filter, the digital noise, then WaveformMode.
                    if (!CreateNodeSegment(doc, waveNode, waveform.SegmentList))
                    {
                        tracer.traceWarning("WaveformCollection", "SaveListWaveform(): Segment list empty");
                    }


                    // A null MarkerList writes no Marker elements at all.
                    if (waveform.MarkerList != null)
                    {
                        if (!CreateNodeMarker(doc, waveNode, waveform.MarkerList, "Marker"))
                        {
                            tracer.traceWarning("WaveformCollection", "SaveListWaveform(): Marker list not saved");
                        }
                    }

                    node = doc.CreateNode(XmlNodeType.Element, "FilterAndNoise", namespaceURI);
                    // The "d" format writes the enum's numeric value, for example "2" rather than
                    // a member name. Enum.Parse on load accepts that numeric text.
                    node.InnerText = Enum.Format(typeof(FilterAndNoiseApplication),waveform.FilterAndNoise, "d");
                    waveNode.AppendChild(node);

                    // The filter and noise elements are written only when set, and
                    // ParseWaveformList likewise assigns them only when the element exists.
                    if (waveform.WaveformDigitalFilter != null)
                    {
                        if (!CreateNodeDigitalFilter(doc, waveNode, waveform.WaveformDigitalFilter))
                        {
                            tracer.traceWarning("WaveformCollection", "SaveListWaveform(): Digital noise data not saved");
                        }
                    }
                    if (waveform.WaveformDigitalNoise != null)
                    {
                        if (!CreateNodeDigitalNoise(doc, waveNode, waveform.WaveformDigitalNoise))
                        {
                            tracer.traceWarning("WaveformCollection", "SaveListWaveform(): Digital noise data not saved");
                        }
                    }

                    // The type is stored under the element name WaveformMode, which
                    // ParseWaveformList reads back into WaveformType.
                    node = doc.CreateNode(XmlNodeType.Element, "WaveformMode", namespaceURI);
                    node.InnerText = Enum.Format(typeof(WaveformTypeEnum), waveform.WaveformType, "d");
                    waveNode.AppendChild(node);

                    doc.DocumentElement.AppendChild(waveNode);

                    j++;
                    // Advances through the list in a full save. In single mode the loop always
                    // stops after the first waveform.
                    if (j < listWaveform.Count && !singleWaveform)
                    {
                        waveform = listWaveform[j];
                    }
                    else
                    {
                        waveform = null;
                    }

                } while (waveform != null);

                // The file is written even when a helper has already reported an error. In that
                // case the document may lack that part, and the method still returns false.
                doc.Save(file);

                
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformCollection", "SaveListWaveform(): " + ex.Message, ex);
                // Any exception, including an I/O failure in doc.Save, becomes ApplicationError
                // carrying the exception message.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            tracer.traceInfo("WaveformCollection", "SaveListWaveform(): Entering fuction");

            // The result comes from errorResult, so it also reflects errors that the CreateNode
            // helpers caught and recorded without throwing.
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone) return true;
            return false;
        }

        /// <summary>
        /// Returns false without setting an error when the list is null. Each segment is written as
        /// Name, Index, Repetitions and Duration, followed by one Component element per component.
        /// </summary>
        private bool CreateNodeSegment(XmlDocument doc, XmlNode waveNode, List<WaveformSegment> segments)
        {
            bool res = true;

            try 
            {
                if (segments == null)
                    return false;

                for (int i = 0; i < segments.Count; i++)
                {
                    XmlNode segmentNode = doc.CreateNode(XmlNodeType.Element, "Segment", namespaceURI);
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Name", namespaceURI);
                    node.InnerText = segments[i].Name;
                    segmentNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
                    // The segment's own Index property is written, not its position, unlike the
                    // waveform Index above.
                    node.InnerText = segments[i].Index.ToString(); ;
                    segmentNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Repetitions", namespaceURI);
                    node.InnerText = segments[i].Repetitions.ToString(); ;
                    segmentNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Duration", namespaceURI);
                    // Duration uses the current culture's number format; the Utils.ParseNumber
                    // note at the parameter Value applies here too.
                    node.InnerText = segments[i].Duration.ToString(); ;
                    segmentNode.AppendChild(node);

                    // An exception here, such as a null ComponentList, is caught below. It sets
                    // ApplicationError and stops adding the remaining segments of this waveform.
                    for (int j = 0; j < segments[i].ComponentList.Count; j++)
                    {
                        XmlNode paramNode = CreateNodeComponent(doc, segments[i].ComponentList[j]);
                        segmentNode.AppendChild(paramNode);
                    }

                    // Aggiungo il nodo Segmento a Waveform
                    waveNode.AppendChild(segmentNode);
                }
            }
            catch (Exception ex)
            {
                tracer.traceException("Workspace", "CreateNodesegments()" + ex.Message, ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
                res = false;
            }
            return res;

        }

        /// <summary>
        /// Has no try block of its own, so any exception propagates to the catch in
        /// CreateNodeSegment. Writes Name, Index, ComponentSignal and Operation, then one
        /// Parameters element per parameter.
        /// </summary>
        private XmlNode CreateNodeComponent(XmlDocument doc, WaveformComponent component)
        {
            XmlNode node;

            XmlNode compNode = doc.CreateNode(XmlNodeType.Element, "Component", namespaceURI);

            node = doc.CreateNode(XmlNodeType.Element, "Name", namespaceURI);
            node.InnerText = component.Name;
            compNode.AppendChild(node);

            node = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
            node.InnerText = component.Index.ToString(); ;
            compNode.AppendChild(node);

            node = doc.CreateNode(XmlNodeType.Element, "ComponentSignal", namespaceURI);
            // Both enums are written as numbers through the "d" format, which matches the
            // Enum.Parse calls in ParseComponentList.
            node.InnerText = Enum.Format(typeof(SignalType), component.ComponentSignal, "d");
            compNode.AppendChild(node);

            node = doc.CreateNode(XmlNodeType.Element, "Operation", namespaceURI);
            node.InnerText = Enum.Format(typeof(ComponentOperationType), component.Operation, "d");
            compNode.AppendChild(node);

            for (int k = 0; k < component.ListParameter.Count; k++)
            {
                XmlNode paramNode = CreateNodeParameter(doc, component.ListParameter[k]);
                compNode.AppendChild(paramNode);
            }

            return compNode;

        }

        /// <summary>
        /// Create in memory the parameter node
        /// </summary>
        /// <param name="doc">An instance of the XmlDocument class to be saved</param>
        /// <param name="par">The component parameter to be saved</param>
        /// <returns></returns>
        private XmlNode CreateNodeParameter(XmlDocument doc, WaveformComponentParameter par)
        {
            // Each parameter gets its own Parameters wrapper holding one Parameter and one Value.
            // ParseComponentList reads each awg:Parameters element as exactly one parameter.
            XmlNode parNode = doc.CreateNode(XmlNodeType.Element, "Parameters", namespaceURI);

            XmlNode node = doc.CreateNode(XmlNodeType.Element, "Parameter", namespaceURI);
            node.InnerText = Enum.Format(typeof(ParameterType), par.Parameter, "d");
            parNode.AppendChild(node);

            node = doc.CreateNode(XmlNodeType.Element, "Value", namespaceURI);
            // Text-valued parameter types store ParameterString; all others store ParameterValue
            // in the current culture's number format; ParseNumber on load also reads a file
            // written with the other decimal mark.
            switch (par.Parameter)
            {
                case ParameterType.Formula:
                case ParameterType.FileSource:
                case ParameterType.FileDestination:
                    node.InnerText = par.ParameterString;
                    break;
                default:
                    node.InnerText = par.ParameterValue.ToString();
                    break;
            }
            
            parNode.AppendChild(node);

            return parNode;

        }

        /// <summary>
        /// The markerTag argument lets one layout serve both Marker under Waveform and RangeMarker
        /// under the filter and noise elements. A null list throws inside the try and is reported
        /// as ApplicationError with a false result.
        /// </summary>
        private bool CreateNodeMarker(XmlDocument doc, XmlNode waveNode, List<WaveformMarker> markers,string markerTag)
        {
            bool res = true;

            try
            {
                XmlNode node;
                for (int i = 0; i < markers.Count; i++)
                {
                    XmlNode markerNode = doc.CreateNode(XmlNodeType.Element, markerTag, namespaceURI);

                    node = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
                    node.InnerText = markers[i].Index.ToString();
                    markerNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "XPosition", namespaceURI);
                    node.InnerText = markers[i].XPosition.ToString();
                    markerNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "YPosition", namespaceURI);
                    node.InnerText = markers[i].YPosition.ToString();
                    markerNode.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Master", namespaceURI);
                    // Booleans are written as "true" or "false", which Boolean.Parse in
                    // ParseMarkerList reads back.
                    node.InnerText = markers[i].Master.ToString().ToLower();
                    markerNode.AppendChild(node);

                    waveNode.AppendChild(markerNode);
                }
            }
            catch (Exception ex)
            {
                tracer.traceException("Workspace", "CreateNodeMarker()" + ex.Message, ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes FilterMode, FilterTopology and FilterType as numbers, then the FilterParameter
        /// elements, then the RangeMarker elements.
        /// </summary>
        private bool CreateNodeDigitalFilter(XmlDocument doc, XmlNode waveNode, WaveformFilter filter)
        {
            bool res = true;

            try
            {
                XmlNode filterNode = doc.CreateNode(XmlNodeType.Element, "WaveformDigitalFilter", namespaceURI);

                XmlNode node = doc.CreateNode(XmlNodeType.Element, "FilterMode", namespaceURI);
                node.InnerText = Enum.Format(typeof(FilterMode), filter.WaveformDigitalFilterMode, "d");
                filterNode.AppendChild(node);

                node = doc.CreateNode(XmlNodeType.Element, "FilterTopology", namespaceURI);
                node.InnerText = Enum.Format(typeof(FilterTopology), filter.WaveformFilterTopology, "d");
                filterNode.AppendChild(node);

                node = doc.CreateNode(XmlNodeType.Element, "FilterType", namespaceURI);
                node.InnerText = Enum.Format(typeof(FilterType), filter.WaveformFilterType, "d");
                filterNode.AppendChild(node);


                for (int j = 0; j < filter.ListParameter.Count; j++)
                {
                    XmlNode paramNode = CreateNodeFilterParameter(doc, filter.ListParameter[j]);
                    filterNode.AppendChild(paramNode);
                }


                // A marker failure sets res to false, but the filter element is still appended
                // below, so the file keeps the filter without some or all of its markers.
                if (!CreateNodeMarker(doc, filterNode, filter.RangeMarkers, "RangeMarker"))
                {
                    tracer.traceError("WaveformCollection", "CreateNodeDigitalFilter(): Marker list not saved");
                    res = false;
                }

                waveNode.AppendChild(filterNode);
                

            }
            catch (Exception ex)
            {
                tracer.traceException("Workspace", "CreateNodeDigitalNoise()" + ex.Message, ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Filter parameters are always numeric, so unlike CreateNodeParameter there is no text
        /// branch.
        /// </summary>
        private XmlNode CreateNodeFilterParameter(XmlDocument doc, WaveformFilterParameter par)
        {
            XmlNode parNode = doc.CreateNode(XmlNodeType.Element, "FilterParameter", namespaceURI);

            XmlNode node = doc.CreateNode(XmlNodeType.Element, "Parameter", namespaceURI);
            node.InnerText = Enum.Format(typeof(FilterParameterType), par.Parameter, "d");
            parNode.AppendChild(node);

            node = doc.CreateNode(XmlNodeType.Element, "Value", namespaceURI);
            node.InnerText = par.ParameterValue.ToString();
            parNode.AppendChild(node);

            return parNode;
        }


        /// <summary>
        /// Writes the noise type as a number, then ScaleFactor, Amplitude, StandardDeviation and
        /// the RangeMarker elements. The same rule as for the filter applies: the noise element is
        /// appended even when its markers fail.
        /// </summary>
        private bool CreateNodeDigitalNoise(XmlDocument doc, XmlNode waveNode, WaveformNoise noise)
        {
            bool res = true;

            try
            {
                XmlNode noiseNode = doc.CreateNode(XmlNodeType.Element, "WaveformDigitalNoise", namespaceURI);

                XmlNode node = doc.CreateNode(XmlNodeType.Element, "WaveformNoiseType", namespaceURI);
                node.InnerText = Enum.Format(typeof(NoiseType), noise.WaveformNoiseType, "d");
                noiseNode.AppendChild(node);

                node = doc.CreateNode(XmlNodeType.Element, "ScaleFactor", namespaceURI);
                // These doubles are written with the current culture's format and read back with
                // Utils.ParseNumber.
                node.InnerText = noise.ScaleFactor.ToString();
                noiseNode.AppendChild(node);

                node = doc.CreateNode(XmlNodeType.Element, "Amplitude", namespaceURI);
                node.InnerText = noise.Amplitude.ToString();
                noiseNode.AppendChild(node);

                node = doc.CreateNode(XmlNodeType.Element, "StandardDeviation", namespaceURI);
                node.InnerText = noise.StandardDeviation.ToString();
                noiseNode.AppendChild(node);


                if (!CreateNodeMarker(doc, noiseNode, noise.RangeMarkers,"RangeMarker"))
                {
                    tracer.traceError("WaveformCollection", "CreateNodeDigitalNoise(): Marker list not saved");
                    res = false;
                }

                waveNode.AppendChild(noiseNode);

               

            }
            catch (Exception ex)
            {
                tracer.traceException("Workspace", "CreateNodeDigitalNoise()" + ex.Message, ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
                res = false;
            }
            return res;
        }
        #endregion

        #region Open
        /// <summary>
        /// Open the waveform list from XML file
        /// </summary>
        /// <param name="file">A string specifying the source file</param>
        /// <returns>A boolean - true if waveform list has been opened succesfully</returns>
        private bool OpenListWaveform(string file, bool singleWaveform)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, doc.Load does not fetch external DTDs or entities referenced by
            // the file.
            doc.XmlResolver = null;

            tracer.traceInfo("WaveformCollection", "OpenListWaveform(): Entering fuction");
            try
            {
                // Prima controllo che il file sia valido
                if (!ValidateListWaveformXmlFile(file))
                {
                    tracer.traceError("WaveformCollection", "OpenListWaveform(): Error validating xml workspace file");
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceFileNotValid));
                    return false;
                }

                // carico il file nell'XmlDocument
                doc.Load(file);

                xnsm = new XmlNamespaceManager(doc.NameTable);
                // XPath 1.0 cannot match default-namespace elements without a prefix, so every
                // query uses "awg:" mapped to namespaceURI.
                xnsm.AddNamespace("awg", namespaceURI);

                if (!singleWaveform)
                {
                    // The search covers the whole document and uses the first match. Text that is
                    // not a byte, such as "300", throws and ends the open as ApplicationError.
                    XmlNodeList ndl = doc.SelectNodes("//awg:ChannelId", xnsm);
                    if (ndl.Count > 0)
                        channelId = Byte.Parse(ndl[0].InnerText);
                }

               XmlNodeList  nodelist;
               // "//" matches Waveform elements at any depth, so this query works under either
               // root element.
               nodelist = doc.SelectNodes("//awg:Waveform", xnsm);

               if (nodelist.Count == 0)
               {
                   // The numeric code is WorkspaceFileNotValid, while the message text is the
                   // empty-list one.
                   errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionListEmpty));
               }


               if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
               {
                   // Its bool result is not used, because the errorResult check below already
                   // covers any failure it records.
                   ParseWaveformList(nodelist);
               }

            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformCollection", "OpenListWaveform(): " + ex.Message, ex);
                // Covers exceptions from schema loading, malformed XML, doc.Load and ChannelId
                // parsing.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            tracer.traceInfo("WaveformCollection", "OpenListWaveform(): Exiting fuction");
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone) return true;
            return false;

        }


        /// <summary>
        /// Reads the file once from start to end through a schema-validating reader. The callback
        /// clears validatedXml, and the flag's value after the read is the result.
        /// </summary>
        private bool ValidateListWaveformXmlFile(string file)
        {
            validatedXml = true;

            XmlSchemaSet sc = new XmlSchemaSet();
            // The schema is loaded from disk again on every call, using the same startup-folder
            // path that Open has checked.
            sc.Add(namespaceURI, Application.StartupPath + "\\" + global::MelleVex.Instruments.AWG4000.Properties.Settings.Default.WorkspaceSchema);

            XmlReaderSettings set = new XmlReaderSettings();

            set.ValidationType = ValidationType.Schema;
            set.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            // Warnings are also routed to ValidationCallBack, which does not check the severity,
            // so a warning fails validation just as an error does.
            set.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            set.Schemas = sc;
            set.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

            using (XmlReader reader = XmlReader.Create(file, set))
            {
                // The empty loop only drives the reader through the file. Malformed XML throws
                // here rather than reaching the callback, and the catch in OpenListWaveform
                // handles it.
                while (reader.Read())
                {
                }
            }
            return validatedXml;
        }

        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            // Any error or warning marks the file invalid; only the message is logged.
            validatedXml = false;
            tracer.traceError("WaveformCollection", "ValidationCallBack(): Error in validate waveform list" + args.Message);
        }


        /// <summary>
        /// Each Waveform is added to listWaveform only after it is fully parsed. A failure at the
        /// k-th node therefore keeps the ones before it. For example, if the second of three lacks
        /// Name, the first stays in the list and false is returned.
        /// </summary>
        private bool ParseWaveformList(XmlNodeList nodelist)
        {
            try
            {
                for (int i = 0; i < nodelist.Count; i++)
                {
                    Waveform wf = new Waveform();
                    // Prelevo il Nome
                    XmlNode node = nodelist[i].SelectSingleNode("awg:Name", xnsm);
                    if (node == null)
                    {
                        errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformNameNull));
                        return false;
                    }
                    wf.Name = node.InnerText;

                    //Index
                    node = nodelist[i].SelectSingleNode("awg:Index", xnsm);
                    // Index is optional. Text above 255 or non-numeric text throws and is caught
                    // below as ApplicationError.
                    if (node != null)
                        wf.Index = Byte.Parse(node.InnerText);

                    // Prelevo la lista dei segmenti
                    XmlNodeList ndl = nodelist[i].SelectNodes("awg:Segment", xnsm);
                    // Markers, FilterAndNoise, the filter and the noise are read inside this
                    // block. WaveformMode is read after it regardless.
                    if (ndl != null)
                    {
                        
                        List<WaveformSegment> segments = new List<WaveformSegment>();
                        
                        for (int j = 0; j < ndl.Count; j++)
                        {
                            WaveformSegment ws = new WaveformSegment();

                            // Name
                            XmlNode nd = ndl[j].SelectSingleNode("awg:Name", xnsm);
                            if (nd == null)
                            {
                                // A segment without Name stops the parse before the current
                                // waveform is added, with the WorkspaceFileNotValid code and the
                                // segment message.
                                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionSegmentNameNull));
                                return false;
                            }
                            ws.Name = nd.InnerText;

                            // Index
                            nd = ndl[j].SelectSingleNode("awg:Index", xnsm);
                            if (nd != null)
                                ws.Index = Byte.Parse(nd.InnerText);

                            // Repetitions
                            nd = ndl[j].SelectSingleNode("awg:Repetitions", xnsm);
                            if (nd != null)
                                ws.Repetitions = UInt32.Parse(nd.InnerText);


                            // Duration
                            nd = ndl[j].SelectSingleNode("awg:Duration", xnsm);
                            if (nd != null)
                                ws.Duration = Utils.ParseNumber(nd.InnerText);

                            //Components
                            XmlNodeList compNl = ndl[j].SelectNodes("awg:Component", xnsm);
                            if (compNl != null)
                                ws.ComponentList = ParseComponentList(compNl);

                            // Aggiungo il segmento alla lista
                            segments.Add(ws);
                        }

                        // Aggiungo la lista dei segmenti
                        wf.SegmentList = segments;

                        // Markers
                        XmlNodeList markersNl = nodelist[i].SelectNodes("awg:Marker", xnsm);
                        // Assigned even when no Marker elements match, so MarkerList becomes an
                        // empty list.
                        if (markersNl != null)
                            wf.MarkerList = ParseMarkerList(markersNl);

                        // FilterAndNoise
                        node = nodelist[i].SelectSingleNode("awg:FilterAndNoise", xnsm);
                        if (node != null)
                            wf.FilterAndNoise = (FilterAndNoiseApplication)Enum.Parse(typeof(FilterAndNoiseApplication), node.InnerText);

                        // DigitalFilter
                        XmlNodeList ndListfiltop = nodelist[i].SelectNodes("awg:WaveformDigitalFilter", xnsm);
                        if (ndListfiltop != null)
                        {
                            // Only the first WaveformDigitalFilter element is used, because
                            // ParseDigitalFilter reads ndl[0]; the Count check guarantees that
                            // this element exists.
                            if (ndListfiltop.Count > 0)
                                wf.WaveformDigitalFilter = ParseDigitalFilter(ndListfiltop);
                        }

                        // DigitalNoise
                        XmlNodeList ndListnoise = nodelist[i].SelectNodes("awg:WaveformDigitalNoise", xnsm);
                        if (ndListnoise != null)
                        {
                            // The same rule applies to noise: the property is set only when the
                            // element exists, so otherwise it keeps the Waveform constructor's
                            // value.
                            if (ndListnoise.Count > 0)
                                wf.WaveformDigitalNoise = ParseDigitalNoise(ndListnoise);
                        }

                    }

                    // WaveformType
                    node = nodelist[i].SelectSingleNode("awg:WaveformMode", xnsm);
                    if (node != null)
                        wf.WaveformType = (WaveformTypeEnum)Enum.Parse(typeof(WaveformTypeEnum), node.InnerText);


                    // The name uniqueness check in Add is not applied here, so a file can load two
                    // waveforms with the same name.
                    listWaveform.Add(wf);
                }
            }
            catch (Exception ex)
            {
                tracer.traceException("Workspace", "ParseWorkspaceDevices(): " + ex.Message, ex);
                // Any parse exception, for an enum, a byte or a number, ends the loop and becomes
                // ApplicationError.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);

            }

            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone) return true;
            return false;
        }


        /// <summary>
        /// Every field is optional, and a missing one keeps the WaveformComponent default. A
        /// component with no Parameters elements gets an empty ListParameter.
        /// </summary>
        private List<WaveformComponent> ParseComponentList(XmlNodeList ndl)
        {
            List<WaveformComponent> wfComList = new List<WaveformComponent>();

            for (int i = 0; i < ndl.Count; i++)
            {

                XmlNode nd;
                // Creo un nuovo Component
                WaveformComponent wfComp = new WaveformComponent();

                // Name
                nd = ndl[i].SelectSingleNode("awg:Name", xnsm);
                if (nd != null)
                    wfComp.Name = nd.InnerText;

                // componentType
                nd = ndl[i].SelectSingleNode("awg:ComponentSignal", xnsm);
                if (nd != null)
                    wfComp.ComponentSignal = (SignalType)Enum.Parse(typeof(SignalType), nd.InnerText);

                // ComponentOperation
                nd = ndl[i].SelectSingleNode("awg:Operation", xnsm);
                if (nd != null)
                    wfComp.Operation = (ComponentOperationType)Enum.Parse(typeof(ComponentOperationType), nd.InnerText);



                //parameters
                XmlNodeList nodes = ndl[i].SelectNodes("awg:Parameters", xnsm);
                if (nodes != null)
                {
                    List<WaveformComponentParameter> wcpList = new List<WaveformComponentParameter>();
                    // scorro la lista dei parametri
                    for (int j = 0; j < nodes.Count; j++)
                    {
                        WaveformComponentParameter wcp = new WaveformComponentParameter();
                        // Parameter must be parsed before Value, because the switch below uses it
                        // to choose between text and number. If it is absent, the default
                        // ParameterType decides the branch.
                        nd = nodes[j].SelectSingleNode("awg:Parameter", xnsm);
                        if (nd != null)
                            wcp.Parameter = (ParameterType)Enum.Parse(typeof(ParameterType), nd.InnerText);

                        nd = nodes[j].SelectSingleNode("awg:Value", xnsm);
                        // A parameter with no Value element is left out of the list altogether.
                        // For example, a Parameters element holding only Parameter adds nothing.
                        if (nd != null)
                        {
                            switch (wcp.Parameter)
                            {
                                case ParameterType.Formula:
                                case ParameterType.FileSource:
                                case ParameterType.FileDestination:
                                    wcp.ParameterString = nd.InnerText;
                                    break;
                                default:
                                    // Every type other than the three text types is read as a
                                    // number through ParseNumber, mirroring CreateNodeParameter.
                                    wcp.ParameterValue = Utils.ParseNumber(nd.InnerText);
                                    break;
                            }
                            wcpList.Add(wcp);
                        }
                    }
                    wfComp.ListParameter = wcpList;
                }
                
                wfComList.Add(wfComp);

            }
            return wfComList;
            
        }

        /// <summary>
        /// All four fields are optional. Boolean.Parse accepts "true" or "false" in any letter case
        /// and throws on other text.
        /// </summary>
        private List<WaveformMarker> ParseMarkerList(XmlNodeList ndl)
        {
            List<WaveformMarker> wfMarkList = new List<WaveformMarker>();
            for (int i = 0; i < ndl.Count; i++)
            {
                XmlNode node;

                //Crep un nuovo marker
                WaveformMarker wfMarker = new WaveformMarker();

                node = ndl[i].SelectSingleNode("awg:Index", xnsm);
                if (node != null)
                    wfMarker.Index = Byte.Parse(node.InnerText);

                node = ndl[i].SelectSingleNode("awg:XPosition", xnsm);
                if (node != null)
                    wfMarker.XPosition = Utils.ParseNumber(node.InnerText);


                node = ndl[i].SelectSingleNode("awg:YPosition", xnsm);
                if (node != null)
                    wfMarker.YPosition = Utils.ParseNumber(node.InnerText);


                node = ndl[i].SelectSingleNode("awg:Master", xnsm);
                if (node != null)
                    wfMarker.Master = Boolean.Parse(node.InnerText);


                wfMarkList.Add(wfMarker);

            }
            return wfMarkList;
        }

        /// <summary>
        /// Only ndl[0] is read, so the caller must pass a non-empty list. Missing fields keep the
        /// WaveformFilter defaults.
        /// </summary>
        private WaveformFilter ParseDigitalFilter(XmlNodeList ndl)
        {
            XmlNode node;
            WaveformFilter wfFilter = new WaveformFilter();

            // Prelevo la tipologia di filtro
            node = ndl[0].SelectSingleNode("awg:FilterMode", xnsm);
            if (node != null)
                wfFilter.WaveformDigitalFilterMode = (FilterMode)Enum.Parse(typeof(FilterMode), node.InnerText);

            node = ndl[0].SelectSingleNode("awg:FilterTopology", xnsm);
            if (node != null)
                wfFilter.WaveformFilterTopology = (FilterTopology)Enum.Parse(typeof(FilterTopology), node.InnerText);


            node = ndl[0].SelectSingleNode("awg:FilterType", xnsm);
            if (node != null)
                wfFilter.WaveformFilterType = (FilterType)Enum.Parse(typeof(FilterType), node.InnerText);


            XmlNodeList nodes = ndl[0].SelectNodes("awg:FilterParameter", xnsm);
            if (nodes != null)
            {

                List<WaveformFilterParameter> wcpList = new List<WaveformFilterParameter>();
                // scorro la lista dei parametri
                for (int j = 0; j < nodes.Count; j++)
                {
                    // Unlike component parameters, a FilterParameter with no Value is still added,
                    // with its default ParameterValue.
                    WaveformFilterParameter wcp = new WaveformFilterParameter();
                    node = nodes[j].SelectSingleNode("awg:Parameter", xnsm);
                    if (node != null)
                        wcp.Parameter = (FilterParameterType)Enum.Parse(typeof(FilterParameterType), node.InnerText);

                    node = nodes[j].SelectSingleNode("awg:Value", xnsm);
                    if (node != null)
                        wcp.ParameterValue = Utils.ParseNumber(node.InnerText);


                    wcpList.Add(wcp);
                }
                wfFilter.ListParameter = wcpList;
            }

            //RangeMarker
            XmlNodeList markersNl = ndl[0].SelectNodes("awg:RangeMarker", xnsm);
            // With no RangeMarker elements, RangeMarkers keeps whatever WaveformFilter sets by
            // default rather than becoming an empty list.
            if (markersNl.Count > 0)
                wfFilter.RangeMarkers = ParseMarkerList(markersNl);

            return wfFilter;
        }



        /// <summary>
        /// Reads only ndl[0], which the caller ensures exists. Each of the three numbers is
        /// optional and parsed with Utils.ParseNumber.
        /// </summary>
        private WaveformNoise ParseDigitalNoise(XmlNodeList ndl)
        {
            XmlNode node;
            WaveformNoise wfNoise = new WaveformNoise();

            // Prelevo la tipologia di noise
            node = ndl[0].SelectSingleNode("awg:WaveformNoiseType", xnsm);
            if (node != null)
                wfNoise.WaveformNoiseType = (NoiseType)Enum.Parse(typeof(NoiseType), node.InnerText);

            node = ndl[0].SelectSingleNode("awg:ScaleFactor", xnsm);
            if (node != null)
                wfNoise.ScaleFactor = Utils.ParseNumber(node.InnerText);

            node = ndl[0].SelectSingleNode("awg:Amplitude", xnsm);
            if (node != null)
                wfNoise.Amplitude = Utils.ParseNumber(node.InnerText);


            node = ndl[0].SelectSingleNode("awg:StandardDeviation", xnsm);
            if (node != null)
                wfNoise.StandardDeviation = Utils.ParseNumber(node.InnerText);

            XmlNodeList markersNl = ndl[0].SelectNodes("awg:RangeMarker", xnsm);
            // As in ParseDigitalFilter, RangeMarkers is replaced only when at least one
            // RangeMarker element is present.
            if (markersNl.Count > 0)
                wfNoise.RangeMarkers = ParseMarkerList(markersNl);

            return wfNoise;
        }
        #endregion

        /// <summary>
        /// Persisted only by a full Save and restored only by a full Open; single-waveform files
        /// carry no channel.
        /// </summary>
        public byte ChannelId
        {
            get
            {
                return channelId;
            }
            set
            {
                this.channelId = value;
            }
        }

        /// <summary>
        /// Nothing in this class reads this flag, and only this setter clears it after the
        /// constructor sets it to true.
        /// </summary>
        public bool Changed
        {
            get
            {
                return this.changed;
            }
            set
            {
                changed = value;
            }
        }
    }
}
