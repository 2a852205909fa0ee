/*
 * Defines an abstract exception that carries an integer error code and an optional root-cause
 * identifier along with the usual message and inner exception. The constructors set both values
 * once. ToString adds them to the standard text, and FindCause walks the InnerException chain to
 * find a cause of a given runtime type.
 */
using System;
using System.Text;
using CrystalDecisions.FenraBex.Common;
 
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    [Serializable]
    public abstract class ReportSDKExceptionBase : Exception
    {
        private int m_ErrorCode = 0;
        /// <summary>
        /// Stays null unless one of the two RCI-taking constructors is used; ToString checks it
        /// before printing.
        /// </summary>
        private string m_RCI = null;
 
        public ReportSDKExceptionBase(int errorCode, string errorMsg)
            : base(errorMsg)
        {
            m_ErrorCode = errorCode;
        }
 
        public ReportSDKExceptionBase(int errorCode, string errorMsg, Exception cause)
            : base(errorMsg, cause)
        {
            m_ErrorCode = errorCode;
        }
 
        public ReportSDKExceptionBase(string RCI, int errorCode, string errorMsg)
            : base(errorMsg)
        {
            m_ErrorCode = errorCode;
            m_RCI = RCI;
        }
 
        public ReportSDKExceptionBase(string RCI, int errorCode, string errorMsg, Exception cause)
            : base(errorMsg, cause)
        {
            m_ErrorCode = errorCode;
            m_RCI = RCI;
        }
 
        public int ErrorCode()
        {
            return m_ErrorCode;
        }
 
        public string RootCauseIdentifier
        {
            get
            {
                return m_RCI;
            }
        }
 
        /// <summary>
        /// For code 5 and identifier "X" the text ends in "---- Error code:5 [X]"; with no
        /// identifier the bracketed part is left off.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append("---- Error code:");
            sb.Append(m_ErrorCode.ToString());
            if (m_RCI != null)
                sb.Append(" [").Append(m_RCI).Append(']');
 
            return sb.ToString();
        }
 
 
        /// <summary>
        /// Calls FindCause with T fixed to Exception, so only throwable decides the answer.
        /// </summary>
        public bool IsCausedByA<T>(Type throwable) where T : Exception
        {
            return FindCause<Exception>(throwable) != null;
        }
 
        public T FindCause<T>(Type throwable) where T : Exception
	    {
            // Starts at this exception itself and follows InnerException; the first match is cast
            // with "as", so a match that is not a T yields null, the same as no match.
            for (Exception t = this; t != null; t = t.InnerException)
            {
                if (throwable.IsInstanceOfType(t))
                    return t as T;
            }
            return null;
	    }
    }
}
