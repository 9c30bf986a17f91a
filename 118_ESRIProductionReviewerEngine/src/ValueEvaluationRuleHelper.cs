// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	[ComImport]
	[Guid("90410198-AD3E-4EFE-855E-C99C54DF8ACB")]
	[CoClass(typeof(ValueEvaluationRuleHelperClass))]
	public interface ValueEvaluationRuleHelper : IValueEvaluationRuleHelper
	{
	}
}
