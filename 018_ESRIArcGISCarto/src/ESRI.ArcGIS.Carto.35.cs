/*
 * Two event sink classes relay callbacks to optional delegate fields: each event method invokes
 * its delegate only when one is assigned, so an unraised subscription is a silent no-op. The
 * internal constructors start each instance with a zero cookie and null delegates.
 */
#pragma warning disable 1591


namespace ESRI.ArcGIS.Carto
{


	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class ICadastralFabricLayerEvents_SinkHelper
	{
		public void CadastralSelectionChanged ()
		{
			if ((m_CadastralSelectionChangedDelegate != null)) {
				m_CadastralSelectionChangedDelegate.Invoke ();
			}
			
		}
		
		/// <summary>
		/// The parcel type argument is passed to the subscriber unchanged.
		/// </summary>
		public void SelectParcelsChanged (ESRI.ArcGIS.Carto.esriCadastralParcelType A_1)
		{
			if ((m_SelectParcelsChangedDelegate != null)) {
				m_SelectParcelsChangedDelegate.Invoke (A_1);
			}
			
		}
		
		public void SelectControlPointsChanged ()
		{
			if ((m_SelectControlPointsChangedDelegate != null)) {
				m_SelectControlPointsChangedDelegate.Invoke ();
			}
			
		}
		
		internal ICadastralFabricLayerEvents_SinkHelper ()
		{
			m_dwCookie = 0;
			m_CadastralSelectionChangedDelegate = null;
			m_SelectParcelsChangedDelegate = null;
			m_SelectControlPointsChangedDelegate = null;
		}
	}

	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class IFeatureProgress_SinkHelper: ESRI.ArcGIS.Geodatabase.IFeatureProgress
	{
		/// <summary>
		/// Progress property setters discard their values, so range and position updates never
		/// reach a subscriber.
		/// </summary>
		public string FeatureClassName {
			set {
			}
		}
		
		public int MinFeatures {
			set {
			}
		}
		
		public int MaxFeatures {
			set {
			}
		}
		
		public int Position {
			set {
			}
		}
		
		public int StepValue {
			set {
			}
		}
		
		/// <summary>
		/// Always reports not cancelled, so a caller polling this sink is never told to stop.
		/// </summary>
		public bool IsCancelled {
			get {
				return false;
			}
		}
		
		public void Step ()
		{
			// Each Step call notifies the subscriber once, with no arguments.
			if ((m_StepDelegate != null)) {
				m_StepDelegate.Invoke ();
			}
			
		}
		
		internal IFeatureProgress_SinkHelper ()
		{
			m_dwCookie = 0;
			m_StepDelegate = null;
		}
	}
}



#pragma warning restore 1591
