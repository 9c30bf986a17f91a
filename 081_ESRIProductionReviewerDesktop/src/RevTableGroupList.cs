/*
 * Keeps the top-level group records of a grouped table and answers questions that treat the group
 * tree as displayed rows. Each query walks the tree depth-first with a fresh
 * RevTableGroupListEnum. Its two flags choose between all groups and leaf groups only, and between
 * every group and only those under expanded parents. Two numberings recur. In the displayed-row
 * index, a collapsed group takes one row and an expanded leaf group takes one row per record. In
 * the data-row index, every group takes RecordCount rows. GetIndexOfRecord, GetModelIndices and
 * GetModelIndexOfGroup convert between these numberings, so each depends on RecordCount and
 * Expanded being current when it is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// This represents a collection of TableGroupRecord.  The collection
    /// is not a simple indexed list.  The enumerator for the collection
    /// will enumerate through the collection following any children
    /// groups.  
    /// Example:
    /// Group 1
    ///     Group 1.1
    ///         Group 1.1.1
    ///     Group 1.2
    /// Group 2
    /// Group 3
    /// Group 3.1
    /// Will be enumerated in the following order:
    /// Group 1, Group 1.1, Group 1.1.1, Group 1.2, Group 2, Group 3, and Group 3.1
    /// 
    /// Note that all the children records are put in this group since there 
    /// may be child records when one or more of the groups are not expanded.
    /// One of the methods here (GetModelIndex()) converts an index into the 
    /// list to be an index into a list of datarows.
    /// </summary>
    public class RevTableGroupList
    {
        /// <summary>
        /// Holds only the top-level groups; nested groups are reached through each record's
        /// ChildGroups, so Count and the indexer see only this outer level.
        /// </summary>
        private List<RevTableGroupRecord> m_listOfGroups;

        public RevTableGroupList()
        {
            m_listOfGroups = new List<RevTableGroupRecord>();
        }

        public RevTableGroupList(int initialCapacity)
        {
            m_listOfGroups = new List<RevTableGroupRecord>(initialCapacity);
        }

        /// <summary>
        /// Indexes the top-level groups only; an index outside 0..Count-1 raises
        /// IndexOutOfRangeException before the list is touched.
        /// </summary>
        public RevTableGroupRecord this[int Index]
        {
            get
            {
                if (Index > -1 && Index < m_listOfGroups.Count)
                {
                    return m_listOfGroups[Index];
                }
                throw new IndexOutOfRangeException(
                    string.Format("Index {0} is out of range.", Index));
            }
        }

        public int Count
        {
            get
            {
                return m_listOfGroups.Count;
            }
        }

        public bool PreserveGroups
        {
            get;
            set;
        }

        public void Add(RevTableGroupRecord topLevelGroup)
        {
            m_listOfGroups.Add(topLevelGroup);
        }

        /// <summary>
        /// Inserts a top-level group so the list stays ordered by Value in the new group's
        /// SortOrder, with null before DBNull and DBNull before any other value. Ascending, it goes
        /// before the first existing group whose value is greater; descending, before the first
        /// smaller one. Equal values therefore land after existing equals, and with no such group
        /// it is appended. Example: inserting 3 into 1, 3, 5 ascending compares 1, 0, then -1,
        /// giving 1, 3, 3, 5.
        /// </summary>
        public void Insert(RevTableGroupRecord topLevelGroup)
        {
            int insertLocation = -1;
            eSortOrder groupSortOrder = topLevelGroup.SortOrder;
            for (int i = 0; i < m_listOfGroups.Count; i++)
            {
                RevTableGroupRecord rtgr = m_listOfGroups[i];
                int compareVal;
                if (null == topLevelGroup.Value && null == rtgr.Value)
                {
                    compareVal = 0;
                }
                else if ( null == topLevelGroup.Value && null != rtgr.Value)
                {
                    compareVal = -1;
                }
                else if (null != topLevelGroup.Value && null == rtgr.Value)
                {
                    compareVal = 1;
                }
                else if ((topLevelGroup.Value is DBNull) && (rtgr.Value is DBNull))
                {
                    compareVal = 0;
                }
                else if ((topLevelGroup.Value is DBNull) && !(rtgr.Value is DBNull))
                {
                    compareVal = -1;
                }
                else if (!(topLevelGroup.Value is DBNull) && (rtgr.Value is DBNull))
                {
                    compareVal = 1;
                }
                else
                {
                    // Both values must implement IComparable and be comparable with each other
                    // here, since the casts feed CompareTo directly.
                    compareVal = (topLevelGroup.Value as IComparable).CompareTo(rtgr.Value as IComparable);
                }

                // Only the sign of compareVal is tested, so any negative or positive number
                // returned by CompareTo is handled.
                if (eSortOrder.Asc == groupSortOrder)
                {
                    if (compareVal < 0)
                    {
                        insertLocation = i;
                        break;
                    }
                }
                else
                {
                    if (compareVal > 0)
                    {
                        insertLocation = i;
                        break;
                    }
                }
            }
            // insertLocation stays -1 when no existing group should follow the new one, which
            // sends it to the end.
            if (-1 < insertLocation && insertLocation < m_listOfGroups.Count)
            {
                m_listOfGroups.Insert(insertLocation, topLevelGroup);
            }
            else
            {
                m_listOfGroups.Add(topLevelGroup);
            }
        }

        /// <summary>
        /// Acts only when the group holds no records; a non-empty group is left untouched. For a
        /// nested group it climbs while each parent is also empty and detaches the highest empty
        /// ancestor, so a chain emptied together goes in one call. Example: with top-level A(0)
        /// &gt; B(0) &gt; C(0), removing C removes and disposes A from the top-level list; if A had
        /// 5 records, B is removed from A.ChildGroups instead.
        /// </summary>
        public void Remove(RevTableGroupRecord groupRecordToRemove)
        {
            if (0 == groupRecordToRemove.RecordCount)
            {
                if (null == groupRecordToRemove.Parent)
                {
                    m_listOfGroups.Remove(groupRecordToRemove);
                    // The removed record is disposed here, so the caller should not keep using it.
                    groupRecordToRemove.Dispose();
                    return;
                }
                RevTableGroupRecord maxSubGroup = groupRecordToRemove;
                while (null != maxSubGroup.Parent)
                {
                    if (0 == maxSubGroup.Parent.RecordCount)
                    {
                        maxSubGroup = maxSubGroup.Parent;
                        continue;
                    }
                    break;
                }
                if (null == maxSubGroup.Parent)
                {
                    m_listOfGroups.Remove(maxSubGroup);
                    maxSubGroup.Dispose();
                }
                else
                {
                    RevTableGroupRecord parent = maxSubGroup.Parent;
                    if (null != parent)
                    {
                        parent.ChildGroups.Remove(maxSubGroup);
                        maxSubGroup.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Only the top-level records are disposed directly; nested groups are left to each
        /// record's own Dispose.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < m_listOfGroups.Count; i++)
            {
                m_listOfGroups[i].Dispose();
            }
            m_listOfGroups.Clear();
        }

        /// <summary>
        /// Finds the group that contains the given table record.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public RevTableGroupRecord FindGroup(RevTableRecord record)
        {
            RevTableGroupRecord retVal = null;
            // Walks leaf groups only (allGroups false), collapsed or not; the first leaf whose
            // ContainsRecord matches wins, and null comes back when none does.
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(false, false);
            groupEnum.Reset();

            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord candidate = groupEnum.Current;
                if (candidate.ContainsRecord(record))
                {
                    retVal = candidate;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Treats leaf groups as consecutive blocks of data rows and returns the leaf whose block
        /// covers ModelIndex, whatever its expanded state. Example: leaves of 3 and 5 records cover
        /// rows 0-2 and 3-7, so index 4 gives the second leaf (3 + 5 &gt; 4) and index 8 gives
        /// null. A negative index returns the first leaf.
        /// </summary>
        public RevTableGroupRecord FindGroup(int ModelIndex)
        {
            int curRowIndex = 0;
            RevTableGroupRecord retVal = null;
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(false, false);
            groupEnum.Reset();

            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord candidate = groupEnum.Current;
                if ((curRowIndex + candidate.RecordCount) > ModelIndex)
                {
                    retVal = candidate;
                    break;
                }
                curRowIndex += candidate.RecordCount;
            }
            return retVal;
        }

        public RevTableGroupRecord FindGroup(List<KeyValuePair<string, object>> listOfGroupByFields)
        {
            if (null == listOfGroupByFields || 0 == listOfGroupByFields.Count)
            {
                return null;
            }

            RevTableGroupRecord retVal = null;
            // Searches all groups, nested and collapsed ones included, and returns the first in
            // depth-first order whose fields and values match the list.
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, false);
            groupEnum.Reset();

            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord candidate = groupEnum.Current;
                if (candidate.AreFieldsAndValuesEqual(listOfGroupByFields))
                {
                    retVal = candidate;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns an enumerator for the list.  
        /// </summary>
        /// <param name="allGroups">If true returns all groups, else only returns top level groups.</param>
        /// <param name="expandedOnly">If true returns only expanded groups, else returns both expanded 
        /// and not expanded.</param>
        /// <returns></returns>
        public IEnumerator<RevTableGroupRecord> GetEnumerator(bool allGroups, bool expandedOnly)
        {
            // The constructor takes the flags as expandedOnly then allGroups, so they are passed
            // in swapped order here; each call makes an independent enumerator.
            RevTableGroupListEnum enumObj = new RevTableGroupListEnum(this, expandedOnly, allGroups);
            return enumObj;
        }

        /// <summary>
        /// Gets the index of the record in the recordlist based on the index
        /// in the model.
        /// </summary>
        /// <param name="ModelIndex"></param>
        /// <returns></returns>
        public int GetIndexOfRecord(int ModelIndex)
        {
            // counter is the displayed row and expandedCounter the data row. A collapsed group
            // moves counter by one but expandedCounter by RecordCount, and an expanded leaf moves
            // both by one per record. Expanded groups with children add nothing, because their
            // children are visited next.
            int counter = 0;
            int expandedCounter = 0;
            int retVal = -1;
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, true);
            groupEnum.Reset();
            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord record = groupEnum.Current;
                // A match is only possible at the first data row of a collapsed group or at a
                // record of an expanded leaf. Example: with A collapsed holding 4 records, then B
                // an expanded leaf with 3, ModelIndex 5 returns 2. ModelIndex 2, inside A, is
                // passed over by the time B is reached and returns -1.
                if (expandedCounter == ModelIndex)
                {
                    retVal = counter;
                    break;
                }
                // Once expandedCounter is past ModelIndex no later group can match, so the walk
                // stops with -1.
                if (expandedCounter > ModelIndex)
                    break;

                int start = counter;
                if ( !record.Expanded )
                {
                    expandedCounter += record.RecordCount;
                    counter++;
                }
                else if (!record.HasChildGroups)
                {
                    int end = start + record.RecordCount - 1;
                    while (counter <= end)
                    {
                        if (expandedCounter == ModelIndex)
                        {
                            retVal = counter;
                            // This break only leaves the inner loop; the next outer pass sees the
                            // same match and stops, and if no group follows, retVal is already
                            // set.
                            break;
                        }
                        expandedCounter++;
                        counter++;
                    }
                }                
            }
            return retVal;
        }

        /// <summary>
        /// Maps displayed rows StartIndex..EndIndex (inclusive) to data-row indices, one entry per
        /// displayed row found. A collapsed group's row maps to its first data row; an expanded
        /// leaf's rows map one to one. Example: A collapsed with 4 records, then B an expanded leaf
        /// with 3: rows 1..2 give [4, 5]. Rows past the end are absent, so the result can be
        /// shorter than the range.
        /// </summary>
        public List<int> GetModelIndices(int StartIndex, int EndIndex)
        {
            List<int> retVal = new List<int>();
            int counter = 0;    // This is the Model Index
            int ztotCounter = 0; //This is the row index
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, true);
            groupEnum.Reset();
            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord record = groupEnum.Current;
                int start = counter;

                // Stops once every requested row is mapped; when EndIndex is below StartIndex the
                // target is zero or less and the result is empty.
                if (retVal.Count >= (EndIndex - StartIndex + 1))
                {
                    break;
                }
                
                if ( !record.Expanded )
                {
                    if (counter >= StartIndex && counter <= EndIndex)
                    {
                        retVal.Add(ztotCounter);
                    }
                    ztotCounter += record.RecordCount;
                    counter++;
                }
                else if (!record.HasChildGroups)
                {
                    // The group's span is passed as counter..counter+RecordCount, one row past its
                    // last row. When StartIndex is exactly that next row, the advance loop moves
                    // both counters by RecordCount and the add loop adds nothing, the same as the
                    // skip branch.
                    if (RangesIntersect(StartIndex, EndIndex, counter, counter+record.RecordCount))
                    {
                        // Only moves when the range starts inside this group; otherwise earlier
                        // groups have already brought counter to StartIndex or beyond.
                        while (counter < StartIndex)
                        {
                            ztotCounter++;
                            counter++;
                        }
                        int end = start + record.RecordCount - 1;
                        while (counter <= end && counter <= EndIndex)
                        {
                            retVal.Add(ztotCounter);
                            ztotCounter++;
                            counter++;
                        }                        
                    }
                    else
                    {
                        ztotCounter += record.RecordCount;
                        counter += record.RecordCount;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Maps a single displayed row to its data row, or -1 when that row does not exist.
        /// </summary>
        public int GetModelIndex(int Index)
        {
            List<int> retVal = GetModelIndices(Index, Index);
            if (1 == retVal.Count)
            {
                return retVal[0];
            }
            return -1;
        }

        /// <summary>
        /// Returns the data row where a visible group begins. That is the sum of RecordCount over
        /// the collapsed groups and expanded leaves before it; expanded parents add nothing because
        /// their children are counted. Groups under a collapsed ancestor are never visited, so they
        /// give -1, as do groups with no Equals match.
        /// </summary>
        public int GetModelIndexOfGroup(RevTableGroupRecord group)
        {
            if (group == null)
            {
                return -1;
            }

            int modelIndex = 0;
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, true);
            groupEnum.Reset();
            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord record = groupEnum.Current;
                if (record.Equals(group))
                {
                    return modelIndex;
                }
                else if (!record.Expanded || !record.HasChildGroups)
                {
                    modelIndex += record.RecordCount;
                }
            }
            return -1;
        }

        /// <summary>
        /// Counts displayed rows: one per visible collapsed group, RecordCount per expanded leaf,
        /// and none for an expanded group with children. Example: A collapsed with 4 records and B
        /// an expanded leaf with 3 give 4.
        /// </summary>
        public int GetRecordCount()
        {
            int counter = 0;
            IEnumerator<RevTableGroupRecord> groupEnum = this.GetEnumerator(true, true);
            groupEnum.Reset();
            while (groupEnum.MoveNext())
            {
                if (groupEnum.Current.Expanded)
                {
                    if (!groupEnum.Current.HasChildGroups)
                    {
                        counter += groupEnum.Current.RecordCount;
                    }
                }
                else
                {
                    counter++;
                }
            }
            return counter;
        }

        /// <summary>
        /// Within displayed rows Start..End inclusive, counts the visible groups whose first row
        /// falls in the range and the record rows of expanded leaves there. An expanded parent
        /// shares its first row with its first child, so both count as groups. Collapsed groups add
        /// to GroupCount only.
        /// </summary>
        public void RecordsInRange(int Start, int End, out int GroupCount, out int RecordCount)
        {
            int counter = 0;
            int groups = 0;
            int records = 0;
            IEnumerator<RevTableGroupRecord> groupEnum = this.GetEnumerator(true, true);
            groupEnum.Reset();
            while (groupEnum.MoveNext())
            {
                RevTableGroupRecord record = groupEnum.Current;
                int start = counter;

                if (counter >= Start && counter <= End)
                {
                    groups++;
                }

                // The group check comes first so a group starting at End is still counted; every
                // group after that starts past the range.
                if (counter > End)
                    break;

                if (!record.Expanded)
                {
                    counter++;
                    continue;
                }
                if (!record.HasChildGroups)
                {
                    if (RangesIntersect(Start, End, counter, counter + record.RecordCount))
                    {
                        while (counter < Start)
                        {
                            counter++;
                        }
                        int end = start + record.RecordCount - 1;
                        while (counter <= end && counter <= End)
                        {
                            records++;
                            counter++;
                        }
                    }
                    else
                    {
                        counter += record.RecordCount;
                    }
                }
            }

            GroupCount = groups;
            RecordCount = records;
        }

        /// <summary>
        /// Copies Expanded from the source list to each group here that has an Equals match there,
        /// searching all groups of both trees. The first match in the source wins, and unmatched
        /// groups keep their state. The source is rescanned for each group, so the cost grows with
        /// the product of the two group counts.
        /// </summary>
        public void SetGroupState(RevTableGroupList revTableGroupListSource)
        {
            IEnumerator<RevTableGroupRecord> groupDestEnum = GetEnumerator(true, false);
            IEnumerator<RevTableGroupRecord> groupSourceEnum = revTableGroupListSource.GetEnumerator(true, false);
            groupDestEnum.Reset();
            while (groupDestEnum.MoveNext())
            {
                groupSourceEnum.Reset();
                while (groupSourceEnum.MoveNext())
                {
                    if (groupSourceEnum.Current.Equals(groupDestEnum.Current))
                    {
                        groupDestEnum.Current.Expanded = groupSourceEnum.Current.Expanded;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a cloned and group list that has only the group state.  This does not
        /// clone the records but does clone the group record counts.
        /// </summary>
        /// <returns></returns>
        public RevTableGroupList GetGroupState()
        {
            RevTableGroupList retVal = new RevTableGroupList();
            // lastParent is the clone made most recently. In depth-first order a group's parent is
            // cloned before it and lies on lastParent's ancestor chain (or is lastParent itself).
            RevTableGroupRecord lastParent = null;
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, false);
            groupEnum.Reset();

            while (groupEnum.MoveNext())
            {
                if (null == groupEnum.Current.Parent)
                {
                    RevTableGroupRecord clone = new RevTableGroupRecord(groupEnum.Current.Field, groupEnum.Current.Value, null);
                    clone.SortOrder = groupEnum.Current.SortOrder;
                    clone.Expanded = groupEnum.Current.Expanded;
                    clone.RecordCount = groupEnum.Current.RecordCount;
                    retVal.Add(clone);
                    lastParent = clone;
                }
                else
                {
                    // Clones are compared with source parents, so this relies on Equals treating a
                    // clone and its source as equal. It also requires a parentless group to be
                    // enumerated first so lastParent is set.
                    if (lastParent.Equals(groupEnum.Current.Parent))
                    {
                        lastParent = lastParent.AddChildGroup(groupEnum.Current.Field, groupEnum.Current.Value);
                        lastParent.SortOrder = groupEnum.Current.SortOrder;
                        lastParent.Expanded = groupEnum.Current.Expanded;
                        lastParent.RecordCount = groupEnum.Current.RecordCount;
                    }
                    else
                    {
                        // Climbs the clone chain to the ancestor that matches the source parent.
                        // Example: after A > B > C, the next child of A makes the walk pass B and
                        // stop at A.
                        RevTableGroupRecord tempParent = lastParent.Parent;
                        while (null != tempParent)
                        {
                            if (tempParent.Equals(groupEnum.Current.Parent))
                            {
                                lastParent = tempParent.AddChildGroup(groupEnum.Current.Field, groupEnum.Current.Value);
                                lastParent.SortOrder = groupEnum.Current.SortOrder;
                                lastParent.Expanded = groupEnum.Current.Expanded;
                                lastParent.RecordCount = groupEnum.Current.RecordCount;                                
                                break;
                            }
                            else
                            {
                                lastParent = tempParent;
                                tempParent = lastParent.Parent;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Zeroes RecordCount on every group that has child groups, collapsed or not; leaf counts
        /// are kept.
        /// </summary>
        public void ResetRecordCount()
        {
            IEnumerator<RevTableGroupRecord> groupEnum = GetEnumerator(true, false);
            groupEnum.Reset();

            while (groupEnum.MoveNext())
            {
                if (groupEnum.Current.HasChildGroups)
                {
                    groupEnum.Current.RecordCount = 0;
                }
            }
        }

        /// <summary>
        /// Tests whether two inclusive ranges overlap by checking each range's ends against the
        /// other. Example: 4..6 and 6..9 overlap, while 4..5 and 6..9 do not.
        /// </summary>
        private bool RangesIntersect(int start1, int end1, int start2, int end2)
        {
            bool retVal = false;
            if ((start1 >= start2 && start1 <= end2) ||
                (end1 >= start2 && end1 <= end2))
            {
                retVal = true;
            }
            else if ((start2 >= start1 && start2 <= end1) ||
                (end2 >= start1 && end2 <= end1))
            {
                retVal = true;
            }
            return retVal;
        }
    }
}
