/*
 * COM-visible enum of five kinds, with zero as the uninitialized default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	// Enumerators
	[Guid("EA09831F-62B1-4671-80ED-0FA98A66B2E5")]
	public enum TypeOfCNT
	{
		Uninitialized = 0,
		SQLCNT = 1,
		SelectionSetCNT = 2,
		WorkspaceCNT = 3,
		ObjectClassCNT = 4,
	}
}
