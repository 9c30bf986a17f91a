/*
 * Lists kinds of value evaluation as an enum. The GUID gives the enum a fixed identity for COM.
 */
using System;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[Guid("3FE06255-B22E-4A2B-BA72-EA09F49C2F0F")]
	public enum ReviewerTypeofValueEvaluation
	{
		/// <summary>
		/// The values are explicit and run without gaps from 0 to 18. Any code that exchanges them
		/// as integers depends on these exact numbers.
		/// </summary>
		revTVEUninitialized = 0,
		revTVEMinimumAllowedValue = 1,
		revTVEMaximumAllowedValue = 2,
		revTVERequiredValue = 3,
		revTVEExcludedValue = 4,
		revTVEAllowableRange = 5,
		revTVEExcludedRange = 6,
		erteInsideRange = 7,
		erteOutsideRange = 8,
		erteEqualTo = 9,
		erteNotEqualTo = 10,
		erteLessThanEqualTo = 11,
		erteGreaterThanEqualTo = 12,
		reviewerInRange = 13,
		reviewerNotInRange = 14,
		reviewerLessThan = 15,
		reviewerLessThanOrEq = 16,
		reviewerEqualTo = 17,
		reviewerGreaterThan = 18
	}
}
