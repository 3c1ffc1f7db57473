namespace MelleVex.Instruments.AWG4000.Classes
{
	/// <summary>
	/// This class store channel out BNC synchronization informations
	/// </summary>
	internal class ChannelOutBNCConfig 
	{
		/// <summary>
		/// This holds the channel number as a byte, the same type as ChannelSettings.Id, and the
		/// operation says how that channel drives the output connector.
		/// </summary>
		private byte							channelId;
		private ChannelTriggerOperation			operation;

		/// <summary>
		/// Access Channel
		/// </summary>
		public byte ChannelId
		{
			get
			{
				return channelId;
			}
			set
			{
				channelId = value;
			}
		}
		/// <summary>
		/// Access Operation
		/// </summary>
		internal ChannelTriggerOperation Operation
		{
			get
			{
				return operation;
			}
			set
			{
				operation = value;
			}
		}
	}
}
