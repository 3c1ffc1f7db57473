/*
 * Holds the last error as a source, code and description, starting in the same no-error state that
 * ClearError sets. Each SetError call overwrites all three values, and callers read them back
 * through read-only properties. Only an internal-error source raises the notify flag and passes it
 * to SendError, which resets it at once.
 */
using System;

namespace MelleVex.Instruments.AWG4000.Control
{
	public class ATError
	{
		#region Class specific constants

		#region Constants used in functions
		private const int INTERNAL_ERROR_MAX = 100000;
		#endregion

		#endregion //Class specific constants

		#region Class Variables
		private int errorSource;
		private int errorCode;
		private string errorDescription;
		//indicates, whether error indicator should be shown to User
		private bool notifyError;

		#endregion
		#region Constructor

		public ATError()
		{
			// Sets the description to an empty string rather than leaving it null.
			ClearError();
		}
		#endregion Constructor

		#region Functions
		/// <summary>
		/// Same as the three-argument overload, but it stores an empty description.
		/// </summary>
		public void SetError(int errSource, int errCode)
		{
			errorSource = errSource;
			errorCode = errCode;
			errorDescription = "";
			// Errors from any other source are stored without touching the notify flag.
			if (errorSource == (int)ATErrorClasses.ErrorException.internalError)
			{
				notifyError = true;
				SendError();
			}
		}
		public void SetError(int errSource, int errCode, String errDescription)
		{
			errorSource = errSource;
			errorCode = errCode;
			errorDescription = errDescription;
			if (errorSource == (int)ATErrorClasses.ErrorException.internalError)
			{
				notifyError = true;
				SendError();
			}
		}
		public void ClearError()
		{
			errorSource = (int)ATErrorClasses.ErrorException.noError;
			errorCode = (int)ATErrorClasses.NoErrorCodes.noErrorsOccured;
			errorDescription = "";
			notifyError = false;
		}
		#endregion Functions

		#region Properties
		public int ErrorSource
		{
			get { return errorSource; }
		}
		public int ErrorCode
		{
			get { return errorCode; }
		}
		public string ErrorDescription
		{
			get { return errorDescription; }
		}

		#endregion Properties

		#region HelperFunctions
		//Created a seperate sub for possible later use (user feedback for example)
		private void SendError()
		{
			// The flag was set just before in SetError, so it is false again when SetError
			// returns.
			if (notifyError)
			{
				notifyError = false;
			}
		}
		#endregion HelperFunctions
	}
}
