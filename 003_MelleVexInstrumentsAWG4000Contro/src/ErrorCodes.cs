/*
 * Maps integer status codes to short English messages. Result-type constants and error codes live
 * side by side as consts, and ErrorDescription turns a code into text through a single switch.
 * Error codes are grouped by thousands: general at 1000, device at 2000, channel at 3000 and pair
 * channel at 4000, with the driver error alone at 10000. The class holds no state, so its members
 * can be used in any order.
 */
using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Every member is const or static, so nothing here needs an instance; const values are copied
    /// into calling assemblies at compile time, so changing a number here only reaches callers that
    /// are rebuilt.
    /// </summary>
    public static class  ErrorCodes
    {
        //Result types
        public const int RES_SUCCESS = 0;
        public const int RES_SYSTEM = 1;
        public const int RES_APPLICATION = 2;

        //Error codes
        /*
         *  General errors
         *  */
        public const int E_GENERIC_EXCEPTION_ERROR = 1000;
        public const int E_GENERIC_APPLICATION_ERROR = 1001;
        /// <summary>
        /// Listed with the general errors but valued 10000, outside the 1000 block; unlike the two
        /// codes above, it has a case in ErrorDescription.
        /// </summary>
        public const int E_SYSTEM_DRIVER_ERROR = 10000;
        public const int E_PARAMETER_NULL = 1002;
        public const int E_PARAMETER_LIST_COUNT_ZERO = 1003;
        /*
         * Device errors
         * */
        public const int E_DEVICE_CHANNEL_COUNT_ERROR = 2000;
        public const int E_DEVICE_CHANNEL_ID_ERROR = 2001;
        public const int E_DEVICE_ID_ERROR = 2002;
        /*
         * Channel errors
         * */
        public const int E_CHANNEL_STATUS_BUSY = 3000;
        public const int E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS = 3001;
        public const int E_CHANNEL_TRIGGER_OUT_SOURCE_NOT_VALID = 3002;
        public const int E_CHANNEL_TRIGGER_IN_SOURCE_NOT_VALID = 3003;
        public const int E_CHANNEL_IS_MASTER = 3004;
        public const int E_CHANNEL_TRIGGER_MODE_NOT_VALID = 3005;

        public const int E_CHANNEL_FREQUENCY_PRESCALER_OUT_OF_RANGE = 3006;
        public const int E_CHANNEL_WAVEFORM_DEFINITION_NULL = 3007;
        public const int E_CHANNEL_WAVEFORM_OUT_OF_MEMORY = 3008;
        public const int E_CHANNEL_MODULATION_DEFINITION_NULL = 3009;
        public const int E_CHANNEL_MODULATION_COUNT_OUT_OF_RANGE = 3010;
        public const int E_CHANNEL_GENERATION_SEQUENCE_NULL = 3011;
        public const int E_CHANNEL_GENERATION_SEQUENCE_ID_OUT_OF_RANGE = 3012;
        public const int E_CHANNEL_GENERATION_SEQUENCE_REPET_OUT_OF_RANGE = 3013;
        public const int E_CHANNEL_BASE_FREQUENCY_OUT_OF_RANGE = 3014;
        public const int E_CHANNEL_MODULATION_REPETITION_OUT_OF_RANGE = 3015;
        public const int E_CHANNEL_MODULATION_PHASE_OUT_OF_RANGE = 3016;
        public const int E_CHANNEL_AMPLITUDE_PROFILE_NULL = 3017;
        public const int E_CHANNEL_BULK_TRANSFER_STATUS_KO = 3018;
        public const int E_CHANNEL_BULK_TRANSFER_STATUS_PENDING = 3019;
        public const int E_CHANNEL_INITIAL_CONFIG_ERROR = 3020;
        public const int E_CHANNEL_UPLOAD_FIRMWARE_ERROR = 3021;
        /*
         * Pair Channel error
         * */
        public const int E_PAIR_CHANNEL_NOT_ALIGNED = 4000;
        
        /// <summary>
        /// Returns the message for errorCode, or an empty string for any code without a case,
        /// including the result types and the two generic errors; it never returns null and never
        /// throws.
        /// </summary>
        public static string ErrorDescription(int errorCode)
        {
            string ret = "";
            // Case labels are the constants above, so giving a new constant used here the same
            // value as an existing case makes the switch fail to compile.
            switch (errorCode) { 
                case E_PARAMETER_NULL:
                    // This message and those for E_PARAMETER_LIST_COUNT_ZERO and
                    // E_CHANNEL_TRIGGER_OUT_SOURCE_NOT_VALID end in ": ", so any text concatenated
                    // after them follows a colon.
                    ret = "Input parameter is null: ";
                    break;
                case E_PARAMETER_LIST_COUNT_ZERO:
                    ret = "Number of elements in list is 0: ";
                    break;
                case E_DEVICE_CHANNEL_COUNT_ERROR:
                    ret = "Number of channel element must be 4";
                    break;
                case E_DEVICE_CHANNEL_ID_ERROR:
                    ret = "Id of channel must be between 1 and 4";
                    break;
                case E_DEVICE_ID_ERROR:
                    ret = "Device id not found";
                    break;
                case E_CHANNEL_STATUS_BUSY:
                    ret = "Channel in busy status. Operation not allowed";
                    break;
                case E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS:
                    ret = "Output voltage are out of bounds (-12...+12)";
                    break;
                case E_CHANNEL_TRIGGER_OUT_SOURCE_NOT_VALID:
                    ret = "Trigger out source are not allowed: ";
                    break;
                case E_CHANNEL_TRIGGER_IN_SOURCE_NOT_VALID:
                    ret = "Trigger in source are not allowed";
                    break;
                case E_CHANNEL_IS_MASTER:
                    ret = "Channel is master. Can't receive AT-XSS bus signals";
                    break;
                case E_CHANNEL_TRIGGER_MODE_NOT_VALID:
                    ret = "Trigger mode not allowed for this channel";
                    break;
                case E_CHANNEL_FREQUENCY_PRESCALER_OUT_OF_RANGE:
                    // Bounds quoted in these strings, such as 1...16383 here, are message text
                    // only; ErrorDescription compares nothing against them.
                    ret = "Frequency prescaler are out of bounds (1...16383)";
                    break;
                case E_CHANNEL_WAVEFORM_DEFINITION_NULL:
                    ret = "Waveform definition is null or empty";
                    break;
                case E_CHANNEL_WAVEFORM_OUT_OF_MEMORY:
                    ret = "Not enough memory to load waveform";
                    break;
                case E_CHANNEL_MODULATION_DEFINITION_NULL:
                    ret = "Amplitude modulation definition is null or empty";
                    break;
                case E_CHANNEL_MODULATION_COUNT_OUT_OF_RANGE:
                    ret = "Number of repetitions for sample are out of bounds (1...4095)";
                    break;
                case E_CHANNEL_GENERATION_SEQUENCE_NULL:
                    ret = "Generation sequence is null or empty";
                    break;
                case E_CHANNEL_GENERATION_SEQUENCE_ID_OUT_OF_RANGE:
                    ret = "Index of waveform is out of bounds (1...511)";
                    break;
                case E_CHANNEL_GENERATION_SEQUENCE_REPET_OUT_OF_RANGE:
                    ret = "Number of repetitions for waveform is out of bounds (1...2^33)";
                    break;
                case E_CHANNEL_BASE_FREQUENCY_OUT_OF_RANGE:
                    ret = "Carrier base frequency is out of bounds (125/2^36...125/2)";
                    break;
                case E_CHANNEL_MODULATION_REPETITION_OUT_OF_RANGE:
                    ret = "Number of repetitions is out of bounds (0...2^20)";
                    break;
                case E_CHANNEL_MODULATION_PHASE_OUT_OF_RANGE:
                    ret = "Phase modulation is out of bounds (0...360)";
                    break;
                case E_CHANNEL_AMPLITUDE_PROFILE_NULL:
                    ret = "Amplitude profile is null";
                    break;
                case E_CHANNEL_BULK_TRANSFER_STATUS_KO:
                    ret = "Bulk transfer to FPGA has failed";
                    break;
                case E_CHANNEL_BULK_TRANSFER_STATUS_PENDING:
                    ret = "Bulk transfer to FPGA still pending";
                    break;
                case E_CHANNEL_INITIAL_CONFIG_ERROR:
                    ret = "Unable to set FPGA for initial configuration";
                    break;
                case E_CHANNEL_UPLOAD_FIRMWARE_ERROR:
                    ret = "Unable to upload firmware to FPGA";
                    break;
                // The driver and pair-channel cases come after the channel cases; order has no
                // effect here, since each value matches exactly one label.
                case E_SYSTEM_DRIVER_ERROR:
                    ret = "Driver connection error";
                    break;
                case E_PAIR_CHANNEL_NOT_ALIGNED:
                    ret = "Pair channel communication not aligned";
                    break;
            }
            return ret;
        }
    }
}
