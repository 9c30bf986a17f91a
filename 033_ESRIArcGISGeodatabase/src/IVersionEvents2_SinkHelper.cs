/*
 * Receives the four IVersionEvents2 callbacks and forwards each one's argument unchanged to the
 * matching public delegate field. The delegates and m_dwCookie are public fields, so code outside
 * the class sets and reads them after construction.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// IVersionEvents2_SinkHelper
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IVersionEvents2_SinkHelper : IVersionEvents2
	{
		/// <summary>
		/// Starts at zero and is never read or changed by this class itself.
		/// </summary>
		public int m_dwCookie;

		public IVersionEvents2_OnArchiveUpdatedEventHandler m_OnArchiveUpdatedDelegate;

		public IVersionEvents2_OnBeginReconcileEventHandler m_OnBeginReconcileDelegate;

		public IVersionEvents2_OnPostEventHandler m_OnPostDelegate;

		public IVersionEvents2_OnDeleteVersionEventHandler m_OnDeleteVersionDelegate;

		public void OnArchiveUpdated(object archiveInfo)
		{
			// The null check lets a callback with no subscriber return quietly instead of throwing
			// NullReferenceException; the other three handlers follow the same pattern.
			if (m_OnArchiveUpdatedDelegate != null)
			{
				m_OnArchiveUpdatedDelegate(archiveInfo);
			}
		}

		public void OnBeginReconcile(string targetVersionName)
		{
			if (m_OnBeginReconcileDelegate != null)
			{
				m_OnBeginReconcileDelegate(targetVersionName);
			}
		}

		public void OnPost(string targetVersionName)
		{
			if (m_OnPostDelegate != null)
			{
				m_OnPostDelegate(targetVersionName);
			}
		}

		public void OnDeleteVersion(string versionName)
		{
			if (m_OnDeleteVersionDelegate != null)
			{
				m_OnDeleteVersionDelegate(versionName);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; every delegate starts null,
		/// so events are dropped until a field is assigned.
		/// </summary>
		internal IVersionEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnArchiveUpdatedDelegate = null;
			m_OnBeginReconcileDelegate = null;
			m_OnPostDelegate = null;
			m_OnDeleteVersionDelegate = null;
		}
	}
}
