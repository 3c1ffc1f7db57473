/*
 * Holds one protocol segment: its start and end both as times (double) and as sample counts (int),
 * a signal number, a transition kind and a string to display. Every property reads and writes its
 * field directly, with no checks. Nothing keeps the time and sample pairs in step or makes start
 * come before end, so callers must set both forms themselves.
 */
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// With no access modifier, this class is visible only inside its own assembly.
    /// </summary>
    class Protocol_Class
    {
        double startTime;
        double endTime ;
        string stringToVisualize;
        int protocolSignal;
        ProtocolTransition_Type protocolTransition;
		int startSamples;
		int endSamples;
        /// <summary>
        /// Sets nothing, so the numbers start at zero, the string at null and the transition at its
        /// type's default value.
        /// </summary>
        public Protocol_Class()
        {
        }

        public double StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        public int ProtocolSignal
        {
            get
            {
                return protocolSignal;
            }
            set
            {
                protocolSignal = value;
            }
        }

        public double EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        public string StringToVisualize
        {
            get
            {
                return stringToVisualize;
            }
            set
            {
                stringToVisualize = value;
            }
        }

        public ProtocolTransition_Type ProtocolTransition
        {
            get
            {
                return protocolTransition;
            }
            set
            {
                protocolTransition = value;
            }
        }

    
		/// <summary>
		/// Gets or sets the StartSamples property
		/// </summary>
		public int StartSamples
		{
			get
			{
				return startSamples;
			}
			set
			{
				
				startSamples = value;
			}
		}
    


		/// <summary>
		/// Gets or sets the EndSamples property
		/// </summary>
		public int EndSamples
		{
			get
			{
				return endSamples;
			}
			set
			{
				
				endSamples = value;
			}
		}
    }
}
