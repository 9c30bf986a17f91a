using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// Interface that references the FD_PropertyFolders featureclass. 
	/// </summary>
	[Guid("AAA6EFDD-837C-43B2-8BF3-56FF80B606DA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPropertyFolderAdmin 
	{
		/// <summary>
		/// Sets the property folder based on the FeatureID, so for example, passing in the FeatureID of Toponymy sets the current selection to
		/// the Toponymy folder.
		/// </summary>
		/// <param name="FolderID">[in] FeatureID to set the current featureclass to</param>
		void SetID([In] int FolderID);
		
		/// <summary>
		/// Given an featurename in the PropertyFolder class, will return the folder GUID.
		/// </summary>
		/// <param name="strPropertyName">[in] String name of the feature property, so for example, passing in 'Font' into this function returns the Toponymy_Font folder from
		///	the PropertyFolder class. </param>
		/// <returns>String GUID representing the property folder.</returns>
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetGUIDFromName([In, MarshalAs(UnmanagedType.BStr)] string strPropertyName);
	}
}
