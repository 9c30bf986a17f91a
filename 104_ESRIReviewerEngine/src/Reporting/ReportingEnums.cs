// The report enums as the production-line twin of this library (082) declares them.
using System;

namespace ESRI.Reviewer.Engine.Reporting
{
	/// <summary>
	/// This enumeration details the P1's the aggregate function to be 
	/// applied to a named field.
	/// </summary>
	public enum reportAggregateFunctions : int
	{
		/// <summary>
		/// Sum of all values in named field.
		/// </summary>
		reportAFSum,
		/// <summary>
		/// Maximum value of all values in named field.
		/// </summary>
		reportAFMax,
		/// <summary>
		/// Minimum value of all values in named field.
		/// </summary>
		reportAFMin,
		/// <summary>
		/// Total Count of all values in named field.
		/// </summary>
		reportAFCount,
		/// <summary>
		/// Average value of all values in named field.
		/// </summary>
		reportAFAverage,
		/// <summary>
		/// Distinct of all values in named field.
		/// </summary>
		reportAFDistinct,
		/// <summary>
		/// Aggregate function unknown.
		/// </summary>
		reportAFUnknown
	};

	/// <summary>
	/// This enumeration details the P1's column type
	/// </summary>
	public enum reportColumnType : int
	{
		/// <summary>Type unknown</summary>
		reportCTUnknown,
		/// <summary>Data Column expecting Aggregate name to be supplied if aggregated column</summary>
		reportCTDataColumn,
		/// <summary>Aggrageted Column Not Implemented</summary>
		reportCTAggregateColumn,
		/// <summary>Calculated Column, The expression is a SQL like statement, or Arithmetic statement, i.e. [Total Errors]/[Total Features Checked] </summary>
		reportCTCalculatedColumn,
		/// <summary>Inclusion of the TotalNumberOfFeaturesChecked column</summary>
		reportCTFeatureCountColumn,
		/// <summary>The column to based on a fieldname contained in the report checkparameters filtered to the sub row criteria</summary>
		reportCTCheckParameterColumn
	};

	/// <summary>
	/// This enumeration details the P1's horizontal alignment.
	/// </summary>
	public enum reportHorizontalAlignment : int
	{
		/// <summary>
		/// Horizontal alignment to the left side.
		/// </summary>
		reportHALeft,
		/// <summary>
		/// Horizontal alignment to the right side.
		/// </summary>
		reportHARight,
		/// <summary>
		/// Horizontal alignment to the center.
		/// </summary>
		reportHACenter,
		/// <summary>
		/// Horizontal alignment justified.
		/// </summary>
		reportHAJustify
	};

	/// <summary>
	/// This enumeration details the different ways to position a row.
	/// </summary>
	public enum reportRowPosition : int
	{
		/// <summary>
		/// Next position
		/// </summary>
		reportRPNext,
		/// <summary>
		/// Previous position
		/// </summary>
		reportRPPrevious
	};

	/// <summary>
	/// This enumeration details the P1's row type reported rows can be.
	/// </summary>
	public enum reportRowType : int
	{
		/// <summary>
		/// Data row.
		/// </summary>
		reportRTDataRow,
		/// <summary>
		/// Group row.
		/// </summary>
		reportRTGroupRow,
		/// <summary>
		/// Total row.
		/// </summary>
		reportRTTotalRow
	};

	/// <summary>
	/// This enumeration details the sort direction for columns.
	/// </summary>
	public enum reportSortDirection : int
	{
		/// <summary>
		/// Ascending sort direction
		/// </summary>
		reportSDAscending,
		/// <summary>
		/// Descending sort direction
		/// </summary>
		reportSDDescending,
		/// <summary>
		/// Unknown sort direction
		/// </summary>
		reportSDUnknown
	};

	/// <summary>
	/// This enumeration details the P1's vertical alignment.
	/// </summary>
	public enum reportVerticalAlignment : int
	{
		/// <summary>
		/// Vertical alignment towards the top.
		/// </summary>
		reportVATop,
		/// <summary>
		/// Vertical alignment towards the bottom.
		/// </summary>
		reportVABottom,
		/// <summary>
		/// Vertical alignment towards the center.
		/// </summary>
		reportVACenter
	};

	/// <summary>
	/// This enumeration specifies the rows to be enumerated in the 
	/// rows collection of the Reviewer Report Row object.
	/// </summary>
	public enum reportingRowsToEnumerate : int
	{
		/// <summary>
		/// The leaf rows of the reviewer report row object.
		/// </summary>
		reportingRTELeafRows,
		/// <summary>
		/// The inner rows of the reviewer report row object.
		/// </summary>
		reportingRTEInnerRows,
		/// <summary>
		/// All rows in the reviewer report row obect.
		/// </summary>
		reportingRTEAllRows,
	};
}
