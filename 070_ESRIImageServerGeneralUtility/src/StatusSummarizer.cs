using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IStatusSummarizer interface</para>
	/// </summary>
	public partial class StatusSummarizer:PropertyStatusSupport, IStatusSummarizer
	{
		/// <summary>
		/// <para>Status enumeration for the object.</para>
		/// </summary>
		public enum StatusID
		{
			Undefined = 65535,
			OK = 0,
		}
#region "IStatusSummarizer Interface"
	#region "Interface Implementations -----------------------------------------------------------"
		/// <summary>
		/// <para>
		/// Initializes a StatusSummarizer and prepares it to process  the given resource file.
		/// </para>
		/// <para>
		/// This method must be called before more properties can be accessed. Initialize an
		/// instance only once.
		/// </para>
		/// </summary>
		/// <param name="resourceName">File name of the resource (e.g. Hello for resource Hello.resx or Hello.de-DE.resx) or root of an embedded resource</param>
		/// <param name="resourcePath">Path of the resource file or "" for embedded assembly resources</param>
		/// <returns>TRUE if the initialization was successful</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool Init(string resourceName, string resourcePath)
		{
			// Looks for resourceName resources inside resourcePath, or embedded in the calling
			// assembly when resourcePath is empty. CreateFileBasedResourceManager
			// does not return null, so a missing file shows up only when a string is first read,
			// not as a false result here.
			ResourceManager resMan = resourcePath == ""
				? new ResourceManager(resourceName, Assembly.GetCallingAssembly())
				: ResourceManager.CreateFileBasedResourceManager(resourceName, resourcePath, null);
			myResMan = resMan;
			if (resMan == null)
				return false;
			
			// A new Status on each Init discards items from any earlier summary.
			mySummaryStatus = new Status();
			return true;
		}

		/// <summary>
		/// <para>Resets this StatusSummarizer to its uninitialized state and prepares it to be
		/// re-initialized.</para>
		/// <para>Usually, Init() and Close() are called only once. The object need not
		/// be re-initialized unless Init reported failure.</para>
		/// </summary>
		/// <returns>Indicates if action was successful or not.</returns>
		public virtual bool Close()
		{
			// After Close, GetSummary returns null until Init runs again.
			myResMan = null;
			mySummaryStatus = null;
			return true;
		}

		/// <summary>
		/// <para>Returns the summary status of the transaction.</para>
		/// </summary>
		/// <returns>An ESRI.ImageServer.GeneralUtility.IStatus instance containing the
		/// summary status, or nothing if Init() was not called successfully.</returns>
		public virtual IStatus GetSummary()
		{
			return mySummaryStatus;
		}
		
	#endregion
#endregion

#region "Member Variables"
		/// <summary>
		/// <para> m_pResMan - member variable used as the resource manager.</para>
		/// </summary>
		protected ResourceManager myResMan = null;
		/// <summary>
		/// <para> m_pStatus - member variable holding the summary status.</para>
		/// </summary>
		protected IStatus mySummaryStatus = null;
#endregion
	}
}
