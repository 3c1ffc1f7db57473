/*
 * Loads, saves and computes an amplitude profile made of three scalar values and one intermediate
 * segment, whose components are combined point by point. Open checks the path and the schema file;
 * the private loader then validates the XML against the workspace schema, queries it through a
 * namespace manager and fills the fields. Save writes the same structure back, or deletes the file
 * when there are no components. GeneratePointsData rescales amplitude parameters on a copy of each
 * component, asks each copy for its points and folds them into WaveSegmentValues by add, subtract,
 * multiply or divide. The public methods reset and return the inherited errorResult, and the
 * private helpers write into it too, so their errors reach the caller through it rather than
 * through their bool results.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections.Generic;
using MelleVex;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{

    /// <summary>
    /// Every instance starts with an empty component list and with Changed set to true. No method
    /// here reads or clears Changed.
    /// </summary>
    class WaveformAmplitudeProfile : ATAWGBase
    {
        // Members
        private double frequencyInf;
        /// <summary>
        /// amplitudeInf and amplitudeSup are read by Open and written by Save, but
        /// GeneratePointsData does not use them.
        /// </summary>
        private double amplitudeInf;
        private double amplitudeSup;
        private WaveformSegment intermediateSegment;

        /// <summary>
        /// Set to true at the start of each validation and cleared by ValidationCallBack on any
        /// error or warning. Its value after the read loop is the validation result.
        /// </summary>
        private bool validatedXml = false;
        private string namespaceURI;
        /// <summary>
        /// Rebuilt on each successful load with the prefix awg bound to namespaceURI.
        /// ParseComponentList queries through it, so it must be called only after that setup.
        /// </summary>
        private XmlNamespaceManager xnsm;

        private bool changed;

        public double FrequencyInf
        {
            get { return frequencyInf; }
            set { frequencyInf = value; }
        }

        public double AmplitudeInf
        {
            get { return amplitudeInf; }
            set { amplitudeInf = value; }
        }

        public double AmplitudeSup
        {
            get { return amplitudeSup; }
            set { amplitudeSup = value; }
        }

        internal WaveformSegment IntermediateSegment
        {
            get { return intermediateSegment; }
            set { intermediateSegment = value; }
        }

        public bool Changed
        {
            get { return changed; }
            set { changed = value; }
        }

        public WaveformAmplitudeProfile()
            : base()
        {
            // With an empty component list, Save deletes its target file instead of writing one,
            // and GeneratePointsData produces an all-zero segment.
            intermediateSegment = new WaveformSegment();
            intermediateSegment.ComponentList = new List<WaveformComponent>();
            // The same URI serves as the default namespace when saving and as the awg prefix when
            // loading. Files written under another URI match none of the awg: queries.
            namespaceURI = Settings.Default.NamespaceURI;
            changed = true;
        }

        /// <summary>
        /// Function that actually opens an waveform amplitude profile DEF-file and brings its data
        /// into the workspace structure.
        /// </summary>
        /// <param name="fileIn">Waveform amplitude profile definition file with full path.</param>
        /// <returns><see cref="ATError"/> Object indicating error code and source.</returns>
        public ATError Open(string fileIn)
        {
            // Clears any error left by an earlier call so it cannot block this one.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);
            tracer.traceInfo("WaveformAmplitudeProfile", "Open(): Entering fuction");

            if (String.IsNullOrEmpty(fileIn))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformAplitudeFileNull,
                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformAplitudeFileNull));
                return errorResult;
            }

            if (!File.Exists(fileIn))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformAmpliudeFileNotExist,
                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformAmpliudeFileNotExist));
                return errorResult;
            }

            // Validation loads the schema from the startup folder, so the schema file is checked
            // here before the loader tries to add it to a schema set.
            if (!File.Exists(Application.StartupPath + "\\" +
                Settings.Default.WorkspaceSchema))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformAmpliudeFileNotExist,
                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
                return errorResult;
            }

            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // The bool result is not needed here, because the loader records its failures in
                // the same errorResult that is returned below.
                OpenWaveformAmplitudeProfile(fileIn);
            }

            tracer.traceInfo("WaveformAmplitudeProfile", "Save(): Exiting fuction");
            return errorResult;
        }

        /// <summary>
        /// Function that actually saves a waveform amplitude profile structure to a file.
        /// </summary>
        /// <param name="fileOut">File where to save the amplitude profile definition
        /// together with the full path.</param>
        /// <returns><see cref="ATError"/> Object indicating error code and source.</returns>
        public ATError Save(string fileOut)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);
            tracer.traceInfo("WaveformAmplitudeProfile", "Save(): Entering fuction");

            // Unlike Open, there is no early return; the ErrorSource check below skips the write
            // instead.
            if (String.IsNullOrEmpty(fileOut))
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WaveformAplitudeFileNull,
                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformAplitudeFileNull));
            }

            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                SaveWaveformAplitudeProfile(fileOut);
            }

            tracer.traceInfo("WaveformAmplitudeProfile", "Save(): Exiting fuction");
            return errorResult;
        }

        /// <summary>
        /// This function generates the points of the waveform amplitude profile components.
        /// </summary>
        /// <param name="totalPoints">The total number of points of all the components.</param>
        /// <returns><see cref="ATError"/> Object indicating error code and source.</returns>
        public ATError GeneratePointsData(uint totalPoints)
        {
            double delta, amplitudeStep;
            WaveformComponent tmpWaveComponent;

            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);
            tracer.traceInfo("WaveformAmplitudeProfile", "GeneratePointsData(): Entering fuction");

            // Normalization by the amplitude profile resolution.
            uint amplitudeSteps = (uint)Math.Pow(2, Settings.Default.AmplitudeProfilePointsBits);
            // amplitudeSteps is 2 raised to the configured bit count, and amplitudeStep is its
            // reciprocal. For example, 10 bits give 1024 steps and an amplitudeStep of 1/1024.
            amplitudeStep = 1.0 / amplitudeSteps;
            // delta is one over totalPoints; for example, 1000 points give 0.001. Both values are
            // passed to every component. A totalPoints of zero gives positive infinity here, not
            // an exception, because this is double division.
            delta = 1.0 / (double)totalPoints;

            // Normalize the values and disposition of the waveform amplitude component.
            for (int i = 0; i < intermediateSegment.ComponentList.Count; i++)
            {
                // The scaling below is applied to the object returned by Copy(), and only that
                // object's WaveComponentValues are assigned back to the stored component.
                tmpWaveComponent = intermediateSegment.ComponentList[i].Copy();

                foreach (WaveformComponentParameter par in tmpWaveComponent.ListParameter)
                {
                    if (par.Parameter == ParameterType.Amplitude)
                    {
                        // The factor amplitudeStep / amplitudeSteps equals one over amplitudeSteps
                        // squared. For example, with 2 bits there are 4 steps and the step is
                        // 0.25, so a value of 8 becomes 8 * 0.25 / 4 = 0.5.
                        par.ParameterValue = ((amplitudeStep / amplitudeSteps) * par.ParameterValue);
                    }
                }

                // The first component that reports an error stops the loop and its error is
                // returned. Earlier components keep their new values, and the segment values are
                // not regenerated.
                errorResult = tmpWaveComponent.GeneratePointsData(totalPoints, delta);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }

                intermediateSegment.ComponentList[i].WaveComponentValues = tmpWaveComponent.WaveComponentValues;
            }

            // Generate the theoretical final waveform amplitude profile.
            intermediateSegment.WaveSegmentValues = GenerateSegmentData((int)totalPoints,
                intermediateSegment.ComponentList);

            // GenerateSegmentData can set errorResult in its catch block, so the value returned
            // here also reflects a failure while combining.
            tracer.traceInfo("WaveformAmplitudeProfile", "GeneratePointsData(): Exiting fuction");
            return errorResult;
        }

        #region Private Members

        /// <summary>
        /// Loads the data of a file into the structures.
        /// </summary>
        /// <param name="file">file to load the data from</param>
        /// <returns>true if no errors</returns>
        private bool OpenWaveformAmplitudeProfile(string file)
        {
            // definition file DOM
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            doc.XmlResolver = null;

            tracer.traceInfo("WaveformAmplitudeProfile", "OpenWaveformAmplitudeProfile(): Entering fuction");
            try
            {
                // Validation reads the whole file before the DOM load. Malformed XML throws during
                // this read and ends in the catch below as ApplicationError, not as
                // WorkspaceFileNotValid.
                if (!ValidateWaveformAmplitudeXmlFile(file))
                {
                    tracer.traceError("WaveformAmplitudeProfile", "OpenWaveformAmplitudeProfile(): Error validating xml workspace file");
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid,
                        AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceFileNotValid));
                }

                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return false;
                }

                // The file is read a second time, this time into the DOM that the queries below
                // use.
                doc.Load(file);

                // Get the namestpace manager to query for nodes
                xnsm = new XmlNamespaceManager(doc.NameTable);
                // Saved files put their elements in the default namespace without a prefix. XPath
                // can match namespaced elements only through a prefix, so awg is bound to that
                // same URI.
                xnsm.AddNamespace("awg", namespaceURI);

                #region Amplitude profile

                // The // query searches the whole document and takes the first match. A missing
                // element leaves the field's previous value, so a reused instance can keep values
                // from an earlier file.
                XmlNode node = doc.SelectSingleNode("//awg:FrequencyInf", xnsm);
                if (node != null)
                {
                    // Save writes with ToString(), which uses the current culture. ParseNumber
                    // also reads a file saved on a machine with the other decimal separator.
                    frequencyInf = Utils.ParseNumber(node.InnerText);
                }

                node = doc.SelectSingleNode("//awg:AmplitudeInf", xnsm);
                if (node != null)
                {
                    amplitudeInf = Utils.ParseNumber(node.InnerText);
                }

                node = doc.SelectSingleNode("//awg:AmplitudeSup", xnsm);
                if (node != null)
                {
                    amplitudeSup = Utils.ParseNumber(node.InnerText);
                }

                node = doc.SelectSingleNode("//awg:IntermediateSegment", xnsm);
                if (node != null)
                {
                    // The segment is replaced only when the element exists; otherwise the old
                    // segment and its components stay as they were.
                    intermediateSegment = new WaveformSegment();
                    XmlNode nodeSegment;

                    nodeSegment = node.SelectSingleNode("awg:Duration", xnsm);
                    if (nodeSegment != null)
                    {
                        intermediateSegment.Duration = Utils.ParseNumber(nodeSegment.InnerText);
                    }

                    XmlNodeList nodeListComp;

                    nodeListComp = node.SelectNodes("awg:Component", xnsm);
                    if (nodeListComp != null)
                    {
                        intermediateSegment.ComponentList = ParseComponentList(nodeListComp);
                    }
                }

                #endregion

            }
            catch (Exception e)
            {
                // Any parse failure (byte.Parse, Enum.Parse or ParseNumber) stops loading part way
                // through. Fields read before the failure keep their new values.
                tracer.traceException("WaveformAmplitudeProfile", "OpenWaveformAmplitudeProfile(): " + e.Message, e);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, e.Message);
            }
            tracer.traceInfo("WaveformAmplitudeProfile", "OpenWaveformAmplitudeProfile(): Exiting fuction");

            // check for erros
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parse the components.
        /// </summary>
        /// <param name="ndl">node list</param>
        /// <returns>List of the components</returns>
        private List<WaveformComponent> ParseComponentList(XmlNodeList ndl)
        {
            // Builds one WaveformComponent per Component element, in document order. A missing
            // child element leaves the component's default for that member.
            List<WaveformComponent> nodeList = new List<WaveformComponent>();

            //loop though all nodes from the list
            for (int i = 0; i < ndl.Count; i++)
            {
                // Waveform component
                WaveformComponent c = new WaveformComponent();
                XmlNode n;

                n = ndl[i].SelectSingleNode("awg:Name", xnsm);
                if (n != null)
                {
                    c.Name = n.InnerText;
                }

                n = ndl[i].SelectSingleNode("awg:Index", xnsm);
                if (n != null)
                {
                    // Index text must be digits within 0 to 255; otherwise byte.Parse throws and
                    // the caller's catch records ApplicationError.
                    c.Index = byte.Parse(n.InnerText);
                }

                n = ndl[i].SelectSingleNode("awg:ComponentSignal", xnsm);
                if (n != null)
                {
                    // Enum.Parse accepts both names and numeric text. Save writes the numeric
                    // form, so files round-trip, and a number not defined in the enum still parses
                    // without error.
                    c.ComponentSignal = (SignalType)Enum.Parse(typeof(SignalType), n.InnerText);
                }

                n = ndl[i].SelectSingleNode("awg:Operation", xnsm);
                if (n != null)
                {
                    c.Operation = (ComponentOperationType)Enum.Parse(typeof(ComponentOperationType), n.InnerText);
                }

                #region Parameters

                // Each Parameters element carries one Parameter and Value pair.
                XmlNodeList pndl = ndl[i].SelectNodes("awg:Parameters", xnsm);
                if (pndl != null)
                {
                    XmlNode pn;
                    List<WaveformComponentParameter> tmpParamList = new List<WaveformComponentParameter>();

                    for (int j = 0; j < pndl.Count; j++)
                    {
                        WaveformComponentParameter wcp = new WaveformComponentParameter();

                        pn = pndl[j].SelectSingleNode("awg:Parameter", xnsm);
                        if (pn != null)
                        {
                            // When Parameter is missing, wcp.Parameter keeps its default enum
                            // value, and the switch below decides by that value.
                            wcp.Parameter = (ParameterType)Enum.Parse(typeof(ParameterType), pn.InnerText);
                        }

                        pn = pndl[j].SelectSingleNode("awg:Value", xnsm);
                        if (pn != null)
                        {
                            // Formula, FileSource and FileDestination hold text; every other type
                            // is numeric. This matches the branches in CreateNodeParameter.
                            switch (wcp.Parameter)
                            {
                                case ParameterType.Formula:
                                case ParameterType.FileSource:
                                case ParameterType.FileDestination:
                                    {
                                        wcp.ParameterString = pn.InnerText;
                                        break;
                                    }
                                default:
                                    {
                                        wcp.ParameterValue = Utils.ParseNumber(pn.InnerText);
                                        break;
                                    }
                            }

                            // A parameter is kept only when its Value element exists, so a
                            // Parameters element without a Value is dropped.
                            tmpParamList.Add(wcp);
                        }
                    }

                    c.ListParameter = tmpParamList;
                }

                #endregion

                nodeList.Add(c);
            }

            //return list of components
            return nodeList;
        }


        /// <summary>
        /// Builds a fresh document on each call. Failures are recorded in errorResult, and the bool
        /// only mirrors whether ErrorSource is still none.
        /// </summary>
        private bool SaveWaveformAplitudeProfile(string fileOut)
        {
            tracer.traceInfo("WaveformAmplitudeProfile", "SaveWaveformAmplitudeProfile(): Entering fuction");

            try
            {
                // An empty component list writes nothing and removes any existing file at that
                // path, so an empty profile leaves no file behind.
                if (intermediateSegment.ComponentList.Count == 0)
                {
                    if (File.Exists(fileOut))
                        File.Delete(fileOut);
                }
                else
                {
                    XmlDocument doc = new XmlDocument();

                    // The root declares namespaceURI as the default namespace. Children created
                    // with the same URI then serialize without a prefix, which is what the
                    // loader's awg: queries expect.
                    doc.LoadXml("<?xml version='1.0' ?>" +
                        "<AWGAmplitudeProfile xmlns='" + namespaceURI + "'></AWGAmplitudeProfile>");

                    XmlNode node, nodeSequence, nodeComponent;
                    XmlElement root = doc.DocumentElement;

                    node = doc.CreateNode(XmlNodeType.Element, "FrequencyInf", namespaceURI);
                    node.InnerText = frequencyInf.ToString();
                    root.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "AmplitudeInf", namespaceURI);
                    node.InnerText = amplitudeInf.ToString();
                    root.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "AmplitudeSup", namespaceURI);
                    node.InnerText = amplitudeSup.ToString();
                    root.AppendChild(node);

                    nodeSequence = doc.CreateNode(XmlNodeType.Element, "IntermediateSegment", namespaceURI);

                    // Name is written empty and Index and Repetitions are fixed at "0". The loader
                    // reads only Duration and the Component elements from this segment.
                    node = doc.CreateNode(XmlNodeType.Element, "Name", namespaceURI);
                    nodeSequence.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
                    node.InnerText = "0";
                    nodeSequence.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Repetitions", namespaceURI);
                    node.InnerText = "0";
                    nodeSequence.AppendChild(node);

                    node = doc.CreateNode(XmlNodeType.Element, "Duration", namespaceURI);
                    node.InnerText = intermediateSegment.Duration.ToString();
                    nodeSequence.AppendChild(node);

                    // Components are written in list order and the loader rebuilds them in that
                    // order. The order matters because GenerateSegmentData uses the first
                    // component as the base.
                    for (int j = 0; j < intermediateSegment.ComponentList.Count; j++)
                    {
                        nodeComponent = CreateNodeComponent(doc, intermediateSegment.ComponentList[j]);
                        nodeSequence.AppendChild(nodeComponent);
                    }

                    root.AppendChild(nodeSequence);
                    // Overwrites an existing file at fileOut.
                    doc.Save(fileOut);
                }
            }
            catch (Exception e)
            {
                tracer.traceException("WaveformAmplitudeProfile", "SaveWaveformAmplitudeProfile(): " + e.Message, e);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, e.Message);
            }

            tracer.traceInfo("WaveformAmplitudeProfile", "SaveWaveformAmplitudeProfile(): Entering fuction");

            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Xml node creation for a component.
        /// </summary>
        /// <param name="doc">xml document</param>
        /// <param name="component">component</param>
        /// <returns>xml node</returns>
        private XmlNode CreateNodeComponent(XmlDocument doc, WaveformComponent component)
        {
            // Writes the children in the order Name, Index, ComponentSignal, Operation, then one
            // Parameters element per parameter. These are the names ParseComponentList looks up.
            XmlNode node = doc.CreateNode(XmlNodeType.Element, "Component", namespaceURI);

            XmlNode nodeData = doc.CreateNode(XmlNodeType.Element, "Name", namespaceURI);
            nodeData.InnerText = component.Name;
            node.AppendChild(nodeData);

            nodeData = doc.CreateNode(XmlNodeType.Element, "Index", namespaceURI);
            nodeData.InnerText = component.Index.ToString();
            node.AppendChild(nodeData);

            nodeData = doc.CreateNode(XmlNodeType.Element, "ComponentSignal", namespaceURI);
            // The "d" format writes the enum's numeric value rather than its name.
            nodeData.InnerText = Enum.Format(typeof(SignalType), component.ComponentSignal, "d");
            node.AppendChild(nodeData);

            nodeData = doc.CreateNode(XmlNodeType.Element, "Operation", namespaceURI);
            nodeData.InnerText = Enum.Format(typeof(ComponentOperationType), component.Operation, "d");
            node.AppendChild(nodeData);

            XmlNode nodePar;
            for (int i = 0; i < component.ListParameter.Count; i++)
            {
                nodePar = CreateNodeParameter(doc, component.ListParameter[i]);
                node.AppendChild(nodePar);
            }

            return node;
        }

        private XmlNode CreateNodeParameter(XmlDocument doc, WaveformComponentParameter par)
        {
            // Each parameter gets its own Parameters wrapper, which matches the
            // one-pair-per-element reading in ParseComponentList.
            XmlNode nodeParameter = doc.CreateNode(XmlNodeType.Element, "Parameters", namespaceURI);

            XmlNode nodeData = doc.CreateNode(XmlNodeType.Element, "Parameter", namespaceURI);
            nodeData.InnerText = Enum.Format(typeof(ParameterType), par.Parameter, "d");
            nodeParameter.AppendChild(nodeData);

            nodeData = doc.CreateNode(XmlNodeType.Element, "Value", namespaceURI);
            switch (par.Parameter)
            {
                case ParameterType.Formula:
                case ParameterType.FileSource:
                case ParameterType.FileDestination:
                    nodeData.InnerText = par.ParameterString;
                    break;
                default:
                    nodeData.InnerText = par.ParameterValue.ToString();
                    break;
            }
            nodeParameter.AppendChild(nodeData);

            return nodeParameter;
        }

        private double[] GenerateSegmentData(int length, List<WaveformComponent> listComp)
        {
            // The length comes from totalPoints. An empty component list returns this all-zero
            // array unchanged.
            double[] data = new double[length];
            double[] tmpData;

            bool first = true;

            try
            {
                // The first component's values form the base, and its Operation is ignored. Each
                // later component is applied according to its Operation, and an operation other
                // than the four below leaves data unchanged.
                foreach (WaveformComponent c in listComp)
                {
                    tmpData = c.WaveComponentValues;

                    if (first)
                    {
                        // If the first component has more values than length, Array.Copy throws
                        // and the catch records it. If it has fewer, the remaining points stay
                        // zero.
                        Array.Copy(c.WaveComponentValues, data, c.WaveComponentValues.Length);
                        first = false;
                        continue;
                    }

                    if (c.Operation == ComponentOperationType.OperationAdd)
                    {
                        // Each loop runs over data.Length. A component with fewer values throws
                        // IndexOutOfRangeException, and the partly combined data is still
                        // returned.
                        for (int i = 0; i < data.Length; i++)
                            data[i] += tmpData[i];
                    }
                    else if (c.Operation == ComponentOperationType.OperationSub)
                    {
                        for (int i = 0; i < data.Length; i++)
                            data[i] -= tmpData[i];
                    }
                    else if (c.Operation == ComponentOperationType.OperationMultiply)
                    {
                        for (int i = 0; i < data.Length; i++)
                            data[i] *= tmpData[i];
                    }
                    else if (c.Operation == ComponentOperationType.OperationDivide)
                    {
                        for (int i = 0; i < data.Length; i++)
                        {
                            //check denumerator for zero
                            int index = Array.IndexOf(tmpData, 0.0);
                            if (index == -1)
                                data[i] /= tmpData[i];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                tracer.traceException("WaveformEditor", "GenerateSegmentData", e);
                // The error is recorded, but the data combined so far is still returned to the
                // caller.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, e.Message);
            }

            return data;
        }

        private bool ValidateWaveformAmplitudeXmlFile(string file)
        {
            // Reset before every read, because the callback can only clear the flag.
            validatedXml = true;
            XmlSchemaSet schema = new XmlSchemaSet();

            // Add the schema to the collection.
            schema.Add(namespaceURI, Application.StartupPath + "\\" +
                Settings.Default.WorkspaceSchema);

            // Set the validation settings.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            // Warnings are reported too, and the callback does not tell them from errors, so a
            // warning alone makes validation fail.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.Schemas = schema;
            // The handler is attached to a new settings object on each call, so handlers do not
            // pile up.
            settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

            // Create the XmlReader object.
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                // Parse the file. 
                while (reader.Read()) ;
            }

            return validatedXml;
        }

        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            // Any validation event clears the flag. Reading continues, so every problem in the
            // file is traced, not just the first.
            validatedXml = false;
            tracer.traceError("WaveformAmplitudeProfile", "ValidationCallBack(): Error in validate waveform list" +
                    args.Message);
        }

        #endregion

    }
}
