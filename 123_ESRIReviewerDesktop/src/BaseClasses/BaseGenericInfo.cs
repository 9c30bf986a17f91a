/*
 * Abstract base for data-source descriptions. It stores name, source, display strings, a browse
 * filter and an IName, and serves them through virtual getters. Setup, change, update and name
 * resolution are left to subclasses. Validity and the workspace both come from opening m_ipName
 * when they are read, so they show the source as it is at that moment.
 */
using System;
using ESRI.Reviewer.Public.Desktop;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.BaseClasses
{
    /// <summary>
    /// ClassInterfaceType.None exposes this class to COM only through the interfaces it implements,
    /// here IRevGenericInfo.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class BaseGenericInfo : IRevGenericInfo
    {
		protected enumRevDataSourceType m_enumDataSourceType;
		protected string m_strName = "";
		protected string m_strSource = "";
		protected string m_strDisplayName = "";
		protected string m_strDisplayType = "";
		protected bool m_blnDirty = false;
		protected ESRI.ArcGIS.Catalog.IGxObjectFilter m_ipBrowseFilter = null;
		/// <summary>
		/// Set by subclasses; while it is null, IsValid is false and Workspace is null.
		/// </summary>
		protected ESRI.ArcGIS.esriSystem.IName m_ipName;

		protected BaseGenericInfo()
		{}

		public abstract void Change(ESRI.ArcGIS.esriSystem.IName ipName);

		public abstract bool ContainsValidDatasource(ESRI.ArcGIS.esriSystem.IName ipName);

		#region IGenericInfo members

		public virtual ESRI.ArcGIS.Catalog.IGxObjectFilter BrowseFilter
		{
			get
			{
				return m_ipBrowseFilter;
			}
		}

		public virtual string DisplayName
		{
			get
			{
				return m_strDisplayName;
			}
		}

		public virtual string DisplayType
		{
			get 
			{
				return m_strDisplayType;
			}
		}

		public abstract ESRI.ArcGIS.esriSystem.IName DataSourceName
		{
			get; // IName of the native storage type
			set;
		}

		public virtual bool IsValid
		{
			get
			{
				// Any exception from Open is reported as invalid rather than passed to the caller.
				try 
				{
					return m_ipName != null && m_ipName.Open() != null; 
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		public abstract void Initialize(object ipIUnknown,
										  string strDisplayName,
										  string strDisplayType,
										  string strSource);

		public virtual string Source
		{
			get 
			{
				return m_strSource;
			}
			set
			{
				m_strSource = value;
			}
		}

		public virtual enumRevDataSourceType Type
		{
			get 
			{
				return m_enumDataSourceType;
			}
		}

		public abstract string QualifiedName { get; }
		public abstract string VersionName { get; }

		public virtual string UnQualifiedName
		{
			get { return m_strName; }
		}

		public virtual string WorkspacePath
		{
			// Returns the same stored string as Source, so setting Source also changes this path.
			get { return m_strSource; }
		}

		public virtual ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			// Opens the name on every read. A result that is not an IWorkspace yields null, and
			// exceptions from Open are not caught here, unlike in IsValid.
			get { return m_ipName == null ? null : m_ipName.Open() as ESRI.ArcGIS.Geodatabase.IWorkspace; }
		}

		public abstract void Update();
		#endregion

	}
}
