/*
 * Relays cadastral fabric layer event calls to delegate fields: each method invokes its delegate
 * when one is set and otherwise returns, so events with no subscriber are dropped.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class ICadastralFabricLayerEvents_SinkHelper {
		public void CadastralSelectionChanged() {
			// Checking for null keeps an unassigned handler from throwing a
			// NullReferenceException.
			if( null != m_CadastralSelectionChangedDelegate ) {
				m_CadastralSelectionChangedDelegate();
			}
		}
		public void SelectParcelsChanged(esriCadastralParcelType A_1) {
			if( null != m_SelectParcelsChangedDelegate ) {
				m_SelectParcelsChangedDelegate( A_1 );
			}
		}
		public void SelectControlPointsChanged() {
			if( null != m_SelectControlPointsChangedDelegate ) {
				m_SelectControlPointsChangedDelegate();
			}
		}

		//Constructor
		internal ICadastralFabricLayerEvents_SinkHelper() :
			base() {
			// Starts with m_dwCookie at zero and no delegates, so events are ignored until one is
			// assigned.
			m_dwCookie = 0;
			m_CadastralSelectionChangedDelegate = null;
			m_SelectParcelsChangedDelegate = null;
			m_SelectControlPointsChangedDelegate = null;
		}
	}
}
