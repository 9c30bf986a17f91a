/*
 * The ref parameters let a handler set both flags and the BSTR error string.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComVisible(false)]
	public delegate void IVersionEvents_OnConflictsDetectedEventHandler(ref bool conflictsRemoved, ref bool errorOccurred, [MarshalAs(UnmanagedType.BStr)] ref string errorString);
}
