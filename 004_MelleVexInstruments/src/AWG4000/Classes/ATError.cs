/*
 * Records the latest error as a source code, an error code and a description, and each SetError
 * call replaces all three. Callers read them back through the read-only properties, and a new
 * instance starts cleared because the constructor calls ClearError. An error whose source is the
 * device constant also sets a notification flag, and SendError lowers it again before the same
 * call returns.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    public class ATError
    {
        private int errorSource;
        private int errorCode;
        private string errorDescription;
        private bool notifyError;

        private const int INTERNAL_ERROR_MAX = 100000;

        public ATError()
        {
            ClearError();
        }

        public void SetError(int errSource, int errCode)
        {
            errorSource = errSource;
            errorCode = errCode;
            // The short overload always empties the description, so text from an earlier error
            // never carries over to a new one.
            errorDescription = "";

            if (errorSource == AT_CONST.AT_ERR_SOURCE_DVC)
            {
                notifyError = true;
                SendError();
            }
        }

        public void SetError(int errSource, int errCode, string errDescription)
        {
            errorSource = errSource;
            errorCode = errCode;
            errorDescription = errDescription;

            if (errorSource == AT_CONST.AT_ERR_SOURCE_DVC)
            {
                notifyError = true;
                SendError();
            }
        }

        public void ClearError()
        {
            errorSource = AT_CONST.AT_ERR_SOURCE_CLEAR;
            errorCode = AT_CONST.AT_ERR_CODE_CLEAR;
            errorDescription = "";
            notifyError = false;
        }

        public int ErrorSource
        {
            get {return (errorSource);}
        }

        public int ErrorCode
        {
            get { return (errorCode); }
        }

        public string ErrorDescription
        {
            get { return (errorDescription); }
        }

        private void SendError()
        {
            if (notifyError)
            {
                notifyError = false;
            }
        }
        
    }
}
