/*
 * Wraps a creatable COM class whose single Parse method takes no arguments, returns nothing and is
 * forwarded by the runtime to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport]
	[Guid("078280DD-94C4-474D-A9DD-5C81CB663706")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ParserClass : Parser, IParser
	{
		#region IParser interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Parse();

		#endregion
	}
}
