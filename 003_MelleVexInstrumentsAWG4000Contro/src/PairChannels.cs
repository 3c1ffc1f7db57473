using System;
using System.Text;
using System.Threading;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// The PairChannels class encapsulates the functionalities of the synchronized channel pair.
    /// Each object of this class represent a physical device that represents a synchronized channel pair.      
    /// </summary>
    public class PairChannels : ATAWGBase
    {
        //Synchronized pair channel object
        //It controls two "sub-channel" objects, the Left and Right channel.
        //Each channel could be independently operated one at time.
        #region CLASS DATA MEMBERS


        #region PRIVATE DATA MEMBERS

        private DeviceHWInterface hwInterface;
        private Channel channelLeft;
        private Channel channelRight;
        private PairChannelType pairType;
        private DeviceDAC dac;
        private PatternGenerator pattern;
        private FrequencyInterpolation pairInterpolation;
        private double pairFrequency;
        private decimal userFrequency;
        private bool digitalPortEnabled;

        /// <summary>
        /// These link settings are only stored by SetLinkDirection. They reach the hardware later,
        /// when SetChannelLinkUser passes them to SetChannelLinkOperation.
        /// </summary>
        private PairChannelDirection linkDirection;
        private PairChannelMathOperation linkMultiplyOperationMode;
        private double linkMultiplyConstant;
        /// <summary>
        /// The plus constant is kept here already doubled, because SetLinkDirection stores twice
        /// the caller's value.
        /// </summary>
        private PairChannelMathOperation linkPlusOperationMode;
        private double linkPlusConstant;
        private PairChannelAddSubsOperation linkAddSubsMode;
        /// <summary>
        /// These are the calibration end points of the digital port, read from NVRAM.
        /// SetDigitalPortVoltage maps vminDAC to code 900 and vmaxDAC to code 100, so the two
        /// values must differ.
        /// </summary>
        private float vmaxDAC;
        private float vminDAC;

        #endregion //PRIVATE DATA MEMBERS


        #region PUBLIC METHODS

        /// <summary>
        /// SetLinkDirection sets the link direction between the two channel.
        /// </summary>
        /// <param name="linkDirection">Defines the direction of the data flow in the link.
        /// PairChannelDirection.LinkLeft means that data flows from right channel to left channel.
        /// PairChannelDirection.LinkRight means that data flows from left channel to right channel.</param>
        /// <param name="multiplyOperationMode">The multiplier mode. It could be PairChannelMathOperation.WithConstant 
        /// if you want to pass of a fixed value specified in the multiplyConstant parameter. It could
        /// PairChannelMathOperation.WithParameter if you want to pass of the coefficient of the polynomial.</param>
        /// <param name="multiplyConstant">When the multiplyOperationMode is PairChannelMathOperation.WithConstant, this
        /// parameter must be inserted. The range of values is from from -12 V to +12 V.</param>
        /// <param name="plusOperationMode">The adder mode. It could be PairChannelMathOperation.WithConstant 
        /// if you want to pass of a fixed value specified in the multiplyConstant parameter. It could
        /// PairChannelMathOperation.WithParameter if you want to pass of the coefficient of the polynomial.</param>
        /// <param name="plusConstant">When the plusOperationMode is PairChannelMathOperation.WithConstant, this 
        /// parameter must be inserted. The range of values is from 0 V to +12 V.</param>
        /// <param name="addsubsMode">The adder type. It could be PairChannelMathOperation.OperationAdd or 
        /// PairChannelMathOperation.OperationSubs. Default value is PairChannelMathOperation.OperationAdd.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the SetLinkDirection method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.SetLinkDirection(PairChannelDirection.LinkOff,     // insert optional values        
        ///                               PairChannelMathOperation.WithParameter, 
        ///                               5.0,  
        ///                               PairChannelMathOperation.WithParameter, 
        ///                               0.0, 
        ///                               PairChannelAddSubsOperation.OperationAdd); 
        ///                              
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error setting link direction. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError SetLinkDirection(PairChannelDirection linkDirection,
                                        PairChannelMathOperation multiplyOperationMode,
                                        double multiplyConstant,
                                        PairChannelMathOperation plusOperationMode,
                                        double plusConstant,
                                        PairChannelAddSubsOperation addsubsMode)
        {
            // This method only records the link parameters and never touches the hardware, so it
            // always returns the cleared error.
            tracer.traceInfo("PairChannels", "SetLinkDirection(): Enter function");
            errorResult.ClearError();

            this.linkDirection = linkDirection;
            linkMultiplyOperationMode = multiplyOperationMode;
            linkMultiplyConstant = multiplyConstant;
            linkPlusOperationMode = plusOperationMode;
            // The plus constant is stored doubled. For example, a caller value of 3.0 is kept as
            // 6.0 and is converted from that doubled value in SetChannelLinkOperation.
            linkPlusConstant = plusConstant * 2;
            linkAddSubsMode = addsubsMode;

            tracer.traceInfo("PairChannels", "SetLinkDirection(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method enables the digital port on the pair channel object
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the EnableDigitalPort() method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.EnableDigitalPort();    
        ///                                                                                 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error enabling digital port. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError EnableDigitalPort()
        {
            // The status starts as Busy, so the pair counts as not ready unless ReadStatus reports
            // Ready.
            ChannelStatus status = ChannelStatus.Busy;

            tracer.traceInfo("PairChannels", "EnableDigitalPort(): Enter function");
            errorResult.ClearError();

            //Reads the status of the pair (the status Busy or Ready of the RIGHT channel is the same for both)
            errorResult = channelRight.ReadStatus(out status);
            // A failed status read is returned unchanged, and the port bit is left untouched.
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            //If the pair channel isn't in ready mode exits
            if (status != ChannelStatus.Ready)
            {
                tracer.traceError("PairChannels", "EnableDigitalPort(): channel in busy mode. Can't enable digital port");

                errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                     ErrorCodes.E_CHANNEL_STATUS_BUSY,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_STATUS_BUSY));
                return errorResult;
            }

            //The enabling of the Digitial port is made sending commands to the FPGA
            if (pairType == PairChannelType.PairLeft)
            {
                tracer.traceInfo("PairChannels", "EnableDigitalPort(): enable digital port FPGA 1");
                hwInterface.FPGAAddress[0].settingsRegister[2] = Utility.SetHighBit(hwInterface.FPGAAddress[0].settingsRegister[2], 2);
                errorResult = hwInterface.BackAnnotateRegisters(480);
            }
            else if (pairType == PairChannelType.PairRight)
            {
                tracer.traceInfo("PairChannels", "EnableDigitalPort(): enable digital port FPGA 3");
                hwInterface.FPGAAddress[2].settingsRegister[2] = Utility.SetHighBit(hwInterface.FPGAAddress[2].settingsRegister[2], 2);
                errorResult = hwInterface.BackAnnotateRegisters(432);
            }
            // The cached flag changes only when the write succeeded, so DigitalPortEnabled
            // reflects what the hardware accepted.
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                digitalPortEnabled = true;

            tracer.traceInfo("PairChannels", "EnableDigitalPort(): Exit function");
            return errorResult;
        }
        
        /// <summary>
        /// This method disables the digital port on the pair channel object.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the DisableDigitalPort() method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.DisableDigitalPort();    
        ///                                                                                 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error disabling digital port. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError DisableDigitalPort()
        {
            // Busy is the default, so a pair that does not report Ready is never changed.
            ChannelStatus status = ChannelStatus.Busy;

            tracer.traceInfo("PairChannels", "DisableDigitalPort(): Enter function");
            errorResult.ClearError();

            //Reads the status of the pair (the status Busy or Ready of the RIGHT channel is the same for both)
            errorResult = channelRight.ReadStatus(out status);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            //If the pair channel isn't in ready mode exits
            if (status != ChannelStatus.Ready)
            {
                tracer.traceError("PairChannels", "DisableDigitalPort(): channel in busy mode. Can't disable digital port");

                errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                     ErrorCodes.E_CHANNEL_STATUS_BUSY,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_STATUS_BUSY));
                return errorResult;
            }

            //The disabling of the Digitial port is made sending commands to the FPGA
            if (pairType == PairChannelType.PairLeft)
            {
                tracer.traceInfo("PairChannels", "DisableDigitalPort(): disable digital port FPGA 1");
                hwInterface.FPGAAddress[0].settingsRegister[2] = Utility.SetLowBit(hwInterface.FPGAAddress[0].settingsRegister[2], 2);

                errorResult = hwInterface.BackAnnotateRegisters(480);
            }
            else if (pairType == PairChannelType.PairRight)
            {
                tracer.traceInfo("PairChannels", "DisableDigitalPort(): disable digital port FPGA 3");
                hwInterface.FPGAAddress[2].settingsRegister[2] = Utility.SetLowBit(hwInterface.FPGAAddress[2].settingsRegister[2], 2);

                errorResult = hwInterface.BackAnnotateRegisters(432);
            }
            // The cached flag is cleared only after a successful write.
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                digitalPortEnabled = false;

            tracer.traceInfo("PairChannels", "DisableDigitalPort(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method enables triggers on the digital port.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the EnableTriggerOutOnDigitalPort() method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.EnableTriggerOutOnDigitalPort();         
        ///                                                                                 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error enabling trigger on digital port. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError EnableTriggerOutOnDigitalPort()
        {
            tracer.traceInfo("PairChannels", "EnableTriggerOutOnDigitalPort(): Enter function");
            errorResult.ClearError();

            // The shared helper performs the readiness check and sets the trigger-out bit.
            errorResult = EnableDisableTrigOutOnDigitalPort(true);

            tracer.traceInfo("PairChannels", "EnableTriggerOutOnDigitalPort(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method sets the current pair to act as a Master (true) or a Slave (false) of a Master/Slave sync configuration
        /// which could be comprised from 2 to 8 pairs of channels. When the pair is set as a Slave it doesn't generator Master Sync signals.
        /// </summary>
        /// <param name="MasterSync">False sets the current pair as a Slave. True sets the current pair as a Master.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the SetMasterSync() method to set the Right pair as Master.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairRight); // creates a new object PairChannels
        /// 
        /// error = pair.SetMasterSync(true);         
        ///                                                                                 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error setting master sync. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError SetMasterSync(bool MasterSync)
        {
            tracer.traceInfo("PairChannels", "SetMasterSync(): Enter function");
            errorResult.ClearError();

            // Choose if the current pair has to generate signals to sync other pairs (Master) or not (Slave)

            if (pairType == PairChannelType.PairRight)
            {
                if (MasterSync == true)
                {
                    hwInterface.FPGAAddress[2].settingsRegister[3] = Utility.SetHighBit(hwInterface.FPGAAddress[2].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[3].settingsRegister[3] = Utility.SetHighBit(hwInterface.FPGAAddress[3].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[3].settingsRegister[0] = Utility.SetHighBit(hwInterface.FPGAAddress[3].settingsRegister[0], 1);
                }
                else
                {
                    hwInterface.FPGAAddress[2].settingsRegister[3] = Utility.SetLowBit(hwInterface.FPGAAddress[2].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[3].settingsRegister[3] = Utility.SetLowBit(hwInterface.FPGAAddress[3].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[3].settingsRegister[0] = Utility.SetLowBit(hwInterface.FPGAAddress[3].settingsRegister[0], 1);
                }
                // Both FPGAs of the pair must be back-annotated. The first failure returns at
                // once, which leaves the second FPGA with its old hardware state.
                errorResult = hwInterface.BackAnnotateRegisters(432);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
                errorResult = hwInterface.BackAnnotateRegisters(368);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }
            else
            {
                if (MasterSync == true)
                {
                    hwInterface.FPGAAddress[0].settingsRegister[3] = Utility.SetHighBit(hwInterface.FPGAAddress[0].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[1].settingsRegister[3] = Utility.SetHighBit(hwInterface.FPGAAddress[1].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[1].settingsRegister[0] = Utility.SetHighBit(hwInterface.FPGAAddress[1].settingsRegister[0], 1);
                }
                else
                {
                    hwInterface.FPGAAddress[0].settingsRegister[3] = Utility.SetLowBit(hwInterface.FPGAAddress[0].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[1].settingsRegister[3] = Utility.SetLowBit(hwInterface.FPGAAddress[1].settingsRegister[3], 7);
                    hwInterface.FPGAAddress[1].settingsRegister[0] = Utility.SetLowBit(hwInterface.FPGAAddress[1].settingsRegister[0], 1);
                }
                // These are the left-pair equivalents of the two back-annotations above, using
                // addresses 480 and 464.
                errorResult = hwInterface.BackAnnotateRegisters(480);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
                errorResult = hwInterface.BackAnnotateRegisters(464);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }

            tracer.traceInfo("PairChannels", "SetMasterSync(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method disables triggers on the digital port.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the DisableTriggerOutOnDigitalPort() method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.DisableTriggerOutOnDigitalPort();         
        ///                                                                                 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error disabling trigger on digital port. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError DisableTriggerOutOnDigitalPort()
        {
            tracer.traceInfo("PairChannels", "DisableTriggerOutOnDigitalPort(): Enter function");
            errorResult.ClearError();

            // The shared helper performs the readiness check and clears the trigger-out bit.
            errorResult = EnableDisableTrigOutOnDigitalPort(false);

            tracer.traceInfo("PairChannels", "DisableTriggerOutOnDigitalPort(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows programming the voltage level to present on the digital port.
        /// </summary>
        /// <param name="voltage">The desired of voltage selected. The range is ±5 V.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the SetDigitalPortVoltage method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.SetDigitalPortVoltage(2.5f);
        /// 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error setting digital port voltage. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError SetDigitalPortVoltage(float voltage)
        {
            tracer.traceInfo("PairChannels", "SetFPGABankVoltage(): Enter function");
            errorResult.ClearError();

            // The voltage is mapped linearly onto an auxiliary DAC code between the two NVRAM
            // calibration points. For example, with vminDAC = -5 and vmaxDAC = 5, an input of -5
            // gives 900, an input of 0 gives 500, and an input of 5 gives 100.
            ushort dacData;

            // The slope is 800 / (vminDAC - vmaxDAC) and the offset places vminDAC at code 900.
            // The result is cast to ushort, so the calibration values must be loaded before this
            // is called, as Initialize does.
            dacData = (ushort)(voltage * 800 / (vminDAC - vmaxDAC) + (900 - (vminDAC * 800 / (vminDAC - vmaxDAC))));

            errorResult = dac.SetAuxDAC1Data(dacData);

            tracer.traceInfo("PairChannels", "SetFPGABankVoltage(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows programming the Vref level to present on the digital port.
        /// </summary>
        /// <param name="voltage">The desired of voltage selected. The range is 0 to 6 V.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the SetReferenceVoltage method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.SetReferenceVoltage(1F);
        /// 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error setting Vref. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError SetReferenceVoltage(float voltage)
        {
            tracer.traceInfo("PairChannels", "SetDigitalPortVoltage(): Enter function");
            errorResult.ClearError();

            ushort dacData;

            // The mapping is linear and inverted. For example, 5 V gives code 0, 0 V gives code
            // 511, and -5 V gives code 1023.
            dacData = (ushort)(1023 * (5 - voltage) / 10F);
            errorResult = dac.SetAuxDAC2Data(dacData);
            tracer.traceInfo("PairChannels", "SetDigitalPortVoltage(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows programming the frequency interpolation of the selected pair channel.
        /// </summary>
        /// <param name="interpolation">The interpolation as a value of FrequencyInterpolation.Frequency1X, FrequencyInterpolation.Frequency2X or FrequencyInterpolation.Frequency4X.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the SetFrequencyInterpolation method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// pair.SetFrequencyInterpolation(FrequencyInterpolation.Frequency1X);
        /// pair.SetFrequency(1000000000);
        /// 
        /// error = pair.SetFrequencyInterpolation(FrequencyInterpolation.Frequency4X);
        /// 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error setting interpolation. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError SetFrequencyInterpolation(FrequencyInterpolation interpolation)
        {
            tracer.traceInfo("PairChannels", "SetFrequencyInterpolation(): Enter function");
            errorResult.ClearError();

            // Each interpolation factor pairs a VCO divide code with a loop divide code and an
            // interpolation code: 1x uses 3/0/0, 2x uses 2/1/1, and 4x uses 1/2/2. All three must
            // change together to keep the DAC PLL consistent.
            switch (interpolation)
            {
                case FrequencyInterpolation.Frequency1X:
                    // set VCO divide ratio to divide by 8
                    errorResult = dac.SetPLLVCODivideRatio(3);
                    // Any failing DAC write returns before pairInterpolation is updated, so the
                    // cached factor still names the last complete setting.
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    // set PLL loop divider = 1 (1/N = 1)
                    errorResult = dac.SetPLLLoopDivideRatio(0);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    // set DAC interpolation rate to 1x
                    errorResult = dac.SetInterpolationFactor(0);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    break;
                case FrequencyInterpolation.Frequency2X:
                    // set VCO divider ratio to divide by 4
                    errorResult = dac.SetPLLVCODivideRatio(2);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    // set PLL loop divider = 2
                    errorResult = dac.SetPLLLoopDivideRatio(1);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }
                    // set DAC interpolation rate to 2x
                    errorResult = dac.SetInterpolationFactor(1);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    break;
                case FrequencyInterpolation.Frequency4X:
                    // set VCO divider ratio to divide by 2
                    errorResult = dac.SetPLLVCODivideRatio(1);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    // set PLL loop divider = 4
                    errorResult = dac.SetPLLLoopDivideRatio(2);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }
                    // set DAC interpolation rate to 4x
                    errorResult = dac.SetInterpolationFactor(2);
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }

                    break;
            }

            // The factor is cached only after all three DAC writes succeed. UpdateDACVCOFrequency
            // and SetTriggerOutDelay both read this cached value.
            pairInterpolation = interpolation;

            // The trigger-out delay depends on the interpolation factor, so it is recalculated
            // here. Its return value is not folded into errorResult.
            SetTriggerOutDelay();

            tracer.traceInfo("PairChannels", "SetFrequencyInterpolation(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method reads the actual status of the PLL.
        /// </summary>
        /// <param name="status">The internal status of the PLL.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        /// <example>
        /// This sample shows how to call the ReadPLLStatus method.
        /// <code>
        /// PairChannels pair = new PairChannels(PairChannelType.PairLeft); // creates a new object PairChannels
        /// 
        /// error = pair.ReadPLLStatus(out status);
        /// 
        /// if (!error.Success)
        /// {
        ///     Console.WriteLine("Error reading PLL status. " + error.ErrorCode + " : " + error.ErrorDescription);
        /// }
        /// </code>
        /// </example>
        public ATError ReadPLLStatus(out PLLStatus status)
        {
            tracer.traceInfo("PairChannels", "SetClockSource(): Enter function");
            errorResult.ClearError();

            // The left channel is read first, and the right channel is queried only if the left
            // one is Locked. The returned status is therefore the left one when it is not Locked,
            // and otherwise the right one.
            errorResult = channelLeft.ReadPLLStatus(out status);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            if (status == PLLStatus.Locked)
            {
                errorResult = channelRight.ReadPLLStatus(out status);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }
            return errorResult;
        }

        #endregion //PUBLIC METHODS


        #region PRIVATE METHODS

        /// <summary>
        /// This method manages the enabling of the trigger on the digital port.
        /// </summary>
        /// <param name="enabled">True indicates the triggers are enabled, false indicate they are disabled.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        private ATError EnableDisableTrigOutOnDigitalPort(bool enabled)
        {
            // Busy is the default, so a failed or non-Ready status never changes the trigger
            // register.
            ChannelStatus status = ChannelStatus.Busy;

            tracer.traceInfo("PairChannels", "EnableDisableTrigOutOnDigitalPort(): Enter function");
            errorResult.ClearError();

            //Reads the status of the pair (the status Busy or Ready of the RIGHT channel is the same for both)
            errorResult = channelRight.ReadStatus(out status);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            //If the pair channel isn't in ready mode exits
            if (status != ChannelStatus.Ready)
            {
                tracer.traceError("PairChannels", "EnableDisableTrigOutOnDigitalPort(): channel in busy mode. Can't enable digital port");

                errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                     ErrorCodes.E_CHANNEL_STATUS_BUSY,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_STATUS_BUSY));
                return errorResult;
            }

            //The enabling/disabling of the trigger Out on the Digital port is made sending commands to the FPGA
            if (pairType == PairChannelType.PairLeft)
            {
                tracer.traceInfo("PairChannels", "EnableDisableTrigOutOnDigitalPort(): enable trigger out on port FPGA 1");

                if (enabled == true)
                    hwInterface.FPGAAddress[1].triggerOutRegister[0] = Utility.SetHighBit(hwInterface.FPGAAddress[1].triggerOutRegister[0], 6);
                else
                    hwInterface.FPGAAddress[1].triggerOutRegister[0] = Utility.SetLowBit(hwInterface.FPGAAddress[1].triggerOutRegister[0], 6);

                errorResult = hwInterface.BackAnnotateRegisters(3024);
            }
            else if (pairType == PairChannelType.PairRight)
            {
                tracer.traceInfo("PairChannels", "EnableDisableTrigOutOnDigitalPort(): enable digital port FPGA 3");

                if (enabled == true)
                    hwInterface.FPGAAddress[3].triggerOutRegister[0] = Utility.SetHighBit(hwInterface.FPGAAddress[3].triggerOutRegister[0], 6);
                else
                    hwInterface.FPGAAddress[3].triggerOutRegister[0] = Utility.SetLowBit(hwInterface.FPGAAddress[3].triggerOutRegister[0], 6);

                errorResult = hwInterface.BackAnnotateRegisters(2928);
            }

            tracer.traceInfo("PairChannels", "EnableDisableTrigOutOnDigitalPort(): Exit function");
            return errorResult;
        }

        /// <summary>
        ///  This method allows to set channel link direction.
        /// </summary>
        /// <param name="linkDir">The direction of the data flow in the link.</param>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        private ATError SetChannelLinkOperation(PairChannelDirection linkDir, PairChannelMathOperation multiplyOperationMode, double multiplyConstant, PairChannelMathOperation plusOperationMode, double plusConstant, PairChannelAddSubsOperation addSubsMode)
        {
            // Which channel transmits and which receives depends on both the pair and the link
            // direction. The index, address and additional-register values below are set together
            // and must stay consistent with each other.
            Int32 txIndex = 0;          //TX channel index in array of tdmFPGAAddress 
            Int32 rxIndex = 0;         //RX channel index in array of tdmFPGAAddress
            UInt16 txAddress = 0;			//TX channel register address
            UInt16 rxAddress = 0;           //RX channel register address
            UInt16 additionalAddress = 0;  //Additional register
            // The buffer is 5 bytes. Byte 0 holds the mode flags: bit 0 means plus-with-constant,
            // bit 1 means add, and bit 2 means multiply-with-constant. Bytes 1–2 hold the plus
            // value and bytes 3–4 hold the multiply value, each low byte first.
            byte[] buffer = new byte[5];
            UInt32 plus = 0;
            UInt32 multiply = 1;

            tracer.traceInfo("PairChannels", "SetChannelLinkOperation(): Enter function");
            errorResult.ClearError();

            // converts the user value of multiply constant (-12V/12V) in a UINT16 value 
            multiply = (UInt32)(multiplyConstant * (Math.Pow(2.0, 15.0) - 1.0) / 12);

            // Inserts the value of the slope in the data buffer array 
            buffer[3] = (Byte)(multiply & 0xFF);
            buffer[4] = (Byte)((multiply & 0xFF00) >> 8);

            // In constant mode only the flag bit is set and bytes 1–2 stay zero. The scaled plus
            // value is written only in parameter mode.
            if (plusOperationMode == PairChannelMathOperation.WithConstant)
            {
                // set addition type
                buffer[0] = Utility.SetHighBit(buffer[0], 0);
            }
            else
            {
                // convert the user value of constant (0V/12V) in a UINT16 value 
                plus = (UInt32)(plusConstant * (Math.Pow(2.0, 15.0) - 1.0) / 12);

                // Inserts the value of the y-intercept in the data buffer array 
                buffer[1] = (Byte)(plus & 0xFF);
                buffer[2] = (Byte)((plus & 0xFF00) >> 8);
            }

            // set addsubs operation
            if (addSubsMode == PairChannelAddSubsOperation.OperationAdd)
            {
                // add operation
                buffer[0] = Utility.SetHighBit(buffer[0], 1);
            }

            // set multiplication type
            if (multiplyOperationMode == PairChannelMathOperation.WithConstant)
            {
                // define math register for constant output
                buffer[0] = Utility.SetHighBit(buffer[0], 2);
            }
            else
            {
                // convert the user value of multiply constant (-12V/12V) in a UINT16 value 
                multiply = (UInt32)(multiplyConstant * (Math.Pow(2.0, 15.0) - 1.0) / 12);

                // Inserts the value of the slope in the data buffer array 
                buffer[3] = (Byte)(multiply & 0xFF);
                buffer[4] = (Byte)((multiply & 0xFF00) >> 8);
            }

            // Writes down parameters to left channel
            errorResult = channelLeft.SetMathRegister();

            // Writes down parameters to right channel
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                errorResult = channelRight.SetMathRegister();

            //Aligns the Rx part of serial communication
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                errorResult = AlignLinkCommunication(linkDir);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            if (pairType == PairChannelType.PairLeft)
            {
                // For the left pair, LinkNone uses the same transmitter and receiver assignment as
                // LinkRight.
                if (linkDir == PairChannelDirection.LinkRight || linkDir == PairChannelDirection.LinkNone)
                {
                    // register for LeftChannel of pairType LEFT
                    txIndex = 0;
                    rxIndex = 1;
                    txAddress = 3808;
                    rxAddress = 3792;
                    additionalAddress = 3536;
                }
                else
                {
                    // register for RightChannel of pairType LEFT
                    txIndex = 1;
                    rxIndex = 0;
                    txAddress = 3792;
                    rxAddress = 3808;
                    additionalAddress = 3552;
                }
            }
            else if (pairType == PairChannelType.PairRight)
            {
                // For the right pair, every direction other than LinkRight, including LinkNone,
                // uses the RightChannel assignment.
                if (linkDir == PairChannelDirection.LinkRight)
                {
                    // register for LeftChannel of pairType RIGHT
                    txIndex = 2;
                    rxIndex = 3;
                    txAddress = 3760;
                    rxAddress = 3696;
                    additionalAddress = 3440;
                }
                else
                {
                    // register for RightChannel of pairType RIGHT
                    txIndex = 3;
                    rxIndex = 2;
                    txAddress = 3696;
                    rxAddress = 3760;
                    additionalAddress = 3504;
                }
            }

            // set Link registers and Import Link setting
            if (linkDir == PairChannelDirection.LinkNone)
            {
                // Writes the channel math register and the channel link register 
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = channelLeft.SetMathRegister();

                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = channelRight.SetMathRegister();

                // Define link register of TX channel       
                hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("00000000", 2);
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                // Import link setup of TX channel        
                hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("01000000", 2);
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                // Import link setup of RX channel        
                hwInterface.FPGAAddress[rxIndex].linkConnectionRegister = Convert.ToByte("01000000", 2);
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = hwInterface.BackAnnotateRegisters(rxAddress);
            }
            else
            {
                // Define link register of TX channel      
                hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("00000101", 2);
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                // Write the link registers
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                    errorResult = hwInterface.WriteRegister(additionalAddress, buffer, (byte)buffer.Length);

                // set the channel math register and the channel link register of the TX channel to the value defined before
                if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                {
                    // The result of this math-register write is not checked, so a failure here
                    // does not stop the following writes.
                    if (linkDir == PairChannelDirection.LinkRight)
                        channelLeft.SetMathRegister();
                    else
                        channelRight.SetMathRegister();
                }

                // When both operations use constants, the same clear-then-import sequence as
                // LinkNone is used. Otherwise the transmitter gets 01000101, which keeps the link
                // bits set while importing the user math values.
                if (multiplyOperationMode == PairChannelMathOperation.WithConstant && plusOperationMode == PairChannelMathOperation.WithConstant)
                {
                    // if USER mathematical parameters are disabled send command without import link setup
                    // Define link register of TX channel        
                    hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("00000000", 2);
                    if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                        errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                    // Import link setup of TX channel        
                    hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("01000000", 2);
                    if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                        errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                    // Import link setup of RX channel        
                    hwInterface.FPGAAddress[rxIndex].linkConnectionRegister = Convert.ToByte("01000000", 2);
                    if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                        errorResult = hwInterface.BackAnnotateRegisters(rxAddress);
                }
                else
                {
                    // if USER mathematical parameters are enabled import link setup the mathematical values
                    // Import link setup of TX channel        
                    hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("01000101", 2);
                    if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                        errorResult = hwInterface.BackAnnotateRegisters(txAddress);

                    // Import link setup of RX channel        
                    hwInterface.FPGAAddress[rxIndex].linkConnectionRegister = Convert.ToByte("01000000", 2);
                    if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                        errorResult = hwInterface.BackAnnotateRegisters(rxAddress);
                }
            }

            // set the external clock of the TX channel
            if (linkDir != PairChannelDirection.LinkNone)
            {
                // Bit 7 of the transmitter link register is set only when the source channel is
                // ARB and the destination channel is not ARB. In every other case it is cleared.
                if ((linkDir == PairChannelDirection.LinkLeft && (channelRight.ChannelFunctionality == Functionality.ARB && channelLeft.ChannelFunctionality != Functionality.ARB)) ||
                          (linkDir == PairChannelDirection.LinkRight && (channelLeft.ChannelFunctionality == Functionality.ARB && channelRight.ChannelFunctionality != Functionality.ARB)))
                {
                    hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Utility.SetHighBit(hwInterface.FPGAAddress[txIndex].linkConnectionRegister, 7);
                }
                else
                {
                    hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Utility.SetLowBit(hwInterface.FPGAAddress[txIndex].linkConnectionRegister, 7);
                }
                // This write always runs when a link is active, even if an earlier step failed,
                // and its result replaces errorResult.
                errorResult = hwInterface.BackAnnotateRegisters(txAddress);
            }

            tracer.traceInfo("PairChannels", "SetChannelLinkOperation(): Exit function");
            return errorResult;
        }

        #endregion //PRIVATE METHODS


        #region INTERNAL METHODS

        /// <summary>
        /// This method updates the PLL band of the DAC VCO of the synchronized channel pair
        /// </summary>
        /// <param name="frequency">Pair frequency.</param>
        /// <param name="prescaler">Divider value.</param>
        /// <returns>ATError class object with the success/failure state</returns>
        internal ATError UpdateDACVCOFrequency(double frequency, UInt64 prescaler)
        {
            tracer.traceInfo("PairChannels", "UpdateDACVCOFrequency(): Enter function");
            errorResult.ClearError();

            byte index;

            // obtains the bank to use from the passed frequency
            errorResult = dac.VCOFrequencyRangeToPLLBandSelect(frequency, prescaler, pairInterpolation, out index);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // change the bank to use
            errorResult = dac.SetPLLBandSelect(index);
            // The 10 ms pause follows every band change, including a failed one.
            Thread.Sleep(10);

            tracer.traceInfo("PairChannels", "UpdateDACVCOFrequency(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method sends a synchronization command to the DAC
        /// </summary>
        /// <returns>ATError class object with the success/failure state</returns>
        internal ATError DACSynchronize()
        {
            tracer.traceInfo("PairChannels", "Synchronize(): Enter function");
            errorResult.ClearError();

            errorResult = dac.Synchronize();

            tracer.traceInfo("PairChannels", "Synchronize(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method performs some initialization of the DAC
        /// </summary>
        /// <returns>ATError class object with the success/failure state</returns>
        internal ATError DACInitialize()
        {
            tracer.traceInfo("PairChannels", "DACInitialize(): Enter function");
            errorResult.ClearError();

            errorResult = dac.Initialize();

            tracer.traceInfo("PairChannels", "DACInitialize(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method performs some initialization of the synchronized channel pair.
        /// </summary>
        /// <returns>ATError class object with the success/failure state</returns>
        internal ATError Initialize()
        {
            ChannelStatus status = ChannelStatus.Busy;

            tracer.traceInfo("PairChannels", "Initialize(): Enter function");
            errorResult.ClearError();

            // read NVRAM Vmax of digital pod from NVRAM
            errorResult = NVRAMReadVMaxDigitalPortValue();
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // read NVRAM Vmin of digital pod from NVRAM
            errorResult = NVRAMReadVMinDigitalPortValue();
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // if the functionality of the left channel is PattGen no link 
            // operation is permitted
            if (channelLeft.ChannelFunctionality != Functionality.PatternGen)
            {
                // reads the channel left (master) status
                errorResult = channelLeft.ReadStatus(out status);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }

                // If the channel isn't in ready mode exits
                if (status != ChannelStatus.Ready)
                {
                    tracer.traceError("PairChannels", "Initialize(): channel 0 in busy mode. Can't initialize link direction");

                    errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                         ErrorCodes.E_CHANNEL_STATUS_BUSY,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_STATUS_BUSY));
                    return errorResult;
                }

                // reads the channel right (slave) status
                errorResult = channelRight.ReadStatus(out status);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }

                // If the channel isn't in ready mode exits
                if (status != ChannelStatus.Ready)
                {
                    tracer.traceError("PairChannels", "Initialize(): channel 1 in busy mode. Can't initialize link direction");

                    errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                         ErrorCodes.E_CHANNEL_STATUS_BUSY,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_STATUS_BUSY));
                    return errorResult;
                }

                // default value for link register
                if (pairType == PairChannelType.PairLeft)
                {
                    // Define link register of TX channel        
                    hwInterface.FPGAAddress[0].linkConnectionRegister = Utility.SetLowBit(hwInterface.FPGAAddress[0].linkConnectionRegister, 0);
                    errorResult = hwInterface.BackAnnotateRegisters(3808);

                    // Define link register of RX channel        
                    hwInterface.FPGAAddress[1].linkConnectionRegister = Utility.SetLowBit(hwInterface.FPGAAddress[1].linkConnectionRegister, 0);
                    errorResult = hwInterface.BackAnnotateRegisters(3792);
                }
                else if (pairType == PairChannelType.PairRight)
                {
                    // Define link register of TX channel        
                    hwInterface.FPGAAddress[2].linkConnectionRegister = Utility.SetLowBit(hwInterface.FPGAAddress[2].linkConnectionRegister, 0);
                    errorResult = hwInterface.BackAnnotateRegisters(3760);

                    // Define link register of RX channel        
                    hwInterface.FPGAAddress[3].linkConnectionRegister = Utility.SetLowBit(hwInterface.FPGAAddress[3].linkConnectionRegister, 0);
                    errorResult = hwInterface.BackAnnotateRegisters(3696);
                }
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    tracer.traceInfo("PairChannels", "Initialize(): errors in FPGA communication. Exit function");
                    return errorResult;
                }

                // send initialization value of DAC0
                errorResult = SetDigitalPortVoltage(1.2F);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    tracer.traceInfo("PairChannels", "Initialize(): errors setting digital port voltage. Exit function");
                    return errorResult;
                }
            }
            else
            {
                // send initialization value of DAC1
                errorResult = SetDigitalPortVoltage(3.3F);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    tracer.traceInfo("PairChannels", "Initialize(): errors setting digital port voltage. Exit function");
                    return errorResult;
                }
            }

            tracer.traceInfo("PairChannels", "Initialize(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method aligns the Rx part of serial communication
        /// </summary>
        /// <returns>ATError class object with the success/failure state</returns>
        internal ATError AlignLinkCommunication(PairChannelDirection linkDirection)
        {
            // The default indices 0 and 1 apply unless the pair and direction match one of the
            // branches below.
            Int32 txIndex = 0;			//TX channel index in array of tdmFPGAAddress 
            Int32 rxIndex = 1;			//RX channel index in array of tdmFPGAAddress
            byte[] rdata = new byte[1];
            UInt16 txAddress = 0;			//TX channel register address
            UInt16 addrRxStatusRegister = 0;         //RX channel register address
            bool found = false;

            tracer.traceInfo("PairChannels", "AlignLinkCommunication(): Enter function");

            // LinkNone and LinkRight share one assignment. LinkLeft swaps the transmitter and the
            // receiver.
            if (linkDirection == PairChannelDirection.LinkRight || linkDirection == PairChannelDirection.LinkNone)
            {
                if (pairType == PairChannelType.PairLeft)
                {
                    txIndex = 0;
                    rxIndex = 1;
                    addrRxStatusRegister = 3792;
                    txAddress = 3808;
                }
                else if (pairType == PairChannelType.PairRight)
                {
                    txIndex = 2;
                    rxIndex = 3;
                    addrRxStatusRegister = 3696;
                    txAddress = 3760;
                }
            }
            else if (linkDirection == PairChannelDirection.LinkLeft)
            {
                if (pairType == PairChannelType.PairLeft)
                {
                    txIndex = 1;
                    rxIndex = 0;
                    addrRxStatusRegister = 3808;
                    txAddress = 3792;
                }
                else if (pairType == PairChannelType.PairRight)
                {
                    txIndex = 3;
                    rxIndex = 2;
                    addrRxStatusRegister = 3760;
                    txAddress = 3696;
                }
            }

            //
            // Disable Link 
            //

            // Define link register of TX channel
            hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("00000000", 2);
            errorResult = hwInterface.BackAnnotateRegisters(txAddress);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // Define link register of RX channel       
            hwInterface.FPGAAddress[rxIndex].linkConnectionRegister = Convert.ToByte("00000000", 2);
            errorResult = hwInterface.BackAnnotateRegisters(addrRxStatusRegister);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            //
            // Reset RX receiver on to link selected
            //

            // Define link register of TX channel    
            hwInterface.FPGAAddress[txIndex].linkConnectionRegister = Convert.ToByte("00000001", 2);
            errorResult = hwInterface.BackAnnotateRegisters(txAddress);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // Define link register of RX channel       
            hwInterface.FPGAAddress[rxIndex].linkConnectionRegister = Convert.ToByte("00000010", 2);
            errorResult = hwInterface.BackAnnotateRegisters(addrRxStatusRegister);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // This delay it's important to assure to achieve a correct link stabilization
            Thread.Sleep(10);

            // If in link there is an error the function call with max retry 
            for (Int32 i = 0; i < 20; i++)
            {
                tracer.traceInfo("PairChannels", "AlignLinkCommunication(): Read [" + i.ToString() + "] of RX channel");

                //this delay , with the value obtained empirically, is important to assure correct 
                //operation of the function
                Thread.Sleep(30);

                // reads the status of the Rx channel
                errorResult = hwInterface.ReadRegister(addrRxStatusRegister, 1, out rdata);

                // check if the Rx part of communication is locked
                string str = Convert.ToString(rdata[0], 2);
                if (str.Length > 0 && str.Substring(str.Length - 1, 1) != "0")
                {
                    tracer.traceInfo("PairChannels", "AlignLinkCommunication(): RX channel not sincronized");

                    found = false;
                }
                else
                {
                    tracer.traceInfo("PairChannels", "AlignLinkCommunication(): RX channel sincronized");

                    found = true;
                    break;
                }
            }

            // If no poll reports lock, manager error 4000 replaces any earlier result.
            if (found == false)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceManager,
                                     ErrorCodes.E_PAIR_CHANNEL_NOT_ALIGNED,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_PAIR_CHANNEL_NOT_ALIGNED));
                return errorResult;
            }

            tracer.traceInfo("PairChannels", "AlignLinkCommunication(): Exit function");
            return errorResult;
        }

        #endregion // INTERNAL METHODS


        #region CONSTRUCTORS

        /// <summary>
        /// PairChannel class constructor
        /// </summary>
        /// <param name="type">Determine if this class is to represent the left or the right pair.</param>
        internal PairChannels(PairChannelType type)
        {
            tracer.traceInfo("PairChannels", "PairChannels(): Enter function");
            errorResult.ClearError();

            pairType = type;

            // create a DAC object
            if (type == PairChannelType.PairLeft)
            {
                dac = new DeviceDAC(DACType.DAC0);
            }
            else
            {
                dac = new DeviceDAC(DACType.DAC1);
            }

            pattern = null;
            // The defaults are 1x interpolation, no link, a multiply of 1 and a plus of 0, with
            // add mode.
            pairInterpolation = FrequencyInterpolation.Frequency1X;
            linkDirection = PairChannelDirection.LinkNone;
            linkMultiplyOperationMode = PairChannelMathOperation.WithConstant;
            linkMultiplyConstant = 1;
            linkMultiplyOperationMode = PairChannelMathOperation.WithConstant;
            linkPlusConstant = 0;
            linkAddSubsMode = PairChannelAddSubsOperation.OperationAdd;

            tracer.traceInfo("PairChannels", "PairChannels(): Exit function");
        }
        #endregion // CONSTRUCTORS


        #region LINK

        /// <summary>
        /// This method sets the link to a user defined function.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        internal ATError SetChannelLinkUser()
        {
            tracer.traceInfo("PairChannels", "SetChannelLinkUser(): Enter function");
            errorResult.ClearError();

            // This applies the values stored by SetLinkDirection. The plus constant is already
            // doubled at this point.
            errorResult = SetChannelLinkOperation(linkDirection, linkMultiplyOperationMode, linkMultiplyConstant, linkPlusOperationMode, linkPlusConstant, linkAddSubsMode);

            tracer.traceInfo("PairChannels", "SetChannelLinkUser(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method sets the link outside to connected to none.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        internal ATError SetChannelLinkNone()
        {
            tracer.traceInfo("PairChannels", "SetChannelLinkNone(): Enter function");
            errorResult.ClearError();

            // This is the neutral link: no direction, multiply by 1, add 0.
            errorResult = SetChannelLinkOperation(PairChannelDirection.LinkNone, PairChannelMathOperation.WithConstant, 1, PairChannelMathOperation.WithConstant, 0, PairChannelAddSubsOperation.OperationAdd);

            tracer.traceInfo("PairChannels", "SetChannelLinkNone(): Exit function");
            return errorResult;
        }

        #endregion //LINK


        #region TRIGGER_OUT

        /// <summary>
        /// This method sets the trigger delay of the synchronized channel pair.
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        internal ATError SetTriggerOutDelay()
        {
            UInt32 delay = 0;

            tracer.traceInfo("PairChannels", "SetTriggerOutDelay(): Enter function");
            errorResult.ClearError();

            // The delay depends on the cached interpolation factor and on the user frequency. The
            // sample counts in the notes below are the delay multiplied by the interpolation
            // factor; for example, 68 at 4x gives 272 samples.
            switch (pairInterpolation)
            {
                case FrequencyInterpolation.Frequency1X:
                    delay = 9;     // 9 samples
                    break;

                case FrequencyInterpolation.Frequency2X:
                    if (userFrequency < 62500000)
                        delay = 9;  // 18 samples
                    else if (userFrequency < 125000000)
                        delay = 30; // 60 samples
                    else
                        delay = 13; // 26 samples
                    break;

                case FrequencyInterpolation.Frequency4X:
                    if (userFrequency < 31250000)
                        delay = 9;  // 36 samples
                    else if (userFrequency < 62500000)
                        delay = 68; // 272 samples
                    else if (userFrequency < 125000000)
                        delay = 32; // 128 samples
                    else
                        delay = 14; // 56 samples
                    break;
            }

            // program the left channel's trigger delay
            errorResult = channelLeft.SetTriggerOutDelay(delay);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // program the right channel's trigger delay
            errorResult = channelRight.SetTriggerOutDelay(delay);

            tracer.traceInfo("PairChannels", "SetTriggerOutDelay(): Exit function");
            return errorResult;
        }
        #endregion //TRIGGER_OUT


        #region NVRAM

        /// <summary>
        /// This method allows reading the value saved in the NVRAM for the Gain of the Digital port
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        protected ATError NVRAMReadVMaxDigitalPortValue()
        {
            UInt16 address = 0;
            byte[] addressBuffer = new byte[2];
            byte[] dataBuffer = new byte[4];

            tracer.traceInfo("PairChannels", "NVRAMReadGainDigitalPortValue(): Enter function");
            errorResult.ClearError();

            // Each pair keeps its calibration in its own NVRAM slots: the left pair uses Vmax 96
            // and Vmin 100, and the right pair uses Vmax 104 and Vmin 108. Each slot holds a
            // 4-byte float.
            if (pairType == PairChannelType.PairLeft)
                address = 96;
            else
                address = 104;

            // The NVRAM address is sent low byte first.
            addressBuffer[0] = (Byte)(address & 0xFF);
            addressBuffer[1] = (Byte)((address & 0xFF00) >> 8);

            errorResult = hwInterface.NVRAMReadCommand(addressBuffer, (Byte)dataBuffer.Length, out dataBuffer);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // convert the value received in the equivalent real value (-12V/12V)
                vmaxDAC = BitConverter.ToSingle(dataBuffer, 0);

                // if VmaxPort is zero, set the value to the material range
                if (vmaxDAC == 0)
                    vmaxDAC = 1.0F;
            }

            tracer.traceInfo("PairChannels", "NVRAMReadGainDigitalPortValue(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows writing the value saved in the NVRAM for the Gain of the Digital port
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        protected ATError NVRAMWriteVMaxDigitalPortValue(float value)
        {
            tracer.traceInfo("PairChannels", "NVRAMWriteGainDigitalPortValue(): Enter function");
            errorResult.ClearError();

            UInt16 address = 0;
            byte[] addressBuffer = new byte[2];
            byte[] dataBuffer = new byte[4];

            tracer.traceInfo("PairChannels", "NVRAMWriteGainDigitalPortValue(): Enter function");
            errorResult.ClearError();

            if (pairType == PairChannelType.PairLeft)
                address = 96;
            else
                address = 104;

            addressBuffer[0] = (Byte)(address & 0xFF);
            addressBuffer[1] = (Byte)((address & 0xFF00) >> 8);

            // The float is written as the 4 bytes produced by BitConverter, in the same layout
            // that the read path decodes with ToSingle.
            dataBuffer = BitConverter.GetBytes(value);

            // write the command
            errorResult = hwInterface.NVRAMWriteCommand(addressBuffer, dataBuffer, dataBuffer.Length);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // The cached value changes only after a successful NVRAM write.
                vmaxDAC = value;
            }

            tracer.traceInfo("PairChannels", "NVRAMWriteGainDigitalPortValue(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows reading the value saved in the NVRAM for the Offset of the Digital port
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        protected ATError NVRAMReadVMinDigitalPortValue()
        {
            UInt16 address = 0;
            byte[] addressBuffer = new byte[2];
            byte[] dataBuffer = new byte[4];

            tracer.traceInfo("PairChannels", "NVRAMReadOffsetDigitalPortValue(): Enter function");
            errorResult.ClearError();

            if (pairType == PairChannelType.PairLeft)
                address = 100;
            else
                address = 108;

            addressBuffer[0] = (Byte)(address & 0xFF);
            addressBuffer[1] = (Byte)((address & 0xFF00) >> 8);

            // Unlike the Vmax read, a stored zero is kept as it is.
            errorResult = hwInterface.NVRAMReadCommand(addressBuffer, (Byte)dataBuffer.Length, out dataBuffer);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // convert the value received in the equivalent real value (-12V/12V)
                vminDAC = BitConverter.ToSingle(dataBuffer, 0);
            }

            tracer.traceInfo("PairChannels", "NVRAMReadOffsetDigitalPortValue(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This method allows writing the value saved in the NVRAM for the Offset of the Digital port
        /// </summary>
        /// <returns>An ATError object that contains the success/failure state of the call.</returns>
        protected ATError NVRAMWriteMinDigitalPortValue(float value)
        {
            UInt16 address = 0;
            byte[] addressBuffer = new byte[2];
            byte[] dataBuffer = new byte[4];

            tracer.traceInfo("PairChannels", "NVRAMWriteOffsetDigitalPortValue(): Enter function");
            errorResult.ClearError();

            if (pairType == PairChannelType.PairLeft)
                address = 100;
            else
                address = 108;

            addressBuffer[0] = (Byte)(address & 0xFF);
            addressBuffer[1] = (Byte)((address & 0xFF00) >> 8);

            dataBuffer = BitConverter.GetBytes(value);

            // write the command
            errorResult = hwInterface.NVRAMWriteCommand(addressBuffer, dataBuffer, dataBuffer.Length);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // The cached value changes only after a successful NVRAM write.
                vminDAC = value;
            }

            tracer.traceInfo("PairChannels", "NVRAMWriteOffsetDigitalPortValue(): Exit function");
            return errorResult;
        }
        #endregion //NVRAM


        #region MEMBER ACCESSORS

        /// <summary>
        /// Reads/writes the left channel object of the pair
        /// </summary>
        public Channel ChannelLeft
        {
            set
            {
                channelLeft = value;
            }
            get
            {
                return channelLeft;
            }
        }

        /// <summary>
        /// Reads/writes the right channel object of the pair
        /// </summary>
        public Channel ChannelRight
        {
            set
            {
                channelRight = value;
            }
            get
            {
                return channelRight;
            }
        }

        /// <summary>
        /// Reads/writes the pattern generator object of the pair
        /// </summary>
        public PatternGenerator Pattern
        {
            set
            {
                pattern = value;
            }
            get
            {
                return pattern;
            }
        }
        #endregion //MEMBER ACCESSORS

        #region INTERNAL ACCESSORS

        /// <summary>
        /// Reads/writes the HwInterface class object that manages connections to the Instrument's FPGA's
        /// </summary>
        internal DeviceHWInterface HWInterface
        {
            set
            {
                hwInterface = value;
                // The same interface is passed to the DAC. The DAC is created in the constructor,
                // so it already exists when this setter runs.
                dac.HWInterface = value;
            }
            get
            {
                return hwInterface;
            }
        }

        /// <summary>
        /// This method reads/sets the type of the synchronized pair device object.
        /// </summary>
        internal PairChannelType PairType
        {
            set
            {
                pairType = value;
            }
            get
            {
                return pairType;
            }
        }

        /// <summary>
        /// This method reads the current state of the digital port.
        /// </summary>		
        internal bool DigitalPortEnabled
        {
            get
            {
                return digitalPortEnabled;
            }
        }

        /// <summary>
        /// This method reads the link direction recorded by SetLinkDirection.
        /// </summary>
        internal PairChannelDirection LinkDirection
        {
            get
            {
                return linkDirection;
            }
        }

        /// <summary>
        /// Writes the value of the gain of Digital port.
        /// </summary>
        internal float GainDigitalPod
        {
            set
            {
                // This sets vmaxDAC only in memory, without writing NVRAM, and it feeds the
                // SetDigitalPortVoltage mapping directly.
                vmaxDAC = value;
            }
            get
            {
                return vmaxDAC;
            }
        }

        /// <summary>
        /// Writes the value of the offset of Digital port.
        /// </summary>
        internal float OffsetDigitalPod
        {
            set
            {
                // This sets vminDAC only in memory, without writing NVRAM, and it must differ from
                // vmaxDAC for the voltage mapping to work.
                vminDAC = value;
            }
            get
            {
                return vminDAC;
            }
        }

        /// <summary>
        /// Gets the actual frequency of the pair.
        /// </summary>
        internal double PairFrequency
        {
            set
            {
                pairFrequency = value;
            }
            get
            {
                return pairFrequency;
            }
        }

        /// <summary>
        /// Gets the frequency passed by the user.
        /// </summary>
        internal decimal UserFrequency
        {
            set
            {
                // SetTriggerOutDelay reads this value to pick its frequency band, so it should be
                // set before the interpolation factor changes.
                userFrequency = value;
            }
            get
            {
                return userFrequency;
            }
        }
        #endregion //INTERNAL ACCESSORS

        #endregion //CLASS DATA MEMBER
    }
}
