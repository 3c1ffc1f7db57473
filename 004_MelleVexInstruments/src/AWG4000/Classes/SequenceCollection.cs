/*
 * Holds an ordered list of WaveformSequence entries, each naming a waveform by index, name, type
 * and repetition count, and moves that list to and from an XML file. Open checks the path, the
 * file and the schema file. OpenWaveformSequence then validates the file through
 * ValidateWaveformSequenceXmlFile and ValidationCallBack, which share the validatedXml flag,
 * before it replaces the list with the parsed entries. Save requires a non-empty list, and
 * SaveWaveformSequence writes one Waveform element per entry in list order, in the same namespace
 * that Open reads back. Open, Save, Add and Remove clear the inherited errorResult first and
 * report through it, while the list-style members pass straight through to the underlying list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Properties;

using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// SequenceCollection reference a list of defined waveforms, ready to be sequenced in
    /// the proper order and repetitions.
    /// </summary>
    class SequenceCollection : ATAWGBase
    {
        #region Private members variables

        /// <summary>
        /// Read from the settings in the constructor. Save writes it as the default namespace and
        /// Open binds it to the awg prefix, so a file only round-trips when both sides use the same
        /// setting value.
        /// </summary>
        string namespaceURI;
        /// <summary>
        /// Backing list in sequence order. OpenWaveformSequence replaces it with a new list once
        /// the file holds at least one Waveform element.
        /// </summary>
        List<WaveformSequence> waveSequence;
        /// <summary>
        /// Set to true at the start of each validation and cleared by ValidationCallBack on any
        /// reported error or warning.
        /// </summary>
        bool validatedXml;
        /// <summary>
        /// Namespace manager for the last loaded document, rebuilt on each load. The XPath queries
        /// need it because the file's elements sit in a default namespace and XPath has no default
        /// prefix.
        /// </summary>
        XmlNamespaceManager xnsm;
        /// <summary>
        /// Starts true in the constructor, and nothing else in this class changes it, so callers
        /// set it through Changed.
        /// </summary>
        bool changed;

        #endregion

        #region Public members functions

        /// <summary>
        /// gets and sets changed flag
        /// </summary>
        public bool Changed
        {
            get
            {
                return changed;
            }
            set
            {
                changed = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public SequenceCollection()
        {
            waveSequence = new List<WaveformSequence>();
            namespaceURI = Settings.Default.NamespaceURI;
            changed = true;
        }

        /// <summary>
        /// Open a sequence file and read it's contents parsng in the object properties
        /// </summary>
        /// <param name="fileIn">The path of the sequence file</param>
        /// <returns>The ATError object that describe an error occured in the operation</returns>
        public ATError Open(string fileIn)
        {
            // Clears the shared errorResult so that a failure from an earlier call is not reported
            // again.
            errorResult.SetError(0, 0);
            tracer.traceInfo("SequenceCollection", "Open(): Entering fuction");
            if (string.IsNullOrEmpty(fileIn))
            {
                errorResult.SetError(2, 2000, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                return errorResult;
            }

            // A path that names a directory also fails here, because File.Exists returns false for
            // directories.
            if (!System.IO.File.Exists(fileIn))
            {
                errorResult.SetError(2, 2002, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNotExist));
                return errorResult;
            }

            // The schema is looked up beside the executable. Without it validation cannot run, so
            // the call stops before the sequence file is touched.
            if (!System.IO.File.Exists(Application.StartupPath + "\\" + Settings.Default.WorkspaceSchema))
            {
                errorResult.SetError(2, 2002, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
                return errorResult;
            }

            // Every check above returns early, so this branch runs only while errorResult still
            // holds the reset from the start of the call.
            if (errorResult.ErrorSource == 0)
            {
                AWGErrorCodes result = OpenWaveformSequence(fileIn);
                if (result != AWGErrorCodes.ErrorNone)
                {
                    // Only the numeric enum value is stored, with no description text. For
                    // example, a file with no Waveform element stores the
                    // WaveformSequenceListEmpty value as the code.
                    errorResult.SetError(2, (int)result);
                }
            }
            tracer.traceInfo("SequenceCollection", "Save(): Exiting fuction");

            return errorResult;
        }

        /// <summary>
        /// Save the actual object that reference a sequence in a new xml file
        /// </summary>
        /// <param name="fileOut">Path and name of the new sequence file</param>
        /// <returns></returns>
        public ATError Save(string fileOut)
        {
            errorResult.SetError(0, 0);
            tracer.traceInfo("SequenceCollection", "Save(): Entering fuction");
            if (string.IsNullOrEmpty(fileOut))
            {
                errorResult.SetError(2, 2000, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionFileNull));
                return errorResult;
            }

            // An empty list is refused rather than written as a file holding only the root
            // element, and the target file is left untouched.
            if (waveSequence.Count == 0)
            {
                errorResult.SetError(2, 2003, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformCollectionListEmpty));
                return errorResult;
            }
            if (errorResult.ErrorSource == 0)
            {
                // An existing file at fileOut is overwritten by XmlDocument.Save.
                AWGErrorCodes result = SaveWaveformSequence(fileOut);
                if (result != AWGErrorCodes.ErrorNone)
                {
                    errorResult.SetError(2, (int)result);
                }
            }
            tracer.traceInfo("SequenceCollection", "Save(): Exiting fuction");
            return errorResult;
        }

        /// <summary>
        /// Appends to the end without comparing Name or Index with existing entries. item must not
        /// be null, because its Name is read first.
        /// </summary>
        public ATError Add(WaveformSequence item)
        {
            errorResult.SetError(0, 0);
            // A null or empty Name is refused with code 3001, and the list is left unchanged.
            if (string.IsNullOrEmpty(item.Name))
            {
                errorResult.SetError(2, 3001, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformSequenceIndexNull));
                return errorResult;
            }

            waveSequence.Add(item);
            return errorResult;
        }

        /// <summary>
        /// Removes the first entry equal to item. If item is not in the list, List.Remove returns
        /// false and the call still reports success.
        /// </summary>
        public ATError Remove(WaveformSequence item)
        {
            errorResult.SetError(0, 0);
            if (item != null)
            {
                waveSequence.Remove(item);
            }
            else
            {
                errorResult.SetError(2, 3001, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformSequenceIndexNull));
            }
            return errorResult;
        }

        #endregion

        #region IList<WaveformSequence> Members

        /// <summary>
        /// Indexes by list position, not by the Index property. An out-of-range position throws
        /// ArgumentOutOfRangeException from the list.
        /// </summary>
        public WaveformSequence this[int index]
        {
            get
            {
                return waveSequence[index];
            }
            set
            {
                waveSequence[index] = value;
            }
        }

        public int Count
        {
            get
            {
                return waveSequence.Count;
            }
        }

        /// <summary>
        /// Searches by the Index property rather than by position and returns the first match, or
        /// null if none matches. For example, with entries whose Index values are 5 and 7,
        /// FindById(7) returns the second entry, while this[7] would throw.
        /// </summary>
        public WaveformSequence FindById(int index)
        {
            return waveSequence.Find(x => x.Index == index);
        }

        #endregion

        #region IList<WaveformSequence> Members

        public int IndexOf(WaveformSequence item)
        {
            return waveSequence.IndexOf(item);
        }

        /// <summary>
        /// Insert and RemoveAt skip the Name check that Add applies, and they throw for positions
        /// outside the list.
        /// </summary>
        public void Insert(int index, WaveformSequence item)
        {
            waveSequence.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            waveSequence.RemoveAt(index);
        }

        #endregion

        #region ICollection<WaveformSequence> Members

        public void Clear()
        {
            waveSequence.Clear();
        }

        #endregion

        #region Private members functions

        AWGErrorCodes OpenWaveformSequence(String sequenceFilename)
        {
            AWGErrorCodes result = AWGErrorCodes.ErrorNone;
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver set, loading does not fetch external DTDs or entities that the file
            // refers to.
            xmldoc.XmlResolver = null;
            tracer.traceInfo("SequenceCollection", "OpenWaveformSequence(): Entering fuction");
            // Validation runs inside the try. A malformed file makes the validating reader throw
            // instead of calling ValidationCallBack, so it ends as ApplicationError, not
            // WaveformSequenceFileNotValid.
            try
            {
                /// Validate firt the xml file
                if (!ValidateWaveformSequenceXmlFile(sequenceFilename))
                {
                    tracer.traceError("SequenceCollection", "OpenWaveformSequence(): Error validating xml workspace file");
                    return AWGErrorCodes.WaveformSequenceFileNotValid;
                }
                // The file is read a second time here, now into a DOM, because the validating
                // reader only streamed through it.
                xmldoc.Load(sequenceFilename);
                // The awg prefix is a local alias for namespaceURI and need not appear in the
                // file, since Save writes the namespace as the default with no prefix.
                xnsm = new XmlNamespaceManager(xmldoc.NameTable);
                xnsm.AddNamespace("awg", namespaceURI);
                // load all waveform nodes
                XmlNodeList waveNodes = xmldoc.SelectNodes("//awg:Waveform", xnsm);
                // The descendant search finds Waveform elements at any depth. When there are none,
                // the existing list is kept and ListEmpty is returned.
                if (waveNodes.Count == 0)
                {
                    return AWGErrorCodes.WaveformSequenceListEmpty;
                }
                // The old list is replaced before the loop, so an error in a later Waveform leaves
                // only the entries parsed before it. For example, a missing Index in the third
                // element leaves two entries.
                waveSequence = new List<WaveformSequence>();
                XmlNode tempNode;
                for (int index = 0; index < waveNodes.Count; index++)
                {
                    /// extract waveform sequence infos
                    WaveformSequence wave = new WaveformSequence();
                    tempNode = waveNodes[index].SelectSingleNode("awg:Index", xnsm);
                    if (tempNode == null)
                    {
                        return AWGErrorCodes.WaveformSequenceIndexNull;
                    }
                    // int.Parse throws on non-numeric text, and the catch below turns that into
                    // ApplicationError.
                    wave.Index = int.Parse(tempNode.InnerText);
                    tempNode = waveNodes[index].SelectSingleNode("awg:Name", xnsm);
                    if (tempNode == null)
                    {
                        return AWGErrorCodes.WaveformSequenceWaveformNameNull;
                    }
                    wave.Name = tempNode.InnerText;
                    tempNode = waveNodes[index].SelectSingleNode("awg:Type", xnsm);
                    if (tempNode == null)
                    {
                        return AWGErrorCodes.WaveformSequenceWaveformNameNull;
                    }
                    // Enum.Parse accepts either a member name or a number. Save writes the number,
                    // so a saved "2" is read back as the member whose value is 2.
                    wave.WaveformType = (WaveformTypeEnum)Enum.Parse(typeof(WaveformTypeEnum), tempNode.InnerText);
                    tempNode = waveNodes[index].SelectSingleNode("awg:Repetitions", xnsm);
                    if (tempNode == null)
                    {
                        // A missing Repetitions element means the waveform plays once.
                        wave.Repetitions = 1;
                    }
                    else
                    {
                        // ulong.Parse throws on negative numbers or non-numeric text, which the
                        // catch below turns into ApplicationError.
                        wave.Repetitions = ulong.Parse(tempNode.InnerText);
                    }
                    /// add it to the list
                    waveSequence.Add(wave);
                }

            }
            catch (Exception ex)
            {
                tracer.traceException("SequenceCollection", "OpenWaveformSequence(): " + ex.Message, ex);
                return AWGErrorCodes.ApplicationError;
            }
            tracer.traceInfo("SequenceCollection", "OpenWaveformSequence(): Exiting fuction");
            return result;
        }

        AWGErrorCodes SaveWaveformSequence(String sequenceFilename)
        {
            tracer.traceInfo("SequenceCollection", "SaveWaveformSequence(): Entering fuction");
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // The root carries namespaceURI as its default namespace with no prefix, so the
                // child elements created in that namespace below are also written without a
                // prefix.
                xmldoc.LoadXml("<?xml version='1.0' ?><AWGSequence xmlns='" + namespaceURI + "'></AWGSequence>");
                XmlNode wfen;
                XmlNode ewfn;
                XmlElement rootNdoe = xmldoc.DocumentElement;

                // Entries are written in list order, so the file order is the sequence order that
                // Open rebuilds. The Index value is stored as data and does not decide the order.
                for (int index = 0; index < waveSequence.Count; index++)
                {
                    // Waveform node
                    wfen = xmldoc.CreateNode("element", "Waveform", namespaceURI);
                    // Waveform Index
                    ewfn = xmldoc.CreateNode("element", "Index", namespaceURI);
                    ewfn.InnerText = waveSequence[index].Index.ToString();
                    wfen.AppendChild(ewfn);
                    // Waveform name
                    ewfn = xmldoc.CreateNode("element", "Name", namespaceURI);
                    ewfn.InnerText = waveSequence[index].Name;
                    wfen.AppendChild(ewfn);
                    // Waveform WaveformType
                    ewfn = xmldoc.CreateNode("element", "Type", namespaceURI);
                    // The "d" format writes the enum as its decimal value, so a member whose value
                    // is 3 becomes "3", which Enum.Parse in OpenWaveformSequence reads back.
                    ewfn.InnerText = Enum.Format(typeof(WaveformTypeEnum), waveSequence[index].WaveformType, "d");
                    wfen.AppendChild(ewfn);
                    // Repetitions
                    ewfn = xmldoc.CreateNode("element", "Repetitions", namespaceURI);
                    // Repetitions is always written, so a file saved here never relies on the
                    // default of 1 used when reading.
                    ewfn.InnerText = waveSequence[index].Repetitions.ToString();
                    wfen.AppendChild(ewfn);
                    // attach waveform to root
                    rootNdoe.AppendChild(wfen);

                }
                // Save file
                xmldoc.Save(sequenceFilename);
            }
            catch (Exception ex)
            {
                // Failures while building or writing the file, such as a missing folder or denied
                // write access, are traced and end as ApplicationError.
                tracer.traceException("SequenceCollection", "SaveWaveformSequence(): " + ex.Message, ex);
                return AWGErrorCodes.ApplicationError;
            }
            tracer.traceInfo("SequenceCollection", "SaveWaveformSequence(): Entering fuction");
            return AWGErrorCodes.ErrorNone;
        }

        bool ValidateWaveformSequenceXmlFile(String file)
        {
            // Reset before each run, because the flag is a field shared with ValidationCallBack
            // and would otherwise keep a false result from an earlier file.
            validatedXml = true;
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // Adds the schema file from the startup folder, the same file Open checked for, under
            // namespaceURI.
            schemaSet.Add(namespaceURI, Application.StartupPath + "\\" + Settings.Default.WorkspaceSchema);
            XmlReaderSettings settings = new XmlReaderSettings();
            //// Set the validation settings.
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            // With warnings reported, the callback fires for warnings too. It does not look at
            // severity, so a warning alone makes the file count as invalid.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.Schemas = schemaSet;
            // Because a handler is attached, validation errors go to ValidationCallBack instead of
            // throwing, so the whole file is read and every problem is traced.
            settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

            // Parse the file. 
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                while (reader.Read()) ;
            }
            // Reading every node to the end is what drives validation, and the result is whatever
            // the callback left in the flag.
            return validatedXml;
        }

        // Log any validation errors.
        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            // Clearing the shared flag is the only way a validation problem reaches
            // ValidateWaveformSequenceXmlFile, which returns the flag once the read finishes.
            validatedXml = false;
            tracer.traceError("SequenceCollection", "ValidationHandler(): Error in validate workspace" + args.Message);
        }
        #endregion
    }
}
