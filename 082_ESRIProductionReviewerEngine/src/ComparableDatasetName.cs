using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
 /// ComparableDatasetName struct used to compare table names,
 /// first compare the names alphabetically,
 /// Then compare type
 /// </summary>
	public struct ComparableDatasetName : IComparable<ComparableDatasetName>
	{
		private IDatasetName m_ipDatasetName;
		private esriDatasetType m_eDatasetType;
		private string m_strName;

		/// <param name="name">Name used for comparison</param>
		/// <param name="ipDatasetName">IDatasetName for comparison</param>
		/// <param name="eDatasetType">Type of IDatasetName</param>
		public ComparableDatasetName(string name, IDatasetName ipDatasetName, esriDatasetType eDatasetType)
		{
			m_ipDatasetName = ipDatasetName;

			// Null is stored as empty so CompareTo can call ToUpper on the name without a null
			// check.
			if (string.IsNullOrEmpty(name))
				m_strName = "";
			else
				m_strName = name;

			m_eDatasetType = eDatasetType;
		}

		/// <summary>
  /// Name of the IDatasetName
  /// </summary>
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				// The setter does not apply the null guard, so a null Name set here makes
				// CompareTo throw.
				m_strName = value;
			}
		}

		/// <summary>
  /// Get or Sets the IDatasetName.
  /// </summary>
		public IDatasetName DatasetName
		{
			get
			{
				return m_ipDatasetName;
			}
			set
			{
				m_ipDatasetName = value;
			}
		}
		/// <summary>
  /// Returns the esriDatasetType of the IDatasetName
  /// </summary>
		public esriDatasetType DatasetType
		{
			get { return m_eDatasetType; }
		}

		/// <summary>
  /// Compares the current ComparableDatasetName object with a different one.
  /// The names are compared case-insensitively; equal names are ordered by dataset type.
  /// </summary>
  /// <param name="other">this.other.</param>
  /// <returns>
  /// A 32-bit signed integer that indicates the relative order of this and other.
  /// The return value has these meanings:
  /// <list type="bullet">
    /// <item><description>Less than zero - this precedes other <c>this &lt; that</c>.</description></item>
    /// <item><description>Zero - this has the same sort order position as other <c>this == that</c>.</description></item>
    /// <item><description>Greater than zero - this follows other <c>this &gt; that</c></description></item>
    /// </list>
  /// </returns>
		public int CompareTo(ComparableDatasetName other)
		{
			int result;
			// Case-insensitive through upper-casing in the current culture, so "roads" and "ROADS"
			// are equal and fall through to the type comparison.
			result = m_strName.ToUpper().CompareTo(other.Name.ToUpper());

			if (result == 0)
			{
				// Equal names are ordered by the numeric value of the dataset type, so the same
				// name used as two types still sorts in a fixed order.
				int nTHIS = (int)m_eDatasetType;
				int nOTHER = (int)other.DatasetType;
				return nTHIS.CompareTo(nOTHER);
			}
			else
			{
				return result;
			}
		}
	}
}
