using System;

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using esriSystem;
using esriGeoDatabase;
using ESRI.ArcGISExplorer.Internal;
using esriGISClient;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Helpers class that retrieves and exposes the underlying database subtype information as a managed class.
	/// A subtype may specify domains and default values for some of its fields.  These are herein
	/// known as "subtype domains" and "subtype defaults", respectively.
	/// </summary>
	internal partial class SubtypesHelper
	{
		#region Static Methods

		/// <summary>
		/// Constructs the key used to look up the subtype information of a column.
		/// </summary>
		/// <param name="columnName">The name of the column this subtype applies to.</param>
		/// <param name="subtypeValue">The subtype value.</param>
		static string ConstructColumnSubtypeKey( string columnName, int subtypeValue )
		{
			// Key is column name, a slash, then the subtype code, for example "Status/3"; one
			// entry per column and subtype pair.
			return string.Format( "{0}/{1}", columnName, subtypeValue.ToString() );
		}

		#endregion

		#region Ivars

		/// <summary>
		/// Zero until OnConstruction runs; both public constructors call it after storing the
		/// column name.
		/// </summary>
		private protected uint _threadId;
		readonly List<SubtypeClassInfoItem> _classSubtypeInfo = new List<SubtypeClassInfoItem>();
		/// <summary>
		/// Keyed by ConstructColumnSubtypeKey, so each column and subtype pair holds at most one
		/// domain and default.
		/// </summary>
		readonly Dictionary<string, SubtypeColumnInfoItem> _columnSubtypeInfo = new Dictionary<string, SubtypeColumnInfoItem>();
		readonly SubtypesHandle _iSubtypes = new SubtypesHandle();
		readonly WorkspaceDomainsHandle _iWorkspaceDomains = new WorkspaceDomainsHandle();

		string _subtypeColumnName;
		/// <summary>
		/// Stays zero unless it is loaded from the underlying subtypes.
		/// </summary>
		int _defaultSubtypeValue;

		#endregion

		#region Threading

		private protected void OnConstruction()
		{
			_threadId = (uint)AppDomain.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if ((uint)AppDomain.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		#endregion

		#region Intance Methods

		/// <summary>
		/// Deletes a subtype from the given IObjectClass matching the given subtype name.
		/// </summary>
		/// <param name="subtypeName">The name of the subtype being deleted</param>
		public void DeleteSubtype( string subtypeName )
		{
			// The name is resolved to its code first; the code-based overload does the deletion.
			DeleteSubtype( GetSubtypeValue( subtypeName ) );
		}

		/// <summary>
		/// Sets the subtype default value of the given column.
		/// </summary>
		/// <param name="columnName">The name of the column for which to set the default value.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeName">A valid subtype name.</param>
		public void SetDefaultValue( string columnName, object defaultValue, string subtypeName )
		{
			SetDefaultValue( columnName, defaultValue, GetSubtypeValue( subtypeName ) );
		}

		/// <summary>
		/// Sets the subtype default value of the given column.
		/// </summary>
		/// <param name="columnName">The name of the column for which to set the default value.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeValue">A valid subtype value.</param>
		public void SetDefaultValue( string columnName, object defaultValue, int subtypeValue )
		{
			// Passing false sets only the default and leaves any domain on the column as it is.
			SetDomainAndDefault( columnName, null, defaultValue, subtypeValue, false );
		}

		/// <summary>
		/// Retrieves the subtype default value of the given column as specified by the subtype name.
		/// </summary>
		/// <param name="columnName">The name of the column for which to retrieve the actual subtype domain value.</param>
		/// <param name="subtypeName">A valid subtype name.</param>
		/// <returns>The subtype default value for the given column name.</returns>
		public object GetDefaultValue( string columnName, string subtypeName )
		{
			return GetDefaultValue( columnName, GetSubtypeValue( subtypeName ) );
		}

		/// <summary>
		/// Sets a subtype domain.
		/// </summary>
		/// <param name="columnName">The name of the column for which to create the domain.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeName">A valid subtype name.</param>
		public void SetDomain( string columnName, string domainName, object defaultValue, string subtypeName )
		{
			// The domain name is looked up before the subtype name, so an unknown domain fails
			// before the subtype is resolved.
			SetDomain( columnName, GetDomainFromName( domainName ), defaultValue, GetSubtypeValue( subtypeName ) );
		}

		/// <summary>
		/// Sets a subtype domain.
		/// </summary>
		/// <param name="columnName">The name of the column for which to create the domain.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeValue">A valid subtype value.</param>
		public void SetDomain( string columnName, string domainName, object defaultValue, int subtypeValue )
		{
			// Passing true writes the domain together with the default.
			SetDomainAndDefault( columnName, GetDomainFromName( domainName ), defaultValue, subtypeValue, true );
		}

		/// <summary>
		/// Sets a subtype domain.
		/// </summary>
		/// <param name="columnName">The name of the column for which to create the domain.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeName">A valid subtype name.</param>
		public void SetDomain( string columnName, Domain domain, object defaultValue, string subtypeName )
		{
			SetDomain( columnName, domain, defaultValue, GetSubtypeValue( subtypeName ) );
		}

		/// <summary>
		/// Sets a subtype domain.
		/// </summary>
		/// <param name="columnName">The name of the column for which to create the domain.</param>
		/// <param name="domain">A Domain that defines a valid range of values for the column.</param>
		/// <param name="defaultValue">The default value to use.</param>
		/// <param name="subtypeValue">A valid subtype value.</param>
		public void SetDomain( string columnName, Domain domain, object defaultValue, int subtypeValue )
		{
			SetDomainAndDefault( columnName, domain, defaultValue, subtypeValue, true );
		}

		/// <summary>
		/// Retrieves the subtype domain of the given column as specified by the subtype name.
		/// </summary>
		/// <param name="columnName">The name of the column for which to retrieve the actual subtype domain.</param>
		/// <param name="subtypeName">A valid subtype name.</param>
		/// <returns>The Domain obejct.</returns>
		public Domain GetDomain( string columnName, string subtypeName )
		{
			return GetDomain( columnName, GetSubtypeValue( subtypeName ) );
		}

		#endregion

		#region Constructors

		//Not really needed but added to block auto implementation default constructor.
		SubtypesHelper() {}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subtypeColumn">Subtype column.</param>
		public SubtypesHelper( Column subtypeColumn )
		{
			// A null column throws here, before OnConstruction runs.
			_subtypeColumnName = subtypeColumn.Name;
			OnConstruction();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subtypeColumnName">Name of the subtype column.</param>
		public SubtypesHelper( string subtypeColumnName )
		{
			_subtypeColumnName = subtypeColumnName;
			// Runs after the name is set, so the thread check is armed before any other method can
			// be called.
			OnConstruction();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the column name of the subtype column.
		/// </summary>
		public string SubtypeColumnName
		{
			get
			{
				return _subtypeColumnName;
			}
		}

		public int DefaultSubtypeValue
		{
			get
			{
				return _defaultSubtypeValue;
			}
		}
		#endregion

	}

	/// <summary>
	/// Wraps subtype behavior for a given column.
	/// </summary>
	public sealed class Subtypes
	{
		#region Threading

		private protected void OnConstruction()
		{
			_threadId = (uint)AppDomain.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if ((uint)AppDomain.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		#endregion

		#region Instance Methods

		/// <summary>
		/// Retrieves the string name for displaying a given subtype value. 
		/// </summary>
		/// <param name="value">A valid subtype value.</param>
		/// <returns></returns>
		public string GetSubtypeName( int value )
		{
			// The value must be a code known to the helper.
			return _subtypesHelper.GetSubtypeName( value );
		}

		/// <summary>
		/// Retrieves the code value for a given subtype name.
		/// </summary>
		/// <param name="name">The name of the requested subtype.</param>
		/// <returns>The subtype value.</returns>
		public int GetSubtypeValue( string name )
		{
			return _subtypesHelper.GetSubtypeValue( name );
		}

		/// <summary>
		/// Retrieves a sorted list of of subtype value/name pairs.
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.SortedList<int, string> GetSubtypeValueNamePairs()
		{
			// Sorted by subtype code.
			return _subtypesHelper.GetSubtypeValueNamePairs();
		}

		#endregion

		#region Instance Fields

		private protected uint _threadId;
		SubtypesHelper _subtypesHelper;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the Count of subtypes.
		/// </summary>
		public int Count
		{
			get 
			{ 
				// Comes from the helper's loaded subtype information.
				return _subtypesHelper.SubtypeCount; 
			}
		}

		/// <summary>
		/// Gets the column name of the subtype column.
		/// </summary>
		public string SubtypeColumnName
		{
			get
			{
				return _subtypesHelper.SubtypeColumnName;
			}
		}
		#endregion

		#region Constructors

		// No default constructor, to block auto implemenged one.
		Subtypes() { }

		internal unsafe Subtypes( esriGeoDatabase.ISubtypes* iSubtypes )
		{
			// The creating thread is recorded before the helper is built, so the helper is created
			// on that same thread.
			OnConstruction();
			_subtypesHelper = new SubtypesHelper( iSubtypes );
		}
		/// <summary>
		/// Internal access to the helper for domain and default operations that Subtypes does not
		/// expose.
		/// </summary>
		internal SubtypesHelper Helper
		{
			get 
			{
				return _subtypesHelper;
			}
		}
		#endregion
	}
}
