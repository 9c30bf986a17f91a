namespace ESRI.ArcGIS.Carto
{
	
	#region  esriImageReturnType enum

	[System.Runtime.InteropServices.Guid("CC37B92D-F6E0-4203-9BBD-DE431D237305")]
	public enum esriImageReturnType
	{
		/// <summary>
		/// The numbers cross COM as plain integers, so keep them fixed.
		/// </summary>
		esriImageReturnURL = 0,
		esriImageReturnMimeData = 1
	}

	#endregion
}
