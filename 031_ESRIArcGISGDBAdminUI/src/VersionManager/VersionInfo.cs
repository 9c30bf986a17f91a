using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using ESRI.ArcGIS.Geodatabase;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
	/// <summary>
	/// A version row for the tree; edits to Name, Description or Access set IsChanged through the
	/// shared OnChanged callback.
	/// </summary>
	class VersionInfo : VersionInfoBase
	{
		#region Private Members
		private Nullable<Boolean> _isPinning;

		private IVersionInfo2 _versionInfo;

		#endregion

		#region Public Properties

		/// <summary>
		/// The version owner
		/// </summary>
		public string Owner { get; private set; }

		/// <summary>
		/// The full name of the version, including owner and name ( e.g. BOB.TEST )
		/// </summary>
		public override string FullName
		{
			get
			{
				// An empty owner yields the bare name, so FullName is then not in OWNER.NAME form.
				return String.IsNullOrEmpty( Owner ) ?
					Name : String.Format( "{0}.{1}", Owner, Name );
			}
		}

		/// <summary>
		/// The version description
		/// </summary>
		public string Description
		{
			get { return (string)GetValue( DescriptionProperty ); }
			set { SetValue( DescriptionProperty, value ); }
		}

		/// <summary>
		/// The name of the version parent ( as retrieved from the VersiInfo ). The version hierarchy is built
		/// on this name only
		/// </summary>
		public string ParentName { get; private set; }

		/// <summary>
		/// The version parent
		/// </summary>
		public VersionInfo Parent { get; private set; }

		/// <summary>
		/// The version children
		/// </summary>
		public ObservableCollection<VersionInfo> Children { get; private set; }

		/// <summary>
		/// Who can view this version
		/// </summary>
		public esriVersionAccess Access
		{
			get { return (esriVersionAccess)GetValue( AccessProperty ); }
			set { SetValue( AccessProperty, value ); }
		}

		/// <summary>
		/// When the version was created
		/// </summary>
		public DateTime Created { get; private set; }

		/// <summary>
		/// When the version was last modified
		/// </summary>
		public DateTime? Modified { get; private set; }

		/// <summary>
		/// Whether this version has children
		/// </summary>
		public override bool HasChildren
		{
			get { return Children.Count() > 0; }
		}

		public bool IsPinning
		{
			get
			{
				// BlocksCompress is read only on first access and cached; a set value overrides it
				// and the workspace is never asked again.
				if ( !_isPinning.HasValue )
				{
					_isPinning = _versionInfo.BlocksCompress;
				}

				return _isPinning.Value;
			}

			set
			{ 
				_isPinning = value;
			}
		}

		public bool IsReplica { get; internal set; }

		public bool HasLocks { get; internal set; }

		/// <summary>
		/// Whether this version is selected
		/// </summary>
		public bool IsSelected
		{
			get { return (bool)GetValue( IsSelectedProperty ); }
			set { SetValue( IsSelectedProperty, value ); }
		}

		/// <summary>
		/// Whether the view is cutoff where this version is the parent
		/// </summary>
		public bool IsCutoff
		{
			get { return (bool)GetValue( IsCutoffProperty ); }
			set { SetValue( IsCutoffProperty, value ); }
		}

		/// <summary>
		/// Whether this node is expanded (in the tree view) or not
		/// </summary>
		public bool IsExpanded
		{
			get { return (bool)GetValue( IsExpandedProperty ); }
			set { SetValue( IsExpandedProperty, value ); }
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Split the name into its constituents. this is a little more complex because the names 
		/// can be quoted ( and with embedded dots )
		/// </summary>
		/// <param name="fullName">The full version name ( as appears in the VersionInfo )</param>
		private void SetName( string fullName )
		{
			// A quoted owner may hold dots, so leading pieces are joined back until one ends with
			// a quote. For example "A.B".V splits into "A, B", V and gives owner "A.B" and name V.
			string[] items = fullName.Split( '.' );

			int position = 0;
			// An empty full name makes items[0][0] throw; the constructor catches only
			// COMException, so that escapes.
			if ( items[position][0] == '"' )
			{
				Owner = null;
				do
				{ 
					if ( !String.IsNullOrEmpty( Owner ) )
						Owner += ".";

					// Owner has no value before the first pass, so no separator is added in front
					// of the first piece.
					Owner += items[position++];
				}
				while ( !items[position - 1].EndsWith( "\"" ) );
			}
			else
				Owner = items[position++];

			// Anything after the name piece is dropped.
			Name = items[position];

			OriginalName = fullName;
		}
		#endregion

		#region Tree-related operations

		/// <summary>
		/// Add a child version
		/// </summary>
		/// <param name="child">The child version</param>
		public void AddChild( VersionInfo child )
		{
			Children.Add( child );
			child.Parent = this;
		}

		/// <summary>
		/// Remove all children from this version
		/// </summary>
		public void RemoveChildren()
		{
			Children.Clear();
			// This clears this node's own Parent, not the children's, so the removed children
			// still point back here.
			Parent = null;
		}
		#endregion

		/// <summary>
		/// Copies only the editable fields from the given instance; owner, dates and flags stay as
		/// they are.
		/// </summary>
		public void ApplyChanges( VersionInfo oldVersion )
		{
			Name = oldVersion.Name;
			Description = oldVersion.Description;
			Access = oldVersion.Access;
		}

		/// <summary>
		/// Creates a new VersionInfo instance
		/// </summary>
		/// <param name="version">The COM version info</param>
		/// <param name="isAdmin">Whether the connected user is an admin</param>
		public VersionInfo( IVersionInfo version, bool isAdmin )
		{
			// Each COM read is guarded on its own, so a failing property leaves its default and
			// the rest still load.
			Children = new ObservableCollection<VersionInfo>();
			try
			{
				SetName( version.VersionName );
			}
			catch ( COMException ) { /* ignore */ }

			try
			{
				Description = version.Description;
			}
			catch ( COMException ) { /* ignore */ }

			try
			{
				Access = version.Access;
			}
			catch ( COMException ) { /* ignore */ }

			try
			{
				Created = (DateTime)version.Created;
			}
			catch ( COMException ) { /* ignore */ }

			try
			{
				Modified = (DateTime)version.Modified;
			}
			catch ( COMException ) { /* ignore */ }

			IsReplica = false;
			HasLocks = false;

			try
			{
				ParentName = ( version as IVersionInfo2 ).ParentName;
			}
			catch ( COMException ) { /* ignore */ }

			// Only a root version named DEFAULT, in any case, is the default; it starts expanded.
			if ( String.IsNullOrEmpty( ParentName ) &&
				String.Equals( Name, "DEFAULT", StringComparison.InvariantCultureIgnoreCase ) )
			{
				IsDefault = true;
				IsExpanded = true;
			}

			IsEditable = isAdmin || version.IsOwner();

			_versionInfo = version as IVersionInfo2;

			// Automatically sort the children collection by version full name
			CollectionViewSource.GetDefaultView( Children ).SortDescriptions.Add( new SortDescription( "FullName", ListSortDirection.Ascending ) );

			// The assignments above fired OnChanged, so the flag is reset to mark the freshly
			// loaded state as unchanged.
			IsChanged = false;
		}

		/// <summary>
		/// Set IsAncestorOfConnectedVersion to true in this version and all its ancestors
		/// </summary>
		/// <param name="version">The version to mark</param>
		public static void MarkAncestorsOfConnectedVersion( VersionInfo version )
		{
			if ( version == null )
				return;
			version.IsAncestorOfConnectedVersion = true;
			MarkAncestorsOfConnectedVersion( version.Parent );
		}

		/// <summary>
		/// Gets all the versions we are allowed to see ( based on the user's permissions )
		/// </summary>
		/// <param name="workspace">The workspace</param>
		/// <param name="isAdmin">Whether the current user is an admin</param>
		/// <param name="getLocks">Whether to determine the replica and lock flags</param>
		/// <returns>The versions</returns>
		public static IEnumerable<VersionInfo> GetVersions( IVersionedWorkspace4 workspace, bool isAdmin, bool getLocks )
		{
			// Keyed with VersionNameComparer so parent, replica and lock names match with the
			// owner case-insensitive; a duplicate full name makes Add throw.
			Dictionary<string, VersionInfo> versionsByName = new Dictionary<string, VersionInfo>( new VersionNameComparer() );
			List<VersionInfo> versions = new List<VersionInfo>();

			IEnumVersionInfo enumVersions = workspace.Versions;
			IVersionInfo vInfo;

			while ( ( vInfo = enumVersions.Next() ) != null )
			{
				VersionInfo newVersion = new VersionInfo( vInfo, isAdmin );
				versions.Add( newVersion );
				versionsByName.Add( newVersion.FullName, newVersion );
			}

			// Create the hirearchy ( based on ParentName ). We do it this way because in a multi-user
			// environment there's no guarantee a parent will be iterated before its child, consequently
			// it will have no children and the hierarchy will be screwed up
			foreach ( VersionInfo v in versionsByName.Values.Where( v => v.ParentName != null && versionsByName.ContainsKey( v.ParentName ) ) )
				versionsByName[v.ParentName].AddChild( v );

			if ( getLocks )
			{
				// Determine which versions are flagged as replicas and/or have data locks on them (licks on the version are
				// locks on the version's name) per user request

				// Set the replica versions
				IEnumReplica enumReplicas = ( workspace as IWorkspaceReplicas ).Replicas;
				IReplica replica;
				while ( ( replica = enumReplicas.Next() ) != null )
				{
					if ( versionsByName.ContainsKey( replica.Version ) )
						versionsByName[replica.Version].IsReplica = true;
					else
					{
						// A replica version name may come without an owner, so a match is also
						// tried with the replica owner prefixed.
						string dboOwned = String.Format( "{0}.{1}", replica.Owner, replica.Version );

						if ( versionsByName.ContainsKey( dboOwned ) )
							versionsByName[dboOwned].IsReplica = true;
					}
				}

				// Set the versions with lock
				try
				{
					// Only shared locks whose object name equals a version's full name count, and
					// workspaces that can't report locks are skipped.
					ESRI.ArcGIS.DataSourcesGDB.IEnumDatabaseLockInfo enumLocks = ( workspace as ESRI.ArcGIS.DataSourcesGDB.IDatabaseLocksInfo ).AllLocks;
					ESRI.ArcGIS.DataSourcesGDB.IDatabaseLockInfo lockInfo;
					while ( ( lockInfo = enumLocks.Next() ) != null )
					{
						if ( lockInfo.LockType == ESRI.ArcGIS.DataSourcesGDB.esriSdeLockType.esriSdeLockTypeShared && versionsByName.ContainsKey( lockInfo.ObjectName ) )
							versionsByName[lockInfo.ObjectName].HasLocks = true;
					}
				}
				catch ( COMException ) { }
			}

			return versions;
		}

		public static HashSet<string> GetBlockingVersions( IVersionedWorkspace4 workspace )
		{
			HashSet<string> blockingVersions = new HashSet<string>( new VersionNameComparer() );

			// Every version in the recommended reconcile order is collected, keyed with the same
			// owner-insensitive comparer.
			IEnumVersionInfo enumReversionInfo = workspace.RecommendedReconcileOrder;

			IVersionInfo vInfo;
			while ( ( vInfo = enumReversionInfo.Next() ) != null )
				blockingVersions.Add( vInfo.VersionName );

			return blockingVersions;
		}

		#region COM-related operations
		/// <summary>
		/// Create a new version
		/// </summary>
		/// <param name="workspace">The workspace</param>
		/// <param name="name">The version name</param>
		/// <param name="description">The version description</param>
		/// <param name="access">The version access rights</param>
		public void Create( IVersionedWorkspace4 workspace, string name, string description, esriVersionAccess access,
			ESRI.ArcGIS.GeoDatabaseUI.IVersionManagerEvents_OnVersionCreatedEventHandler onCreated )
		{
			IVersion parent = null;
			IVersion newVersion = null;

			try
			{
				// The new version is created as a child of this one, found by its full name; if it
				// isn't found nothing happens.
				parent = workspace.FindVersion( FullName );

				if ( parent != null )
				{
					// Create a new version
					newVersion = parent.CreateVersion( name );
					newVersion.Description = description;
					newVersion.Access = access;

					// Notify about its creation
					if ( onCreated != null )
					{
						onCreated( newVersion );
					}
				}
			}
			finally
			{
				if ( parent != null )
					Marshal.ReleaseComObject( parent );
				if ( newVersion != null )
					Marshal.ReleaseComObject( newVersion );
			}
		}

		/// <summary>
		/// Update the version (name, description, access)
		/// </summary>
		/// <param name="workspace">The workspace</param>
		public void Update( IVersionedWorkspace4 workspace, ESRI.ArcGIS.GeoDatabaseUI.IVersionManagerEvents_OnVersionRenamedEventHandler onRenamed )
		{
			IVersion version = null;
			try
			{
				// OriginalName is used because Name may already hold the unsaved edit.
				version = workspace.FindVersion( OriginalName );
			}
			catch ( COMException )
			{
				// Restores the displayed name to the stored one before the error goes on to the
				// caller.
				SetName( OriginalName );

				// Rethrow, so we'll inform the user that the version no longer exists
				throw;
			}

			if ( version != null )
			{
				try
				{
					// Update the name
					if ( version.VersionName != FullName )
					{
						// VersionName is set to the bare name, while the comparison above uses the
						// full owner-qualified name.
						version.VersionName = Name;

						// Notify that the name has been changed
						if ( onRenamed != null )
							onRenamed( version );
					}

					// Update access rights
					if ( version.Access != Access )
						version.Access = Access;

					// Update description
					if ( version.Description != Description )
						version.Description = Description;
				}
				finally
				{
					if ( version != null )
					{
						// Re-reads the name the database now holds, so the row shows it whether or
						// not the rename worked.
						SetName( version.VersionName );

						Marshal.ReleaseComObject( version );
					}
				}
			}
		}

		/// <summary>
		/// Delete the version
		/// </summary>
		/// <param name="workspace">The workspace</param>
		public void Delete( IVersionedWorkspace4 workspace, ESRI.ArcGIS.GeoDatabaseUI.IVersionManagerEvents_OnVersionDeletedEventHandler onDeleted )
		{
			IVersion3 version = null;
			try
			{
				version = workspace.FindVersion( FullName ) as IVersion3;

				// Deletes child versions too. If the version is not found, FindVersion yields
				// null, which gives a NullReferenceException here, not a COMException.
				version.DeleteWithChildren();

				if ( onDeleted != null )
					onDeleted( version as IVersion );
			}
			catch ( COMException com )
			{
				// A version already gone counts as deleted; any other COM error goes to the
				// caller.
				if ( com.ErrorCode != (int)fdoError.FDO_E_VERSION_NOT_FOUND )
					throw;
			}
			finally
			{
				if ( version != null )
					Marshal.ReleaseComObject( version );
			}
		}
		#endregion

		#region DependencyProperties

		/// <summary>
		/// Holds the description value
		/// </summary>
		public static readonly DependencyProperty DescriptionProperty =
			DependencyProperty.Register( "Description", typeof( string ), typeof( VersionInfo ),
			new UIPropertyMetadata( "", new PropertyChangedCallback( OnChanged ) ) );

		/// <summary>
		/// Holds the version access value
		/// </summary>
		public static readonly DependencyProperty AccessProperty =
			DependencyProperty.Register( "Access", typeof( esriVersionAccess ), typeof( VersionInfo ),
			new UIPropertyMetadata( esriVersionAccess.esriVersionAccessPublic, new PropertyChangedCallback( OnChanged ) ) );

		/// <summary>
		/// Holds the selected value
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty =
			DependencyProperty.Register( "IsSelected", typeof( bool ), typeof( VersionInfo ),
			new UIPropertyMetadata( false ) );

		/// <summary>
		/// Holds the expanded value
		/// </summary>
		public static readonly DependencyProperty IsExpandedProperty =
			DependencyProperty.Register( "IsExpanded", typeof( bool ), typeof( VersionInfo ),
			new UIPropertyMetadata( false ) );

		/// <summary>
		/// Holds cutoff by parent value
		/// </summary>
		public static readonly DependencyProperty IsCutoffProperty =
			DependencyProperty.Register( "IsCutoff", typeof( bool ), typeof( VersionInfo ),
			new UIPropertyMetadata( false ) );
		#endregion

		public class VersionNameComparer : IEqualityComparer<string>
		{
			public bool Equals( string x, string y )
			{
				string[] xParts = x.Split( '.' );
				string[] yParts = y.Split( '.' );

				// Owner comparison must be case-insensitive
				return xParts[0].Equals( yParts[0], StringComparison.CurrentCultureIgnoreCase ) &&
					xParts[1].Equals( yParts[1], StringComparison.CurrentCulture ); // Name is case sensitive
			}

			public int GetHashCode( string obj )
			{
				string[] items = obj.Split( '.' );

				// At least currently, version names can only be complicated like that for the hash code
				// ( if they ever become something more complicated, we'll throw it out the window and simply ignore case
				if ( items.Count() != 2 )
					return obj.GetHashCode();

				// Lowercasing the owner keeps the hash in step with the case-insensitive owner
				// comparison in Equals.
				return ( items[0].ToLower() + "." + items[1] ).GetHashCode();
			}
		}
	}
}
