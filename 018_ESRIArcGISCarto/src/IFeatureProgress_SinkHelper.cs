/*
 * Implements IFeatureProgress so only Step reaches a listener: the setters discard their values,
 * Step calls m_StepDelegate when set, and IsCancelled reports false.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IFeatureProgress_SinkHelper : ESRI.ArcGIS.Geodatabase.IFeatureProgress {
		public string FeatureClassName {
			// Each setter here discards its value, so nothing about the progress range is stored.
			set {;}
		}
		public long MinFeatures {
			set {;}
		}
		public long MaxFeatures {
			set {;}
		}
		public long Position {
			set {;}
		}
		public long StepValue {
			set {;}
		}
		public void Step() {
			if ( null != this.m_StepDelegate ) {
				this.m_StepDelegate();
			}
		}
		public bool IsCancelled {
			get {
				// Constant false, so a caller polling this never sees a cancel request.
				return false;
			}
		}

		//Constructor
		internal IFeatureProgress_SinkHelper() : base() {
			m_dwCookie = 0;
			m_StepDelegate = null;
		}
	}
}
