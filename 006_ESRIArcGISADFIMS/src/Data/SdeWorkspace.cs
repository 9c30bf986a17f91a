namespace ESRI.ArcGIS.ADF.IMS.Data
{
	using System;

	/// <summary>
	/// A workspace referring to an sde data source.
	/// </summary>
	[Serializable]
	public class SdeWorkspace : Workspace
	{
		// Private Member Variables
		/// <summary>
		/// The sde data source database name.
		/// </summary>
		private string database = string.Empty;

		/// <summary>
		/// The name of the instance in Sde server.
		/// </summary>
		private string instance;
		
		/// <summary>
		/// The password.
		/// </summary>
		private string password;
		
		/// <summary>
		/// The server name.
		/// </summary>
		private string server;
		
		/// <summary>
		/// The user.
		/// </summary>
		private string user;
		
		/// <summary>
		/// Can be used to optionally encrypt the password.
		/// </summary>
		private bool encrypted = false;

		/// <summary>
		/// This is used to notify the sde factory to make a connection to sde with a local code page.
		/// </summary>
		private bool localCodePage = false;
		
		/// <summary>
		/// This overrides ee geoindex config property.
		/// default c:\temp is slow on unix/linux
		/// </summary>
		private string geoIndexDir = "c:\\temp";

		/// <summary>
		/// Initializes a new instance of the <see cref="SdeWorkspace"/> class.
		/// </summary>
		public SdeWorkspace()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SdeWorkspace"/> class with the given data.
		/// </summary>
		/// <param name="name">Name of SDE data source.</param>
		/// <param name="server">The server name.</param>
		/// <param name="instance">The instance in Sde server.</param>
		/// <param name="user">The user name.</param>
		/// <param name="password">The password.</param>
		public SdeWorkspace(string name, string server, string instance, string user, string password)
		{
			// The database keeps its empty default, and the code page flag and GeoIndexDir keep
			// their defaults.
			Name = name;
			this.server = server;
			this.instance = instance;
			this.user = user;
			this.password = password;
		}

		/// <summary>
		/// Gets or sets whether the password should be encrypted.
		/// </summary>
		public bool Encrypted
		{
			get{return encrypted;}
			set{encrypted = value;}
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not this <see cref="SdeWorkspace"/> should use local code pages.
		/// </summary>
		public bool LocalCodePage
		{
			get{return localCodePage;}
			set{localCodePage = value;}
		}

		/// <summary>
		/// Gets or sets the geo index directory.
		/// </summary>
		public string GeoIndexDir
		{
			get{return geoIndexDir;}
			set{geoIndexDir = value;}
		}

		/// <summary>
		/// Gets or sets the sde data source database name.
		/// </summary>
		public string Database
		{
			get{return database;}
			set{database = value;}
		}

		/// <summary>
		/// Gets or sets the name of the instance in Sde server.
		/// </summary>
		public string Instance
		{
			get{return instance;}
			set{instance = value;}
		}

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		public string Password
		{
			get{return password;}
			set{password = value;}
		}

		/// <summary>
		/// Gets or sets the server name.
		/// </summary>
		public string Server
		{
			get{return server;}
			set{server = value;}
		}

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		public string User
		{
			get{return user;}
			set{user = value;}
		}

		#region ICloneable Members
		/// <summary>
		/// Creates a deep copy of the <see cref="SdeWorkspace"/> object.
		/// </summary>
		/// <returns>A copy of the current instance of a <see cref="SdeWorkspace"/>.</returns>
		public override object Clone()
		{
			// No members need to be deep copied at this time.
			return MemberwiseClone();
		}
		#endregion
	}
}
