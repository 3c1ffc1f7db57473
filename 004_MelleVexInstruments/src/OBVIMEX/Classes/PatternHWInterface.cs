/*
 * Wraps the pattern generator entry points of the native atlausb.dll. Each public method writes a
 * trace entry, calls one driver function and treats a return of 1 as success. Any other value is
 * recorded, with its code, in the errorResult inherited from ATAWGBase, and that object is
 * returned. Nothing in this class resets errorResult, so a call that succeeds after a failure
 * returns the same unreset object. ReadAcquisitionPattern also has the driver write a samples file
 * and, when a turnaround is reported, rotates that file to begin at the reported memory address.
 */
using System;
using System.Runtime.InteropServices;
using MelleVex.Instruments.OBVIMEX.Classes;
using System.IO;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    internal class PatternHWInterface : ATAWGBase
    {
        # region "PATTERN GENERATOR"

        /// <summary>
        /// Arrays of blittable types such as UInt32 and byte are passed to these imports as
        /// pointers to the managed data, so the caller's arrays must already hold the values or the
        /// room the driver writes into.
        /// </summary>
        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_START_UP(byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_STROBE_VECTORS(UInt32[] pVectors, byte[] pControls, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_SEL_START_HIZ(Pattern_SelectionRegisterType[] SelectionRegister, byte Count, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CREATE_VECT_CNTR_SEGMENTATION(UInt32[] pSegmentDim, UInt16 Count, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_LOAD_VECTORS_CNTRS(UInt32[] pVectors, byte[] pControls, UInt32 Count, UInt16 VectorControl, byte DeviceNumber);

        /// <summary>
        /// SizeParamIndex = 1 tells the marshaler that the Count argument holds the element count
        /// of pInstructions.
        /// </summary>
        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_LOAD_BLOCK([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] SEQInstructionCodeType[] pInstructions, Int32 Count, UInt16 Block, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_START_SEQ(byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_STOP_SEQ(byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_SET_FREQ_DIVISION(byte FrequencyDiv, byte DeviceNumber);

        /// <summary>
        /// With [Out], the values the driver writes into Status are copied back to the caller's
        /// array, so the caller allocates it before the call.
        /// </summary>
        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_GET_POD_STATUS([Out] Byte[] Status, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CHANGE_MASTER(byte OldMaster, byte NewMaster);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CLOCK_GEN_ENABLE(bool On, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CLOCK_GEN_SET_FREQUENCY(float Frequency, float DutyCycle, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CLOCK_GEN_SET_STROBE_OPERATION(ClockStrobeOpType StrobeOperation, byte DeviceNumber);

        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_CLOCK_GEN_SET_SYNC_DELAY(byte Delay, byte DeviceNumber);

        /// <summary>
        /// [In] marks TriggerConditionArray as sent to the driver only; changes made on the native
        /// side are not copied back.
        /// </summary>
        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_SET_TRIG_COND([In] TriggerConditionType[] TriggerConditionArray, Setup_TriggerCondType TriggerCond, Setup_LevelCondType LevelCond, Int32 PreTrigger, byte DeviceNumber);

        /// <summary>
        /// The project folder reaches the driver as a null-terminated UTF-16 string through the
        /// LPWStr marshaling, with the StdCall convention named explicitly.
        /// </summary>
        [DllImport("atlausb.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PATTERN_READ_ACQUISITION_DATA([In, MarshalAs(UnmanagedType.LPWStr)] String ProjectFolder, byte FreqDivision, byte NumbLAs);

        /// <summary>
        /// MemAddress and Turnaround are filled by the driver; ReadAcquisitionPattern passes
        /// one-element arrays as output slots.
        /// </summary>
        [DllImport("atlausb.dll")]
        public static extern Int32 PATTERN_GENERATOR_READ_MEM_SAMPLES_ADDR(Int32[] MemAddress, byte[] Turnaround, byte DeviceNumber);

        #endregion

        # region "PUBLIC METHODS"

        /// <summary>
        /// StartUp Pattern
        /// </summary>
        /// <returns></returns>
        public ATError StartUpPattern()
        {
            int f;
            // Device number 0 is fixed here, while the other wrappers take the device number as a
            // parameter.
            f = PATTERN_GENERATOR_START_UP(0);
            if (f != 1)
            {
                // Any result other than 1 counts as failure; the raw driver code f is kept in the
                // error so callers can see what the driver returned.
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("StartUpSequence", "WriteRegister(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Start Generation Pattern
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public ATError StartGenerationPattern(Project project)
        {
            tracer.traceInfo("StartGenerationPattern", "StartGenerationPattern");
            int f = 0;
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        #region "Patgen"

        /// <summary>
        /// Selection Register Update 
        /// </summary>
        /// <param name="SelectionRegister"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError SelectionRegisterUpdate(Pattern_SelectionRegisterType[] SelectionRegister, byte DeviceNumber)
        {
            tracer.traceInfo("Selection Register Update", "Selection Register Update");
            // The count is the array length cast to a byte; in the default unchecked context 256
            // entries would be sent as a count of 0, so only arrays of up to 255 entries fit. A
            // null array fails on Length before the driver is called.
            int f = PATTERN_GENERATOR_SEL_START_HIZ(SelectionRegister, (Byte)SelectionRegister.Length, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;

        }

        /// <summary>
        /// Strobe
        /// </summary>
        /// <param name="VectorsArray"></param>
        /// <param name="Controlsarray"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError Strobe(uint[] VectorsArray, byte[] Controlsarray, byte DeviceNumber)
        {
            tracer.traceInfo("Strobe Vectors", "Strobe Vectors");
            // No lengths are passed with VectorsArray or Controlsarray, so their sizes are not
            // checked on this side.
            int f = PATTERN_GENERATOR_STROBE_VECTORS(VectorsArray, Controlsarray, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            return errorResult;
        }

        /// <summary>
        /// Create Vect Cntr Segmentation
        /// </summary>
        /// <param name="pSegmentDim"></param>
        /// <param name="Count"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError CreateVectCntrSegmentation(uint[] pSegmentDim, ushort Count, byte DeviceNumber)
        {
            tracer.traceInfo("Create Segmentation", "Create Segmentation");
            // Count is passed on unchanged; nothing here compares it with pSegmentDim.Length.
            int f = PATTERN_GENERATOR_CREATE_VECT_CNTR_SEGMENTATION(pSegmentDim, Count, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// LoadVectorsControls
        /// </summary>
        /// <param name="pVectors"></param>
        /// <param name="pControls"></param>
        /// <param name="Count"></param>
        /// <param name="VectorControl"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError LoadVectorsControls(uint[] pVectors, byte[] pControls, UInt32 Count, UInt16 VectorControl, byte DeviceNumber)
        {
            tracer.traceInfo("Load vectors controls", "Load vectors controls");
            // Count and VectorControl go through unchanged; the method does not compare Count with
            // the lengths of pVectors or pControls.
            int f = PATTERN_GENERATOR_LOAD_VECTORS_CNTRS(pVectors, pControls, Count, VectorControl, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Load Block
        /// </summary>
        /// <param name="pInstructions"></param>
        /// <param name="Count"></param>
        /// <param name="Block"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError LoadBlock(SEQInstructionCodeType[] pInstructions, int Count, ushort Block, byte DeviceNumber)
        {
            tracer.traceInfo("Load block", "Load block");
            // Count is both the marshaler's element count through SizeParamIndex and the count
            // argument the driver receives.
            int f = PATTERN_GENERATOR_LOAD_BLOCK(pInstructions, Count, Block, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Start Seqb
        /// </summary>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError StartSeq(byte DeviceNumber)
        {
            tracer.traceInfo("Start seq", "Start seq");
            // Only the device number is sent; data from earlier LoadBlock or LoadVectorsControls
            // calls is not passed again here.
            int f = PATTERN_GENERATOR_START_SEQ(DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Stop Seq
        /// </summary>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError StopSeq(byte DeviceNumber)
        {
            tracer.traceInfo("Stop seq", "Stop seq");
            int f = PATTERN_GENERATOR_STOP_SEQ(DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Set FreqDivision
        /// </summary>
        /// <param name="FrequencyDiv"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError SetFreqDiv(byte FrequencyDiv, byte DeviceNumber)
        {
            tracer.traceInfo("SetFreqDiv", "SetFreqDiv");
            // FrequencyDiv is a byte, so values from 0 to 255 can be sent.
            int f = PATTERN_GENERATOR_SET_FREQ_DIVISION(FrequencyDiv, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        public ATError GetPodStatus(Byte[] Status, byte DeviceNumber)
        {
            tracer.traceInfo("GetPodStatus", "GetPodStatus");
            // The caller supplies Status; the driver's values land in it through the [Out]
            // marshaling, and a failed call still returns whatever the array holds.
            int f = PATTERN_GENERATOR_GET_POD_STATUS(Status, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Change Master
        /// </summary>
        /// <param name="OldMaster"></param>
        /// <param name="NewMaster"></param>
        /// <returns></returns>
        public ATError ChangeMaster(byte OldMaster, byte NewMaster)
        {
            tracer.traceInfo("ChangeMaster", "ChangeMaster");
            // Unlike the other wrappers this takes no device number, only the OldMaster and
            // NewMaster bytes.
            int f = PATTERN_GENERATOR_CHANGE_MASTER(OldMaster, NewMaster);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Clock Gen Enable
        /// </summary>
        /// <param name="On"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError ClockGenEnable(bool On, byte DeviceNumber)
        {
            tracer.traceInfo("ClockGenEnable", "ClockGenEnable");
            // A bool parameter uses the default platform invoke marshaling for bool, a four-byte
            // value.
            int f = PATTERN_GENERATOR_CLOCK_GEN_ENABLE(On, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Clock Gen Set Frequency
        /// </summary>
        /// <param name="Frequency"></param>
        /// <param name="DutyCycle"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError ClockGenSetFreq(Single Frequency, Single DutyCycle, byte DeviceNumber)
        {
            tracer.traceInfo("ClockGenSetFreq", "ClockGenSetFreq");
            // Frequency and duty cycle are single-precision, so callers holding doubles must
            // convert them explicitly.
            int f = PATTERN_GENERATOR_CLOCK_GEN_SET_FREQUENCY(Frequency, DutyCycle, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Clock Gen SetStrobeOp
        /// </summary>
        /// <param name="StrobeOperation"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError ClockGenSetStrobeOp(ClockStrobeOpType StrobeOperation, byte DeviceNumber)
        {
            tracer.traceInfo("ClockGenSetStrobeOp", "ClockGenSetStrobeOp");
            // The enum is passed to the driver as its underlying integer value.
            int f = PATTERN_GENERATOR_CLOCK_GEN_SET_STROBE_OPERATION(StrobeOperation, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Clock Gen Set Sync Delay
        /// </summary>
        /// <param name="Delay"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError ClockGenSetSyncDelay(byte Delay, byte DeviceNumber)
        {
            tracer.traceInfo("ClockGenSetSyncDelay", "ClockGenSetSyncDelay");
            // Delay is a byte, limited to 0 to 255.
            int f = PATTERN_GENERATOR_CLOCK_GEN_SET_SYNC_DELAY(Delay, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Set Trigger Cond
        /// </summary>
        /// <param name="TriggerConditionArray"></param>
        /// <param name="TriggerCond"></param>
        /// <param name="LevelCond"></param>
        /// <param name="PreTrigger"></param>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public ATError SetTriggerCond(TriggerConditionType[] TriggerConditionArray, Setup_TriggerCondType TriggerCond, Setup_LevelCondType LevelCond, Int32 PreTrigger, byte DeviceNumber)
        {
            tracer.traceInfo("SetTriggerCond", "SetTriggerCond");
            // PreTrigger is a signed Int32 and passed on unchanged.
            int f = PATTERN_GENERATOR_SET_TRIG_COND(TriggerConditionArray, TriggerCond, LevelCond, PreTrigger, DeviceNumber);
            if (f != 1)
            {
                errorResult.SetError(1, f, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        /// <summary>
        /// Rotates a samples file: the bytes from memoryStart to the end of a fixed-size buffer are
        /// written first, then the bytes before memoryStart. With a five-byte buffer A B C D E and
        /// memoryStart 2, the output is C D E A B. Nothing is written when fileSource does not
        /// exist.
        /// </summary>
        private void PatternReadCyclicMemory(string fileSource, string fileDest, int memoryStart)
        {
            // The source is read into this fixed buffer, so a longer file is cut at the buffer
            // size and a shorter one leaves the remaining entries at zero.
            byte[] memoryByte = new byte[20960300];
            int i = 0;
            int b = 0;
            //Read the whole file
            if (File.Exists(fileSource))
            {
                using (FileStream fileStreamRead = File.OpenRead(fileSource))
                {
                    for (i = 0; i < memoryByte.Length; i++)
                    {
                        // ReadByte returns -1 at end of file, which ends the loop early.
                        b = fileStreamRead.ReadByte();
                        if (b == -1)
                        {
                            break;
                        }
                        memoryByte[i] = (byte)b;

                    }
                    fileStreamRead.Close();
                }
                //Rewrite the file from the memory start position
                using (FileStream fileStream = new FileStream(fileDest, FileMode.Create))
                {
                    // Both loops run over the buffer length rather than the number of bytes read,
                    // so the destination always gets the full buffer length, whatever the source
                    // size.
                    for (i = memoryStart; i < memoryByte.Length; i++)
                    {
                        fileStream.WriteByte(memoryByte[i]);
                    }
                    // If memoryStart exceeds the buffer length, the first loop writes nothing and
                    // this one indexes past the end of the buffer and throws.
                    for (i = 0; i < memoryStart; i++)
                    {
                        fileStream.WriteByte(memoryByte[i]);
                    }
                    fileStream.Close();
                }
            }

        }
        /// <summary>
        /// Read Aqcuisition
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="FreqDivision"></param>
        /// <returns></returns>
        /// 
        public ATError ReadAcquisitionPattern(string Path, byte FreqDivision, byte DevicePatternNumber)
        {
            int ret = 0;
            // Path is joined without a separator, so it must end with one: Path "acq\" and device
            // 2 give "acq\ReadSamples2.dat".
            string pathFilename = Path + "ReadSamples" + DevicePatternNumber + ".dat";
            //Delete old files
            if (File.Exists(pathFilename))
            {
                // Deleting first means the File.Exists check after the driver call cannot pick up
                // a samples file left by an earlier read.
                File.Delete(pathFilename);
            }
            // DevicePatternNumber is passed in the driver's NumbLAs argument.
            ret = PATTERN_READ_ACQUISITION_DATA(Path, FreqDivision, DevicePatternNumber);

            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            else
            {
                // If the driver reports success but no file appears, the method returns without
                // rotating and without recording an error.
                if (File.Exists(pathFilename))
                {
                    Int32[] memAddress = new Int32[1];
                    byte[] Turnaround = new byte[1];
                    ret = PATTERN_GENERATOR_READ_MEM_SAMPLES_ADDR(memAddress, Turnaround, DevicePatternNumber);
                    // A turnaround flag of 1 rebuilds the file so that it starts at the reported
                    // address; any other value leaves the driver's file as it is.
                    if (Turnaround[0] == 1)
                    {

                        string pathFilenameDummy = Path + "TempSamples" + DevicePatternNumber + ".dat";
                        System.IO.FileInfo file = new System.IO.FileInfo(pathFilename);
                        // The driver's file is renamed to the temp name so the rebuilt data can be
                        // written under the original name; MoveTo throws if the temp file already
                        // exists.
                        file.MoveTo(pathFilenameDummy);
                        //Rebuild file Samples
                        PatternReadCyclicMemory(pathFilenameDummy, pathFilename, 10 * memAddress[0]);
                        if (File.Exists(pathFilenameDummy))
                        {
                            // The temp copy is removed, so only the rotated file remains under the
                            // original name.
                            File.Delete(pathFilenameDummy);

                        }
                    }

                }


            }

            // The trace entry is written after the read, whether or not it succeeded.
            tracer.traceInfo("ReadAcquisitionPatterm", "ReadAcquisitionPatterm");
            return errorResult;
        }

        #endregion
        # endregion

    }
}
