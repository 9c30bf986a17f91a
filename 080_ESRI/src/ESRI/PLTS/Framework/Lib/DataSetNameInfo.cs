using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.Lib
{

	/// <summary>
	/// This class is a wrapper to the IDatasetName interface
	/// It adds some nice methods for testing + complex properties
	/// but the main reason for this class is so the dataset name object
	/// can be a custom property on a COM object and can be displayed and maniuplated
	/// in the PropertyPage system.
	/// </summary>
	[ComVisible(false)]
	public class DataSetNameInfo
	{
		private IDatasetName	m_ipName;

		public DataSetNameInfo()
		{
		}

		/// <summary>
		/// Initialize must be called before any property is read. Otherwise every property throws
		/// NullReferenceException.
		/// </summary>
		public void Initialize(IDatasetName ipName)
		{
			m_ipName= ipName;
		}

		public string Name
		{
			get
			{
				// Each read opens the workspace from its name to get ISQLSyntax, then splits the
				// qualified table name.
				ISQLSyntax syntax = (m_ipName.WorkspaceName as ESRI.ArcGIS.esriSystem.IName).Open() as ISQLSyntax;
				string db, owner, name;
				syntax.ParseTableName(m_ipName.Name, out owner, out db, out name);
				return name;
			}
		}

		public string Owner
		{
			get
			{
				ISQLSyntax syntax = (m_ipName.WorkspaceName as ESRI.ArcGIS.esriSystem.IName).Open() as ISQLSyntax;
				string db, owner, name;
				syntax.ParseTableName(m_ipName.Name, out db, out owner, out name);
				return owner;				
			}
		}

		public bool Readable
		{
			get
			{
				return DatasetName_HaveReadAccess(m_ipName);
			}
		}
		
		public bool Writeable
		{
			get
			{
				return DatasetName_HaveWriteAccess(m_ipName);
			}
		}

		public IDatasetName Get_DatasetName()
		{
			return this.m_ipName;
		}

		public bool DatasetName_HaveReadAccess(IDatasetName ipDatasetName)
		{
			// If the name does not implement ISQLPrivilege, pPriv is null and the check throws
			// NullReferenceException.
			ISQLPrivilege pPriv = ipDatasetName as ISQLPrivilege;
			// Readable means only that the SELECT privilege bit is set.
			if((pPriv.SQLPrivileges & (Int32)esriSQLPrivilege.esriSelectPrivilege) != 0)
			{
				return true;
			}
			return false;
		}

		public bool DatasetName_HaveWriteAccess(IDatasetName ipDatasetName)
		{
			ISQLPrivilege pPriv = ipDatasetName as ISQLPrivilege;
			// Writable needs all three bits set: insert, update and delete. If any one is missing,
			// the result is false.
			if((pPriv.SQLPrivileges & (Int32)esriSQLPrivilege.esriInsertPrivilege) != 0)
			{
				if((pPriv.SQLPrivileges & (Int32)esriSQLPrivilege.esriUpdatePrivilege) != 0)
				{
					if((pPriv.SQLPrivileges & (Int32)esriSQLPrivilege.esriDeletePrivilege) != 0)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
	}
}
