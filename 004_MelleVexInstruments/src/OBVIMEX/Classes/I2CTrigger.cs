using System;

using System.Collections.Generic;
namespace MelleVex.Instruments.OBVIMEX.Classes
{
	/// <summary>
	/// This class store I2C trigger type and related information
	/// </summary>
	[Serializable]
	internal class I2CTrigger
	{
		private I2CTriggerType			i2ctrigType;
		/// <summary>
		/// The operator is left at the enum default by the constructor and has effect only when
		/// both address and data conditions are set.
		/// </summary>
		private I2CSequenceOperator		sequenceOperator;
		/// <summary>
		/// Null here means no address condition has been set, which is different from an empty
		/// list, so readers must check for null first.
		/// </summary>
		private List<I2CAddress>		i2caddress			= null;
		private List<I2CData>			i2cdata				= null;
		
        /// <summary>
		/// constructor
		/// </summary>
		public I2CTrigger()
		{
			// The trigger starts as an address trigger with no address or data conditions, so both
			// lists stay null until a caller assigns them.
			i2ctrigType		= I2CTriggerType.Address;
			i2caddress		= null;
			i2cdata			= null;
		}
		/// <summary>
		/// Access I2C trigger type
		/// </summary>
		public I2CTriggerType I2CTriggerType
		{
			get
			{
				return i2ctrigType;
			}
			set
			{
				i2ctrigType = value;
			}
		}
		/// <summary>
		/// Access seuence operator between address and data
		/// </summary>
		public I2CSequenceOperator SequenceOperator
		{
			get
			{
				return sequenceOperator;
			}
			set
			{
				sequenceOperator = value;
			}
		}
		/// <summary>
		/// Access I2C trigger data
		/// </summary>
		internal List<I2CData> I2CTriggerData
		{
			// This returns the stored list itself, not a copy, so any edit a caller makes changes
			// this trigger.
			get
			{
				return i2cdata;
			}
			set
			{
				i2cdata = value;
			}
		}
		/// <summary>
		/// Access I2C trigger address
		/// </summary>
		internal List<I2CAddress> I2CTriggerAddress
		{
			get
			{
				return i2caddress;
			}
			set
			{
				i2caddress = value;
			}
		}
	} // End of I2CTrigger class
	
	/// <summary>
	/// This class store I2C trigger address and related information 
	/// </summary>
	[Serializable]
	internal class I2CAddress
	{
		/// <summary>
		/// The event, match flag and value together describe one address condition, and the trigger
		/// holds a list of them.
		/// </summary>
		private I2CEvent                triggerEvent;
		private I2CMatchNOMatch         addressMatch;
		/// <summary>
		/// The address is kept as text, and this class does not check its format.
		/// </summary>
		private string                  addressValue;
		
		/// <summary>
		/// Event at the address which can be either START or RESTART 
		/// </summary>
		public I2CEvent TriggerEvent
		{
			get
			{
				return triggerEvent;
			}
			set
			{
				triggerEvent = value;
			}
		}
		/// <summary>
		/// Match or No match for trigger
		/// </summary>
		public I2CMatchNOMatch AddressMatch
		{
			get
			{
				return addressMatch;
			}
			set
			{
				addressMatch = value;
			}
		}
		/// <summary>
		/// Address value 
		/// </summary>
		public string AddressValue
		{
			get
			{
				return addressValue;
			}
			set
			{
				addressValue = value;
			}
		}
	}
	/// <summary>
	/// This class store I2C data and related information 
	/// </summary>
	[Serializable]
	internal class I2CData
	{
		private I2CMatchNOMatch         dataMatch;
		/// <summary>
		/// The data is kept as text like the address, and this class does no parsing or range
		/// checking on it.
		/// </summary>
		private string                  dataValue;
		private I2CACKNACK				ackNack;
		/// <summary>
		/// Access acknowldge or non-acknowledge
		/// </summary>
		public I2CACKNACK AckNack
		{
			get
			{
				return ackNack;
			}
			set
			{
				ackNack = value;
			}
		}
		/// <summary>
		/// Access data match or no-match
		/// </summary>
		public I2CMatchNOMatch DataMatch
		{
			get
			{
				return dataMatch;
			}
			set
			{
				dataMatch = value;
			}
		}
		/// <summary>
		/// Access data value
		/// </summary>
		public string DataValue
		{
			get
			{
				return dataValue;
			}
			set
			{
				dataValue = value;
			}
		}
	}
}
