using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
	/// <summary>
	/// Row is the base class that represents a row within the report
	/// </summary>
	[ComVisible(false)]
	public class Row
	{
        private reportRowType m_eRowType;
		protected Report m_Report;
		protected Dictionary<int, object> m_ColumnIndexToValues;
		internal GroupRow m_ParentRow;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="report">The report</param>
		/// <param name="eRowType">The row type</param>
		protected Row(Report report, reportRowType eRowType)
		{
			m_Report = report;
            m_eRowType = eRowType;
			// Every column index from 0 to ColumnCount - 1 gets a slot holding null here. The
			// indexers use ContainsKey as their range check, so an index at or beyond the
			// ColumnCount read at construction has no slot and is rejected.
			m_ColumnIndexToValues = new Dictionary<int, object>();
			for (int i = 0; i < m_Report.ColumnCount; i++)
			{
				m_ColumnIndexToValues.Add(i, null);
			}
		}

		/// <summary>
		/// The parent row
		/// </summary>
		public GroupRow ParentRow
		{
			get
			{
				return m_ParentRow;
			}
		}

		/// <summary>
		/// The top most parent row.  This will recursivly traverse up the report row hierarchy until it locates the top level parenting row.
		/// </summary>
        public GroupRow TopParentRow
		{
			get
			{
				// A row without a parent returns null, not itself. A row whose parent has no
				// parent returns that parent.
				GroupRow pTopParentRow = null;
				if (m_ParentRow != null)
				{
					pTopParentRow = m_ParentRow;
					while (pTopParentRow.ParentRow != null)
					{
						pTopParentRow = pTopParentRow.ParentRow;
					}
				}
				return pTopParentRow;
			}
		}

		/// <summary>
		/// Accesses the Report member variable.
		/// </summary>
		public Report Report
		{
			get
			{
				return m_Report;
			}
		}

		/// <summary>
		/// Gets the value or sets the value for this instance of a row. A column index determines the column to access.
		/// </summary>
		/// <param name="iColumnIndex">The column index</param>
		public virtual object this[int iColumnIndex]
		{
			get
			{
				throw new NotImplementedException("Derived class must implement this property");
			}
			set
			{
				throw new NotImplementedException("Derived class must implement this property");
			}
		}

		/// <summary>
		/// Gets the value or sets the value for this instance of a row. A column name determines the column to access.
		/// </summary>
		/// <param name="strColumnName">The column name</param>
		public virtual object this[string strColumnName]
		{
			get
			{
				throw new NotImplementedException("Derived class must implement this property");
			}
			set
			{
				throw new NotImplementedException("Derived class must implement this property");
			}
		}

		/// <summary>
		/// Determines if a row has a sibling row in the report hierarchy, this is dependant upon the row position (next or previous)
		/// </summary>
		/// <param name="eRowPosition">The row position, for example reportRPNextRelative or reportRPPreviousRelative</param>
		/// <returns></returns>
		public bool HasSibling(reportRowPosition eRowPosition)
		{
			int iRowIndex;
			if (m_ParentRow == null)
			{
				// A row not found in the report (index -1) is treated as having no sibling.
				iRowIndex = m_Report.IndexOfRow(this);
				if (-1 == iRowIndex)
				{
					return false;
				}
				if (reportRowPosition.reportRPNext == eRowPosition)
				{
					return (null != m_Report.Rows(iRowIndex + 1));
				}
				return (null != m_Report.Rows(iRowIndex - 1));
			}
			else
			{
				iRowIndex = m_ParentRow.IndexOfChild(this);
				if (-1 == iRowIndex)
				{
					return false;
				}
				if (reportRowPosition.reportRPNext == eRowPosition)
				{
					return (null != m_ParentRow.ChildRow(iRowIndex + 1));
				}
				return (null != m_ParentRow.ChildRow(iRowIndex - 1));
			}
		}

		/// <summary>
		/// Returns a sibling row in the report hierarchy, this is dependant upon the row position (next or previous)
		/// </summary>
		/// <param name="eRowPosition">The row position, for example reportRPNextRelative or reportRPPreviousRelative</param>
		/// <returns></returns>
		public Row GetSibling(reportRowPosition eRowPosition)
		{
			int iRowIndex;
			if (m_ParentRow == null)
			{
				iRowIndex = m_Report.IndexOfRow(this);
				if (-1 == iRowIndex)
				{
					return null;
				}
				if (eRowPosition == reportRowPosition.reportRPNext)
				{
					// At top level, report rows that have a parent are skipped, so only another
					// top-level row counts as a sibling. The search keeps walking until one is
					// found or the rows run out.
					for (int i = iRowIndex + 1; i < m_Report.RowCount; i++)
					{
						Row row = m_Report.Rows(i);
						if (row != null && row.ParentRow == null)
						{
							return row;
						}
					}
				}
				else
				{
					for (int i = iRowIndex - 1; i >= 0; i--)
					{
						Row row = m_Report.Rows(i);
						if (row != null && row.ParentRow == null)
						{
							return row;
						}
					}
				}
				return null;
			}
			else
			{
				iRowIndex = m_ParentRow.IndexOfChild(this);
				if (-1 == iRowIndex)
				{
					return null;
				}
				if (eRowPosition == reportRowPosition.reportRPNext)
				{
					// Under a parent, only the immediately adjacent child is returned.
					return m_ParentRow.ChildRow(iRowIndex + 1);
				}
				return m_ParentRow.ChildRow(iRowIndex - 1);
			}
		}

		#region Internal Functions
		/// <summary>
		/// Returns a value of a column
		/// </summary>
		/// <param name="strColumnName">The column name</param>
		/// <returns>The value</returns>
		internal object ColumnValue(string strColumnName)
		{
			// This reads the cache only and never evaluates the column. It returns null both for a
			// value not yet fetched and for an index with no slot.
			int iColumnIndex = m_Report.IndexOfColumn(strColumnName);
			if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
			{
				return m_ColumnIndexToValues[iColumnIndex];
			}
			return null;
		}
		#endregion
	}

	/// <summary>
	/// A row that is contained within the reports data (this doesn't include report header, footer, group header, or group footer rows)
	/// </summary>
	public class DataRow : Row
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="report"></param>
		internal DataRow(Report report) : base(report, reportRowType.reportRTDataRow) { }

		/// <summary>
		/// Gets or sets the value for the column.  The value that is returns is the result of running the evaluate method on the
		/// column.  For persisted columns this will typically mean pulling the value from the database.  For calculated columns
		/// the calculation will common on the attributes within this row.
		/// </summary>
		/// <param name="iColumnIndex">The column index</param>
		public override object this[int iColumnIndex]
		{
			get
			{
				if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
				{
					// Null doubles as "not yet fetched". A column whose GetValue returns null is
					// evaluated again on every read, and setting null forces a fresh evaluation on
					// the next get.
					if (m_ColumnIndexToValues[iColumnIndex] == null)
					{
						// If the value is null, get the value from the column and place it in the table for subsequent calls to this function
						Column column = m_Report.Columns(iColumnIndex);
						object oValue = column.GetValue(this);
						m_ColumnIndexToValues[iColumnIndex] = oValue;
						return oValue;
					}
					else
					{
						return m_ColumnIndexToValues[iColumnIndex];
					}
				}
				// Thrown for any index without a slot, including a negative one.
				throw new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
			}
			set
			{
				if (m_ColumnIndexToValues.ContainsKey(iColumnIndex))
				{
					m_ColumnIndexToValues[iColumnIndex] = value;
				}
				else
				{
					throw new Exception(string.Format(ReviewerEngineDotNet.ReportingColumnIndexOutOfRange, iColumnIndex.ToString()));
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the column.  The value that is returns is the result of running the evaluate method on the
		/// column.  For persisted columns this will typically mean pulling the value from the database.  For calculated columns
		/// the calculation will common on the attributes within this row.
		/// </summary>
		/// <param name="strColumnName">The column name</param>
		public override object this[string strColumnName]
		{
			get
			{
				// Name access goes through the index indexer, so it shares its caching and range
				// check.
				int iColumnIndex = m_Report.IndexOfColumn(strColumnName);
				return this[iColumnIndex];				
			}
			set
			{
				int iColumnIndex = m_Report.IndexOfColumn(strColumnName);
				this[iColumnIndex] = value;
			}
		}
	}

	/// <summary>
	/// Use this class to compare data rows by the value of a single column.
	/// </summary>
	public class DataRowComparer : IEqualityComparer<System.Data.DataRow>
	{
		public string ColumnName = "";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strColumnName">The name of the column to compare</param>
		public DataRowComparer(string strColumnName)
		{
			ColumnName = strColumnName;
		}

		public bool Equals(System.Data.DataRow x, System.Data.DataRow y)
		{
			// The type comes from x's table only. y's value is cast to that type, so a y whose
			// column holds another type throws at the cast.
			Type xType = x.Table.Columns[ColumnName].DataType;
			// XOR means exactly one DBNull makes the rows unequal, and both DBNull makes them
			// equal. The null checks below follow the same rule.
			if ((x[ColumnName] is DBNull ^ y[ColumnName] is DBNull) == true)
			{
				return false;
			}
			if (x[ColumnName] is DBNull && y[ColumnName] is DBNull)
			{
				return true;
			}
			if ((null == x[ColumnName]) ^ (null == y[ColumnName]))
			{
				return false;
			}
			if (x[ColumnName] == null)
			{
				return true;
			}
			// Values are unboxed before comparing, because == on two object references compares
			// identity: two boxed ints holding 5 would otherwise be unequal.
			if (typeof(System.Int32) == xType)
			{
				return ((int)x[ColumnName] == (int)y[ColumnName]);
			}
			if (typeof(System.Int64) == xType)
			{
				return ((long)x[ColumnName] == (long)y[ColumnName]);
			}
			if (typeof(System.Int16) == xType)
			{
				return ((short)x[ColumnName] == (short)y[ColumnName]);
			}
			if (typeof(System.Double) == xType)
			{
				// A double or float NaN never equals itself, so a row holding NaN is unequal even
				// to itself.
				return ((double)x[ColumnName] == (double)y[ColumnName]);
			}
			if (typeof(System.String) == xType)
			{
				// String == compares content ordinally and is case sensitive.
				return ((string)x[ColumnName] == (string)y[ColumnName]);
			}
			if (typeof(System.Single) == xType)
			{
				return ((float)x[ColumnName] == (float)y[ColumnName]);
			}
			if (typeof(System.Guid) == xType)
			{
				return ((System.Guid)x[ColumnName] == (System.Guid)y[ColumnName]);
			}
			if (typeof(System.DateTime) == xType)
			{
				return ((DateTime)x[ColumnName] == (DateTime)y[ColumnName]);
			}
			
			// Column types not listed above, such as decimal or bool, throw instead of falling
			// back to another comparison.
			throw new Exception(string.Format(ReviewerEngineDotNet.ReportingComparisonError, ColumnName, xType.Name));
		}

		public int GetHashCode(System.Data.DataRow obj)
		{
			if (null == obj)
				return 0;
			// This uses the value's own hash, so values equal under Equals, including two DBNulls,
			// hash alike.
			return obj[ColumnName].GetHashCode();
		}
	}
}
