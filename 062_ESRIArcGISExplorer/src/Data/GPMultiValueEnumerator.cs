/*
 * Presents a native geoprocessing value enumeration as a typed enumerator by wrapping the native
 * IEnumGPValue pointer in a handle, with a second handle for the current value. The constructor
 * derives the parameter type from the generic argument and then calls Reset. Dispose follows the
 * standard pattern and suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class GPMultiValueEnumerator<GPType> : IEnumerator<GPType>
	{
		/// <summary>
		/// The non-generic Current forwards to the typed Current, so both views report the same
		/// element.
		/// </summary>
		object System.Collections.IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		internal unsafe GPMultiValueEnumerator(esriGeoDatabase.IEnumGPValue* pEnumGPValue)
		{
			this._ipEnumGPValue = new ESRI.ArcGISExplorer.Internal.EnumGPValueHandle(pEnumGPValue);
			this._ipCurrentValue = new ESRI.ArcGISExplorer.Internal.GPValueHandle();
			this._type = ESRI.ArcGISExplorer.Internal.GPUtilities.GPTypeFromGenericType<GPType>();
			// Reset runs only after both handles and _type are assigned.
			this.Reset();
		}

		private GPParameterType _type;

		private readonly ESRI.ArcGISExplorer.Internal.EnumGPValueHandle _ipEnumGPValue = new ESRI.ArcGISExplorer.Internal.EnumGPValueHandle();

		private readonly ESRI.ArcGISExplorer.Internal.GPValueHandle _ipCurrentValue = new ESRI.ArcGISExplorer.Internal.GPValueHandle();

		private GPMultiValueEnumerator()
		{
		}

		private void ReleaseManaged()
		{
		}

		protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseManaged();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			// Finalization is suppressed because Dispose(true) has already done the cleanup.
			System.GC.SuppressFinalize(this);
		}
	}
}
