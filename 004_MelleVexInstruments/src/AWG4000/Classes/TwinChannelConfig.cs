/*
 * Holds the settings of one channel pair as plain mutable state. The constructor seeds the
 * interpolation, base frequency, add/sub choice and link direction. Every other value is read and
 * written through pass-through properties that neither check nor convert, so any range or pairing
 * rule has to be enforced by the code that fills this object.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Settings of one pair of adjacent channels (ChannelId0, ChannelId1): sample rate and
    /// interpolation, the math operation that links them, and the digital pattern on their pod.
    /// </summary>
    internal class TwinChannelConfig
    {
        private FrequencyInterpolation      frequency;
        private double                      baseFrequency;
        /// <summary>
        /// The multiply and add operations each carry their own constant. Both constants start at
        /// 0.0, and the two operation fields start at their enum's default value because the
        /// constructor does not set them.
        /// </summary>
        private PairChannelMathOperation    mathOperationMultiply;
        private double                      mathOperationMultiplyConstant;
        private PairChannelMathOperation    mathOperationAdd;
        private double                      mathOperationAddConstant;
        /// <summary>
        /// Seeded by the constructor with OperationAdd, so an unconfigured pair adds rather than
        /// subtracts.
        /// </summary>
        private PairChannelAddSubsOperation mathAddOrSubOperation;
        private PairChannelDirection        channelLink;
        /// <summary>
        /// Both ids start at 0 and nothing here requires them to differ or to be adjacent, so a
        /// pair built without setting them names channel 0 twice.
        /// </summary>
        private byte                        channelId0;
        private byte                        channelId1;
        /// <summary>
        /// Starts false, and the voltage starts at 0.0. Both are stored as given, with no link
        /// between the flag and the voltage.
        /// </summary>
        private bool                        digitalPatternEnabled;
        private double                      digitalPatternVoltage;
        private bool                        triggerOutOnPodEnabled;

        /// <summary>
        /// AWGMaxFrequency is copied as a double when the object is built, so changing that setting
        /// later does not alter existing instances.
        /// </summary>
        public TwinChannelConfig()
        {
            frequency = FrequencyInterpolation.Frequency1X;
            baseFrequency = Properties.Settings.Default.AWGMaxFrequency;
            mathAddOrSubOperation = PairChannelAddSubsOperation.OperationAdd;
            channelLink = PairChannelDirection.LinkNone;
        }

        internal FrequencyInterpolation Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /// <summary>
        /// Accepts any double, including zero, negative values or values above AWGMaxFrequency. No
        /// clamping happens here.
        /// </summary>
        internal double BaseFrequency
        {
            get { return baseFrequency; }
            set { baseFrequency = value; }
        }

        internal PairChannelMathOperation MathOperationMultiply
        {
            get { return mathOperationMultiply; }
            set { mathOperationMultiply = value; }
        }

        internal double MathOperationMultiplyConstant
        {
            get { return mathOperationMultiplyConstant; }
            set { mathOperationMultiplyConstant = value; }
        }

        internal PairChannelMathOperation MathOperationAdd
        {
            get { return mathOperationAdd; }
            set { mathOperationAdd = value; }
        }

        internal double MathOperationAddConstant
        {
            get { return mathOperationAddConstant; }
            set { mathOperationAddConstant = value; }
        }

        internal PairChannelAddSubsOperation MathAddOrSubOperation
        {
            get { return mathAddOrSubOperation; }
            set { mathAddOrSubOperation = value; }
        }

        internal PairChannelDirection ChannelLink
        {
            get { return channelLink; }
            set { channelLink = value; }
        }

        internal byte ChannelId0
        {
            get { return channelId0; }
            set { channelId0 = value; }
        }

        internal byte ChannelId1
        {
            get { return channelId1; }
            set { channelId1 = value; }
        }

        internal bool DigitalPatternEnabled
        {
            get { return digitalPatternEnabled; }
            set { digitalPatternEnabled = value; }
        }

        internal double DigitalPatternVoltage
        {
            get { return digitalPatternVoltage; }
            set { digitalPatternVoltage = value; }
        }

        internal bool TriggerOutOnPodEnabled
        {
            get { return triggerOutOnPodEnabled; }
            set { triggerOutOnPodEnabled = value; }
        }
    }
}
