/*
 * Gives each instance its own tracer and error object when constructed, and lets callers read or
 * replace the error object.
 */
namespace MelleVex.Instruments.AWG4000.Control
{
	public class ATAWGBase
	{
		internal ATTracer tracer;
		protected ATError errorResult;
		
		///<summary>
		/// Constructor
		///</summary>		
		public ATAWGBase()
		{
			tracer = new ATTracer();
			errorResult = new ATError();
		}
		///<summary>
		/// Error
		///</summary>		
		public ATError ErrorResult
		{
			get
			{
				return errorResult;
			}
			set
			{
				// Any value, including null, replaces the constructor's object.
				errorResult = value;
			}
		}
	}
}
