using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class PropertyPage
	{
		/// <summary>
		/// The host opens the page on a sheet: the objects come as a SAFEARRAY of VARIANTs.
		/// </summary>
		internal unsafe void InternalOnInitialize(esriDADF.IPropertySheet* sheet, tagSAFEARRAY** objects)
		{
			object[] items = new object[0];
			if (objects != null && *objects != null)
			{
				tagSAFEARRAY* psa = *objects;
				int lower;
				int upper;
				Module1.SafeArrayGetLBound(psa, 1, &lower);
				Module1.SafeArrayGetUBound(psa, 1, &upper);
				void* data;
				Module1.SafeArrayAccessData(psa, &data);
				items = Marshal.GetObjectsForNativeVariants(new IntPtr(data), upper - lower + 1);
				Module1.SafeArrayUnaccessData(psa);
			}
			OnInitialize(items);
		}
	}
}
