/*
 * Holds the settings for connecting to a map service: service type, URL, service and sub-service
 * names, an optional Bing Maps service kind, a user name and an encrypted password, plus
 * connection and result-extent state. Every constructor records the creating thread and checks for
 * an STA thread. Every property except MapServerResultExtent then calls EntryPoint to reject use
 * from any other thread. Url, Password and Username are kept out of XML, and the Xml-prefixed
 * properties carry them instead, so ToXmlString and CreateFromXmlString can round-trip the object.
 * Credentials are written only while IsUsernamePasswordSaved is true.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Windows.Forms;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	public sealed class ServiceConnectionProperties
	{
		/// <summary>
		/// Thread id recorded by OnConstruction. Zero means a constructor skipped OnConstruction,
		/// which EntryPoint reports as an InternalException.
		/// </summary>
		private protected uint _threadId;

		private ServiceType _serviceType;

		private Uri _uri;

		private string _serviceName;

		private string _subServiceName;

		private string _userName;

		private byte[] _password;

		private BingMapsService _bingMapsService;

		/// <summary>
		/// Controls whether credentials are serialized: while false, XmlUserName reads as empty and
		/// XmlPasswordData reads as null. Assigning XmlPasswordData sets it to true.
		/// </summary>
		private bool _isUsernamePasswordSaved;

		private bool _isConnected;

		private Envelope _mapServerResultExtent;

		/// <summary>
		/// Runs first in every constructor, before Init, because Init calls EntryPoint, which needs
		/// _threadId already set.
		/// </summary>
		private protected void OnConstruction()
		{
			_threadId = Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// A call from the creating thread passes. From another thread it throws InternalException
		/// when _threadId was never set, and otherwise defers to
		/// ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess.
		/// </summary>
		private protected void EntryPoint()
		{
			if (Module1.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		/// <summary>
		/// Init resets _bingMapsService to Unknown, so the Bing service has to be assigned after
		/// Init, not before. The names are left empty.
		/// </summary>
		public ServiceConnectionProperties(BingMapsService bingService)
		{
			OnConstruction();
			ServiceConnectionProperties serviceConnectionProperties = this;
			ServiceType serviceType = Data.ServiceType.BingMaps;
			Uri url = new Uri("http://mslocal.live.com");
			string text = string.Empty;
			serviceConnectionProperties.Init(serviceType, url, text, text);
			_bingMapsService = bingService;
		}

		public ServiceConnectionProperties(ServiceType ServiceType, Uri url, string serviceName, string subServiceName)
		{
			OnConstruction();
			Init(ServiceType, url, serviceName, subServiceName);
		}

		public ServiceConnectionProperties(ServiceType ServiceType, Uri url, string serviceName)
		{
			OnConstruction();
			Init(ServiceType, url, serviceName, string.Empty);
		}

		public ServiceConnectionProperties(ServiceType ServiceType, Uri url)
		{
			OnConstruction();
			ServiceConnectionProperties serviceConnectionProperties = this;
			ServiceType serviceType = ServiceType;
			Uri url2 = url;
			string text = string.Empty;
			serviceConnectionProperties.Init(serviceType, url2, text, text);
		}

		public ServiceConnectionProperties(ServiceType ServiceType)
		{
			OnConstruction();
			ServiceConnectionProperties serviceConnectionProperties = this;
			ServiceType serviceType = ServiceType;
			string text = string.Empty;
			serviceConnectionProperties.Init(serviceType, null, text, text);
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ServiceConnectionProperties()
		{
			OnConstruction();
			Init();
		}

		/// <summary>
		/// Shared by every constructor. It always sets the Bing service to Unknown and the user
		/// name to empty. The password stays null until it is set, and the saved and connected
		/// flags keep their false defaults.
		/// </summary>
		private void Init(ServiceType ServiceType, Uri url, string serviceName, string subServiceName)
		{
			EntryPoint();
			_serviceType = ServiceType;
			_bingMapsService = Data.BingMapsService.Unknown;
			_uri = url;
			_serviceName = serviceName;
			_subServiceName = subServiceName;
			_userName = string.Empty;
		}

		private void Init()
		{
			ServiceConnectionProperties serviceConnectionProperties = this;
			ServiceType serviceType = Data.ServiceType.Unknown;
			string text = string.Empty;
			serviceConnectionProperties.Init(serviceType, null, text, text);
		}

		[XmlIgnore]
		internal bool IsConnected
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EntryPoint();
				bool isConnected = _isConnected;

				return isConnected;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				EntryPoint();
				_isConnected = value;
			}
		}

		[XmlAttribute]
		public ServiceType ServiceType
		{
			get
			{
				EntryPoint();
				ServiceType serviceType = _serviceType;

				return serviceType;
			}
			set
			{
				EntryPoint();
				_serviceType = value;
			}
		}

		[XmlIgnore]
		public Uri Url
		{
			get
			{
				EntryPoint();
				Uri uri = _uri;

				return uri;
			}
			set
			{
				EntryPoint();
				_uri = value;
			}
		}

		[DefaultValue("")]
		public string ServiceName
		{
			get
			{
				EntryPoint();
				string serviceName = _serviceName;

				return serviceName;
			}
			set
			{
				EntryPoint();
				_serviceName = value;
			}
		}

		[DefaultValue("")]
		public string SubServiceName
		{
			get
			{
				EntryPoint();
				string subServiceName = _subServiceName;

				return subServiceName;
			}
			set
			{
				EntryPoint();
				_subServiceName = value;
			}
		}

		public string Username
		{
			get
			{
				EntryPoint();
				string userName = _userName;

				return userName;
			}
		}

		[XmlAttribute]
		[DefaultValue(Data.BingMapsService.Unknown)]
		public BingMapsService BingMapsService
		{
			get
			{
				EntryPoint();
				BingMapsService bingMapsService = _bingMapsService;

				return bingMapsService;
			}
			set
			{
				EntryPoint();
				_bingMapsService = value;
			}
		}

		/// <summary>
		/// The one property without an EntryPoint check, so it can be read or written from any
		/// thread.
		/// </summary>
		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Envelope MapServerResultExtent
		{
			get
			{
				Envelope mapServerResultExtent = _mapServerResultExtent;

				return mapServerResultExtent;
			}
			set
			{
				_mapServerResultExtent = value;
			}
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue("")]
		[XmlElement(ElementName = "Url")]
		public string XmlUrl
		{
			get
			{
				string result = null;
				EntryPoint();
				result = string.Empty;
				if (_uri != null)
				{
					result = _uri.ToString();
				}

				return result;
			}
			set
			{
				EntryPoint();
				_uri = new UriBuilder(value).Uri;
			}
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public byte[] Password
		{
			get
			{
				EntryPoint();
				byte[] password = _password;

				return password;
			}
			set
			{
				EntryPoint();
				_password = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlElement(ElementName = "PasswordData")]
		[InternalUseOnly]
		public byte[] XmlPasswordData
		{
			get
			{
				EntryPoint();
				byte[] result;
				if (_isUsernamePasswordSaved)
				{
					result = _password;
				}
				else
				{
					result = null;
				}

				return result;
			}
			set
			{
				EntryPoint();
				Password = value;
				_isUsernamePasswordSaved = true;
			}
		}

		[DefaultValue("")]
		[XmlElement(ElementName = "UserName")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public string XmlUserName
		{
			get
			{
				string result = null;
				EntryPoint();
				result = string.Empty;
				if (_isUsernamePasswordSaved)
				{
					result = _userName;
				}

				return result;
			}
			set
			{
				EntryPoint();
				_userName = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		[InternalUseOnly]
		public bool IsUsernamePasswordSaved
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EntryPoint();
				bool isUsernamePasswordSaved = _isUsernamePasswordSaved;

				return isUsernamePasswordSaved;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				EntryPoint();
				_isUsernamePasswordSaved = value;
			}
		}

		/// <summary>
		/// Stores the user name through XmlUserName. For a non-empty password, it replaces
		/// _password with EncryptionHelper.Encrypt applied to the URL text followed by the
		/// password, so Url must be set beforehand. A null or empty password leaves the previous
		/// bytes in place. This method does not mark credentials as saved.
		/// </summary>
		public void SetUsernamePassword(string username, string password)
		{
			EntryPoint();
			XmlUserName = username;
			if (!string.IsNullOrEmpty(password))
			{
				_password = EncryptionHelper.Encrypt(_uri.ToString() + password);
			}
		}

		/// <summary>
		/// Returns the settings to the parameterless-constructor state, except that the password
		/// becomes an empty array rather than null. IsConnected and MapServerResultExtent keep
		/// their values.
		/// </summary>
		public void Clear()
		{
			EntryPoint();
			_serviceType = Data.ServiceType.Unknown;
			_serviceName = string.Empty;
			_subServiceName = string.Empty;
			_userName = string.Empty;
			_password = new byte[0];
			_bingMapsService = Data.BingMapsService.Unknown;
			_isUsernamePasswordSaved = false;
			_uri = null;
		}

		/// <summary>
		/// Copies every setting except IsConnected, which starts false in the copy. The password
		/// array is shared by reference rather than copied, so changing its bytes through one
		/// object also changes the other's.
		/// </summary>
		public ServiceConnectionProperties Clone()
		{
			ServiceConnectionProperties serviceConnectionProperties = null;
			EntryPoint();
			serviceConnectionProperties = new ServiceConnectionProperties();
			serviceConnectionProperties.ServiceType = ServiceType;
			serviceConnectionProperties.ServiceName = ServiceName;
			serviceConnectionProperties.SubServiceName = SubServiceName;
			serviceConnectionProperties._userName = Username;
			serviceConnectionProperties._password = _password;
			serviceConnectionProperties.BingMapsService = BingMapsService;
			serviceConnectionProperties.IsUsernamePasswordSaved = IsUsernamePasswordSaved;
			serviceConnectionProperties.Url = Url;
			serviceConnectionProperties.MapServerResultExtent = MapServerResultExtent;
			ServiceConnectionProperties result = serviceConnectionProperties;

			return result;
		}

		/// <summary>
		/// Static, so it performs the environment setup and STA check itself, since no
		/// OnConstruction runs before XmlHelper.FromXml builds the instance.
		/// </summary>
		public static ServiceConnectionProperties CreateFromXmlString(string xml)
		{
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
			ServiceConnectionProperties serviceConnectionProperties = XmlHelper.FromXml<ServiceConnectionProperties>(xml);

			return serviceConnectionProperties;
		}

		public string ToXmlString()
		{
			EntryPoint();
			string text = XmlHelper.ToXml(this);

			return text;
		}
	}
}
