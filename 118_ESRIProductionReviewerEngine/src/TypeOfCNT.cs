/*
 * Lists five values numbered 0 through 4 in declaration order, so Uninitialized is 0, the default
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	[Guid("EA09831F-62B1-4671-80ED-0FA98A66B2E5")]
	public enum TypeOfCNT
	{
		Uninitialized,
		SQLCNT,
		SelectionSetCNT,
		WorkspaceCNT,
		ObjectClassCNT
	}
}
