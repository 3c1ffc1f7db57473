using System;
using System.Threading;
using MelleVex.Instruments.AWG4000.Control.Properties;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Driver for one of the two DAC chips. All registers are addressed through a 16-bit value
    /// whose upper byte is this chip's dacid. Reads use the register number with bit 7 of the low
    /// byte set, and writes use it with that bit clear. Almost every setter is a read-modify-write
    /// of one field.
    /// </summary>
    internal class DeviceDAC : ATAWGBase
    {
        #region Declarations

        public enum DataTimingErrorType
        {
            HoldTimeViolation = 0,
            SetupTimeViolation
        };

        /// <summary>
        /// An 8-character binary string that becomes the upper byte of every register address.
        /// Initialize and Synchronize also compare it to tell which of the two chips this is.
        /// </summary>
        private string dacid;
        DeviceHWInterface hwInterface;

        /// <summary>
        /// AWG data clock frequency determined from the selected operation mode
        /// </summary>
        private double DACClockFrequency;

        /// <summary>
        /// The effective interpolation mode after paring
        /// </summary>
        FrequencyInterpolation EffectiveFrequencyInterpolation;

        private const byte INTERPOLATION_FACTOR_DEFAULT = 3;
        private const byte INTERPOLATION_MODE_DEFAULT = 0;
        private const byte SYNC_I_DELAY_DEFAULT = 5;
        private const byte SYNC_I_DELAY_DACA_DEFAULT = 2;
        private const byte SYNC_I_DELAY_DACB_DEFAULT = 7;
        private const byte SYNC_I_DACA_SEARCH_STARTING_POINT = 2;
        private const byte SYNC_I_DACB_SEARCH_STARTING_POINT = 7;
        private const byte SYN_I_DEFAULT_TIME_MARGIN = 1;
        private const byte CLOCK_STATE_DEFAULT = 0;
        private const byte SYNC_I_RATIO_DEFAULT = 2;
        private const byte PLL_BAND_SELECT_DEFAULT = 62;
        private const byte PLL_LOOP_BANDWIDTH_DEFAULT = 31;
        private const byte PLL_BIAS_DEFAULT = 3;
        private const byte PLL_VCO_DIVIDE_RATIO_DEFAULT = 1;
        private const byte PLL_LOOP_DIVIDE_RATIO_DEFAULT = 2;
        private const UInt16 DAC_GAIN_DEFAULT = 480;

        /// <summary>
        /// SYNCI tap delay in Pico seconds
        /// </summary>
        private float SYNCI_TAP_DELAY = 72f;
        #endregion


        #region Contructor

        /// <summary>
        /// Selects the address prefix for chip A or chip B; any other DACType value is treated as
        /// B. hwInterface must be set through HWInterface before any register access.
        /// </summary>
        public DeviceDAC(DACType dac)
        {
            tracer.traceInfo("DeviceDAC", "DeviceDAC(): Enter function");
            errorResult.ClearError();
            if (dac == DACType.DAC0)
            {
                dacid = "01000100";
            }
            else
            {
                dacid = "01000101";
            }
            tracer.traceInfo("DeviceDAC", "DeviceDAC(): Exit function");
        }

        #endregion

        #region pulice methods
        /// <summary>
        /// By default after power on or software reset the function
        /// sets DAC with following values:
        /// DAC A:
        /// Interpolation Factor 3
        /// Interpolation Mode 0
        /// Zero Stuffing Disable
        /// Data Format Interleaved
        /// SyncI Invert Disable
        /// SyncI Ratio 2
        /// SyncI Delay 2          // 5 in datasheet
        /// SyncI Time Margin 1
        /// SyncO Enable Disable
        /// Clock State 0
        /// DigGain Disable
        /// PLLBandSelect 62
        /// VCOControlVoltageRange 31
        /// QDAC Gain 480
        /// IDAC Gain 480
        /// AuxDAC1 0
        /// AuxDAC2 0
        /// SyncTimingErrorIRQ Enable
        /// DataTimingErrorIRQ Disable
        /// DataTimeMargin 0
        /// PLLStatus Disable
        /// DAC B:
        /// SyncI Delay 7          // 5 in datasheet
        /// </summary>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError Initialize()
        {
            tracer.traceInfo("DeviceDAC", "Initialize(): Enter function");
            errorResult.ClearError();

            // Software Reset
            SoftwareReset();
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetInterpolationFactor(INTERPOLATION_FACTOR_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            ZeroStuffingEnable(false);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetDataFormat(INTERPOLATION_MODE_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            InverseSyncEnable(false);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetSyncIRatio(SYNC_I_RATIO_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetClockState(CLOCK_STATE_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SyncOEnable(false);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetPLLVCODivideRatio(PLL_VCO_DIVIDE_RATIO_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetPLLLoopDivideRatio(PLL_LOOP_DIVIDE_RATIO_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetPLLBandSelect(PLL_BAND_SELECT_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetPLLLoopBandwidth(PLL_LOOP_BANDWIDTH_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetAGCGain(0);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetPLLBias(PLL_BIAS_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetQDACGainAdjustment(DAC_GAIN_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetIDACGainAdjustment(DAC_GAIN_DEFAULT);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetAuxDAC1Data(0);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetAuxDAC2Data(0);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SyncIEnable(true);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SetSyncITimeMargin(SYN_I_DEFAULT_TIME_MARGIN);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            SyncTimingErrorIRQ(true);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            DataTimingErrorIRQ(false);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // The PLL is enabled only after its divide ratios, band select, loop bandwidth and
            // bias have been written.
            PLLEnable(true);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Each chip gets its own default SyncI delay (2 or 7) rather than the shared
            // SYNC_I_DELAY_DEFAULT.
            if (dacid == "01000100")
            {
                SetSyncIDelay(SYNC_I_DELAY_DACA_DEFAULT);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }
            }
            else
            {
                SetSyncIDelay(SYNC_I_DELAY_DACB_DEFAULT);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }
            }
            
            tracer.traceInfo("DeviceDAC", "Initialize(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function writes software reset to DAC device
        /// </summary>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SoftwareReset()
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SoftReset(): Enter function");
            errorResult.ClearError();

            // Reset SoftwareReset bit
            regaddr = Convert.ToUInt16(dacid + "00000000", 2);
            // Only bit 5 is set.
            regdata[0] = Convert.ToByte("00100000", 2);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regdata[0] = Convert.ToByte("00000000", 2);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SoftReset(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets interpolation factor.
        /// FifoPinFctl must be set to low or connected to to GND
        /// </summary>
        /// <param name="value">0 - FIFO disabled</param>
        /// <param name="value">1 - x1 interpolation</param>
        /// <param name="value">2 - x2 interpolation</param>
        /// <param name="value">3 - x4 interpolation</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetInterpolationFactor(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetInterpolationFactor(): Enter function");
            errorResult.ClearError();

            if (value > 3)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.INTERPOLATION_FACTOR,
                                ErrorCodes.ErrorDescription((int)ErrorCode.INTERPOLATION_FACTOR));
                return errorResult;
            }

            // Read addresses set bit 7 of the low byte, so register 1 is read at 0x81 and written
            // at 0x01.
            regaddr = Convert.ToUInt16(dacid + "10000001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000001", 2);
            // The factor occupies bits 7..6; the other six bits of register 1 are preserved.
            regdata[0] = (byte)((regdata[0] & 0x3f) | (value << 6));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetInterpolationFactor(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets interpolation factor
        /// </summary>
        /// <param name="value">Interpolation mode to be periodic repetition of data.</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetInterpolationMode(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetInterpolationMode(): Enter function");
            errorResult.ClearError();

            if (value > 15)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.INTERPOLATION_MODE,
                                ErrorCodes.ErrorDescription((int)ErrorCode.INTERPOLATION_MODE));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10000001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000001", 2);
            // The mode occupies bits 5..2, and 15 is the largest value that fits.
            regdata[0] = (byte)((regdata[0] & 0xc3) | (value << 2));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetInterpolationMode(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables and disables zero stuffing.
        /// </summary>
        /// <param name="value">true - enable
        /// <param name="value">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ZeroStuffingEnable(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "ZeroStuffingEnable(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10000001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000001", 2);
            if (value)
            {
                // Zero stuffing is bit 0 of register 1.
                regdata[0] = (byte)((regdata[0] & 0xfe) | 0x01);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0xfe));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "ZeroStuffingEnable(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets inverse SyncI signal
        /// </summary>
        /// <param name="value">true - invert
        /// <param name="value">false - not invert
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError InverseSyncEnable(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "InverseSyncEnable(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10000010", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000010", 2);
            if (value)
            {
                // SyncI inversion is bit 3 of register 2.
                regdata[0] = (byte)((regdata[0] & 0xf7) | 0x08);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0xf7));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "InverseSyncEnable(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets DAC data format
        /// </summary>
        /// <param name="value">0 - Interleaved data inputs</param>
        /// <param name="value">1 -  Parallel I and Q data inputs</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetDataFormat(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetDataFormat(): Enter function");
            errorResult.ClearError();

            if (value > 1)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.DATA_FORMAT,
                                 ErrorCodes.ErrorDescription((int)ErrorCode.DATA_FORMAT));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10000010", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000010", 2);
            // The data format is bit 7 of register 2, so only 0 or 1 is accepted.
            regdata[0] = (byte)((regdata[0] & 0x7f) | (value << 7));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetDataFormat(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function software margin for the internal data setup time
        /// </summary>
        /// <param name="value">Valid range 0 - 15. Default value is 0</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetDataTimeMargin(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetDataTimeMargin(): Enter function");
            errorResult.ClearError();

            if (value > 15)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.DATA_TIME_MARGIN,
                                ErrorCodes.ErrorDescription((int)ErrorCode.DATA_TIME_MARGIN));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10000011", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000011", 2);
            // The margin occupies the low nibble of register 3.
            regdata[0] = (byte)((regdata[0] & 0xf0) | value);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetDataTimeMargin(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets SyncI ratio to signal.
        /// </summary>
        /// <param name="value">0 - divider 8</param>
        /// <param name="value">1 - divider 4</param>
        /// <param name="value">2 - divider 2</param>
        /// <param name="value">3 - divider 1</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetSyncIRatio(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetSyncIRatio(): Enter function");
            errorResult.ClearError();

            if (value > 7)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.SYNCI_RATIO,
                                 ErrorCodes.ErrorDescription((int)ErrorCode.SYNCI_RATIO));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10000101", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000101", 2);
            // The ratio occupies bits 3..1. Bit 0 of this register belongs to the SyncI delay and
            // is preserved.
            regdata[0] = (byte)((regdata[0] & 0xf1) | (value << 1));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetSyncIRatio(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets time margin for data output of SyncI for SyncTimingErrorIRQ circuitry.
        /// SynciTimeMargin sets the range for the SyncI time margin for the SyncI timing analysis.
        /// </summary>
        /// <param name="value">Valid range 0 - 15. Default value is 0</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetSyncITimeMargin(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetSyncITimeMargin(): Enter function");
            errorResult.ClearError();

            if (value > 15)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.SYNCI_TIME_MARGIN,
                                ErrorCodes.ErrorDescription((int)ErrorCode.SYNCI_TIME_MARGIN));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10000110", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000110", 2);
            // The margin occupies the low nibble of register 6; the upper nibble holds the low
            // bits of the SyncI delay.
            regdata[0] = (byte)((regdata[0] & 0xf0) | value);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetSyncITimeMargin(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function searches integral window and sets value from center of it.
        /// It also do this for all available SyncI ratio.
        /// Also it will set suitable clock frequency.
        /// </summary>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError Synchronize()
        {
            // Sweeps every SyncI absolute delay from -31 to +31, records whether the sync timing
            // error flag is raised at each one, and then programs the delay at the centre of the
            // error-free window nearest the DAC's own starting point.
            // EffectiveFrequencyInterpolation and DACClockFrequency must already have been set by
            // VCOFrequencyRangeToPLLBandSelect, because the delay translation depends on both.
            tracer.traceInfo("DeviceDAC", "FindAndSetSyncIDelay(): Enter function");
            errorResult.ClearError();

            bool syncTimingError;
            int low, high;
            UInt32 highWindow, lowWindow;
            int startingPoint;

            // Starting position of search algorithm
            if (dacid == "01000100")
            {
                startingPoint = SYNC_I_DACA_SEARCH_STARTING_POINT;
            }
            else
            {
                startingPoint = SYNC_I_DACB_SEARCH_STARTING_POINT;
            }

            // With 1x interpolation there is nothing to align, so SyncI is switched off and the
            // sweep is skipped entirely; the current delay and clock state are left untouched.
            if (EffectiveFrequencyInterpolation == FrequencyInterpolation.Frequency1X)
            {
                errorResult = SyncIEnable(false);
                return errorResult;
            }
            else
            {
                // Enable SyncI
                errorResult = SyncIEnable(true);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }
            }
            byte syncDelCntr, clockStateCntr;
            int syncIAbsoluteDelay;
            byte areaHalfSize = 31;

            // Sized 2*31+1 = 63 entries: index 0 holds absolute delay -31, index 31 holds delay 0
            // and index 62 holds delay +31.
            bool[] delArray = new bool[(2 * areaHalfSize) + 1];

            // Create list of SyncITimingErrorIRQ flag for all available SyncI absolute delays
            for (syncIAbsoluteDelay = -areaHalfSize; syncIAbsoluteDelay < areaHalfSize + 1; syncIAbsoluteDelay++)
            {
                // Shifts the signed delay into a zero-based index, for example delay -31 goes to 0
                // and delay +5 goes to 36.
                uint arrayLocation = (UInt32)(syncIAbsoluteDelay + areaHalfSize);

                // Convert Absolute delay to relative one
                errorResult = AbsToRelSyncIDelTranslate(syncIAbsoluteDelay, out syncDelCntr, out clockStateCntr);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }

                // Set SyncDelay
                errorResult = SetSyncIDelay(syncDelCntr);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }

                // Set ClockState
                errorResult = SetClockState(clockStateCntr);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }

                // Each point is sampled up to five times and counts as an error if any sample
                // shows the flag, so a point marked clean had five clean reads in a row.
                errorResult = AverageReadSyncTimingErrorIRQ(5, out syncTimingError);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }

                delArray[arrayLocation] = syncTimingError;
            }

            #region Noise filter
            // Twice sample noise filter
            for (int arrayLocation = 1; arrayLocation < delArray.Length - 1; arrayLocation++)
            {
                if ((delArray[arrayLocation] != delArray[arrayLocation - 1]) && (delArray[arrayLocation] != delArray[arrayLocation + 1]))
                {
                    delArray[arrayLocation] = delArray[arrayLocation + 1];
                }
            }
	    #endregion

            #region Search algorithm
            // Search for window begin and end
            high = startingPoint;
            low = startingPoint;
            UInt32 location = (UInt32)(startingPoint + areaHalfSize);
            bool searchCondition = delArray[location];

            // When the starting point itself is in error, the scan first walks up and down to the
            // nearest clean sample on each side. The closer side is then taken and its clean run
            // is measured.
            if (searchCondition)
            {
                while ((searchCondition) && (high < areaHalfSize))
                {
                    high++;
                    location = (UInt32)(high + areaHalfSize);
                    searchCondition = delArray[location];
                }

                if ((high == areaHalfSize) && (searchCondition != false))
                {
                    // UInt32.MaxValue marks a side with no clean sample up to the end of the
                    // range, so that side can never win the comparison below.
                    highWindow = UInt32.MaxValue;
                }
                else
                {
                    highWindow = (UInt32)(high - startingPoint);
                }

                searchCondition = true;
                while ((searchCondition) && (low > -areaHalfSize + 1))
                {
                    low--;
                    location = (UInt32)(low + areaHalfSize);
                    searchCondition = delArray[location];
                }

                if ((low == -areaHalfSize) && (searchCondition != false))
                {
                    lowWindow = UInt32.MaxValue;
                }
                else
                {
                    lowWindow = (UInt32)(startingPoint - low);
                }

                // On a tie the upper side is chosen. The clean run is then scanned from its first
                // clean sample until the next error or the end of the range, and the final step
                // back leaves high on the last clean sample.
                if (highWindow >= lowWindow)
                {
                    low = high;
                    searchCondition = false;
                    while ((!searchCondition) && (high < areaHalfSize))
                    {
                        high++;
                        location = (UInt32)(high + areaHalfSize);
                        searchCondition = delArray[location];
                    };
                    high--;
                }
                else
                {
                    high = low;
                    searchCondition = false;
                    while ((!searchCondition) && (low > -areaHalfSize + 1))
                    {
                        low--;
                        location = (UInt32)(low + areaHalfSize);
                        searchCondition = delArray[location];
                    };
                    low++;
                }
            }
            else
            {
                // When the starting point is clean, the window grows outwards in both directions
                // until an error is met; the step back after each loop leaves low and high on the
                // outermost clean samples.
                while ((!searchCondition) && (high < areaHalfSize))
                {
                    high++;
                    location = (UInt32)(high + areaHalfSize);
                    searchCondition = delArray[location];
                };
                high--;

                searchCondition = false;
                while ((!searchCondition) && (low > -areaHalfSize + 1))
                {
                    low--;
                    location = (UInt32)(low + areaHalfSize);
                    searchCondition = delArray[location];
                };
                low++;
            }

            // Sets middle of searched window                   
            syncIAbsoluteDelay = (int)Math.Floor(((double)low + (double)high) / 2d);
            #endregion
            #region Set Sync delay
            // The centred absolute delay goes through the same translation used during the sweep,
            // so the written delay and clock state match a point that was actually measured.
            errorResult = AbsToRelSyncIDelTranslate(syncIAbsoluteDelay, out syncDelCntr, out clockStateCntr);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Set SyncDelay
            errorResult = SetSyncIDelay(syncDelCntr);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Set ClockState
            errorResult = SetClockState(clockStateCntr);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }
            #endregion

            tracer.traceInfo("DeviceDAC", "FindAndSetSyncIDelay(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function converts absolute SyncIDelay to relative SyncIDelay and ClockState.
        /// </summary>
        /// <param name="SyncIAbsDel">Absolute SycIDelay in range 0 to 31</param>
        /// <param name="SyncIRelDel">Relative SycIDelay in range 0 to 31</param>
        /// <param name="ClockState">Clock State in range 0 to 3</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError AbsToRelSyncIDelTranslate(int SyncIAbsDel, out byte SyncIRelDel, out byte ClockState)
        {
            tracer.traceInfo("DeviceDAC", "SetSyncIAbsoluteDelay(): Enter function");
            errorResult.ClearError();

            // Absolute delay in picoseconds, for example -5 taps gives -360 ps.
            double absoluteDelay = (double)SyncIAbsDel * (double)SYNCI_TAP_DELAY;
            SyncIRelDel = 0;
            ClockState = 0;

            if ((SyncIAbsDel > 31) || (SyncIAbsDel < -31))
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.SYNCI_DELAY,
                               ErrorCodes.ErrorDescription((int)ErrorCode.SYNCI_DELAY));
                return errorResult;
            }

            // The number of DAC clock periods per data period for the current interpolation; it
            // limits how far forward a negative delay can be moved.
            UInt32 clockDividerMultiplier;
            switch (EffectiveFrequencyInterpolation)
            {
                case FrequencyInterpolation.Frequency1X:
                    clockDividerMultiplier = 1;
                    break;
                case FrequencyInterpolation.Frequency2X:
                    clockDividerMultiplier = 2;
                    break;
                case FrequencyInterpolation.Frequency4X:
                    clockDividerMultiplier = 4;
                    break;
                default:
                    clockDividerMultiplier = 1;
                    break;
            }

            // Period of clock in pico seconds
            double overflowAbsoluteDelay = (1d / DACClockFrequency *1e12);

            // Overflow tap number
            UInt32 overflowTap = (UInt32)Math.Round(overflowAbsoluteDelay / (double)SYNCI_TAP_DELAY);

            // Positive signed value (delay)
            if (SyncIAbsDel >= 0)
            {
                ClockState = 0;
                SyncIRelDel = (byte)SyncIAbsDel;
            }
            else
            {
                // Overflow detection
                if (overflowTap > 31)
                {
                    ClockState = (byte)(clockDividerMultiplier - 1);
                    SyncIRelDel = (byte)(32 + SyncIAbsDel);
                }
                else
                {
                    // Solve overflow problem inside clock periods
                    absoluteDelay += clockDividerMultiplier * overflowAbsoluteDelay;

                    double lowLimit;
                    double highLimit;
                    bool areaDetectorFlag = false;

                    // Search start form Clock State 0
                    ClockState = 0;
                    // Steps through clock states until the delay falls inside [k*period, k*period
                    // + 30 taps). Continuing the example: state 0 covers 0..2160 and state 1
                    // covers 1000..3160, neither of which holds 3640; state 2 covers 2000..4160,
                    // so the remainder 1640 ps becomes round(1640 / 72) = 23 taps.
                    while (areaDetectorFlag == false)
                    {
                        lowLimit = (ClockState) * overflowAbsoluteDelay;
                        highLimit = lowLimit + 30f * SYNCI_TAP_DELAY;
                        if ((absoluteDelay >= lowLimit) && (absoluteDelay < highLimit))
                        {
                            areaDetectorFlag = true;
                            absoluteDelay -= lowLimit;
                            SyncIRelDel = (byte)Math.Round(absoluteDelay / SYNCI_TAP_DELAY);
                        }
                        else
                        {
                            ClockState++;
                        }
                    }
                }
            }
            return errorResult;
        }

        /// <summary>
        /// This function sets delay for SyncI signal
        /// </summary>
        /// <param name="value">Valid range 0 - 31. Default value is 5.</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetSyncIDelay(byte value)
        {
            UInt16 regaddrSyncIDelay = 0;
            UInt16 regaddrSyncIDelayHardFlt = 0;
            byte[] regdataSyncIDelay = new byte[1];
            byte[] regdataSyncIDelayHardFlt = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetSyncIDelay(): Enter function");
            errorResult.ClearError();

            if (value > 31)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.SYNCI_DELAY,
                                ErrorCodes.ErrorDescription((int)ErrorCode.SYNCI_DELAY));
                return errorResult;
            }
 
            // Read before modified register
            regaddrSyncIDelayHardFlt = Convert.ToUInt16(dacid + "10000101", 2);
            errorResult = hwInterface.ReadRegister(regaddrSyncIDelayHardFlt, 1, out regdataSyncIDelayHardFlt);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Read Register 6 Sync timing
            regaddrSyncIDelay = Convert.ToUInt16(dacid + "10000110", 2);
            errorResult = hwInterface.ReadRegister(regaddrSyncIDelay, 1, out regdataSyncIDelay);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Write Register 6 Sync timing
            regaddrSyncIDelay = Convert.ToUInt16(dacid + "00000110", 2);
            // Read-modify-write keeps the SyncI time margin held in the low nibble of this
            // register.
            regdataSyncIDelay[0] = (byte)((regdataSyncIDelay[0] & 0x0f) | ((value & 0x0f) << 4));
            errorResult = hwInterface.WriteRegister(regaddrSyncIDelay, regdataSyncIDelay, 1);

            // Write Hard Filt register
            regaddrSyncIDelayHardFlt = Convert.ToUInt16(dacid + "00000101", 2);
            // Keeps bits 7..1 of register 5, which hold the SyncI ratio among others, and replaces
            // only bit 0.
            regdataSyncIDelayHardFlt[0] = (byte)((regdataSyncIDelayHardFlt[0] & 0xfe) | ((value & 0x10) >> 4));
            errorResult = hwInterface.WriteRegister(regaddrSyncIDelayHardFlt, regdataSyncIDelayHardFlt, 1);

            tracer.traceInfo("DeviceDAC", "SetSyncIDelay(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables SyncI
        /// </summary>
        /// <param name="value">true - enable
        /// <param name="value">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SyncIEnable(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SyncIEnable(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10000111", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000111", 2);
            if (value)
            {
                // SyncI enable is bit 7 of register 7.
                regdata[0] = (byte)((regdata[0] & 0x7f) | 0x80);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0x7f));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SyncIEnable(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables SyncO
        /// </summary>
        /// <param name="value">true - enable
        /// <param name="value">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SyncOEnable(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SyncOEnable(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10000111", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00000111", 2);
            if (value)
            {
                // SyncO enable is bit 6 of register 7.
                regdata[0] = (byte)((regdata[0] & 0xbf) | 0x40);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0xbf));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SyncOEnable(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets ClockState
        /// </summary>
        /// <param name="value">Valid range 0-31</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetClockState(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetClockState(): Enter function");
            errorResult.ClearError();

            if (value > 31)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.CLOCK_STATE,
                                ErrorCodes.ErrorDescription((int)ErrorCode.CLOCK_STATE));
                return errorResult;
            }
            
            // Read registry
            regaddr = Convert.ToUInt16(dacid + "10000111", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Prepare to write a register
            regaddr = Convert.ToUInt16(dacid + "00000111", 2);
            // The clock state shares register 7 with the SyncI and SyncO enables in bits 7 and 6.
            regdata[0] = (byte)((regdata[0] & 0xf0) | value);

            // write register
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetClockState(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets AGC Gain value
        /// </summary>
        /// <param name="value">Valid values 0 - full gain, 1 -6 dBFS, 2 - 12 dBFS, 3 - 18 dBFS</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetAGCGain(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetAGCGain(): Enter function");
            errorResult.ClearError();

            if (value > 3)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.AGS_GAIN,
                                ErrorCodes.ErrorDescription((int)ErrorCode.AGS_GAIN));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001000", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001000", 2);
            // The AGC gain occupies bits 1..0 of register 8, below the PLL band select.
            regdata[0] = (byte)((regdata[0] & 0xfc) | value);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetAGCGain(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets PLL Band select
        /// </summary>
        /// <param name="value">Valid values 0 - 63</param>
        /// <remarks>This method will be used in background if call SetOperationMode method</remarks>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetPLLBandSelect(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetPLLBandSelect(): Enter function");
            errorResult.ClearError();

            if (value > 63)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.PLL_BAND_SELECT,
                                ErrorCodes.ErrorDescription((int)ErrorCode.PLL_BAND_SELECT));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001000", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001000", 2);
            // The band select occupies bits 7..2 of register 8; the AGC gain in bits 1..0 is
            // preserved.
            regdata[0] = (byte)((regdata[0] & 0x3) | (value << 2));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetPLLBandSelect(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets PLL bias
        /// </summary>
        /// <param name="value">Valid values 0 - 7</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetPLLBias(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetPLLBias(): Enter function");
            errorResult.ClearError();

            if (value > 7)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.PLL_BIAS,
                                ErrorCodes.ErrorDescription((int)ErrorCode.PLL_BIAS));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001001", 2);
            // Bias is bits 2..0 of register 9, which also holds the loop divide ratio, the VCO
            // divide ratio and the PLL enable bit.
            regdata[0] = (byte)((regdata[0] & 0xf8) | value);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetPLLBias(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets PLL Loop divide ratio
        /// </summary>
        /// <param name="value">0 - divide by 4</param>
        /// <param name="value">1 - divide by 2</param>
        /// <param name="value">2 - divide by 4</param>
        /// <param name="value">3 - divide by 8</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetPLLLoopDivideRatio(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetPLLLoopDivideRatio(): Enter function");
            errorResult.ClearError();

            if (value > 3)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.PLL_DIVIDE_RATIO,
                                ErrorCodes.ErrorDescription((int)ErrorCode.PLL_DIVIDE_RATIO));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001001", 2);
            // The loop divide ratio is bits 4..3 of register 9.
            regdata[0] = (byte)((regdata[0] & 0xe7) | (value << 3));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetPLLLoopDivideRatio(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets PLL VCO divide ratio
        /// </summary>
        /// <param name="value">0 - divide by 2</param>
        /// <param name="value">1 - divide by 1</param>
        /// <param name="value">2 - divide by 2</param>
        /// <param name="value">3 - divide by 1</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetPLLVCODivideRatio(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetPLLVCODivideRatio(): Enter function");
            errorResult.ClearError();

            if (value > 3)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.VCO_PLL_DIVIDER,
                                ErrorCodes.ErrorDescription((int)ErrorCode.VCO_PLL_DIVIDER));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001001", 2);
            // The VCO divide ratio is bits 6..5 of register 9.
            regdata[0] = (byte)((regdata[0] & 0x9f) | (value << 5));
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetPLLVCODivideRatio(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables PLL
        /// </summary>
        /// <param name="value">true - enable</param>
        /// <param name="value">false - disable</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError PLLEnable(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "PLLEnable(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10001001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001001", 2);
            if (value)
            {
                // PLL enable is bit 7 of register 9.
                regdata[0] = (byte)((regdata[0] & 0x7f) | 0x80);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0x7f));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "PLLEnable(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets PLL loop bandwidth
        /// </summary>
        /// <param name="value">Valid range 0 - 31</param>
        /// <remarks>This method will be used in background if call SetOperationMode method</remarks> 
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetPLLLoopBandwidth(byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetPLLLoopBandwidth(): Enter function");
            errorResult.ClearError();

            if (value > 31)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.VCO_CONTROL,
                                ErrorCodes.ErrorDescription((int)ErrorCode.VCO_CONTROL));
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "10001010", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00001010", 2);
            // Bits 4..0 of register 10.
            regdata[0] = (byte)((regdata[0] & 0xe0) | value);
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SetPLLLoopBandwidth(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets I DAC gain adjustment
        /// </summary>
        /// <param name="value">Valid range 0 - 1023</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetIDACGainAdjustment(UInt16 value)
        {
            UInt16 regaddrLo = 0;
            UInt16 regaddrHi = 0;
            byte[] regdataLo = new byte[1];
            byte[] regdataHi = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetIDACGainAdjustment(): Enter function");
            errorResult.ClearError();

            if (value > 1023)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.IDAC_GAIN_ADJUSTMENT,
                                ErrorCodes.ErrorDescription((int)ErrorCode.IDAC_GAIN_ADJUSTMENT));
                return errorResult;
            }

            // Read Required registers
            regaddrLo = Convert.ToUInt16(dacid + "10001011", 2);
            errorResult = hwInterface.ReadRegister(regaddrLo, 1, out regdataLo);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrHi = Convert.ToUInt16(dacid + "10001100", 2);
            errorResult = hwInterface.ReadRegister(regaddrHi, 1, out regdataHi);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Write Required registers
            regaddrLo = Convert.ToUInt16(dacid + "00001011", 2);
            // Low eight bits of the gain.
            regdataLo[0] = (byte)(value & 0x0ff);
            errorResult = hwInterface.WriteRegister(regaddrLo, regdataLo, 1);

            regaddrHi = Convert.ToUInt16(dacid + "00001100", 2);
            // Bits 9..8 of the gain, placed in bits 1..0 of the high register.
            regdataHi[0] = (byte)((value & 0x300) >> 8);
            errorResult = hwInterface.WriteRegister(regaddrHi, regdataHi, 1);

            tracer.traceInfo("DeviceDAC", "SetIDACGainAdjustment(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets Q DAC gain adjustment
        /// </summary>
        /// <param name="value">Valid range 0 - 1023</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetQDACGainAdjustment(UInt16 value)
        {
            UInt16 regaddrLo = 0;
            UInt16 regaddrHi = 0;
            byte[] regdataLo = new byte[1];
            byte[] regdataHi = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetQDACGainAdjustment(): Enter function");
            errorResult.ClearError();

            if (value > 1023)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.QDAC_GAIN_ADJUSTMENT,
                                ErrorCodes.ErrorDescription((int)ErrorCode.QDAC_GAIN_ADJUSTMENT));
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "10001111", 2);
            errorResult = hwInterface.ReadRegister(regaddrLo, 1, out regdataLo);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrHi = Convert.ToUInt16(dacid + "10010000", 2);
            errorResult = hwInterface.ReadRegister(regaddrHi, 1, out regdataHi);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "00001111", 2);
            regdataLo[0] = (byte)(value & 0x0ff);
            errorResult = hwInterface.WriteRegister(regaddrLo, regdataLo, 1);

            regaddrHi = Convert.ToUInt16(dacid + "00010000", 2);
            regdataHi[0] = (byte)((value & 0x300) >> 8);
            errorResult = hwInterface.WriteRegister(regaddrHi, regdataHi, 1);

            tracer.traceInfo("DeviceDAC", "SetQDACGainAdjustment(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets Aux DAC 1 value
        /// </summary>
        /// <param name="value">Valid range 0 - 1023</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetAuxDAC1Data(UInt16 value)
        {
            UInt16 regaddrLo = 0;
            UInt16 regaddrHi = 0;
            byte[] regdataLo = new byte[1];
            byte[] regdataHi = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetAuxDAC1Data(): Enter function");
            errorResult.ClearError();

            if (value > 1023)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.AUX_DAC_1,
                                ErrorCodes.ErrorDescription((int)ErrorCode.AUX_DAC_1));
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "10001101", 2);
            errorResult = hwInterface.ReadRegister(regaddrLo, 1, out regdataLo);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrHi = Convert.ToUInt16(dacid + "10001110", 2);
            errorResult = hwInterface.ReadRegister(regaddrHi, 1, out regdataHi);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "00001101", 2);
            regdataLo[0] = (byte)(value & 0x0ff);
            errorResult = hwInterface.WriteRegister(regaddrLo, regdataLo, 1);

            regaddrHi = Convert.ToUInt16(dacid + "00001110", 2);
            regdataHi[0] = (byte)((value & 0x300) >> 8);
            errorResult = hwInterface.WriteRegister(regaddrHi, regdataHi, 1);

            tracer.traceInfo("DeviceDAC", "SetAuxDAC1Data(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function sets Aux DAC 2 value
        /// </summary>
        /// <param name="value">Valid range 0 - 1023</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SetAuxDAC2Data(UInt16 value)
        {
            UInt16 regaddrLo = 0;
            UInt16 regaddrHi = 0;
            byte[] regdataLo = new byte[1];
            byte[] regdataHi = new byte[1];

            tracer.traceInfo("DeviceDAC", "SetAuxDAC2Data(): Enter function");
            errorResult.ClearError();
            if (value > 1023)
            {
                errorResult.SetError(ErrorSrc.ERROR_SOURCE_APPLICATION,
                                (int)ErrorCode.AUX_DAC_2,
                                ErrorCodes.ErrorDescription((int)ErrorCode.AUX_DAC_2));
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "10010001", 2);
            errorResult = hwInterface.ReadRegister(regaddrLo, 1, out regdataLo);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrHi = Convert.ToUInt16(dacid + "10010010", 2);
            errorResult = hwInterface.ReadRegister(regaddrHi, 1, out regdataHi);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrLo = Convert.ToUInt16(dacid + "00010001", 2);
            regdataLo[0] = (byte)(value & 0x0ff);
            errorResult = hwInterface.WriteRegister(regaddrLo, regdataLo, 1);

            regaddrHi = Convert.ToUInt16(dacid + "00010010", 2);
            regdataHi[0] = (byte)((value & 0x300) >> 8);
            errorResult = hwInterface.WriteRegister(regaddrHi, regdataHi, 1);

            tracer.traceInfo("DeviceDAC", "SetAuxDAC2Data(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables SyncTimingErrorIRQ
        /// </summary>
        /// <param name="value">true - enable
        /// <param name="value">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError SyncTimingErrorIRQ(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "SyncTimingErrorIRQ(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10011001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00011001", 2);
            if (value)
            {
                regdata[0] = (byte)((regdata[0] & 0xbf) | 0x04);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0xbb));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "SyncTimingErrorIRQ(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function enables DataTimingErrorIRQ
        /// </summary>
        /// <param name="value">true - enable
        /// <param name="value">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError DataTimingErrorIRQ(bool value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];

            tracer.traceInfo("DeviceDAC", "DataTimingErrorIRQ(): Enter function");
            errorResult.ClearError();

            regaddr = Convert.ToUInt16(dacid + "10011001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddr = Convert.ToUInt16(dacid + "00011001", 2);
            if (value)
            {
                regdata[0] = (byte)((regdata[0] & 0x7f) | 0x08);
            }
            else
            {
                regdata[0] = (byte)((regdata[0] & 0x77));
            }
            errorResult = hwInterface.WriteRegister(regaddr, regdata, 1);

            tracer.traceInfo("DeviceDAC", "DataTimingErrorIRQ(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function reads PLL Lock state output
        /// </summary>
        /// <param name="lockstatus">true - enable
        /// <param name="lockstatus">false - disable
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadPLLLock(out bool lockstatus)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            lockstatus = false;

            tracer.traceInfo("DeviceDAC", "ReadPLLLock(): Enter function");
            errorResult.ClearError();

            // Read lock status from register 16
            regaddr = Convert.ToUInt16(dacid + "10000000", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Reports lock only when the whole register equals exactly 1; any other bit pattern
            // reads as unlocked.
            if (regdata[0] == 0x01)
            {
                lockstatus = true;
            }

            tracer.traceInfo("DeviceDAC", "ReadPLLLock(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function reads value of PLLBandSelect
        /// </summary>
        /// <param name="value">Value of PLLBandSelect</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadPLLBandSelect(out byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            value = 0;

            tracer.traceInfo("DeviceDAC", "ReadPLLBandSelect(): Enter function");
            errorResult.ClearError();

            // Read Register
            regaddr = Convert.ToUInt16(dacid + "10001000", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Returns the raw register, including the AGC gain bits in 1..0; shift right by 2 to
            // get the band select alone.
            value = regdata[0];

            tracer.traceInfo("DeviceDAC", "ReadPLLBandSelect(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function reads VCOControlVoltageRange value
        /// </summary>
        /// <param name="value">Value of VCOControlVoltageRange</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadVCOControlVoltageRange(out byte value)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            value = 0;

            tracer.traceInfo("DeviceDAC", "ReadVCOControlVoltageRange(): Enter function");
            errorResult.ClearError();

            // Read register
            regaddr = Convert.ToUInt16(dacid + "10001010", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            value = regdata[0];

            tracer.traceInfo("DeviceDAC", "ReadVCOControlVoltageRange(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function reads state of DataTimingErrorIRQ
        /// </summary>
        /// <param name="value">Is Data Timing Error IRQ is active, true</param>
        /// <param name="value">Is Data Timing Error IRQ is disable, false</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadDataTimingErrorIRQ(out bool result)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            result = false;

            tracer.traceInfo("DeviceDAC", "ReadDataTimingErrorIRQ(): Enter function");
            errorResult.ClearError();

            // Read register
            regaddr = Convert.ToUInt16(dacid + "10011001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Bit 7 of register 25 is taken as the data timing error flag.
            if ((regdata[0] & 0x80) != 0)
            {
                result = true;
            }

            tracer.traceInfo("DeviceDAC", "ReadDataTimingErrorIRQ(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function is Average for SyncTimingErrorIRQ
        /// </summary>
        /// <param name="syncTimingError">Is Sync Timing Error IRQ after average is active, true</param>
        /// <param name="syncTimingError">Is Sync Timing Error IRQ after average is disable, false</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError AverageReadSyncTimingErrorIRQ(UInt32 Count, out bool SyncTimingError)
        {
            errorResult.ClearError();

            SyncTimingError = false;
            for (int i = 0; i < Count; i++)
            {
                errorResult = ReadSyncTimingErrorIRQ(out SyncTimingError);
                if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
                {
                    return errorResult;
                }
                else
                {
                    if (SyncTimingError == true)
                    {
                        return errorResult;
                    }
                }
            }
            return errorResult;
        }

        /// <summary>
        /// This function reads state of SyncTimingErrorIRQ
        /// </summary>
        /// <param name="value">Is Sync Timing Error IRQ is active, true</param>
        /// <param name="value">Is Sync Timing Error IRQ is disable, false</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadSyncTimingErrorIRQ(out bool result)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            result = false;

            tracer.traceInfo("DeviceDAC", "ReadSyncTimingErrorIRQ(): Enter function");
            errorResult.ClearError();

            // The enable is rewritten before every read, and any error from that write is replaced
            // by the result of the read below.
            SyncTimingErrorIRQ(true);

            // Read register
            regaddr = Convert.ToUInt16(dacid + "10011001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Bit 6 of register 25 is taken as the sync timing error flag.
            if ((regdata[0] & 0x40) != 0)
            {
                result = true;
            }

            tracer.traceInfo("DeviceDAC", "ReadSyncTimingErrorIRQ(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function reads type of DataTimingErrorIRQ
        /// </summary>
        /// <param name="errorType">Could be HoldTimeViolation or SetupTimeViolation</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadDataTimingErrorType(out DataTimingErrorType errorType)
        {
            UInt16 regaddr = 0;
            byte[] regdata = new byte[1];
            errorType = DataTimingErrorType.HoldTimeViolation;

            tracer.traceInfo("DeviceDAC", "ReadDataTimingErrorType(): Enter function");
            errorResult.ClearError();

            // Read register
            regaddr = Convert.ToUInt16(dacid + "10011001", 2);
            errorResult = hwInterface.ReadRegister(regaddr, 1, out regdata);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Reports a setup violation only when the whole register equals exactly 1; any other
            // value reads as a hold violation.
            if (regdata[0] == 0x01)
            {
                errorType = DataTimingErrorType.SetupTimeViolation;
            }

            tracer.traceInfo("DeviceDAC", "ReadDataTimingErrorType(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// This function read set value for IDAC gain adjustment
        /// </summary>
        /// <param name="value">Valid values 0 - 1023</param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError ReadIDACGainAdjustment(out UInt16 value)
        {
            UInt16 regaddrLo = 0;
            UInt16 regaddrHi = 0;
            byte[] regdataLo = new byte[1];
            byte[] regdataHi = new byte[1];

            tracer.traceInfo("DeviceDAC", "ReadIDACGainAdjustment(): Enter function");
            errorResult.ClearError();

            value = 0;
            
            // Read required registers
            regaddrLo = Convert.ToUInt16(dacid + "10001011", 2);
            errorResult = hwInterface.ReadRegister(regaddrLo, 1, out regdataLo);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            regaddrHi = Convert.ToUInt16(dacid + "10001100", 2);
            errorResult = hwInterface.ReadRegister(regaddrHi, 1, out regdataHi);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }
            tracer.traceInfo("DeviceDAC", "ReadIDACGainAdjustment(): Exit function");
            // Joins the low byte with bits 1..0 of the high register, for example 0xE0 and 0x01
            // give 480.
            value = (UInt16)(regdataLo[0] + ((regdataHi[0] & 0x03) << 8));
            return errorResult;
        }
        
        /// <summary>
        /// Calculate PLL band select to current VCO frequency range
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="prescaler"></param>
        /// <param name="pairInterpolation"></param>
        /// <param name="pllValue"></param>
        /// <returns>Returns result with success or fail. 
        /// Use MelleVex.Instruments.AWG4000.Control.ATAWGBase::errorResult to get more details</returns>
        public ATError VCOFrequencyRangeToPLLBandSelect(double frequency, ulong prescaler, FrequencyInterpolation pairInterpolation, out byte pllValue)
        {
            // use 25Mhz clock
            bool use25MhzClock = Settings.Default.Clock25Mhz;

            //different from default values set for PLL loop and VCO divider
            UInt16 regaddrPLLBandSelect = 0;
            byte add2DivValue = 0;
            
            //set to default values
            byte divToPLL = 3; 
            byte divToLoop = 0;
            byte interpolation = 0;
            UInt32 clockDivider = 1;
            // Reset on every call, so a value left by an earlier mode does not carry over.
            EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency1X;

            // adding 25Mhz clock configuration 
            if (!use25MhzClock)
                add2DivValue = 1;

            pllValue = 0;

            // Only prescalers 0 to 2 change the defaults.
            if (prescaler < 3)
            {
                // in operation modes 2x,4x,8x with prescaler = (1,2) DAC mode should be x4 and PLL clock source /4
                // in operation modes 4x,8x with prescaler = 0 DAC mode should be x4 and PLL clock source /4
                switch (pairInterpolation)
                {
                    // modes 2x and 4x for output paired DAC module
                    case FrequencyInterpolation.Frequency1X:
                        {
                            //Do not perform any interpolation within DAC module
                            if (prescaler == 0)
                            {
                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 0;
                            }
                            if (prescaler == 1)
                            {
                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 0;                                
                            }
                            if (prescaler == 2)
                            {
                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 0;

                            }
                            break;
                        }
                    case FrequencyInterpolation.Frequency2X:
                        {
                            if (prescaler == 0)
                            {
                                divToPLL = 2;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 1;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 1;      // interpolation for paired DAC module     
                                clockDivider = 2;
                                EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency2X;
                            }
                            if (prescaler == 1)
                            {
                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 1;      // interpolation for paired DAC module                                
                                EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency2X;
                            }
                            if (prescaler == 2)
                            {

                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 0;

                            }
                            break;
                        }
                    case FrequencyInterpolation.Frequency4X:
                        {
                            if (prescaler == 0)
                            {
                                divToPLL = 1;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 2;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 2;      // interpolation for paired DAC module
                                clockDivider = 4;
                                EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency4X;
                            }
                            if (prescaler == 1)
                            {
                                divToPLL = 2;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 1;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 2;      // interpolation for paired DAC module     
                                clockDivider = 2;
                                EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency4X;
                            }
                            if (prescaler == 2)
                            {
                                divToPLL = 3;              // 0 - divide 8; 1 - divide 4; 2 - divide 2; 3 - divide 1     
                                divToLoop = 0;            // 0 - divide 4; 1 - divide 2; 2 - divide 1                     
                                interpolation = 2;      // interpolation for paired DAC module                                
                                EffectiveFrequencyInterpolation = FrequencyInterpolation.Frequency4X;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            // at all other cases DAC mode is x1 and PLL clock source /2. In this mode there is no prescaler to DAQ module.

            
            errorResult.ClearError();
            byte[] regDataPLLBandSelect = new byte[1];

            // The dividers and the interpolation are written before the band select is forced, so
            // the chip picks the band for the new configuration.
            errorResult = SetPLLVCODivideRatio(divToPLL);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            errorResult = SetPLLLoopDivideRatio((byte)(divToLoop + add2DivValue));
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            errorResult = SetInterpolationFactor(interpolation);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Read PLLBandSelect adjustment to current frequency
            regaddrPLLBandSelect = Convert.ToUInt16(dacid + "10001000", 2);
            errorResult = hwInterface.ReadRegister(regaddrPLLBandSelect, 1, out regDataPLLBandSelect);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Write a force PLLBandSelect adjustment to current frequency
            regaddrPLLBandSelect = Convert.ToUInt16(dacid + "00001000", 2);
            // Writes all ones into bits 7..2 (band 63) and keeps bits 1..0; the band is then read
            // back after 50 ms rather than computed here.
            regDataPLLBandSelect[0] = (byte)((regDataPLLBandSelect[0] & 0x3) | 0xFC);
            errorResult = hwInterface.WriteRegister(regaddrPLLBandSelect, regDataPLLBandSelect, 1);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }

            // Gives the chip time to settle on a band before it is read back.
            Thread.Sleep(50);

            // Read PLLBandSelect adjustment to current frequency
            regaddrPLLBandSelect = Convert.ToUInt16(dacid + "10001000", 2);
            errorResult = hwInterface.ReadRegister(regaddrPLLBandSelect, 1, out regDataPLLBandSelect);
            if (errorResult.ErrorSource != ErrorSrc.ERROR_SOURCE_NONE)
            {
                return errorResult;
            }
            // Drops the two AGC bits so that only the 6-bit band remains.
            pllValue = (byte)(regDataPLLBandSelect[0] >> 2);
            
            // DAC clock frequency for data
            if (prescaler == 0)
            {
                // With prescaler 0 the DAC clock is the input frequency times the interpolation
                // clock divider, for example 500 MHz with 2x gives 1 GHz.
                DACClockFrequency = frequency * clockDivider;
            }
            else
            {
                // Otherwise it is frequency × 2 × prescaler × divider; for example 250 MHz with
                // prescaler 1 and divider 1 gives 500 MHz.
                DACClockFrequency = frequency * 2 * prescaler * clockDivider;
            }

            tracer.traceInfo("DeviceDAC", "VCOFrequencyRangeToPLLBandSelect(): Exit function");
            return errorResult;
        }
        #endregion

        #region properties

        /// <summary>
        /// Must be assigned before any register method is called, since every read and write goes
        /// through it.
        /// </summary>
        internal DeviceHWInterface HWInterface
        {
            get
            {
                return hwInterface;
            }
            set
            {
                hwInterface = value;
            }
        }
        #endregion
    }
}
