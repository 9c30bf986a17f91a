using System;
using System.Collections.Generic;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// Class used to represent a single group row in the Revision Table.
  /// </summary>
  public class RevTableGroupRecord : IEquatable<RevTableGroupRecord>, IDisposable
  {
    #region Class Members

    /// <summary>
    /// Node of the group tree. Leaf groups hold data records counted in RecordCount, while parent
    /// groups only hold child groups. Each record owns its children and disposes them.
    /// </summary>
    private RevTableGroupRecord m_Parent = null;
    private IList<RevTableGroupRecord> m_listChildGroups = null;
    private string m_strField = "";
    private object m_oFieldValue = null;
    private eSortOrder m_eSort = eSortOrder.eAscending;
    private bool m_blnDisposed = false;
    private bool m_blnExpanded = false;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructs a RevTableGroupRecord object.
    /// </summary>
    /// <param name="strField">Field name to group by</param>
    /// <param name="value">Field value for this group - could be null</param>
    /// <param name="parent">The parent RevTableGroupRecord object - could be null</param>
    public RevTableGroupRecord(string strField, object value, RevTableGroupRecord parent)
    {
      m_strField = strField;
      // Field is never null, so the case-insensitive comparisons can call Equals on it.
      if (m_strField == null) 
        m_strField = "";

      m_oFieldValue = value;
      m_Parent = parent;

      m_listChildGroups = new List<RevTableGroupRecord>();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets whether the group is expanded or not.
    /// By setting this property, all children or parents (if any) are set to the same mode.  
    /// For example, setting this property to True for a child group record with a single 
    /// parent group record, sets the parent group record to expanded as well.
    /// Conversely, setting this property to False for a child group record will set
    /// all its children (if any) to the same mode.
    /// </summary>
    public bool Expanded
    {
      get
      {
        return m_blnExpanded;
      }
      set
      {
        m_blnExpanded = value;

        // Collapsing collapses every descendant, and expanding expands every ancestor but no
        // child. Together these keep an expanded group's ancestors expanded.
        if (!value)
        {
          foreach (RevTableGroupRecord childRecord in m_listChildGroups)
          {
            childRecord.Expanded = value;
          }
        }
        else
        {
          for (RevTableGroupRecord parent = this.Parent; parent != null; parent = parent.Parent)
          {
            parent.Expanded = value;
          }
        }
      }
    }

    /// <summary>
    /// Gets the group by field name.
    /// </summary>
    public string Field
    {
      get
      {
        return m_strField;
      }
    }

    /// <summary>
    /// Gets whether this object has child groups..
    /// </summary>
    public bool HasChildGroups
    {
      get
      {
        return (m_listChildGroups.Count > 0);
      }
    }

    /// <summary>
    /// Gets this object's parent RevTableGroupRecord object.
    /// If null, then has no parent.
    /// </summary>
    public RevTableGroupRecord Parent
    {
      get
      {
        return m_Parent;
      }
    }

    /// <summary>
    /// Gets or sets the data record count.
    /// </summary>
    public int RecordCount 
    { 
      // Not derived from the children; callers keep it up to date.
      get; 
      set;
    }

    /// <summary>
    /// Gets or sets the sort order.
    /// </summary>
    public eSortOrder SortOrder
    {
      get
      {
        return m_eSort;
      }
      set
      {
        m_eSort = value;
      }
    }

    /// <summary>
    /// Gets the list of child RevTableGroupRecords.
    /// </summary>
    public IList<RevTableGroupRecord> ChildGroups
    {
      get
      {
        // This is the live list, so edits through it bypass sort order and parent links.
        return m_listChildGroups;
      }
    }

    /// <summary>
    /// Gets the object field value.
    /// </summary>
    public object Value
    {
      get
      {
        return m_oFieldValue;
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Adds a child RevTableGroupRecord to this object.
    /// </summary>
    /// <param name="strField">Field name to group by</param>
    /// <param name="value">Field value for the child group or null</param>
    public RevTableGroupRecord AddChildGroup(string strField, object value)
    {
      // Appends without sorting and leaves the child's SortOrder ascending. This keeps an existing
      // order when rebuilding.
      m_listChildGroups.Add(new RevTableGroupRecord(strField, value, this));
      return m_listChildGroups[m_listChildGroups.Count - 1];
    }

    /// <summary>
    /// Adds a child RevTableGroupRecord object such that it is sorted in a manner
    /// corresponding to the value of the sort-order field (ascending or 
    /// descending).
    /// </summary>
    /// <param name="strField">Field name to group by</param>
    /// <param name="value">Field value for the child group or null</param>
    public RevTableGroupRecord InsertChildGroup(string strField, object value)
    {
      int index = -1;
      // The sort order comes from the siblings, since children share one order. A first child
      // defaults to ascending.
      eSortOrder eSort = eSortOrder.eAscending;

      for (int i = 0; i < m_listChildGroups.Count; i++)
      {
        RevTableGroupRecord groupRecord = m_listChildGroups[i];
        eSort = groupRecord.SortOrder;
        int result = 0;

        // Same null/DBNull ordering as the top-level Insert.
        if (value == null && groupRecord.Value == null)
          result = 0;
        else if (value == null && groupRecord.Value != null)
          result = -1;
        else if (value != null && groupRecord.Value == null)
          result = 1;
        else if (value is DBNull && groupRecord.Value is DBNull)
          result = 0;
        else if (value is DBNull && !(groupRecord.Value is DBNull))
          result = -1;
        else if (!(value is DBNull) && groupRecord.Value is DBNull)
          result = 1;
        else
          result = (value as IComparable).CompareTo(groupRecord.Value as IComparable);

        if (eSort == eSortOrder.eAscending)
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

      if (index > -1 && index < m_listChildGroups.Count)
      {
        m_listChildGroups.Insert(index, new RevTableGroupRecord(strField, value, this));
        m_listChildGroups[index].SortOrder = eSort;
        return m_listChildGroups[index];
      }
      else
      {
        m_listChildGroups.Add(new RevTableGroupRecord(strField, value, this));
        m_listChildGroups[m_listChildGroups.Count - 1].SortOrder = eSort;
        return m_listChildGroups[m_listChildGroups.Count - 1];
      }
    }

    /// <summary>
    /// Returns whether this object or its ancestors contains
    /// the RevTableRecord passed into this method.
    /// </summary>
    /// <param name="record"></param>
    public bool ContainsRecord(RevTableRecord record)
    {
      if (record == null)
        return false;

      // Only leaf groups hold records, so a parent group always returns false.
      if (this.HasChildGroups)
        return false;

      List<KeyValuePair<string, object>> listAllFields = new List<KeyValuePair<string, object>>();
      listAllFields.Add(new KeyValuePair<string, object>(m_strField, m_oFieldValue));

      // The path is built root-first, and every field on it must match. For example, City=X >
      // Category=Rock requires record["City"] to equal X and record["Category"] to equal Rock.
      // Equals is type-sensitive, so a boxed int 5 does not equal a long 5.
      for (RevTableGroupRecord parent = this.Parent; parent != null; parent = parent.Parent)
      {
        listAllFields.Insert(0, new KeyValuePair<string, object>(parent.Field, parent.Value));
      }

      foreach (KeyValuePair<string, object> pair in listAllFields)
      {
        object oFieldValue = record[pair.Key];

        if (oFieldValue != null)
        {
          if (!oFieldValue.Equals(pair.Value))
            return false;
        }
        else
        {
          if (pair.Value != null)
            return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Returns whether the passed in field is equal to this object's field
    /// and both values are equal or not (e.g. both are null).
    /// </summary>
    /// <param name="strField">Field name</param>
    /// <param name="value">Field value</param>
    public bool AreFieldAndValueEqual(string strField, object value)
    {
      bool blnEqual = false;

      // Field names are compared ignoring case. A null value matches only null, and DBNull matches
      // DBNull.
      if (m_strField.Equals(strField, StringComparison.InvariantCultureIgnoreCase))
      {
        if (m_oFieldValue == null && value == null)
          blnEqual = true;
        else if (m_oFieldValue is DBNull && value is DBNull)
          blnEqual = true;
        else if (m_oFieldValue != null)
        {
          if (m_oFieldValue.Equals(value))
            blnEqual = true;
        }
      }

      return blnEqual;
    }

    /// <summary>
    /// Determines whether this object and its ancestors 
    /// contain the passed in field name and values, respectively.
    /// </summary>
    /// <param name="listOfFieldsAndValues">List of fields and values</param>
    public bool AreFieldsAndValuesEqual(List<KeyValuePair<string, object>> listOfFieldsAndValues)
    {
      if (listOfFieldsAndValues == null)
        return false;

      int totalRequiredMatches = 0;
      int currentMatch = 0;
      RevTableGroupRecord currentGroupRecord = this;

      // The depth of this group, counting itself, is the number of pairs that must match.
      for (RevTableGroupRecord groupRecord = currentGroupRecord; 
        groupRecord != null; groupRecord = groupRecord.Parent)
      {
        totalRequiredMatches++;
      }

      currentGroupRecord = this;

      // The list is ordered root-first, so it is read backwards against this group and then each
      // ancestor. For example, Rock under City X has depth 2 and matches [("City","X"),
      // ("Category","Rock")].
      for (int i = listOfFieldsAndValues.Count - 1; i > -1; i--)
      {
        if (currentGroupRecord == null)
          break;

        KeyValuePair<string, object> pair = listOfFieldsAndValues[i];

        if (currentGroupRecord.AreFieldAndValueEqual(pair.Key, pair.Value))
          currentMatch++;

        currentGroupRecord = currentGroupRecord.Parent;
      }

      if (currentMatch == totalRequiredMatches)
        return true;

      return false;
    }

    /// <summary>
    /// Removes the child RevTableGroupRecord whose field
    /// and value match those passed in to this method.
    /// </summary>
    /// <param name="strField">Field name</param>
    /// <param name="value">Value of the field</param>
    public bool RemoveChildGroup(string strField, object value)
    {
      // Removes only the first match, and the removed child is not disposed.
      for (int i = 0; i < m_listChildGroups.Count; i++)
      {
        RevTableGroupRecord recordGroup = m_listChildGroups[i];

        if (recordGroup.Field.Equals(strField, StringComparison.InvariantCultureIgnoreCase))
        {
          if (recordGroup.Value == null && value == null)
          {
            m_listChildGroups.RemoveAt(i);
            return true;
          }
          else if (recordGroup.Value != null)
          {
            if (recordGroup.Value.Equals(value))
            {
              m_listChildGroups.RemoveAt(i);
              return true;
            }
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Implementation of the IEquatable interface.
    /// This method returns true if the passed in RevTableGroupRecord
    /// is equal to this object.  This method compares all ancestors
    /// of each RevTableGroupRecord to one another.
    /// </summary>
    /// <param name="other">RevTableGroupRecords to compare</param>
    public bool Equals(RevTableGroupRecord other)
    {
      bool blnEqual = true;

      // Compares field and value at each level of both ancestor paths, not object identity. This
      // lets groups from different trees match.
      if (AreFieldAndValueEqual(other.Field, other.Value))
      {
        int parentCount = 0;
        RevTableGroupRecord parent = this.Parent;

        while (parent != null)
        {
          parentCount++;
          parent = parent.Parent;
        }

        int otherParentCount = 0;
        parent = other.Parent;

        while (parent != null)
        {
          otherParentCount++;
          parent = parent.Parent;
        }

        if (parentCount != otherParentCount)
          blnEqual = false;
        else
        {
          parent = this.Parent;
          RevTableGroupRecord otherParent = other.Parent;

          while (parent != null && otherParent != null)
          {
            if (!parent.AreFieldAndValueEqual(otherParent.Field, otherParent.Value))
            {
              blnEqual = false;
              break;
            }

            parent = parent.Parent;
            otherParent = otherParent.Parent;
          }
        }
      }
      else
      {
        blnEqual = false;
      }

      return blnEqual;
    }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implimentation of the IDisposable interface.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Implementation of IDisposable.
    /// </summary>
    /// <param name="disposing">Being disposed or not.</param>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes repeated Dispose calls harmless. Children are disposed recursively and the
      // list cleared, so afterwards HasChildGroups is false.
      if (!m_blnDisposed)
      {
        if (disposing)
        {
          foreach (RevTableGroupRecord group in m_listChildGroups)
          {
            group.Dispose();
          }

          m_listChildGroups.Clear();
        }

        m_blnDisposed = true;
      }
    }

    #endregion
  }
}
