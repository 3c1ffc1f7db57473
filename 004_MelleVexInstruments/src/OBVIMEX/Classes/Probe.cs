/*
 * Holds one probe's settings: whether it is present, its type, and a threshold for each of two
 * banks. Each is a plain get/set property over its own field, with no checks on the values.
 */
using System;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
	[Serializable()]
	public class Probe
	{
		float bank0Threshold;
		float bank1Threshold;
		bool ispresent;
		ProbeType type;

		public bool Ispresent
		{
			get
			{
				return ispresent;
			}
			set
			{
				ispresent = value;
			}
		}

		public float Bank0Threshold
		{
			get
			{
				return bank0Threshold;
			}
			set
			{
				bank0Threshold = value;
			}
		}

		public float Bank1Threshold
		{
			get
			{
				return bank1Threshold;
			}
			set
			{
				bank1Threshold = value;
			}
		}

		public ProbeType Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
	}
}
