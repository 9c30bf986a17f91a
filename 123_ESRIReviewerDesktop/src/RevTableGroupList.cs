using System;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// Class for handling a list of RevTableGroupRecords (and their children).
  /// </summary>
  public class RevTableGroupList
  {
    /// <summary>
    /// Class Variables
    /// </summary>
    List<RevTableGroupRecord> m_listOfGroups = null;				// List of top-level revision table group records.

    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public RevTableGroupList()
    {
      //Init
      m_listOfGroups = new List<RevTableGroupRecord>();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="initialCapacity">The initial capacity of the list.</param>
    public RevTableGroupList(int initialCapacity)
    {
      //Init
      m_listOfGroups = new List<RevTableGroupRecord>(initialCapacity);
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Indexed property to get the RevTableGroupRecord in the internal list by index.
    /// </summary>
    /// <param name="Index">Index corresponding to the listing within the XTab control.</param>
    public RevTableGroupRecord this[int Index]
    {
      get
      {
        if (Index > -1 && Index < m_listOfGroups.Count)
        {
          return m_listOfGroups[Index];
        }
        else
        {
          throw new IndexOutOfRangeException(string.Format("Index {0} is out of range.", Index));
        }
      }
    }

    /// <summary>
    /// Gets the number of top-level records in the internal list.
    /// </summary>
    public int Count
    {
      get
      {
        return m_listOfGroups.Count;
      }
    }

    /// <summary>
    /// Gets or sets whether to preserve the groups when the 
    /// QC search results change (records are added or removed).
    /// </summary>
    public bool PreserveGroups { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Adds the specified RevTableGroupRecord to the list without
    /// any sort ordering.
    /// </summary>
    /// <param name="topLevelGroup">RevTableGroupRecord to add</param>
    public void Add(RevTableGroupRecord topLevelGroup)
    {
      m_listOfGroups.Add(topLevelGroup);
    }

    /// <summary>
    /// Inserts the RevTableGroupRecord in the internal list such that it is sorted
    /// based on its SortOrder (ascending or descending) and its Value.
    /// </summary>
    /// <param name="topLevelGroup">RevTableGroup object to add.</param>
    public void Insert(RevTableGroupRecord topLevelGroup)
    {
      int index = -1;
      eSortOrder sortOrder = topLevelGroup.SortOrder;

      for (int i = 0; i < m_listOfGroups.Count; i++)
      {
        RevTableGroupRecord groupRecord = m_listOfGroups[i];
        int result = 0;

        // Ordering rule: null sorts before everything, DBNull sorts before real values, and
        // everything else uses IComparable. For example, [null, DBNull, "A", "B"] is ascending.
        if (topLevelGroup.Value == null && groupRecord.Value == null)
          result = 0;
        else if (topLevelGroup.Value == null && groupRecord.Value != null)
          result = -1;
        else if (topLevelGroup.Value != null && groupRecord.Value == null)
          result = 1;
        else if (topLevelGroup.Value is DBNull && groupRecord.Value is DBNull)
          result = 0;
        else if (topLevelGroup.Value is DBNull && !(groupRecord.Value is DBNull))
          result = -1;
        else if (!(topLevelGroup.Value is DBNull) && groupRecord.Value is DBNull)
          result = 1;
        else
          result = (topLevelGroup.Value as IComparable).CompareTo(groupRecord.Value as IComparable);

        // Ascending inserts before the first existing group whose value is greater. Descending
        // inserts before the first whose value is smaller. Equal values go after existing equals.
        if (sortOrder == eSortOrder.eAscending)
        {
          if (result < 0)
          {
            index = i;
            break;
          }
        }
        else
        {
          if (result > 0)
          {
            index = i;
            break;
          }
        }
      }

      // No insertion point means append. For example, in ascending [A, C], B gets index 1 and
      // gives [A, B, C]; D finds no index and is appended.
      if (index > -1 && index < m_listOfGroups.Count)
        m_listOfGroups.Insert(index, topLevelGroup);
      else
        m_listOfGroups.Add(topLevelGroup);
    }

    /// <summary>
    /// Removes the passed in RevTableGroupRecord if it contains 0 records
    /// along with its empty parents.
    /// </summary>
    /// <param name="groupRecordToRemove">The group record to remove</param>
    public void Remove(RevTableGroupRecord groupRecordToRemove)
    {
      // Only empty groups are removed. A group that still holds records is left untouched.
      if (groupRecordToRemove.RecordCount == 0)
      {
        //if 'Group By' field is not defined, then the group record
        //will be at the top level of the list
        if (groupRecordToRemove.Parent == null)
        {
          m_listOfGroups.Remove(groupRecordToRemove);
          groupRecordToRemove.Dispose();
        }
        else
        {
          RevTableGroupRecord recordToRemove = groupRecordToRemove;

          // Climb while the parent is empty too, so the highest empty ancestor is removed in one
          // step. For example, if City "X" (0) holds Category "Rock" (0), City "X" leaves the
          // top-level list.
          while (recordToRemove.Parent != null)
          {
            if (recordToRemove.Parent.RecordCount == 0)
              recordToRemove = recordToRemove.Parent;
            else
              break;
          }

          if (recordToRemove.Parent == null)
          {
            m_listOfGroups.Remove(recordToRemove);
            recordToRemove.Dispose();
          }
          else
          {
            RevTableGroupRecord parent = recordToRemove.Parent;

            //if 'Group By' field is defined, then the group record
            //will have a parent
            if (parent != null)
            {
              // Dispose on the removed group recursively disposes and clears its whole subtree.
              parent.ChildGroups.Remove(recordToRemove);
              recordToRemove.Dispose();
            }
          }
        }
      }
    }

    /// <summary>
    /// Clears the internal list and calls Dispose on all RevTableGroupRecords.
    /// </summary>
    public void Clear()
    {
      // Each record's Dispose recurses into its children, so only top-level records need disposing
      // here.
      for (int i = 0; i < m_listOfGroups.Count; i++)
      {
        m_listOfGroups[i].Dispose();
      }

      m_listOfGroups.Clear();
    }

    /// <summary>
    /// Using the passed in RevTableRecord, returns the RevTableGroupRecord
    /// that is associated with it.
    /// </summary>
    /// <param name="record"></param>
    public RevTableGroupRecord FindGroup(RevTableRecord record)
    {
      RevTableGroupRecord groupRecord = null;
      // Only leaf groups are searched, whether or not they are expanded. The first leaf whose path
      // matches the record wins; null if none does.
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(false, false);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        if (groupRecordEnum.Current.ContainsRecord(record))
        {
          groupRecord = groupRecordEnum.Current;
          break;
        }
      }

      return groupRecord;
    }

    /// <summary>
    /// Given the passed in index of the entire group list and child group records, 
    /// this method returns the RevTableGroupRecord that contains the index.
    /// </summary>
    /// <param name="ModelIndex"></param>
    public RevTableGroupRecord FindGroup(int ModelIndex)
    {
      // Model indices number data records across leaf groups in enumeration order. For example,
      // with leaves of 3, 5 and 2 records, 0-2 give the first leaf, 3-7 the second, 8-9 the third,
      // and 10 or more null.
      int count = 0;
      RevTableGroupRecord groupRecord = null;
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(false, false);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        RevTableGroupRecord localGroupRecord = groupRecordEnum.Current;

        if ((count + localGroupRecord.RecordCount) > ModelIndex)
        {
          groupRecord = localGroupRecord;
          break;
        }

        count += localGroupRecord.RecordCount;
      }

      return groupRecord;
    }

    /// <summary>
    /// Given a list of key value pairs (field, value), the method returns
    /// the corresponding RevTableGroupRecord associated with the list.
    /// E.g. Let's say the records in a review table are grouped by City (Huge Metropolis) and Category (Rock)
    /// and the method is called with a listOfGroupByFields of size 2 - ("City", "Huge Metropolis") AND ("Category", "Rock"), the
    /// method would return the Group "Rock", whose Parent would be the group "Huge Metropolis".
    /// </summary>
    /// <param name="listOfGroupByFields">List of field objects representing the field
    /// and value of each 'GroupBy' field</param>
    public RevTableGroupRecord FindGroup(List<KeyValuePair<string, object>> listOfGroupByFields)
    {
      if (listOfGroupByFields == null || listOfGroupByFields.Count == 0)
        return null;

      RevTableGroupRecord groupRecord = null;

      // Parent groups are searched too, so the pair list may end at any depth. A group matches
      // only when its depth equals the number of pairs it matched.
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, false);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        if (groupRecordEnum.Current.AreFieldsAndValuesEqual(listOfGroupByFields))
        {
          groupRecord = groupRecordEnum.Current;
          break;
        }
      }

      return groupRecord;
    }

    /// <summary>
    /// Returns an enumerator that iterates through the list.
    /// </summary>
    /// <param name="allGroups">Include both parents and children.</param>
    /// <param name="expandedOnly">Record is expanded and all its parents are expanded.</param>
    public IEnumerator<RevTableGroupRecord> GetEnumerator(bool allGroups, bool expandedOnly)
    {
      // The enumerator constructor takes expandedOnly before allGroups, the reverse of this
      // method's parameters.
      return new RevTableGroupListEnum(this, expandedOnly, allGroups);
    }

    /// <summary>
    /// Gets the index of the model.
    /// </summary>
    /// <param name="ModelIndex">Index of the model.</param>
    /// <returns></returns>
    public int GetIndexOfRecord(int ModelIndex)
    {
      // Model index to display row. A collapsed group is one row covering RecordCount model
      // indices. An expanded leaf is one row per record, and an expanded parent has no rows.
      // Example: a collapsed group of 4 followed by an expanded leaf of 3 maps model 0 to row 0, 4
      // to row 1 and 6 to row 3. Model 2 falls inside the collapsed group and returns -1.
      int enumIndex = 0;
      int modelIndex = 0;
      int resultIndex = -1;

      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, true);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        RevTableGroupRecord groupRecord = groupRecordEnum.Current;

        // Model indices only grow as groups are visited, so once past the target it cannot be
        // found.
        if (modelIndex == ModelIndex)
        {
          resultIndex = enumIndex;
          break;
        }
        else if (modelIndex > ModelIndex)
        {
          break;
        }

        int enumIndexSave = enumIndex;

        //skip over records of groups that are collapsed or ones that have children, because
        //neither one of these two types of groups contains records that can be
        //in the XTab
        if (!groupRecord.Expanded)
        {
          modelIndex += groupRecord.RecordCount;
          enumIndex++;
        }
        else if (!groupRecord.HasChildGroups)
        {
          int maxEnumIndex = enumIndexSave + groupRecord.RecordCount - 1;

          while (true)
          {
            if (enumIndex > maxEnumIndex)
              break;

            if (modelIndex == ModelIndex)
            {
              resultIndex = enumIndex;
              break;
            }

            modelIndex++;
            enumIndex++;
          }
        }
      }

      return resultIndex;
    }

    /// <summary>
    /// Given a start and end XTab index, this method returns the "model" 
    /// indices in the list of RevTableGroupRecords.  If the group record is collapsed,
    /// then the group ID is returned as the index to make it easy to change
    /// the group record's expansion in the XTab.
    /// </summary>
    /// <param name="StartIndex">Start index of data relative to the XTab.</param>
    /// <param name="EndIndex">End index of data relative to the XTab.</param>
    public List<int> GetModelIndices(int StartIndex, int EndIndex)
    {
      // Here listIndex counts display rows and xtabIndex counts model indices. Each requested row
      // yields one model index, and a collapsed group's row yields its first record's index. With
      // the example tree above, rows 0..2 give [0, 4, 5].
      List<int> listMI = new List<int>();
      int listIndex = 0;
      int xtabIndex = 0;

      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, true);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        RevTableGroupRecord groupRecord = groupRecordEnum.Current;
        int listIndexSave = listIndex;

        // Stop once one entry per requested row is gathered. Rows past the last display row simply
        // produce no entry.
        if ((listMI.Count) >= (EndIndex - StartIndex + 1))
        {
          break;
        }

        //if the group record is not expanded, count as one
        //The index of the entire RevTableGroupRecord is used in the
        //XTab; the ExpandPlusMinusIndex property of the RevisionGroupingBand
        //class is set to the same value
        if (!groupRecord.Expanded)
        {
          if (listIndex >= StartIndex && listIndex <= EndIndex)
          {
            listMI.Add(xtabIndex);
          }
          xtabIndex += groupRecord.RecordCount;
          listIndex++;
        }
        else
        {
          //skip group records with children because those records 
          //will not be in the XTab
          if (!groupRecord.HasChildGroups)
          {
            //check if the list index of the group record corresponds
            //wholly or partially to the requested range
            if (RangesIntersect(StartIndex, EndIndex, listIndex, listIndex + groupRecord.RecordCount))
            {
              //skip over initial group records larger than the
              //start search window
              while (listIndex < StartIndex)
              {
                // Rows before Start are skipped but still advance the model index, keeping both
                // counters in step.
                xtabIndex++;
                listIndex++;
              }

              // Last display row of this leaf. For example, a leaf starting at row 1 with 3
              // records ends at row 3.
              int maxListIndex = listIndexSave + groupRecord.RecordCount - 1;

              while (listIndex <= maxListIndex)
              {
                if (listIndex > EndIndex)
                  break;

                listMI.Add(xtabIndex);
                xtabIndex++;
                listIndex++;
              }
            }
            else
            {
              // The leaf lies wholly outside the range, so both counters jump past it.
              xtabIndex += groupRecord.RecordCount;
              listIndex += groupRecord.RecordCount;
            }
          }
        }
      }

      return listMI;
    }

    /// <summary>
    /// Gets the model index associated with a given XTab index.
    /// </summary>
    /// <param name="Index"></param>
    public int GetModelIndex(int Index)
    {
      // Returns -1 when the row is past the last display row.
      List<int> listMI = GetModelIndices(Index, Index);

      if (listMI.Count == 1)
        return listMI[0];

      return -1;
    }

    /// <summary>
    /// Given a RevTableGroupRecord return the model index of the
    /// group or -1 if the group cannot be found.
    /// </summary>
    /// <param name="group">RevTableGroupRecord object</param>
    public int GetModelIndexOfGroup(RevTableGroupRecord group)
    {
      // Returns the model index of the group's first record. Groups match by Equals (field, value
      // and ancestor path), so a group from another list, such as saved state, still matches. A
      // group hidden under a collapsed ancestor is not enumerated and gives -1.
      if (group == null)
        return -1;

      int index = 0;

      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, true);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        RevTableGroupRecord groupRecord = groupRecordEnum.Current;

        if (groupRecord.Equals(group))
          return index;
        else
        {
          //expanded groups with children hold no records of their own
          if (!groupRecord.Expanded || !groupRecord.HasChildGroups)
            index += groupRecord.RecordCount;
        }
      }

      return -1;
    }

    /// <summary>
    /// Gets the record count of all records in the
    /// RevTableGroupRecord list on the XTab's perspective.
    /// </summary>
    public int GetRecordCount()
    {
      // Display row count: a collapsed group counts as 1, an expanded leaf as RecordCount and an
      // expanded parent as 0. For example, a collapsed group of 4 plus an expanded leaf of 3 gives
      // 4 rows.
      int count = 0;

      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, true);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        if (groupRecordEnum.Current.Expanded)
        {
          //if not child group then count all records
          if (!groupRecordEnum.Current.HasChildGroups)
            count += groupRecordEnum.Current.RecordCount;
          //else skip over child groups
        }
        else
          count++;
      }

      return count;
    }

    /// <summary>
    /// Given a start and end XTab index, this method returns the 
    /// visible RevTableGroupRecord and RevTableRecord counts.
    /// </summary>
    /// <param name="Start">Start index of data relative to the XTab.</param>
    /// <param name="End">End index of data relative to the XTab.</param>
    /// <param name="GroupCount">Number of RevTableGroupRecords in range.</param>
    /// <param name="RecordCount">Number of RevTableRecords in range.</param>
    public void RecordsInRange(int Start, int End, out int GroupCount, out int RecordCount)
    {
      // groupCount counts every visible group whose starting row is in range, including expanded
      // parents that occupy no row. recordCount counts record rows of expanded leaves that fall in
      // range.
      int index = 0;
      int groupCount = 0;
      int recordCount = 0;

      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, true);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        RevTableGroupRecord groupRecord = groupRecordEnum.Current;
        int indexSave = index;

        if (index >= Start && index <= End)
        {
          groupCount++;
        }

        // Groups arrive in display order, so nothing after End can fall in range.
        if (index > End)
          break;

        if (!groupRecord.Expanded)
          index++;
        else
        {
          //skip group records with children because those records 
          //will not be in the XTab
          if (!groupRecord.HasChildGroups)
          {
            //check if the grouprecord's list index partially or wholly corresponds
            //to the requested range
            if (RangesIntersect(Start, End, index, index + groupRecord.RecordCount))
            {
              //skip over initial group records larger than the
              //start search window
              while (index < Start)
              {
                index++;
              }

              int maxListIndex = indexSave + groupRecord.RecordCount - 1;

              while (index <= maxListIndex)
              {
                if (index > End)
                  break;

                recordCount++;
                index++;
              }
            }
            else
            {
              index += groupRecord.RecordCount;
            }
          }
        }
      }

      GroupCount = groupCount;
      RecordCount = recordCount;
    }

    #endregion

    #region Persist Group State Methods

    /// <summary>
    /// Sets the group state of this list based on the passed
    /// in RevTableGroupList object.
    /// </summary>
    /// <param name="revTableGroupListSource">RevTableGroupList object</param>
    public void SetGroupState(RevTableGroupList revTableGroupListSource)
    {
      // Copies Expanded from the group in the source that matches by field, value and ancestor
      // path. Groups absent from the source keep their state. Parents are visited before their
      // children, so a child's own state is applied after its parent's cascade, and an expanded
      // child re-expands its ancestors.
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, false);
      IEnumerator<RevTableGroupRecord> inputEnum = revTableGroupListSource.GetEnumerator(true, false);

      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        // The source is rescanned from the start for every group.
        inputEnum.Reset();

        while (inputEnum.MoveNext())
        {
          if (inputEnum.Current.Equals(groupRecordEnum.Current))
          {
            groupRecordEnum.Current.Expanded = inputEnum.Current.Expanded;
            break;
          }
        }
      }
    }
  
    /// <summary>
    /// Returns the group state of this RevTableGroupList object.
    /// This is used to persist the group state of the list after the 
    /// list has changed (new records added or records removed).
    /// </summary>
    public RevTableGroupList GetGroupState()
    {
      // Builds a detached copy of the tree holding field, value, sort order, expansion and count,
      // with no data records. It relies on parent-first traversal: each group's parent is either
      // previousParent or one of its ancestors.
      RevTableGroupList revTableGroupListNew = new RevTableGroupList();

      RevTableGroupRecord previousParent = null;
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, false);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        if (groupRecordEnum.Current.Parent == null)
        {
          RevTableGroupRecord head = new RevTableGroupRecord
            (groupRecordEnum.Current.Field, groupRecordEnum.Current.Value, null);

          // A new head has no parent or children yet, so setting Expanded cascades nowhere.
          head.SortOrder = groupRecordEnum.Current.SortOrder;
          head.Expanded = groupRecordEnum.Current.Expanded;
          head.RecordCount = groupRecordEnum.Current.RecordCount;

          revTableGroupListNew.Add(head);
          previousParent = head;
        }
        else
        {
          // Current is the first child of the group just copied, so it descends one level.
          if (previousParent.Equals(groupRecordEnum.Current.Parent))
          {
            previousParent = previousParent.AddChildGroup(groupRecordEnum.Current.Field, groupRecordEnum.Current.Value);

            previousParent.SortOrder = groupRecordEnum.Current.SortOrder;
            // Expanding a copied child also expands its copied ancestors. That agrees with the
            // source, where an expanded group always has expanded ancestors.
            previousParent.Expanded = groupRecordEnum.Current.Expanded;
            previousParent.RecordCount = groupRecordEnum.Current.RecordCount;
          }
          else
          {
            // Climb from previousParent until the copy of the current group's parent is found.
            // Matching uses Equals because copies are distinct objects.
            for (RevTableGroupRecord parent = previousParent.Parent; parent != null; previousParent = parent, parent = previousParent.Parent)
            {
              if (parent.Equals(groupRecordEnum.Current.Parent))
              {
                previousParent = parent.AddChildGroup(groupRecordEnum.Current.Field, groupRecordEnum.Current.Value);

                previousParent.SortOrder = groupRecordEnum.Current.SortOrder;
                previousParent.Expanded = groupRecordEnum.Current.Expanded;
                previousParent.RecordCount = groupRecordEnum.Current.RecordCount;

                break;
              }
            }
          }
        }
      }

      return revTableGroupListNew;
    }

    /// <summary>
    /// Resets record counts for groups that have child groups.
    /// </summary>
    public void ResetRecordCount()
    {
      // Only parent groups are zeroed; leaf counts are kept.
      IEnumerator<RevTableGroupRecord> groupRecordEnum = this.GetEnumerator(true, false);
      groupRecordEnum.Reset();

      while (groupRecordEnum.MoveNext())
      {
        if (groupRecordEnum.Current.HasChildGroups)
          groupRecordEnum.Current.RecordCount = 0;
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Determines whether two ranges intersect (i.e. overlap)
    /// or not.
    /// </summary>
    /// <param name="start1">Min of the first range.</param>
    /// <param name="end1">Max of the first range</param>
    /// <param name="start2">Min of the second range.</param>
    /// <param name="end2">Max of the second range.</param>
    private bool RangesIntersect(int start1, int end1, int start2, int end2)
    {
      // Bounds are inclusive on both ends. For example, (0,2) and (2,5) intersect, while (0,2) and
      // (3,5) do not.
      bool intersect = false;

      // |----|      (range) 1- first case
      //    |-----|  (range) 2- compare with range 2
      if ((start1 >= start2 && start1 <= end2) ||
        (end1 >= start2 && end1 <= end2))
        intersect = true;

      //    |-----|  (range) 1- second case
      // |----|      (range) 2- compare with range 1
      if ((start2 >= start1 && start2 <= end1) ||
        (end2 >= start1 && end2 <= end1))
        intersect = true;

      return intersect;
    }

    #endregion
  }
}
