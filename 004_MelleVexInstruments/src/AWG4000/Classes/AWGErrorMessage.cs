/*
 * Turns an AWGErrorCodes value into a fixed English sentence for error reports. One static method
 * switches over the code and returns the matching text, and nothing is stored between calls.
 * Callers such as SequenceCollection pass the result to ATError.SetError as the message next to a
 * numeric code, so the text is only for reading and carries no data back into the program. Any
 * code without a case of its own gets a generic fallback sentence rather than an exception.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Static and without state, so it is called without an instance; being internal, it is visible
    /// only inside this assembly.
    /// </summary>
    internal static class AWGErrorMessage
    {
        /// <summary>
        /// Return the AWG Error description organized in human readable strings from the AWG Error Code
        /// </summary>
        /// <param name="errorCode">The AWG Error code</param>
        /// <returns>A string containing the error description</returns>
        public static string AWGErrorDescription(AWGErrorCodes errorCode)
        {
            // The empty start value is never returned, because every branch, including default,
            // assigns a sentence before its break.
            string description = "";
            // Each case maps one enum member to one sentence, so a new AWGErrorCodes member needs
            // its own case here or callers get the default text. For example,
            // SequenceCollection.Open and Save pass WaveformCollectionFileNull for a null or empty
            // path and get "WaveformCollection file destination null".
            switch (errorCode)
            {
                case AWGErrorCodes.WorkspacePathNull:
                    description = "Workspace path is null or empty";
                    break;
                case AWGErrorCodes.WorkspaceNameNull:
                    description = "Workspace name is null or empty";
                    break;
                case AWGErrorCodes.WorkspaceAlreadyExist:
                    description = "Workspace path and name already exists";
                    break;
                case AWGErrorCodes.WorkspaceDeviceListEmpty:
                    description = "Workspace device list is null or empty";
                    break;
                case AWGErrorCodes.WorkspaceFileNotExist:
                    description = "Workspace file is not present or deleted";
                    break;
                case AWGErrorCodes.WorkspaceFileNotValid:
                    description = "Workspace file is not a valid workspace file";
                    break;
                // SequenceCollection.Open passes this code when the schema file named in the
                // settings is missing from the application startup folder, before any sequence XML
                // is read.
                case AWGErrorCodes.WorkspaceSchemaNotExist:
                    description = "Workspace file schema validation is not found";
                    break;
                case AWGErrorCodes.DeviceMaxNumberReached:
                    description = "Maximum number of allowed devices is reached";
                    break;
                case AWGErrorCodes.DeviceSerialIdNull:
                    description = "Device SerialId is null or empty";
                    break;
                case AWGErrorCodes.DeviceTwinChannelConfigListEmpty:
                    description = "Device adiacent channel configuration list is null or empty";
                    break;
                case AWGErrorCodes.DeviceChannelListEmpty:
                    description = "Device channel list is null or empty";
                    break;
                case AWGErrorCodes.ChannelMaxNumberReached:
                    description = "Max number or allowed channel is reached";
                    break;
                case AWGErrorCodes.ChannelDataNull:
                    description = "One or more channel parameter is null or empty";
                    break;
                case AWGErrorCodes.WaveformNameNull:
                    description = "Waveform name is null or empty";
                    break;
                case AWGErrorCodes.WaveformNameAlreadyExist:
                    description = "Waveform name already exist";
                    break;
                case AWGErrorCodes.WaveformIndexAlreadyExist:
                    description = "Waveform index already exist";
                    break;
                case AWGErrorCodes.WaveformNull:
                    description = "Waveform object is null";
                    break;
                case AWGErrorCodes.WaveformCollectionFileNull:
                    description = "WaveformCollection file destination null";
                    break;
                case AWGErrorCodes.WaveformCollectionListEmpty:
                    description = "Waveform list is empty";
                    break;
                case AWGErrorCodes.WaveformCollectionFileNotExist:
                    description = "Waveform list file is not present or deleted";
                    break;
                case AWGErrorCodes.WaveformCollectionFileNotValid:
                    description = "Waveform list file is not a valid waveform definition";
                    break;
                case AWGErrorCodes.WaveformCollectionSegmentNameNull:
                    description = "Waveform list contain a segment with a null name";
                    break;
                case AWGErrorCodes.WaveformCollectionComponentNameNull:
                    description = "Waveform list contain a component with a null name";
                    break;
                case AWGErrorCodes.WaveformSequenceFileNotValid:
                    description = "Waveform sequence file is not a valid waveform sequence definition";
                    break;
                // WaveformSequenceListEmpty is used when a validated sequence file has no Waveform
                // element at all, and the two codes below when one Waveform lacks a required child
                // element.
                case AWGErrorCodes.WaveformSequenceListEmpty:
                    description = "Waveform sequence file do not contain information sequence";
                    break;
                case AWGErrorCodes.WaveformSequenceIndexNull:
                    description = "Waveform sequence contain a sequence with null index";
                    break;
                case AWGErrorCodes.WaveformSequenceWaveformNameNull:
                    description = "Waveform sequence contain a sequence with null waveform";
                    break;
                case AWGErrorCodes.WaveformModulationFileNull:
                    description = "Waveform modulation file destination null";
                    break;
                case AWGErrorCodes.WaveformModulationItemNotFound:
                    description = "Waveform modulation item not found in element list";
                    break;
                case AWGErrorCodes.WaveformModulationItemNotRemoved:
                    description = "Waveform modulation item not removed from list";
                    break;
                case AWGErrorCodes.WaveformModulationFileNotExist:
                    description = "Waveform modulation file is not present or deleted";
                    break;
                case AWGErrorCodes.WaveformModulationFileNotValid:
                    description = "Waveform modulation file is not a valid waveform modulation definition";
                    break;
                // These two texts name no file, list or item, unlike the entries above them, so
                // only the caller's context says what ran short.
                case AWGErrorCodes.WaveformModulationNotEnoughMemory:
                    description = "Not enough memory";
                    break;
                case AWGErrorCodes.WaveformModulationNotEnoughPoint:
                    description = "Not enough point";
                    break;
                case AWGErrorCodes.WaveformAplitudeFileNull:
                    description = "Waveform amplitude profile file destination null";
                    break;
                case AWGErrorCodes.WaveformAmpliudeFileNotExist:
                    description = "Waveform amplitude profile file is not present or deleted";
                    break;
                // Reached by any code without its own case, such as ErrorNone and
                // ApplicationError, which SequenceCollection uses; passing either of them here
                // yields "Description is not available".
                default:
                    description = "Description is not available";
                    break;
            }
            // The result is never null, so callers can concatenate or display it without a null
            // check.
            return description;
        }
    }
}
