/*
 * Walks a RevTableGroupList's group tree depth-first, parent before children and children in
 * ChildGroups order, starting from the list's top-level groups. m_CurrentRecord is the cursor, and
 * m_StartRecord only marks that the walk has begun, so a new enumerator or one after Reset starts
 * at the first top-level group. Each step descends to the first child or moves to the next
 * sibling, climbing to ancestors when a level runs out. IsNextValid decides which visited groups
 * are returned. With expandedOnly set, the children of a collapsed group are never entered.
 */
using System.Collections;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// This is an enumerator for a collection of RevTableGroupRecords
    /// </summary>
    public class RevTableGroupListEnum : IEnumerator<RevTableGroupRecord>
    {
        private RevTableGroupList m_listOfGroups;
        private RevTableGroupRecord m_CurrentRecord;
        /// <summary>
        /// Null until the first MoveNext and after Reset; once set, later calls continue from
        /// m_CurrentRecord. At the end m_CurrentRecord stays null, so MoveNext keeps returning
        /// false.
        /// </summary>
        private RevTableGroupRecord m_StartRecord;
        private bool m_blnExpandedOnly;
        private bool m_blnAllGroups;

        public RevTableGroupListEnum(RevTableGroupList listOfGroups, bool expandedOnly, bool allGroups)
        {
            m_listOfGroups = listOfGroups;
            m_blnExpandedOnly = expandedOnly;
            m_blnAllGroups = allGroups;
        }

        #region IEnumerator<RevTableGroupRecord> Members

        /// <summary>
        /// Null before the first MoveNext and after the walk ends.
        /// </summary>
        public RevTableGroupRecord Current
        {
            get 
            {
                return m_CurrentRecord;
            }
        }

        /// <summary>
        /// The enumerator cannot be used after this, not even after Reset, since the list reference
        /// is gone.
        /// </summary>
        public void Dispose()
        {
            m_listOfGroups = null;
            m_CurrentRecord = null;
            m_StartRecord = null;
        }

        #endregion

        #region IEnumerator Members

        object IEnumerator.Current
        {
            get { return m_CurrentRecord; }
        }

        public bool MoveNext()
        {
            if (null == m_StartRecord)
            {
                if (m_listOfGroups.Count > 0)
                {
                    m_StartRecord = m_listOfGroups[0];
                    m_CurrentRecord = m_StartRecord;
                    // When the first top-level group fails the filter, control falls through to
                    // InternalMoveNext, which advances from it.
                    if (IsNextValid(m_CurrentRecord))
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return InternalMoveNext();
        }

        public void Reset()
        {
            m_CurrentRecord = null;
            m_StartRecord = null;
        }

        /// <summary>
        /// Steps one group at a time until a group passes IsNextValid or the tree runs out. Groups
        /// that fail the filter are still stepped through, so their children can still be returned.
        /// </summary>
        private bool InternalMoveNext()
        {
            while (null != m_CurrentRecord)
            {
                // Descends into children only when the current group is expanded, or when collapsed
                // groups are wanted too. The filter then decides what is returned.
                if (m_CurrentRecord.HasChildGroups && (!m_blnExpandedOnly || m_CurrentRecord.Expanded))
                {
                    m_CurrentRecord = m_CurrentRecord.ChildGroups[0];
                    if (IsNextValid(m_CurrentRecord))
                    {
                        return true;
                    }
                }
                else
                {
                    RevTableGroupRecord nextSibling = NextSibling();
                    if (null != nextSibling)
                    {
                        m_CurrentRecord = nextSibling;
                        if (IsNextValid(nextSibling))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        m_CurrentRecord = null;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Finds what follows m_CurrentRecord once its subtree is done: the next sibling under the
        /// same parent, else the next sibling of the nearest ancestor that has one, else the next
        /// top-level group. Records are matched by reference. Example: in 1 &gt; 1.1 &gt; 1.1.1
        /// followed by 1.2, leaving 1.1.1 climbs to 1.1 and returns 1.2.
        /// </summary>
        private RevTableGroupRecord NextSibling()
        {
            if (null == m_CurrentRecord)
            {
                return null;
            }

            if (null == m_CurrentRecord.Parent)
            {
                int index = -1;
                for (int i = 0; i < m_listOfGroups.Count; i++)
                {
                    if (m_listOfGroups[i] == m_CurrentRecord)
                    {
                        index = i;
                        break;
                    }
                }
                if ((-1 != index) && index < (m_listOfGroups.Count - 1))
                {
                    return m_listOfGroups[index + 1];
                }
                return null;
            }

            RevTableGroupRecord currentNode = m_CurrentRecord;
            RevTableGroupRecord parentNode = m_CurrentRecord.Parent;
            while (null != parentNode)
            {
                IList<RevTableGroupRecord> siblings = parentNode.ChildGroups;
                for (int i = 0; i < siblings.Count; i++)
                {
                    if (currentNode == siblings[i])
                    {
                        if (i < (siblings.Count - 1))
                        {
                            return siblings[i + 1];
                        }
                        else
                        {
                            // After moving up, the for loop runs on over the old sibling list
                            // without a match, and the while loop repeats one level higher.
                            currentNode = parentNode;
                            parentNode = parentNode.Parent;
                        }
                    }
                }                
            }
            // currentNode is now the top-level ancestor, and its successor in the outer list comes
            // next.
            if (null != currentNode)
            {
                int index = -1;
                for (int i = 0; i < m_listOfGroups.Count; i++)
                {
                    if (m_listOfGroups[i] == currentNode)
                    {
                        index = i;
                        break;
                    }
                }
                if ((-1 != index) && index < (m_listOfGroups.Count - 1))
                {
                    return m_listOfGroups[index + 1];
                }
            }

            return null;
        }

        /// <summary>
        /// With allGroups, every group passes unless expandedOnly is set, in which case a nested
        /// group needs an expanded parent. Without allGroups, only groups with no child groups
        /// pass, and with expandedOnly a nested leaf also needs an expanded parent. Only the direct
        /// parent is checked; groups under a higher collapsed ancestor are never reached, because
        /// the walk does not enter collapsed groups.
        /// </summary>
        private bool IsNextValid(RevTableGroupRecord next)
        {
            if (null == next)
            {
                return false;
            }

            bool retVal = true;
            if (m_blnAllGroups)
            {
                if (m_blnExpandedOnly)
                {
                    if (null == next.Parent)
                    {
                        retVal = true;
                    }
                    else
                    {
                        retVal = (null != next.Parent) ? next.Parent.Expanded : true;
                    }
                }
            }
            else
            {
                if (next.HasChildGroups)
                {
                    retVal = false;
                }
                else
                {
                    if (m_blnExpandedOnly)
                    {
                        retVal = (null != next.Parent) ? next.Parent.Expanded : true;
                    }
                }
            }

            return retVal;
        }

        #endregion
    }   
}
