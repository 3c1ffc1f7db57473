/*
 * Saves a set of AWG device configurations as an XML workspace file plus one directory per device,
 * and loads them back. New works out the target paths, creates the solution and device directories
 * and leaves filePath and filePathAndName pointing at them. Save then checks its preconditions and
 * writes the XML through SaveWorkspace and the CreateNode helpers. Open checks that the path, the
 * file and the schema exist, validates the file and rebuilds the device collection in
 * ParseWorkspaceDevices. Pattern-generator channels also get one pattern project per pod, which
 * PodProject creates or loads on first use and caches. Every public method resets the shared
 * errorResult, and the first failing step records its error there.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
	using System;
	using System.Xml;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.IO;
	using System.Collections.Generic;
	using System.Threading;
	using MelleVex.Instruments.AWG4000.Control;

	/// <summary>
	/// Keeps the workspace location, the solution metadata and the device list. filePath and
	/// fileName must be set before calling New or Open, and filePathAndName must be set before
	/// calling Save.
	/// </summary>
	public class Workspace : ATAWGBase
	{
		/// <summary>
		/// New appends this extension to fileName, but Open does not. For example, New with
		/// FileName "demo" creates "demo.wsp", while Open needs FileName set to "demo.wsp" to find
		/// the same file.
		/// </summary>
		private const string fileExtension = ".wsp";
		/// <summary>
		/// Used as the default namespace of the saved root and of every element, as the schema's
		/// target namespace during validation, and as the namespace behind the "awg" prefix used by
		/// the load-side XPath queries. The file, the schema and the queries must all use this same
		/// URI, or elements will not be matched.
		/// </summary>
		private string namespaceURI;
		private string fileName;
		private string filePath;
		/// <summary>
		/// Open replaces this collection with a new one and does not merge into it. Save refuses to
		/// run while it is empty.
		/// </summary>
		private DeviceCollection devices;
		/// <summary>
		/// Starts as true. In this class it is reassigned only from the result of Save, or through
		/// the Saved property.
		/// </summary>
		private bool saved;
		private string solutionName;
		private bool createSolutionDir;
		/// <summary>
		/// Full path of the XML file that validation, loading and saving read or write. Open and
		/// New set it from filePath and fileName, and the FilePathAndName property can also set it
		/// directly.
		/// </summary>
		private string filePathAndName;
		private string description;
		/// <summary>
		/// Result flag of a single validating read. ValidateWorkspaceXmlFile sets it to true, and
		/// ValidationCallBack clears it.
		/// </summary>
		private bool validatedXml;
		private bool demoMode;
		private DeviceSet ctrlDevices;


		/// <summary>
		/// Leaves fileName, filePath and filePathAndName empty, so Open, Save and New fail their
		/// first check until the caller supplies a location.
		/// </summary>
		public Workspace()
			: base()
		{
			this.fileName = string.Empty;
			this.filePath = string.Empty;
			this.filePathAndName = string.Empty;
			this.devices = new DeviceCollection();
			// The namespace comes from application settings, so files written under one setting
			// value are only read back correctly under the same value.
			this.namespaceURI = MelleVex.Instruments.AWG4000.Properties.Settings.Default.NamespaceURI;
			// A fresh workspace counts as saved, since it holds nothing yet.
			this.saved = true;
		}

		#region "Public Methods"
		/// <summary>
		/// Open and load all awg configurations from a workspace XML file
		/// </summary>
		public ATError Open()
		{
			// Clears the error left by any earlier call on this instance, because the checks below
			// only set errors and never clear them.
			errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

			tracer.traceInfo("Workspace", "Open(): Entering fuction");

			// Check if the path is specified
			if (string.IsNullOrEmpty(this.filePath))
			{
				// Returns at once, so later checks and the load never run when the folder is
				// missing.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspacePathNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspacePathNull));
				return (errorResult);
			}

			// Check if the file name is specified
			if (string.IsNullOrEmpty(this.fileName))
			{
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspacePathNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceNameNull));
				return (errorResult);
			}
			// Check if file exist
			if (!File.Exists(this.filePath + @"\" + this.fileName))
			{
				// Joins the folder and the name with a backslash exactly as given. For example,
				// "C:\ws" and "demo.wsp" give "C:\ws\demo.wsp", and no extension is added here.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceFileNotExist));
				return (errorResult);
			}
			// Check if file schema exist
			if (!File.Exists(Application.StartupPath + @"\" + Properties.Settings.Default.WorkspaceSchema))
			{
				// The schema is looked for in the application's startup folder, because
				// ValidateWorkspaceXmlFile loads it from there under the configured file name.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceSchemaNotExist));
				return (errorResult);
			}

			// Must be set before OpenWorkspace runs, because both the validating reader and
			// XmlDocument.Load read from filePathAndName and not from the separate path parts.
			this.filePathAndName = this.FilePath + @"\" + this.FileName;

			// Every failing check above has already returned, so this is true at this point.
			// OpenWorkspace's bool result is not used, because any failure it hits is recorded in
			// errorResult, which is what gets returned.
			if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
				this.OpenWorkspace();

			tracer.traceInfo("Workspace", "Save(): Exiting fuction");

			// Either no error, a missing-path/name/file/schema error, or whatever OpenWorkspace or
			// ParseWorkspaceDevices recorded.
			return (errorResult);
		}

		/// <summary>
		/// Save actual configuration to workspace xml file
		/// </summary>
		public ATError Save()
		{
			// Resets the shared error so the result of this save is not mixed with an earlier
			// call's error.
			errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

			tracer.traceInfo("Workspace", "Save(): Entering fuction");

			// Check if the path is specified
			if (string.IsNullOrEmpty(this.filePath))
			{
				// Without a folder there is nowhere to write, so nothing is touched on disk.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspacePathNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspacePathNull));
				return (errorResult);
			}

			// Check if the file name is specified
			if (string.IsNullOrEmpty(this.fileName) || string.IsNullOrEmpty(filePathAndName))
			{
				// Also requires filePathAndName. A workspace that was given FilePath and FileName
				// but never went through New or Open, and never had FilePathAndName set, cannot be
				// saved.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceNameNull));
				return (errorResult);
			}

			// Check if there is at least one device into the list
			if (this.devices.Count == 0)
			{
				// Rejecting an empty list keeps every written file with at least one Device
				// element, which OpenWorkspace requires when reading it back.
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceDeviceListEmpty, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceDeviceListEmpty));
				return (errorResult);
			}

			// saved becomes true only when SaveWorkspace finishes with errorResult still clear. A
			// failure during the write leaves saved false.
			if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
				this.saved = SaveWorkspace();

			tracer.traceInfo("Workspace", "Save(): Exiting fuction");

			return (errorResult);
		}

		/// <summary>
		/// Create a new solution
		/// </summary>
		public ATError New()
		{
			// Full path of the .wsp file that a later Save will write. It is not created here.
			string workspacePathAndName = string.Empty;
			// Folder that will hold the workspace file and the per-device directories.
			string solutionPath = string.Empty;

			// Clears any earlier error so only this call's outcome is returned.
			errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

			tracer.traceInfo("Workspace", "New(): Entering fuction");

			// Check if the path is specified
			if (string.IsNullOrEmpty(this.filePath))
			{
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspacePathNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspacePathNull));
				return (errorResult);
			}

			// Check if the file name is specified
			if (string.IsNullOrEmpty(this.fileName))
			{
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceNameNull, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceNameNull));
				return (errorResult);
			}

			// Check if file exist
			if (!this.CreateSolutionDir && File.Exists(Path.Combine(this.filePath, this.fileName + fileExtension)))
			{
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceAlreadyExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceAlreadyExist));
				return (errorResult);
			}

			// Check if file exist
			if (this.CreateSolutionDir)
			{
				// With a solution directory, the target is nested one level deeper, as
				// filePath\SolutionName\fileName.wsp. This is checked for the same reason: an
				// existing workspace is never overwritten.
				if (File.Exists(this.filePath + @"\" + this.SolutionName + @"\" + this.fileName + fileExtension))
				{
					errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceAlreadyExist, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceAlreadyExist));
					return (errorResult);
				}
			}

			// The two branches produce the same kind of file name but different folders. The
			// solution-directory folder ends with a backslash, while the plain one is used exactly
			// as given.
			if (this.CreateSolutionDir)
			{
				// Create a new directory as solution name
				solutionPath = this.filePath + @"\" + solutionName + @"\";
				// For example, "C:\ws", "Proj" and "demo" give solutionPath "C:\ws\Proj\" and the
				// workspace file "C:\ws\Proj\demo.wsp".
				workspacePathAndName = solutionPath + fileName + fileExtension;
			}
			else
			{
				solutionPath = this.filePath;
				// Path.Combine adds a separator only when solutionPath does not already end with
				// one.
				workspacePathAndName = Path.Combine(solutionPath, fileName + fileExtension);
			}

			// Creates any missing parent folders and does nothing if the folder already exists.
			// This call is outside any try block, so an I/O error here reaches the caller as an
			// exception.
			Directory.CreateDirectory(solutionPath);

			//-----------------------------------------------
			// Check devices in list and create directories
			//-----------------------------------------------
			if (devices != null && devices.Count > 0)
			{
				// Creates one folder per device, named by its serial id. This is the folder that
				// PodProjectFolder later uses for the pod pattern projects and that ChangeDevices
				// renames.
				for (int i = 0; i < devices.Count; i++)
				{
					// Check if serial id exist. Create directory only if serial id is not 0
					if (devices[i].ControlDevice.SerialId != Utils.SERIAL_ID_NULL)
					{
						if (!Directory.Exists(solutionPath + @"\" + devices[i].ControlDevice.SerialId))
						{
							Directory.CreateDirectory(solutionPath + @"\" + devices[i].ControlDevice.SerialId);
						}
					}
					else
					{
						tracer.traceWarning("Workspace", "New(): device serialid is null. Create directory skipped");
					}
				}
			}

			// From here on, filePath points at the solution folder and not the parent the caller
			// gave. Later calls to PodProjectFolder, ChangeDevices and Save therefore resolve
			// device folders inside it.
			this.filePath = solutionPath;
			// Gives Save its target. New itself writes no XML, so Save must be called to actually
			// create the .wsp file.
			this.filePathAndName = workspacePathAndName;

			tracer.traceInfo("Workspace", "New(): Exiting fuction");

			return (errorResult);
		}

		/// <summary>
		/// newSerial is indexed in step with devices, so entry i replaces the serial of device i. A
		/// list shorter than the device count throws partway through the loop, leaving the earlier
		/// devices already renamed on disk and in memory.
		/// </summary>
		public ATError ChangeDevices(List<string> newSerial)
		{
			// Cleared here, but the Save call below resets it again. On success, the returned
			// result is therefore the save's own outcome.
			errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

			tracer.traceInfo("Workspace", "ChangeDevices(): Entering fuction");

			try
			{
				// Each step moves the device folder first and then updates the in-memory serial,
				// so the folder name and SerialId stay in agreement for every device handled
				// before any failure.
				for (int i = 0; i < devices.Count; i++)
				{
					// Don't modify directory name if new device is already present

					if (!Directory.Exists(this.filePath + @"\" + newSerial[i]))
					{
						// Renames filePath\oldSerial to filePath\newSerial. If the old folder does
						// not exist, Directory.Move throws, and the catch below turns that into an
						// ApplicationError.
						Directory.Move(this.filePath + @"\" + devices[i].ControlDevice.SerialId, this.filePath + @"\" + newSerial[i]);
					}
					// Assigned even when the target folder already existed and nothing was moved.
					// In that case the device adopts the existing folder and its contents.
					devices[i].ControlDevice.SerialId = newSerial[i];
				}

				// Blocks the calling thread for two seconds before saving.
				Thread.Sleep(2000);
				// Writes the renamed serials to filePathAndName. Save's own checks apply, so an
				// empty device list or a missing path makes this step report an error instead of
				// saving.
				this.Save();
			}
			catch (Exception ex)
			{
				// Any exception from the renames or the save is traced and reported as
				// ApplicationError with the exception text, and the method still returns normally.
				tracer.traceException("Workspace", "ChangeDevices: " + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
			}

			tracer.traceInfo("Workspace", "ChangeDevices(): Exiting fuction");

			return (errorResult);
		}

		/// <summary>
		/// The pattern project of a device's pod (pod 0 is Pod A on channels 0/1, pod 1 is Pod B on
		/// channels 2/3), kept in Device.PatternChannels: read from the pod's folder when it was
		/// saved there, else a new project with one pattern generator.
		/// </summary>
		internal OBVIMEX.Classes.Project PodProject(Device device, int pod)
		{
			// Created on demand, so devices built elsewhere without a list still work.
			if (device.PatternChannels == null)
				device.PatternChannels = new List<OBVIMEX.Classes.Project>();
			// Pads the list with nulls until index pod exists. For example, asking for pod 1 on an
			// empty list adds two nulls, at index 0 and index 1.
			while (device.PatternChannels.Count <= pod)
				device.PatternChannels.Add(null);
			// A project is built only once per device and pod, and later calls return the cached
			// instance. Reloading from disk therefore needs a new Device, as ParseWorkspaceDevices
			// creates.
			if (device.PatternChannels[pod] == null)
			{
				OBVIMEX.Classes.Project project = new OBVIMEX.Classes.Project();
				// The folder is derived from the current filePath and serial id, for example
				// "C:\ws\1234\PodA".
				project.ProjectFolder = PodProjectFolder(device, pod);
				// A ListLA.bin file inside the CURRENT subfolder is the sign that SaveWorkspace
				// has saved this pod before. In that case the saved context is loaded instead of
				// building defaults.
				if (File.Exists(project.ProjectFolder + @"\CURRENT\ListLA.bin"))
				{
					project.LoadContext("CURRENT");
				}
				else
				{
					project.AddLA(true);
					// The functionality must be set before InitPatternSettings runs on the new
					// project.
					project.SettingsDef.Functionality = OBVIMEX.Classes.FuncType.Pattern_Editing;
					project.InitPatternSettings();
				}
				// Caches the result so SaveWorkspace and any later caller work on this same
				// object.
				device.PatternChannels[pod] = project;
			}
			return device.PatternChannels[pod];
		}
		#endregion

		#region "Private Methods"
		private string PodProjectFolder(Device device, int pod)
		{
			// Maps pod 0 to "PodA" and any other value to "PodB". Callers pass channel Id / 2, so
			// channels 0 and 1 land in PodA and channels 2 and 3 land in PodB.
			return this.filePath + @"\" + device.ControlDevice.SerialId + @"\Pod" + (pod == 0 ? "A" : "B");
		}

		/// <summary>
		/// Open the workspace. Load xml data and decode to get awg configurations
		/// </summary>
		private bool OpenWorkspace()
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, XmlDocument.Load does not fetch external resources such as DTDs or
			// entities referenced by the file.
			doc.XmlResolver = null;

			tracer.traceInfo("Workspace", "OpenWorkspace(): Entering fuction");

			try
			{
				// validate file against schema
				if (!ValidateWorkspaceXmlFile())
				{
					// Validation has already read the whole file once. The file is loaded into the
					// DOM only after it passed, and any schema message found is logged by
					// ValidationCallBack.
					tracer.traceError("Workspace", "OpenWorkspace(): Error validating xml workspace file");
					errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceFileNotValid));
					return false;
				}
				else
				{
					// Open and load xml file
					doc.Load(this.filePathAndName);
				}

				// Node solution name
				XmlNodeList nodelist;
				// GetElementsByTagName matches by qualified name, and the saved file uses a
				// default namespace with no prefix, so the plain name "Name" matches. Only the
				// first match is used.
				nodelist = doc.GetElementsByTagName("Name");
				if (nodelist.Count == 0)
				{
					// A file without a solution name is rejected before any device is parsed, so
					// the device list keeps its previous contents.
					errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceNameNull));
					return (false);
				}
				solutionName = nodelist[0].InnerText;

				// Node description (optional)
				nodelist = doc.GetElementsByTagName("Description");
				if (nodelist.Count > 0)
				{
					// Left unchanged when the element is missing, so a description from an earlier
					// state of this object survives.
					description = nodelist[0].InnerText;
				}

				// Retrieve node list with tag Device
				nodelist = doc.GetElementsByTagName("Device");
				// Check if node has at least one element
				if (nodelist.Count == 0)
				{
					// At least one Device element is required. This mirrors the empty-list check
					// in Save.
					errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WorkspaceDeviceListEmpty));
					return (false);
				}

				// Get device xml nodes and decode all AWG device data configurations
				ParseWorkspaceDevices(nodelist);
			}
			catch (Exception ex)
			{
				// Catches XmlException from the validating read or from Load, as well as schema
				// load errors. These are reported as ApplicationError, not WorkspaceFileNotValid.
				tracer.traceException("Workspace", "OpenWorkspace(): " + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
			}

			tracer.traceInfo("Workspace", "OpenWorkspace(): Exiting fuction");

			// Derived from errorResult, so an error recorded by ParseWorkspaceDevices, whose own
			// return value is ignored above, also makes this false.
			return errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone ? true : false;
		}

		/// <summary>
		/// Save the workspace. Create xml file and store xml data
		/// </summary>
		private bool SaveWorkspace()
		{
			// Builds the whole document in memory and writes it only at the end, so a failure
			// anywhere before doc.Save leaves any existing file on disk untouched.
			tracer.traceInfo("Workspace", "SaveWorkspace(): Entering fuction");

			try
			{
				XmlDocument doc = new XmlDocument();

				// Create xml file and main element root
				doc.LoadXml("<?xml version='1.0' ?><AWGWorkspace  xmlns='" + this.namespaceURI + "'></AWGWorkspace>");

				XmlNode xmlnode;
				XmlNode nodeDevice;
				// Every child below is created in namespaceURI. Because the root declares it as
				// the default namespace, the children serialize without a prefix or an xmlns=""
				// reset, which keeps them matching the schema and the "awg" XPath queries on load.
				XmlElement root = doc.DocumentElement;

				// Add element solution name
				xmlnode = doc.CreateNode(XmlNodeType.Element, "Name", this.namespaceURI);
				xmlnode.InnerText = solutionName;
				root.AppendChild(xmlnode);

				// Add element description
				xmlnode = doc.CreateNode(XmlNodeType.Element, "Description", this.namespaceURI);
				if (!string.IsNullOrEmpty(solutionName))
					xmlnode.InnerText = description;
				// The Description element is always appended, even when empty, so it is present in
				// every saved file.
				root.AppendChild(xmlnode);

				// Create a node for every AWG device
				for (int i = 0; i < Devices.Count; i++)
				{
					// Add Device node to xml 
					nodeDevice = doc.CreateNode(XmlNodeType.Element, "Device", this.namespaceURI);

					// Add element device serial number
					xmlnode = doc.CreateNode(XmlNodeType.Element, "SerialId", this.namespaceURI);
					// The serial id written here is also the name of the device's folder, which
					// PodProjectFolder and ChangeDevices rely on.
					xmlnode.InnerText = Devices[i].ControlDevice.SerialId.ToString();
					nodeDevice.AppendChild(xmlnode);

					// Add element Description
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Description", this.namespaceURI);
					xmlnode.InnerText = Devices[i].Description;
					nodeDevice.AppendChild(xmlnode);

					// Add element twin channel configurations
					if (!CreateNodeTwinChannelConf(doc, nodeDevice, Devices[i].AdiacentChannelConfig))
					{
						// A null list is only traced, and the device is written without a
						// TwinChannelConfig element. ParseWorkspaceDevices rejects such a device
						// when the file is opened again.
						tracer.traceError("Workspace", "SaveWorkspace(): AdiacentChannelConfig list empty");
					}

					// Add element channel configurations
					if (!CreateNodeChannels(doc, nodeDevice, Devices[i].Channels))
					{
						// A null Channels list is likewise only traced, and the file would lack
						// the Channels element that loading requires. The pod loop below would
						// also throw on it, which the catch turns into ApplicationError.
						tracer.traceError("Workspace", "SaveWorkspace(): Channels list empty");
					}

					// Add element OperationChannel01
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationChannel01", this.namespaceURI);
					// The "d" format writes the enum's numeric value, for example "2" rather than
					// a member name. Enum.Parse on load accepts numeric text, so the value
					// round-trips even if member names change.
					xmlnode.InnerText = Enum.Format(typeof(ChannelTriggerOperation), Devices[i].OperationChannel01, "d");
					nodeDevice.AppendChild(xmlnode);

					// Add element OperationChannel23
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationChannel23", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(ChannelTriggerOperation), Devices[i].OperationChannel23, "d");
					nodeDevice.AppendChild(xmlnode);

					// Add element OperationFinalOut
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationFinalOut", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(ChannelTriggerOperation), Devices[i].OperationFinalOut, "d");
					nodeDevice.AppendChild(xmlnode);

					// Add element ClockSourceMode
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ClockSourceMode", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(ClockSource), Devices[i].ClockSourceMode, "d");
					nodeDevice.AppendChild(xmlnode);

					// Add element ExtClockFrequency
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ExtClockFrequency", this.namespaceURI);
					// ToString formats with the current culture, and ParseWorkspaceDevices reads
					// the value back with Double.Parse in the current culture.
					xmlnode.InnerText = Devices[i].ExternalClockFrequency.ToString();
					nodeDevice.AppendChild(xmlnode);

					// Add element BNCTriggerOutMixedMode
					xmlnode = doc.CreateNode(XmlNodeType.Element, "BNCTriggerOutMixedMode", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(BNCTriggerOutMixedMode), Devices[i].BncTriggerOutMixedModeSelection, "d");
					nodeDevice.AppendChild(xmlnode);

					// Add element MultiDeviceDeSkewDelay
					xmlnode = doc.CreateNode(XmlNodeType.Element, "MultiDeviceDeSkewDelay", this.namespaceURI);
					xmlnode.InnerText = Devices[i].MultiDeviceDeSkewDelay.ToString();
					nodeDevice.AppendChild(xmlnode);

					// Append new device
					root.AppendChild(nodeDevice);

					// Save the pattern project of each pod beside the device
					for (int ch = 0; ch < Devices[i].Channels.Count; ch++)
					{
						// Only pattern-generator channels have a pod project to save. Other
						// functionalities leave the pod folders alone.
						if (Devices[i].Channels[ch].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
						{
							// Channel Id 0 or 1 gives pod 0, and Id 2 or 3 gives pod 1. Two
							// pattern channels on the same pod save the same project twice.
							int pod = Devices[i].Channels[ch].ChannelConfiguration.Id / 2;
							OBVIMEX.Classes.Project project = PodProject(Devices[i], pod);
							// Reassigns the folder so the project is written under the current
							// filePath, even if it was created when filePath pointed elsewhere,
							// for example before New moved it into a solution folder.
							project.ProjectFolder = PodProjectFolder(Devices[i], pod);
							// Makes sure the CURRENT folder and its parents exist before
							// SaveContextAS writes into it.
							Directory.CreateDirectory(project.ProjectFolder + @"\CURRENT");
							project.SaveContextAS("CURRENT");
						}
					}
				}
                // Save xml file
                doc.Save(this.filePathAndName);
			}
			catch (Exception ex)
			{
				// Reached on any exception, including ones from the pod project saves. Because the
				// XML is saved last, such a failure means the .wsp file is not written at all.
				tracer.traceException("Workspace", "SaveWorkspace(): " + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
			}

			tracer.traceInfo("Workspace", "SaveWorkspace(): Exiting fuction");

			// Save stores this in saved, so a false here marks the workspace as not saved.
			return errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone ? true : false;
		}

		/// <summary>
		/// Create the xml data and add to existing xml structure.
		/// </summary>
		private bool CreateNodeTwinChannelConf(XmlDocument doc, XmlNode deviceNode, List<TwinChannelConfig> confdata)
		{
			// Becomes false only through the catch below, or through the early return for a null
			// list.
			bool retVal = true;
			XmlNode xmlnode;
			XmlNode xmlSubnode;
			try
			{
				// Returns false without setting errorResult. SaveWorkspace only traces this, so
				// the save itself still counts as successful.
				if (confdata == null)
					return false;

				// Container for all pairs. An empty list still produces an empty TwinChannelConfig
				// element and a true result.
				XmlNode nodeNode = doc.CreateNode(XmlNodeType.Element, "TwinChannelConfig", this.namespaceURI);

				for (int i = 0; i < confdata.Count; i++)
				{
					// Add node for every channel configuration
					xmlSubnode = doc.CreateNode(XmlNodeType.Element, "AdiacentChannelConfig", this.namespaceURI);

					// Add element Frequency
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Frequency", this.namespaceURI);
					// Numeric enum form, matching the Enum.Parse calls in ParseWorkspaceDevices.
					xmlnode.InnerText = Enum.Format(typeof(FrequencyInterpolation), confdata[i].Frequency, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element BaseFrequency
					xmlnode = doc.CreateNode(XmlNodeType.Element, "BaseFrequency", this.namespaceURI);
					// Formatted with the current culture, and parsed back with Double.Parse.
					xmlnode.InnerText = confdata[i].BaseFrequency.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element OperationMultiply
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationMultiply", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(PairChannelMathOperation), confdata[i].MathOperationMultiply, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element OperationMultiplyConstant
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationMultiplyConstant", this.namespaceURI);
					xmlnode.InnerText = confdata[i].MathOperationMultiplyConstant.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element OperationAdd
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationAdd", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(PairChannelMathOperation), confdata[i].MathOperationAdd, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element OperationAddConstant
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OperationAddConstant", this.namespaceURI);
					xmlnode.InnerText = confdata[i].MathOperationAddConstant.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element AddSubOperation
					xmlnode = doc.CreateNode(XmlNodeType.Element, "AddSubOperation", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(PairChannelAddSubsOperation), confdata[i].MathAddOrSubOperation, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element ChannelLink
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ChannelLink", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(PairChannelDirection), confdata[i].ChannelLink, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element ChannelId0
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ChannelId0", this.namespaceURI);
					// Written as a plain number. Values above 255 would overflow the byte.Parse
					// used on load.
					xmlnode.InnerText = confdata[i].ChannelId0.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element ChannelId1
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ChannelId1", this.namespaceURI);
					xmlnode.InnerText = confdata[i].ChannelId1.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element DigitalPatternEnabled
					xmlnode = doc.CreateNode(XmlNodeType.Element, "DigitalPatternEnabled", this.namespaceURI);
					// bool.ToString gives "True" or "False". Lowercasing yields "true" or "false",
					// the XML Schema boolean form, which bool.Parse still reads back because it
					// ignores case.
					xmlnode.InnerText = confdata[i].DigitalPatternEnabled.ToString().ToLower();
					xmlSubnode.AppendChild(xmlnode);

					// Add element DigitalPatternVoltage
					xmlnode = doc.CreateNode(XmlNodeType.Element, "DigitalPatternVoltage", this.namespaceURI);
					xmlnode.InnerText = confdata[i].DigitalPatternVoltage.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element TriggerOutOnPodEnabled
					xmlnode = doc.CreateNode(XmlNodeType.Element, "TriggerOutOnPodEnabled", this.namespaceURI);
					xmlnode.InnerText = confdata[i].TriggerOutOnPodEnabled.ToString().ToLower();
					xmlSubnode.AppendChild(xmlnode);

					// Assign channel configuration to node
					nodeNode.AppendChild(xmlSubnode);
				}

				// Append adiacent channel configuration node to device node
				deviceNode.AppendChild(nodeNode);
			}
			catch (Exception ex)
			{
				// Sets errorResult, so SaveWorkspace returns false even though it only traced this
				// method's result.
				tracer.traceException("Workspace", "CreateNodeTwinChannelConf()" + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Create the xml data and add to existing xml structure.
		/// </summary>
		private bool CreateNodeChannels(XmlDocument doc, XmlNode deviceNode, ChannelCollection channels)
		{
			// Stays true unless the catch below runs or the list is null.
			bool retVal = true;
			XmlNode xmlnode;
			XmlNode xmlSubnode;
			try
			{
				// Null returns false without setting errorResult, so the caller only traces it.
				if (channels == null)
					return false;

				// Container for every channel. Channels are written in list order, and the loader
				// appends them back in the same order.
				XmlNode nodeChannels = doc.CreateNode(XmlNodeType.Element, "Channels", this.namespaceURI);

				// Create nodes according number of channel
				for (int i = 0; i < channels.Count; i++)
				{
					// Add node for every single channel
					xmlSubnode = doc.CreateNode(XmlNodeType.Element, "Channel", this.namespaceURI);

					// Add element Id
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Id", this.namespaceURI);
					// The Id decides the pod for pattern-generator channels (Id / 2), so it must
					// survive the round trip.
					xmlnode.InnerText = channels[i].ChannelConfiguration.Id.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element Enabled
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Enabled", this.namespaceURI);
					// Lowercased to the XML Schema boolean form, and read back with the
					// case-insensitive bool.Parse.
					xmlnode.InnerText = channels[i].ChannelConfiguration.Enabled.ToString().ToLower();
					xmlSubnode.AppendChild(xmlnode);

					// Add element WaveFunctionality
					xmlnode = doc.CreateNode(XmlNodeType.Element, "WaveFunctionality", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(Functionality), channels[i].ChannelConfiguration.WaveFunctionality, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element Master
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Master", this.namespaceURI);
					xmlnode.InnerText = channels[i].ChannelConfiguration.Master.ToString().ToLower();
					xmlSubnode.AppendChild(xmlnode);

					// Add element FrequencyDivisionFactor
					xmlnode = doc.CreateNode(XmlNodeType.Element, "FrequencyDivisionFactor", this.namespaceURI);
					// Written in full, and parsed back as ulong.
					xmlnode.InnerText = channels[i].ChannelConfiguration.FrequencyDivisionFactor.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element ModFrequencyDivisionFactor
					xmlnode = doc.CreateNode(XmlNodeType.Element, "ModFrequencyDivisionFactor", this.namespaceURI);
					// Parsed back as ushort, so the stored value must stay within 0 to 65535.
					xmlnode.InnerText = channels[i].ChannelConfiguration.ModFrequencyDivisionFactor.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element Modulation
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Modulation", this.namespaceURI);
					xmlnode.InnerText = channels[i].ChannelConfiguration.Modulation.ToString().ToLower();
					xmlSubnode.AppendChild(xmlnode);

					// Add element OutputImpedance
					xmlnode = doc.CreateNode(XmlNodeType.Element, "OutputImpedance", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(OutputImpedance), channels[i].ChannelConfiguration.Impedance, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element TriggerWaveformGeneration
					xmlnode = doc.CreateNode(XmlNodeType.Element, "TriggerWaveformGeneration", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(TriggerMode), channels[i].ChannelConfiguration.TriggerWaveformGeneration, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element TriggerModulation
					xmlnode = doc.CreateNode(XmlNodeType.Element, "TriggerModulation", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(TriggerMode), channels[i].ChannelConfiguration.TriggerModulation, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add channels configuration nodes to channel node
					xmlnode = CreateNodeTrigger(doc, channels[i].ChannelConfiguration.ChannelTrigger);
					xmlSubnode.AppendChild(xmlnode);

					// Add element StartEventATXSS
					xmlnode = doc.CreateNode(XmlNodeType.Element, "StartEventATXSS", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(ATXSSEvent), channels[i].ChannelConfiguration.StartEventATXSS, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element ATXXSStopEvent
					xmlnode = doc.CreateNode(XmlNodeType.Element, "StopEventATXSS", this.namespaceURI);
					xmlnode.InnerText = Enum.Format(typeof(ATXSSEvent), channels[i].ChannelConfiguration.StopEventATXSS, "d");
					xmlSubnode.AppendChild(xmlnode);

					// Add element TriggerDelaySamples
					xmlnode = doc.CreateNode(XmlNodeType.Element, "TriggerDelaySamples", this.namespaceURI);
					// Parsed back as ulong on load.
					xmlnode.InnerText = channels[i].ChannelConfiguration.TriggerDelaySamples.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Add element AmplitudeCorrectionFactor
					xmlnode = doc.CreateNode(XmlNodeType.Element, "AmplitudeCorrectionFactor", this.namespaceURI);
					// Current-culture text, read back with double.Parse.
					xmlnode.InnerText = channels[i].ChannelConfiguration.AmplitudeCorrectionFactor.ToString();
					xmlSubnode.AppendChild(xmlnode);

					// Append channel node
					nodeChannels.AppendChild(xmlSubnode);
				}

				// The Channels node is attached only after all channels were built. An exception
				// partway leaves the device node without it.
				deviceNode.AppendChild(nodeChannels);
			}
			catch (Exception ex)
			{
				// Records ApplicationError, which makes SaveWorkspace return false.
				tracer.traceException("Workspace", "CreateNodeChannels()" + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Create the xml data and add to existng xml structure.
		/// </summary>
		private XmlNode CreateNodeTrigger(XmlDocument doc, ChannelTrigger trigger)
		{
			XmlNode xmlnode;
			XmlNode xmlnodeChannel;

			try
			{
				// A null trigger yields null and no error.
				if (trigger == null)
					return null;

				// Wrapper element for the channel's input and output trigger settings.
				xmlnodeChannel = doc.CreateNode(XmlNodeType.Element, "ChannelTrigger", this.namespaceURI);

				// Add element InAction
				xmlnode = doc.CreateNode(XmlNodeType.Element, "InAction", this.namespaceURI);
				xmlnode.InnerText = Enum.Format(typeof(TriggerAction), trigger.InAction, "d");
				xmlnodeChannel.AppendChild(xmlnode);

				// Add element InSource
				xmlnode = doc.CreateNode(XmlNodeType.Element, "InSource", this.namespaceURI);
				xmlnode.InnerText = Enum.Format(typeof(TriggerSource), trigger.InSource, "d");
				xmlnodeChannel.AppendChild(xmlnode);

				// Add element InSlope 
				xmlnode = doc.CreateNode(XmlNodeType.Element, "InSlope", this.namespaceURI);
				xmlnode.InnerText = Enum.Format(typeof(SensitivityEdge), trigger.InSlope, "d");
				xmlnodeChannel.AppendChild(xmlnode);

				// Add element TriggerOut/OutSource
				XmlNode xmlnodeSource = doc.CreateNode(XmlNodeType.Element, "OutSource", this.namespaceURI);
				// Create element list for Out Sources
				for (int i = 0; i < trigger.OutSource.Count; i++)
				{
					xmlnode = doc.CreateNode(XmlNodeType.Element, "Source", this.namespaceURI);
					// Same numeric enum form as the other fields, read back by Enum.Parse on load.
					xmlnode.InnerText = Enum.Format(typeof(TriggerSource), trigger.OutSource[i], "d");
					xmlnodeSource.AppendChild(xmlnode);
				}
				// Create XML section OutSource
				xmlnodeChannel.AppendChild(xmlnodeSource);

				// Add element TriggerOut/OutSlope
				xmlnode = doc.CreateNode(XmlNodeType.Element, "OutSlope", this.namespaceURI);
				xmlnode.InnerText = Enum.Format(typeof(SensitivityEdge), trigger.OutSlope, "d");
				xmlnodeChannel.AppendChild(xmlnode);
			}
			catch (Exception ex)
			{
				// Records ApplicationError, so SaveWorkspace returns false, and returns null
				// instead of a partial node.
				tracer.traceException("Workspace", "CreateNodeTrigger()" + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
				return null;
			}
			// Returned detached, and the caller appends it to the channel node.
			return xmlnodeChannel;
		}

		/// <summary>
		/// Validate the xml file. Check if queried file is valid following an already specified xml schema.
		/// </summary>
		private bool ValidateWorkspaceXmlFile()
		{
			// Assumes the file is valid until the callback reports otherwise. It must be reset
			// here because the field outlives each call.
			this.validatedXml = true;

			XmlSchemaSet schemas = new XmlSchemaSet();
			// Loads the schema from the startup folder under namespaceURI, the same location that
			// Open checks for existence before calling.
			schemas.Add(this.namespaceURI, Application.StartupPath + @"\" + MelleVex.Instruments.AWG4000.Properties.Settings.Default.WorkspaceSchema);

			// Configure validation.
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ValidationType = ValidationType.Schema;
			// Schemas declared inline in the file are also applied.
			settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
			// Warnings are raised to the callback as well, and the callback clears validatedXml
			// for them, so a warning alone fails validation.
			settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
			settings.Schemas = schemas;
			// With a handler attached, schema errors arrive as events instead of exceptions.
			// Malformed XML still throws XmlException, which OpenWorkspace catches.
			settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationCallBack);

			// Parse the file. 
			using (XmlReader r = XmlReader.Create(filePathAndName, settings))
			{
				// Reading every node to the end is what drives validation. The content is
				// discarded, and OpenWorkspace loads the file again afterwards.
				while (r.Read()) { }
			}

			// False if the callback ran at least once during the read.
			return this.validatedXml;
		}

		/// <summary>
		/// Handle the schema validation event
		/// </summary>
		private void ValidationCallBack(object sender, ValidationEventArgs args)
		{
			// Every message, warning or error, fails the validation. Reading continues, so every
			// problem in the file gets traced.
			this.validatedXml = false;
			tracer.traceError("Workspace", "ValidationHandler(): Error in validate workspace" + args.Message);
		}

		/// <summary>
		/// Parse the xml file and rebuild whole configuration structure.
		/// </summary>
		private bool ParseWorkspaceDevices(XmlNodeList nodelist)
		{
			try
			{
				Device device;
				XmlNodeList nodelistSubNode;
				XmlNode subnode;
				// Safe to index 0 because OpenWorkspace returns before calling this when there are
				// no Device elements. The manager shares the document's name table.
				XmlNamespaceManager nsmanager = new XmlNamespaceManager(nodelist[0].OwnerDocument.NameTable);
				// XPath cannot match elements in a default namespace without a prefix, so "awg" is
				// bound to namespaceURI and used in every query below.
				nsmanager.AddNamespace("awg", this.namespaceURI);

				// Create a new device collection
				this.devices = new DeviceCollection();

				// Parse each device in the devices xml list
				for (int i = 0; i < nodelist.Count; i++)
				{
					// Create a new device object 
					device = new Device();

					// Add SerialId
					subnode = nodelist[i].SelectSingleNode("awg:SerialId", nsmanager);
					// A device without SerialId stops the whole parse. Devices already added stay
					// in the new collection, and this device and the ones after it are dropped.
					if (subnode == null)
					{
						errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceSerialIdNull));
						return (false);
					}
					device.ControlDevice = new MelleVex.Instruments.AWG4000.Control.Device();
					// The serial id is kept as text, exactly as written by SaveWorkspace.
					device.ControlDevice.SerialId = subnode.InnerText;

					// Add Device description (optional)
					subnode = nodelist[i].SelectSingleNode("awg:Description", nsmanager);
					if (subnode != null)
					{
						device.Description = subnode.InnerText;
					}
					else
					{
						// Fallback name when the device has no Description element.
						device.Description = "AWG";
					}

					// Add twin channel configuration
					subnode = nodelist[i].SelectSingleNode("awg:TwinChannelConfig", nsmanager);
					// TwinChannelConfig is required for every device, so a file written with a
					// null list is rejected here.
					if (subnode == null)
					{
						errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
						return (false);
					}

					nodelistSubNode = subnode.SelectNodes("awg:AdiacentChannelConfig", nsmanager);

					if (nodelistSubNode == null)
					{
						errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
						return (false);
					}
					// Create twin channel configuration list
					List<TwinChannelConfig> twinchannelconfig = new List<TwinChannelConfig>();

					TwinChannelConfig confData;
					System.Xml.XmlNode node;
					// Rebuilds the pairs in file order. Each pair requires the fields from
					// Frequency through ChannelLink and treats the rest as optional.
					for (int i2 = 0; i2 < nodelistSubNode.Count; i2++)
					{
						// Create a new twin channel configuration data	object
						confData = new TwinChannelConfig();

						// Add element Frequency
						node = nodelistSubNode[i2].SelectSingleNode("awg:Frequency", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						// Enum.Parse accepts the numeric text written with the "d" format. Text
						// that matches no member throws, and the outer catch reports it as
						// WorkspaceFileNotValid.
						confData.Frequency = (FrequencyInterpolation)Enum.Parse(typeof(FrequencyInterpolation), node.InnerText);

						// Add element BaseFrequency
						node = nodelistSubNode[i2].SelectSingleNode("awg:BaseFrequency", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						// Parsed with the current culture, matching how SaveWorkspace formatted
						// it.
						confData.BaseFrequency = Double.Parse(node.InnerText);

						// Add element OperationMultiply
						node = nodelistSubNode[i2].SelectSingleNode("awg:OperationMultiply", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.MathOperationMultiply = (PairChannelMathOperation)Enum.Parse(typeof(PairChannelMathOperation), node.InnerText);

						// Add element OperationMultiplyConstant
						node = nodelistSubNode[i2].SelectSingleNode("awg:OperationMultiplyConstant", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.MathOperationMultiplyConstant = Double.Parse(node.InnerText);

						// Add element OperationAdd
						node = nodelistSubNode[i2].SelectSingleNode("awg:OperationAdd", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.MathOperationAdd = (PairChannelMathOperation)Enum.Parse(typeof(PairChannelMathOperation), node.InnerText);

						// Add element OperationAddConstant
						node = nodelistSubNode[i2].SelectSingleNode("awg:OperationAddConstant", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.MathOperationAddConstant = Double.Parse(node.InnerText);

						// Add element AddSubOperation
						node = nodelistSubNode[i2].SelectSingleNode("awg:AddSubOperation", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.MathAddOrSubOperation = (PairChannelAddSubsOperation)Enum.Parse(typeof(PairChannelAddSubsOperation), node.InnerText);

						// Add element ChannelLink
						node = nodelistSubNode[i2].SelectSingleNode("awg:ChannelLink", nsmanager);
						if (node == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
							return (false);
						}
						confData.ChannelLink = (PairChannelDirection)Enum.Parse(typeof(PairChannelDirection), node.InnerText);

						// Add element ChannelId0
						node = nodelistSubNode[i2].SelectSingleNode("awg:ChannelId0", nsmanager);
						if (node != null)
						{
							// Missing leaves the TwinChannelConfig default. A value above 255
							// throws OverflowException, which the outer catch reports.
							confData.ChannelId0 = byte.Parse(node.InnerText);
						}

						// Add element ChannelId1
						node = nodelistSubNode[i2].SelectSingleNode("awg:ChannelId1", nsmanager);
						if (node != null)
						{
							confData.ChannelId1 = byte.Parse(node.InnerText);
						}

						// Add element DigitalPatternEnabled
						node = nodelistSubNode[i2].SelectSingleNode("awg:DigitalPatternEnabled", nsmanager);
						if (node != null)
						{
							// bool.Parse ignores case, so both the lowercase text written here and
							// "True" are accepted.
							confData.DigitalPatternEnabled = bool.Parse(node.InnerText);
						}

						// Add element DigitalPatternVoltage
						node = nodelistSubNode[i2].SelectSingleNode("awg:DigitalPatternVoltage", nsmanager);
						if (node != null)
						{
							confData.DigitalPatternVoltage = Double.Parse(node.InnerText);
						}

						// Add element TriggerOutOnPodEnabled
						node = nodelistSubNode[i2].SelectSingleNode("awg:TriggerOutOnPodEnabled", nsmanager);
						if (node != null)
						{
							confData.TriggerOutOnPodEnabled = bool.Parse(node.InnerText);
						}

						// Append channel configuration to channel configuration list
						twinchannelconfig.Add(confData);
					}
					// Set to device the channel configuration list
					device.AdiacentChannelConfig = twinchannelconfig;

					// Add channels list
					subnode = nodelist[i].SelectSingleNode("awg:Channels", nsmanager);
					// Channels is required. Its absence is reported with the same error
					// description as the twin-channel list.
					if (subnode == null)
					{
						errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
						return (false);
					}
					nodelistSubNode = subnode.SelectNodes("awg:Channel", nsmanager);
					if (nodelistSubNode == null)
					{
						errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceTwinChannelConfigListEmpty));
						return (false);
					}
					// Create a new channels list
					ChannelCollection channels = new ChannelCollection();

					Channel channel;
					XmlNode channelNode;
					XmlNode xmlNode;
					XmlNode outxmlNode;
					XmlNodeList outxmlNodeList;

					// Rebuilds channels in file order. Id, Enabled, WaveFunctionality, Master, the
					// two division factors, Modulation and OutputImpedance are required, and the
					// rest is optional.
					for (int ch = 0; ch < nodelistSubNode.Count; ch++)
					{
						// Create a new channel object
						channel = new Channel();

						// Add element Id
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:Id", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						// Parsed as byte, so an Id above 255 throws and fails the whole load.
						channel.ChannelConfiguration.Id = byte.Parse(xmlNode.InnerText);

						// Add element Enabled
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:Enabled", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						channel.ChannelConfiguration.Enabled = bool.Parse(xmlNode.InnerText);

						// Add element WaveFunctionality
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:WaveFunctionality", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						channel.ChannelConfiguration.WaveFunctionality = (Functionality)Enum.Parse(typeof(Functionality), xmlNode.InnerText);

						// Add element Master
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:Master", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						channel.ChannelConfiguration.Master = bool.Parse(xmlNode.InnerText);

						// Add element FrequencyDivisionFactor
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:FrequencyDivisionFactor", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						// Parsed as ulong. Negative text throws, and the catch reports
						// WorkspaceFileNotValid.
						channel.ChannelConfiguration.FrequencyDivisionFactor = ulong.Parse(xmlNode.InnerText);

						// Add element ModFrequencyDivisionFactor
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:ModFrequencyDivisionFactor", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						// Parsed as ushort. For example, "70000" overflows and fails the load.
						channel.ChannelConfiguration.ModFrequencyDivisionFactor = ushort.Parse(xmlNode.InnerText);

						// Add element Modulation
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:Modulation", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						channel.ChannelConfiguration.Modulation = bool.Parse(xmlNode.InnerText);

						// Add element OutputImpedance
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:OutputImpedance", nsmanager);
						if (xmlNode == null)
						{
							errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelDataNull));
							return (false);
						}
						channel.ChannelConfiguration.Impedance = (OutputImpedance)Enum.Parse(typeof(OutputImpedance), xmlNode.InnerText);

						// Add element TriggerWaveformGeneration
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:TriggerWaveformGeneration", nsmanager);
						// Optional. When absent, the new channel keeps its default trigger mode.
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.TriggerWaveformGeneration = (TriggerMode)Enum.Parse(typeof(TriggerMode), xmlNode.InnerText);
						}

						// Add element TriggerModulation
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:TriggerModulation", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.TriggerModulation = (TriggerMode)Enum.Parse(typeof(TriggerMode), xmlNode.InnerText);
						}

						// Add element Trigger
						channelNode = nodelistSubNode[ch].SelectSingleNode("awg:ChannelTrigger", nsmanager);

						// Add element InAction
						xmlNode = channelNode.SelectSingleNode("awg:InAction", nsmanager);
						if (xmlNode != null)
						{
							// Each input trigger field is optional and is only overwritten when
							// present.
							channel.ChannelConfiguration.ChannelTrigger.InAction = (TriggerAction)Enum.Parse(typeof(TriggerAction), xmlNode.InnerText);
						}

						// Add element InSource
						xmlNode = channelNode.SelectSingleNode("awg:InSource", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.ChannelTrigger.InSource = (TriggerSource)Enum.Parse(typeof(TriggerSource), xmlNode.InnerText);
						}

						// Add element InSlope 
						xmlNode = channelNode.SelectSingleNode("awg:InSlope", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.ChannelTrigger.InSlope = (SensitivityEdge)Enum.Parse(typeof(SensitivityEdge), xmlNode.InnerText);
						}

						// Add element TriggerOut/OutSource
						xmlNode = channelNode.SelectSingleNode("awg:OutSource", nsmanager);
						if (xmlNode != null)
						{
							// Create a xml node list with Source tags
							outxmlNodeList = xmlNode.SelectNodes("awg:Source", nsmanager);
							if (outxmlNodeList != null)
							{
								for (int outch = 0; outch < outxmlNodeList.Count; outch++)
								{
									// Each Source is appended in file order to the OutSource list
									// of the newly built channel.
									channel.ChannelConfiguration.ChannelTrigger.OutSource.Add((TriggerSource)Enum.Parse(typeof(TriggerSource), outxmlNodeList[outch].InnerText));
								}
							}
						}

						// Add element TriggerOut/OutSlope
						outxmlNode = channelNode.SelectSingleNode("awg:OutSlope", nsmanager);
						if (outxmlNode != null)
						{
							// Optional, like the other trigger fields.
							channel.ChannelConfiguration.ChannelTrigger.OutSlope = (SensitivityEdge)Enum.Parse(typeof(SensitivityEdge), outxmlNode.InnerText);
						}

						// Add element StartEventATXSS
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:StartEventATXSS", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.StartEventATXSS = (ATXSSEvent)Enum.Parse(typeof(ATXSSEvent), xmlNode.InnerText);
						}

						// Add element ATXXSStopEvent
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:StopEventATXSS", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.StopEventATXSS = (ATXSSEvent)Enum.Parse(typeof(ATXSSEvent), xmlNode.InnerText);
						}

						// Add element TriggerDelaySamples
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:TriggerDelaySamples", nsmanager);
						if (xmlNode != null)
						{
							// Optional, and parsed as ulong when present.
							channel.ChannelConfiguration.TriggerDelaySamples = ulong.Parse(xmlNode.InnerText);
						}

						// Add element AmplitudeCorrectionFactor
						xmlNode = nodelistSubNode[ch].SelectSingleNode("awg:AmplitudeCorrectionFactor", nsmanager);
						if (xmlNode != null)
						{
							channel.ChannelConfiguration.AmplitudeCorrectionFactor = double.Parse(xmlNode.InnerText);
						}

						// Append channel to channel list
						channels.Add(channel);
					}
					// Set to device the channels configuration list
					device.Channels = channels;

					// Add OperationChannel01
					subnode = nodelist[i].SelectSingleNode("awg:OperationChannel01", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						// Device-level settings from here on are optional. A missing element keeps
						// the value the new Device starts with.
						device.OperationChannel01 = (ChannelTriggerOperation)Enum.Parse(typeof(ChannelTriggerOperation), subnode.InnerText);
					}

					// Add OperationChannel23
					subnode = nodelist[i].SelectSingleNode("awg:OperationChannel23", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						device.OperationChannel23 = (ChannelTriggerOperation)Enum.Parse(typeof(ChannelTriggerOperation), subnode.InnerText);
					}

					// Add OperationFinalOut
					subnode = nodelist[i].SelectSingleNode("awg:OperationFinalOut", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						device.OperationFinalOut = (ChannelTriggerOperation)Enum.Parse(typeof(ChannelTriggerOperation), subnode.InnerText);
					}

					// Add ClockSourceMode
					subnode = nodelist[i].SelectSingleNode("awg:ClockSourceMode", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						device.ClockSourceMode = (ClockSource)Enum.Parse(typeof(ClockSource), subnode.InnerText);
					}

					// Add ExtClockFrequency
					subnode = nodelist[i].SelectSingleNode("awg:ExtClockFrequency", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						// Current-culture double, matching the save format.
						device.ExternalClockFrequency = double.Parse(subnode.InnerText);
					}

					// Add BNCTriggerOutMixedMode
					subnode = nodelist[i].SelectSingleNode("awg:BNCTriggerOutMixedMode", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						device.BncTriggerOutMixedModeSelection = (BNCTriggerOutMixedMode)Enum.Parse(typeof(BNCTriggerOutMixedMode), subnode.InnerText);
					}

					// Add MultiDeviceDeSkewDelay
					subnode = nodelist[i].SelectSingleNode("awg:MultiDeviceDeSkewDelay", nsmanager);
					// if exist set to device se property, otherwise the default value is maintained.
					if (subnode != null)
					{
						// Parsed as UInt32, so negative or too-large text fails the load.
						device.MultiDeviceDeSkewDelay = UInt32.Parse(subnode.InnerText);
					}

					// Load the pattern project of each pod
					for (int ch = 0; ch < device.Channels.Count; ch++)
					{
						// Loads or creates the pod projects now, while filePath points at the
						// folder holding the device directories. The project is cached in
						// device.PatternChannels, so the return value is not needed here.
						if (device.Channels[ch].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
						{
							PodProject(device, device.Channels[ch].ChannelConfiguration.Id / 2);
						}
					}

					// Append new device to devices list
					devices.Add(device);
				}
			}
			catch (Exception ex)
			{
				// Any parse, overflow or I/O exception ends the loop and is reported as
				// WorkspaceFileNotValid with the exception text. Devices parsed before the failure
				// remain in the collection.
				tracer.traceException("Workspace", "ParseWorkspaceDevices(): " + ex.Message, ex);
				errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.WorkspaceFileNotValid, ex.Message);
			}

			// True only if no step of this parse recorded an error.
			return errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone ? true : false;
		}
		#endregion

		#region "Public Properties"
		/// <summary>
		/// Workspace file name
		/// </summary>
		public string FileName
		{
			// Open uses this name as the full file name, while New appends FileExtension to it.
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		/// <summary>
		/// Workspace file path
		/// </summary>
		public string FilePath
		{
			// New overwrites this with the solution folder, and pod folders and device folders are
			// resolved under it.
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		public bool Saved
		{
			get { return this.saved; }
			// Save sets this from its outcome, and callers can also set it directly.
			set { this.saved = value; }
		}

		public string SolutionName
		{
			// Written as the Name element, and replaced from the file on Open. New also uses it as
			// the folder name when CreateSolutionDir is true.
			get { return this.solutionName; }
			set { this.solutionName = value; }
		}

		public bool CreateSolutionDir
		{
			// Chooses whether New nests the workspace in a folder named after SolutionName.
			get { return this.createSolutionDir; }
			set { this.createSolutionDir = value; }
		}

		public string FileExtension
		{
			// The same constant New appends to FileName.
			get { return fileExtension; }
		}

		public string Description
		{
			get { return this.description; }
			// Written as the workspace-level Description element, and read back from the first
			// Description in the file.
			set { this.description = value; }
		}

		public string FilePathAndName
		{
			get { return this.filePathAndName; }
			// Setting this directly lets Save write to a path that did not come from New or Open.
			// Open and New overwrite it.
			set { this.filePathAndName = value; }
		}

		internal DeviceCollection Devices
		{
			get { return this.devices; }
			// Replacing the collection changes what Save writes and what ChangeDevices renames.
			// Open replaces it with a freshly parsed collection.
			set { this.devices = value; }
		}

		public bool DemoMode
		{
			get { return this.demoMode; }
			set { this.demoMode = value; }
		}

		public DeviceSet ControlDeviceSet
		{
			get { return this.ctrlDevices; }
			set { this.ctrlDevices = value; }
		}
		#endregion
	}
}
