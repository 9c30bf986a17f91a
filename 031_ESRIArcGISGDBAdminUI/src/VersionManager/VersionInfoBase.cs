/*
 * Base for the items of the version tree. Name, IsChanged and the connection flags are WPF
 * dependency properties so views can bind to them. Changes to Name, and to any subclass property
 * registered with OnChanged, set IsChanged, which gives a dirty flag. VersionInfo clears that flag
 * at the end of its constructor, after it has loaded its values.
 */
using System.Windows;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
	class VersionInfoBase : DependencyObject
	{
		/// <summary>
		/// VersionInfo overrides this to prefix the owner. Here it is just Name.
		/// </summary>
		public virtual string FullName
		{
			get { return Name; }
		}

		public string Name
		{
			get { return (string)GetValue( NameProperty ); }
			set { SetValue( NameProperty, value ); }
		}
		public bool IsChanged
		{
			get { return (bool)GetValue( IsChangedProperty ); }
			set { SetValue( IsChangedProperty, value ); }
		}
		public virtual bool HasChildren
		{
			get { return false; }
		}
		public bool IsDefault { get; protected set; }
		public bool IsEditable { get; protected set; }
		/// <summary>
		/// VersionInfo stores the full name as loaded, so the version can still be found in the
		/// workspace after Name has been edited.
		/// </summary>
		public string OriginalName { get; protected set; }
		public bool IsConnectedVersion
		{
			get { return (bool)GetValue( IsConnectedVersionProperty ); }
			set { SetValue( IsConnectedVersionProperty, value ); }
		}
		public bool IsAncestorOfConnectedVersion
		{
			get { return (bool)GetValue( IsAncestorOfConnectedVersionProperty ); }
			set { SetValue( IsAncestorOfConnectedVersionProperty, value ); }
		}

		/// <summary>
		/// Holds the name value
		/// </summary>
		public static readonly DependencyProperty NameProperty =
			DependencyProperty.Register( "Name", typeof( string ), typeof( VersionInfoBase ),
			new UIPropertyMetadata( "", new PropertyChangedCallback( OnChanged ) ) );

		/// <summary>
		/// Holds the changed value
		/// </summary>
		public static readonly DependencyProperty IsChangedProperty =
			DependencyProperty.Register( "IsChanged", typeof( bool ), typeof( VersionInfoBase ),
			new UIPropertyMetadata( false ) );

		/// <summary>
		/// Holds the connected version
		/// </summary>
		public static readonly DependencyProperty IsConnectedVersionProperty =
			DependencyProperty.Register( "IsConnectedVersion", typeof( bool ), typeof( VersionInfoBase ),
			new UIPropertyMetadata( false ) );

		/// <summary>
		/// Holds whether this is an ancestor of the connected version
		/// </summary>
		public static readonly DependencyProperty IsAncestorOfConnectedVersionProperty =
			DependencyProperty.Register( "IsAncestorOfConnectedVersion", typeof( bool ), typeof( VersionInfoBase ),
			new UIPropertyMetadata( false ) );
		/// <summary>
		/// WPF calls this after the stored value changes. Setting IsChanged here does not recurse,
		/// because IsChangedProperty is registered without a callback. The cast holds because the
		/// callback is attached only to properties of this class and VersionInfo.
		/// </summary>
		protected static void OnChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			if ( e.OldValue != e.NewValue )
				( d as VersionInfoBase ).IsChanged = true;
		}
	}
}
