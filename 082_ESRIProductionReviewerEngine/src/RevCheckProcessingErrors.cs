/*
 * Pairs a check's display name with the processing error collection returned when that check fails
 * validation, and exposes both read-only.
 */
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    public class RevCheckProcessingErrors
    {
        #region private member variables
        private bool m_bDisposed;
        private string m_sName;
        private IPLTSProcessingErrorCollection m_ipErrors;
        #endregion

        public RevCheckProcessingErrors(string CheckName, IPLTSProcessingErrorCollection Errors)
        {
            m_bDisposed = false;
            m_ipErrors = Errors;
            m_sName = CheckName;
        }
        /// <summary>
        /// The finalizer only drops the collection reference and marks the object disposed.
        /// </summary>
        ~RevCheckProcessingErrors()
        {
            if (!m_bDisposed)
            {
                m_bDisposed = true;
                m_ipErrors = null;
            }
        }

        #region public properties

        public string CheckName
        {
            get { return m_sName; }
        }

        public IPLTSProcessingErrorCollection Errors
        {
            get { return m_ipErrors; }
        }
        #endregion

    }
}
