/*
 * Pairs a check's name with the processing-error collection it produced, both fixed at
 * construction and exposed read-only.
 */
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
  public class RevCheckProcessingErrors
  {
    #region Members
    private bool m_bDisposed;
    private string m_sName;
    private IPLTSProcessingErrorCollection m_ipErrors;
    #endregion Members

    #region Constructors
    public RevCheckProcessingErrors(string CheckName, IPLTSProcessingErrorCollection Errors)
    {
      m_bDisposed = false;
      // The collection reference is stored as passed, with no null check, so Errors may return
      // null.
      m_ipErrors = Errors;
      m_sName = CheckName;
    }

    ~RevCheckProcessingErrors()
    {
      // The flag makes the reference clearing run only once.
      if (!m_bDisposed)
      {
        m_bDisposed = true;
        m_ipErrors = null;
      }
    }
    #endregion Constructors

    #region Properties
    public string CheckName
    {
      get
      {
        return m_sName;
      }
    }

    public IPLTSProcessingErrorCollection Errors
    {
      get
      {
        return this.m_ipErrors;
      }
    }
    #endregion Properties
  }
}
