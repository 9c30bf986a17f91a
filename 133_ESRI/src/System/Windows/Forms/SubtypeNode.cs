/*
 * Tree node for one subtype that displays its name and code. For example, name Main with code 2
 * displays as Main[2]. Before Initialize runs, the name is empty and the code is -1.
 */
using Infragistics.Win.UltraWinTree;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class SubtypeNode : UltraTreeNode
  {
    public void Initialize(string strName, int intCode)
    {
      Text = strName + "[" + intCode + "]";
      m_strName = strName;
      m_intCode = intCode;
    }

    public int SubtypeCode
    {
      get
      {
        return m_intCode;
      }
    }

    public string SubtypeName
    {
      get
      {
        return m_strName;
      }
    }

    private string m_strName = "";
    private int m_intCode = -1;
  }
}
