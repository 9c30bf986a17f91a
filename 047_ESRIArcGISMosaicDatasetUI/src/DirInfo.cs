/*
 * Holds a link id and a broken flag for a directory link, plus static helpers that add or strip
 * one trailing platform directory separator.
 */
using System.IO;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
  class DirInfo
  {
    bool m_isBroken;
    /// <summary>
    /// Minus one marks no link, which is what IsValidLink tests against.
    /// </summary>
    int m_linkId = -1;

    internal DirInfo(int lnkId, bool broken)
    {
      LinkID = lnkId;
      IsBrokenLink = broken;
    }

    internal int LinkID
    {
      get { return m_linkId; }
      set { m_linkId = value; }
    }

    internal bool IsBrokenLink
    {
      get { return m_isBroken; }
      set { m_isBroken = value; }
    }

    internal bool IsValidLink
    {
      get { return m_linkId > -1; }
    }

    #region static utilities

    // make sure this ends in the platform's directory separator char.
    internal static string AppendDirSepChar(string link)
    {
      // Trimming first means trailing spaces after an existing separator don't cause a second one
      // to be added.
      link = link.Trim();
      if (!link.EndsWith(Path.DirectorySeparatorChar.ToString()))
        link += Path.DirectorySeparatorChar;
      return link;
    }

    // remove a trailing directory separator char in a link
    internal static string RemoveTrailingDirSepChar(string link)
    {
      link = link.Trim();
      if (link.EndsWith(Path.DirectorySeparatorChar.ToString()))
        link = link.Remove(link.LastIndexOf(Path.DirectorySeparatorChar.ToString()));
      return link;
    }

    #endregion
  }
}
