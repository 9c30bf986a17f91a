using System.Collections.Generic;
using System;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// Class that enumerates through a list of 
  /// RevTableGroupRecords and its child group records.
  /// </summary>
  public class RevTableGroupListEnum : IEnumerator<RevTableGroupRecord>
  {
    #region Class Members

    /// <summary>
    /// Depth-first, parent-first traversal that keeps no stack. The position is only the current
    /// record, and the next one is found from its first child or by climbing parents to the next
    /// sibling. The live tree is read, not a snapshot.
    /// </summary>
    RevTableGroupList m_listOfGroups = null;
    RevTableGroupRecord m_CurrentRecord = null;
    RevTableGroupRecord m_StartRecord = null;
    bool m_blnExpandedOnly = false;
    bool m_blnAllGroups = false;

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="listOfGroups">The list of groups to enumerate through.</param>
    /// <param name="expandedOnly">Only the expanded groups.</param>
    /// <param name="allGroups">Return all group types.</param>
    public RevTableGroupListEnum(RevTableGroupList listOfGroups, bool expandedOnly, bool allGroups)
    {
      m_listOfGroups = listOfGroups;
      m_blnExpandedOnly = expandedOnly;
      m_blnAllGroups = allGroups;
    }

    #endregion

    #region IEnumerator<RevTableGroupRecord> Members

    /// <summary>
    /// Gets the current record.
    /// </summary>
    public RevTableGroupRecord Current
    {
      get
      {
        return m_CurrentRecord;
      }
    }

    /// <summary>
    /// Obtains the next record in the RevTableGroupRecord list
    /// whose target expansion mode and parent group record expansion
    /// are expanded.
    /// </summary>
    public bool MoveNext()
    {
      // A null start record means before the first MoveNext or after Reset. The first top-level
      // group is skipped if the filter rejects it.
      if (m_StartRecord == null)
      {
        if (m_listOfGroups.Count > 0)
        {
          m_StartRecord = m_listOfGroups[0];
          m_CurrentRecord = m_StartRecord;

          if (IsNextValid(m_CurrentRecord))
            return true;
          else
            return InternalMoveNext();
        }
        else
          return false;
      }
      else
      {
        return InternalMoveNext();
      }
    }

    /// <summary>
    /// Reset method.
    /// </summary>
    public void Reset()
    {
      m_CurrentRecord = null;
      m_StartRecord = null;
    }

    #region IDisposable Members

    /// <summary>
    /// Dispose method.
    /// </summary>
    public void Dispose()
    {
      m_listOfGroups = null;
      m_CurrentRecord = null;
      m_StartRecord = null;
    }

    #endregion

    #endregion

    #region IEnumerator Members

    /// <summary>
    /// Gets the current object.
    /// </summary>
    object System.Collections.IEnumerator.Current
    {
      get
      {
        return this.m_CurrentRecord;
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The method used to obtain the next record in the RevTableGroupRecord list
    /// whose target expansion mode and parent group record expansion
    /// are expanded.
    /// </summary>
    private bool InternalMoveNext()
    {
      while (m_CurrentRecord != null)
      {
        // Children are always descended into whatever their expansion. Filtering happens only in
        // IsNextValid, so collapsed subtrees are still walked.
        if (m_CurrentRecord.HasChildGroups)
        {
          m_CurrentRecord = m_CurrentRecord.ChildGroups[0];

          if (IsNextValid(m_CurrentRecord))
            return true;
        }
        else
        {
          RevTableGroupRecord r = NextSibling();

          if (r != null)
          {
            m_CurrentRecord = r;

            if (IsNextValid(r))
              return true;
          }
          else
          {
            // A null current ends the walk, and later calls return false until Reset.
            m_CurrentRecord = null;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Returns the next sibling RevTableGroupRecord of the current
    /// RevTableGroupRecord.
    /// 
    /// For example, suppose "Category" is the 'Group By' field and
    /// current RevTableGroupRecord's field is also "Category".  Then
    /// this method would return the next "Category" to the right of the
    /// "Category" in the current object.
    /// Note: Technically there is no left or right.  The distance is
    /// determined based on the object's internal index of its parent.
    /// 
    /// If there is no sibling, then this method returns null.
    /// </summary>
    private RevTableGroupRecord NextSibling()
    {
      if (m_CurrentRecord == null)
        return null;

      if (m_CurrentRecord.Parent == null)
      {
        int index = -1;

        for (int i = 0; i < m_listOfGroups.Count; i++)
        {
          // Matching here is by reference, not by Equals.
          if (m_listOfGroups[i] == m_CurrentRecord)
          {
            index = i;
            break;
          }
        }

        if (index != -1 && index < m_listOfGroups.Count - 1)
          return m_listOfGroups[index + 1];
        else
          return null;
      }
      else
      {
        RevTableGroupRecord rec = m_CurrentRecord;
        RevTableGroupRecord parent = m_CurrentRecord.Parent;

        // When rec is the last child, move up and look for its parent's next sibling. Reaching the
        // top level continues in the top-level list.
        while (parent != null)
        {
          IList<RevTableGroupRecord> siblings = parent.ChildGroups;

          for (int i = 0; i < siblings.Count; i++)
          {
            if (rec == siblings[i])
            {
              if (i < siblings.Count - 1)
                return siblings[i + 1];
              else
              {
                rec = parent;
                parent = parent.Parent;
              }
            }
          }
        }

        if (rec != null)
        {
          int index = -1;

          for (int i = 0; i < m_listOfGroups.Count; i++)
          {
            if (m_listOfGroups[i] == rec)
            {
              index = i;
              break;
            }
          }

          if (index != -1 && index < m_listOfGroups.Count - 1)
            return m_listOfGroups[index + 1];
        }

        return null;
      }
    }

    /// <summary>
    /// Determines whether the passed in RevTableGroupRecord is valid
    /// (e.g. has no children and if both expanded modes are set
    /// determines that the parent group record is expanded or not).
    /// For both expanded modes, if the parent group record is not 
    /// expanded, then the record should not be shown and is not valid.
    /// </summary>
    /// <param name="next">RevTableGroupRecord to check.</param>
    private bool IsNextValid(RevTableGroupRecord next)
    {
      // With all groups, every group passes, and with expanded-only it must be top-level or have
      // an expanded parent. Otherwise only leaves pass, under the same parent rule for
      // expanded-only. Checking only the direct parent suffices because collapsing a group
      // collapses all its descendants.
      if (next == null)
        return false;

      bool valid = true;

      if (m_blnAllGroups)
      {
        //if set to only include expanded
        //parents and all its children are expanded
        if (m_blnExpandedOnly)
        {
          if (next.Parent == null)
          {
            valid = true;
          }
          else
          {
            if (next.Parent != null)
              valid = next.Parent.Expanded;
            else
              valid = true;
          }
        }
      }
      else
      {
        //if set to exclude child groups
        if (next.HasChildGroups)
          valid = false;
        else
        {
          if (m_blnExpandedOnly)
          {
            if (next.Parent != null)
              valid = next.Parent.Expanded;
            else
              valid = true;
          }
        }
      }

      return valid;
    }

    #endregion
  }
}
