using System;
using System.Collections;
using System.Collections.Generic;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Pairs a report field with its column position in the rows being sorted; the group field is
  /// kept only when built from a grouping field.
  /// </summary>
  internal class RowFieldInfo
  {
    private ReportField field;
    private GroupField groupField;
    private int index = -1;

    /// <summary>
    /// Create a new field info structure.
    /// </summary>
    /// <param name="field"></param>
    public RowFieldInfo(ReportField field)
    {
      this.field = field;
    }

    /// <summary>
    /// Create a new group field info structure.
    /// </summary>
    /// <param name="groupField"></param>
    public RowFieldInfo(GroupField groupField)
    {
      this.groupField = groupField;
      // Sorting always reads the plain report field, so direction and type come from the group
      // field's underlying field.
      this.field = groupField.Field;
    }

    /// <summary>
    /// Gets or sets the report field for this sort field info structure.
    /// </summary>
    public ReportField Field
    {
      get { return this.field; }
      set { this.field = value; }
    }

    /// <summary>
    /// Gets or sets the group field for this sort field info structure.
    /// </summary>
    public GroupField GroupField
    {
      get { return groupField; }
      set { groupField = value; }
    }

    /// <summary>
    /// Gets or sets the index of this field in the row.
    /// </summary>
    /// <remarks>
    /// If the index is -1 it indicates that it has not been set.
    /// </remarks>
    public int Index
    {
      get { return index; }
      set { index = value; }
    }
  }

  /// <summary>
  /// Orders rows by every grouping field first, then by every sort field, each in its own
  /// direction, falling to the next field on a tie.
  /// </summary>
  internal class RowArraySorter : IComparer
  {
    /// <summary>
    /// Column indices are resolved once, from the first non-null row compared, and reused for all
    /// later rows.
    /// </summary>
    private bool indicesSet = false;
    private List<RowFieldInfo> sortFields = new List<RowFieldInfo>();

    public RowArraySorter(FeatureReport featureReport)
    {
      // Null check.
      if (featureReport == null)
        throw new ArgumentNullException("featureReport");

      // Capture fields.
      LoadSortFields(featureReport);
    }

    #region IComparer Members

    public int Compare(object object1, object object2)
    {
      // Cast to rows.
      IRow row1 = object1 as IRow;
      // Objects that are not rows become null; such pairs skip every field and compare as equal.
      IRow row2 = object2 as IRow;

      // Set the field indices.
      SetFieldIndices(row1);

      // Loop through all the sort fields.  If the compare is not zero, return
      // the result, otherwise, keep sorting.
      foreach (RowFieldInfo info in sortFields)
      {
        // A field not found in the row's fields keeps index -1 and is skipped, so it never affects
        // the order.
        if ((info.Index != -1) && (row1 != null) && (row2 != null))
        {
          int ret = Compare(info, row1.get_Value(info.Index), row2.get_Value(info.Index));
          if (ret != 0)
            return ret;
        }
      }

      // All the fields are the same.
      return 0;
    }

    /// <summary>
    /// Blob, geometry and raster fields always compare as equal, and so do value types not listed
    /// below.
    /// </summary>
    private int Compare(RowFieldInfo info, object value1, object value2)
    {
      // Get the sort direction.
      bool ascending = info.Field.SortAscending;

      // Get the report field.
      ReportField field = info.Field;

      // Switch off the field type.
      if ((field.FieldType == esriFieldType.esriFieldTypeBlob) ||
        (field.FieldType == esriFieldType.esriFieldTypeGeometry) ||
        (field.FieldType == esriFieldType.esriFieldTypeRaster))
        return 0;
      else if (field.HasDomains)
        return CompareStrings(field.GetDomainNameForValue(value1), field.GetDomainNameForValue(value2), ascending);
      else if (field.IsSubTypeField)
      {
        // Establish subtype value.
        int subTypeValue1 = -1;
        int subTypeValue2 = -1;
        // A value that does not parse as an integer leaves 0, not -1, because TryParse sets the
        // out value to 0 on failure.
        int.TryParse(value1.ToString(), out subTypeValue1);
        int.TryParse(value2.ToString(), out subTypeValue2);

        return CompareStrings(field.GetSubTypeValue(subTypeValue1), field.GetSubTypeValue(subTypeValue2), ascending);
      }
      else
      {
        // The branch is chosen by the first value's type; the second value is cast to that same
        // type.
        bool isNull1 = (value1 == null) || (value1 is DBNull);
        bool isNull2 = (value2 == null) || (value2 is DBNull);
        if (isNull1 || isNull2)
          return CompareInt32(isNull1 ? 0 : 1, isNull2 ? 0 : 1, ascending);
        Type type = value1.GetType();
        if ((type == typeof(string)) || (type == typeof(Guid)))
          return CompareStrings(value1.ToString(), value2.ToString(), ascending);
        else if (type == typeof(DateTime))
          return CompareDates((DateTime)value1, (DateTime)value2, ascending);
        else if (type == typeof(Int16))
          return CompareInt16((Int16)value1, (Int16)value2, ascending);
        else if (type == typeof(Int32))
          return CompareInt32((Int32)value1, (Int32)value2, ascending);
        else if (type == typeof(Int64))
          return CompareInt64((Int64)value1, (Int64)value2, ascending);
        else if (type == typeof(Single))
          return CompareSingle((Single)value1, (Single)value2, ascending);
        else if (type == typeof(Double))
          return CompareDouble((Double)value1, (Double)value2, ascending);
      }

      // Unknown type.
      return 0;
    }

    private int CompareStrings(string string1, string string2, bool ascending)
    {
      // Do an ignore case string compare.
      int ret = String.Compare(string1, string2, true);
      // Reversing the sign turns an ascending result into a descending one, e.g. 1 becomes -1.
      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareDates(DateTime date1, DateTime date2, bool ascending)
    {
      int ret = DateTime.Compare(date1, date2);
      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareInt16(Int16 value1, Int16 value2, bool ascending)
    {
      int ret = 0;
      // Relational operators are false for NaN, so a NaN compares equal to any other value here.
      if (value1 > value2)
        ret = 1;
      else if (value1 < value2)
        ret = -1;

      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareInt32(Int32 value1, Int32 value2, bool ascending)
    {
      int ret = 0;
      if (value1 > value2)
        ret = 1;
      else if (value1 < value2)
        ret = -1;

      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareInt64(Int64 value1, Int64 value2, bool ascending)
    {
      int ret = 0;
      if (value1 > value2)
        ret = 1;
      else if (value1 < value2)
        ret = -1;

      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareSingle(Single value1, Single value2, bool ascending)
    {
      int ret = 0;
      if (value1 > value2)
        ret = 1;
      else if (value1 < value2)
        ret = -1;

      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    private int CompareDouble(Double value1, Double value2, bool ascending)
    {
      int ret = 0;
      if (value1 > value2)
        ret = 1;
      else if (value1 < value2)
        ret = -1;

      if (ascending == false)
        ret = ret * -1;

      return ret;
    }

    #endregion IComparer Members

    /// <summary>
    /// Grouping fields are added before sort fields so that rows group first and sort within each
    /// group.
    /// </summary>
    private void LoadSortFields(FeatureReport featureReport)
    {
      // Clear existing list.
      sortFields.Clear();

      // Load grouping fields to the list.
      if (featureReport.GroupingFields != null)
      {
        foreach (GroupField groupField in featureReport.GroupingFields)
          sortFields.Add(new RowFieldInfo(groupField));
      }

      // Load sort fields to the list.
      if (featureReport.SortFields != null)
      {
        foreach (ReportField field in featureReport.SortFields)
          sortFields.Add(new RowFieldInfo(field));
      }
    }

    /// <summary>
    /// Runs only on the first call with a non-null row; later calls return at once even if that
    /// row's fields were null.
    /// </summary>
    private void SetFieldIndices(IRow row)
    {
      // Abort if already set or no row is given.
      if ((indicesSet) || (row == null))
        return;

      indicesSet = true;

      // Create a dictionary of fields to find.
      Dictionary<string, RowFieldInfo> fieldList = new Dictionary<string, RowFieldInfo>();
      foreach (RowFieldInfo info in sortFields)
      {
        info.Index = -1;
        // Only the first entry for a field name is indexed; a later duplicate keeps -1 and is skipped.
        if (!fieldList.ContainsKey(info.Field.Name))
          fieldList.Add(info.Field.Name, info);
      }

      // Walk through the fields, setting the index.
      IFields fields = row.Fields;
      if (fields == null)
        return;

      int fieldCount = fields.FieldCount;
      for (int i = 0; i < fieldCount; i++)
      {
        IField field = fields.get_Field(i);
        if (field != null)
        {
          RowFieldInfo info = null;
          // Matching on field name is case-sensitive, since the dictionary uses the default string
          // comparer.
          fieldList.TryGetValue(field.Name, out info);
          if (info != null)
            info.Index = i;
        }
      }
    }
  }
}
