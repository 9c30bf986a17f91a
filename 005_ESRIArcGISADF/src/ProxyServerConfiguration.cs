using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Net;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// ProxyServerConfiguration contains properties that allow access via a proxy server application: ProxyServerUri, ProxyRequiresAuthentication, and ProxyServerCredentials.
  ///<para></para>
  ///<para>The ProxyServerConfiguration contains information to access the user's proxy server application. This instance must be initialized manually by setting each of its properties. The proxy server's port is also specified in the ProxyServerUri property.</para>
  /// </summary>
  public class ProxyServerConfiguration : IXmlSerializable
  {
    private bool _enabled;
    private Uri _proxyServerUri;
    private bool _proxyRequiresAuthentication;
    private Identity _proxyServerCredentials;
    private bool _bypassProxyOnLocal;

    /// <summary>
    /// The Enabled property gets the true value if proxy server settings are enabled.  
    /// </summary>
    public bool Enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }

    /// <summary>
    /// The ProxyServerUri property specifies the character string URI of the proxy server including its port number. This property gets or sets the value of the Uniform Resource Identifier (URI) to use for the proxy server application.
    /// </summary>
    internal Uri ProxyServerUri
    {
      get { return _proxyServerUri; }
      set { _proxyServerUri = value; }
    }
    /// <summary>
    /// The ProxyRequiresAuthentication property specifies whether the proxy server
    /// requires authentication. Gets or sets a Boolean value that determines whether the
    /// proxy server application requires authentication.
    /// <para></para>Returns a value indicating whether proxy server authentication is
    /// required. True if proxy server authentication is required, otherwise false.
    /// </summary>
    internal bool ProxyRequiresAuthentication
    {
      get { return _proxyRequiresAuthentication; }
      set { _proxyRequiresAuthentication = value; }
    }

    /// <summary>
    /// The ProxyServerCredentials property contains the user credentials including the user's name, password, domain (owner), and authentication policy for access to the proxy server.
    ///<para></para>Gets or sets the user credentials, name, password, domain (owner), and authentication policy required to access the proxy server application.
    /// </summary>
    internal Identity ProxyServerCredentials
    {
      get { return _proxyServerCredentials; }
      set { _proxyServerCredentials = value; }
    }

    /// <summary>
    /// The BypassProxyOnLocal specifies whether	 the proxy server applicaton should be bypassed for local connections (true) or if proxy server settings should be used (false).
    /// </summary>
    internal bool BypassProxyOnLocal
    {
      get { return _bypassProxyOnLocal; }
      set { _bypassProxyOnLocal = value; }
    }
    /// <summary>
    /// Starts as an empty list so a fresh or deserialized instance has a list for IsBypassed,
    /// ReadXml and WriteXml to use.
    /// </summary>
    private List<string> _bypassAddressList = new List<string>();

    /// <summary>
    /// Accesses the list of addresses that should not use the proxy server
    /// </summary>
    internal List<string> BypassAddressList
    {
      get { return _bypassAddressList; }
      set { _bypassAddressList = value; }
    }

    /// <summary>
    /// Determines if the specified URI should bypass the configured proxy server.
    /// </summary>
    /// <param name="uri">The URI to evaluate</param>
    /// <returns>True if the URI is on the bypass list</returns>
    internal bool IsBypassed(Uri uri)
    {
      if (uri == null)
        return false;
    // simple test for leading strings
      foreach (string sUri in this.BypassAddressList)
      {
        if (uri.AbsoluteUri.StartsWith(sUri))
          return true;      
      }
      return false;
    }

    /// <summary>
    /// Creates an instance of the ProxyServerConfiguration class.
    /// </summary>
    internal ProxyServerConfiguration() { }

    private static ProxyServerConfiguration _config;
    private static object lockObject = new object();

    /// <summary>
    /// Gets an instance of the ProxyServerConfiguration class.
    /// </summary>
    public static ProxyServerConfiguration Instance
    {
      // The first access loads the file and caches the result for the process lifetime. The lock
      // and second null check keep concurrent first callers from each loading it.
      get
      {
        if (_config == null)
        {
          lock (lockObject)
          {
            if (_config == null)
            {
              // read from file
              _config = ReadConfigurationFromFile(GetConfigFileLocation());
            }
          }
        }
        return _config;
      }
    }

    /// <summary>
    /// Serializes the current instance and stores it to the configuration file
    /// </summary>
    internal static void SaveConfiguration()
    {
      // Writes the cached Instance, so changes must be made on Instance before calling this.
      WriteConfigurationToFile(GetConfigFileLocation());
    }

    private static string GetConfigFileLocation()
    {
      string installDir = Utility.GetArcGISInstallDir();
      // No separator is inserted, so the install directory must end with a backslash: "C:\App\"
      // gives "C:\App\DotNet\ProxyServer.config". A null directory formats as empty, which leaves
      // a relative path.
      return string.Format(@"{0}DotNet\ProxyServer.config", installDir);
    }

    private static ProxyServerConfiguration ReadConfigurationFromFile(string configFile)
    {
      ProxyServerConfiguration proxyConfig = new ProxyServerConfiguration();
      // A missing file, or any failure while deserializing, leaves a default instance with every
      // flag false and an empty bypass list.
      if (File.Exists(configFile))
      {
        XmlSerializer serializer = new XmlSerializer(typeof(ProxyServerConfiguration));
        try
        {
          using (FileStream filestream = new FileStream(configFile, FileMode.Open, FileAccess.Read))
          {
            proxyConfig = (ProxyServerConfiguration)serializer.Deserialize(filestream);
            filestream.Close();
          }
        }
        catch
        {

        }
      }
      return proxyConfig;
    }

    private static void WriteConfigurationToFile(string configFile)
    {
      // Only an existing file is overwritten. If the file is absent, saving does nothing.
      if (File.Exists(configFile))
      {
        XmlSerializer serializer = new XmlSerializer(typeof(ProxyServerConfiguration));
        // need to empty out the namespace attributes
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        ns.Add("", "");
        using (StreamWriter sw = new StreamWriter(configFile))
        {
          serializer.Serialize(sw, Instance, ns);
          sw.Close();
        }
      }
    }

    #region IXmlSerializable implementation

    /// <summary>
    /// IXmlSerializable.GetSchema Method.  Not Supported.
    /// </summary>
    public XmlSchema GetSchema()
    {
      return null; // not supported
    }
    /// <summary>
    /// IXmlSerializable.ReadXml()reads XML content into the calling object
    /// </summary>
    /// <param name="reader">XML reader</param>
    public void ReadXml(XmlReader reader)
    {
      // This method is passed an XmlReader positioned at the start of the element 
      // that was written with IXmlSerializable.WriteXml()
      // WriteXMl() writes a start element for ProxyServer that we need to skip
      reader.Read();
      // Now the reader is positioned at the child node after ProxyServer that was written with WriteXml()
      // We need to call Read() once to position it at the contents
      reader.Read();
      // Elements may appear in any order. Each branch reads past its element, and the loop ends
      // only at the wrapper's end tag.
      while (true)
      {
        if (reader.Name == "Enabled")
        {
          this.Enabled = reader.ReadElementContentAsBoolean();
        }
        else if (reader.Name == "ProxyServerUri")
        {
          string uri = reader.ReadElementContentAsString();
          this.ProxyServerUri = new Uri(uri);
        }
        else if (reader.Name == "ProxyRequiresAuthentication")
        {
          ProxyRequiresAuthentication = reader.ReadElementContentAsBoolean();
        }
        else if (reader.Name == "Identity")
        {
          // the identity has an optional attribute "Encrypted" to 
          // indicate (true/false) if the string is encrypted
          reader.MoveToNextAttribute();
          bool encrypted = false;
          string identityString = string.Empty;
          // The attribute name is matched case-insensitively. When the attribute is present, the
          // reader is on it, so its value is read first and then the element's text.
          if (string.Compare(reader.Name, "Encrypted", true) == 0)
          {
            encrypted = reader.ReadContentAsBoolean();
            reader.Read(); // content
            identityString = reader.ReadContentAsString();
            reader.Read(); // endelement
          }
          else
          {
            // was not an encrypted value
            identityString = reader.ReadElementContentAsString();
          }
          if (encrypted)
          {
            ProxyServerCredentials = Identity.FromString(identityString);
          }
          else
          {
            // assume it is a clear text string
            string[] info = identityString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (info != null)
            {
              // Empty tokens are dropped, so a missing or empty password leaves
              // ProxyServerCredentials unchanged. Tokens after the second are ignored.
              if (info.Length > 1)
              {
                string domainUserName = info[0];
                string password = info[1];
                string userName = domainUserName;
                string domain = string.Empty;

                // parse out the domain part of the userName
                int delimit = domainUserName.IndexOf(@"\");
                if (delimit > -1)
                {
                  // userName will be everything after the domain
                  userName = domainUserName.Substring(delimit + 1);
                  // everything before the '\' delimiter is the domain
                  domain = domainUserName.Substring(0, delimit);
                }
                ProxyServerCredentials = new Identity(userName, password, domain);
              }
            }
          }
        }
        else if (reader.Name == "BypassProxyOnLocal")
        {
          BypassProxyOnLocal = reader.ReadElementContentAsBoolean();
        }
        else if (reader.Name == "BypassAddressList")
        {
          string list = reader.ReadElementContentAsString();
          // An empty element keeps whatever list is already held. A non-empty one replaces it, and
          // empty entries between separators are dropped.
          if (!string.IsNullOrEmpty(list))
          {
            string[] addresses = list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (addresses != null)
            {
              BypassAddressList.Clear();
              BypassAddressList.AddRange(addresses);
            }
          }
        }
        else if (reader.NodeType == XmlNodeType.EndElement)
        {
          // reached the end - advance to beyond our element:
          reader.Read();
          // and terminate:
          break;
        }
        else
        {
          // Nodes that match no known name, such as unknown elements, are skipped whole so the
          // loop keeps going.
          reader.Skip();
        }
      }
    }

    /// <summary>
    /// IXmlSerializable.WriteXml()	 method writes XML content based on the object's current state.
    /// </summary>
    /// <param name="writer">XmlWriter object</param>
    /// This method is called by the serializer.
    public void WriteXml(XmlWriter writer)
    {
      // This wrapper sits inside the root element the serializer writes. ReadXml's first Read
      // steps over it.
      const string element = "ProxyServer";
      // write the wrapper element for this type
      writer.WriteStartElement(element);
      // serialize each setting that we currently store:
      writer.WriteStartElement("Enabled");
      // Boolean.ToString gives "True", and ReadElementContentAsBoolean accepts only the XML forms
      // "true" and "false", so the value is lowercased.
      writer.WriteString(this.Enabled.ToString().ToLower()); // lowercase 'true' | 'false'
      writer.WriteEndElement();

      writer.WriteStartElement("ProxyServerUri");
      if (this.ProxyServerUri != null)
      {
        writer.WriteString(this.ProxyServerUri.ToString());
      }
      writer.WriteEndElement();

      writer.WriteStartElement("ProxyRequiresAuthentication");
      writer.WriteString(this.ProxyRequiresAuthentication.ToString().ToLower()); // lowercase 'true' | 'false'
      writer.WriteEndElement();

      writer.WriteStartElement("Identity");
      if (this.ProxyServerCredentials != null)
      {
        // Written without an Encrypted attribute, so on read this text goes through the plain-text
        // branch.
        writer.WriteString(this.ProxyServerCredentials.ToString());
      }
      writer.WriteEndElement();

      writer.WriteStartElement("BypassProxyOnLocal");
      writer.WriteString(this.BypassProxyOnLocal.ToString().ToLower());
      writer.WriteEndElement();

      writer.WriteStartElement("BypassAddressList");
      StringBuilder addressList = new StringBuilder();
      foreach (string address in this.BypassAddressList)
      {
        if (addressList.Length > 0)
          addressList.Append(";");
        // Entries are joined with ';'. ReadXml splits on the same character, so an address that
        // contains ';' would come back as two entries.
        addressList.Append(address);
      }
      writer.WriteString(addressList.ToString());
      writer.WriteEndElement();

      writer.WriteEndElement();
    }
    #endregion

    /// <summary>
    /// Applies the configured proxy server settings to the specified web request.
    /// </summary>
    /// <param name="request">The web request to configure</param>
    public static void ApplySettings(WebRequest request)
    {
      // if enabled
      if (Instance.Enabled)
      {
        // check if the request is a local request
        if (IsLocalAddress(request.RequestUri))
        {
          // if not bypassing local
          if (!Instance.BypassProxyOnLocal)
          {
            // use the proxy!
            SetCredentialsOnWebRequestProxy(request);
          }
        }
        else
        {
          // not a local request - use the proxy
          SetCredentialsOnWebRequestProxy(request);                
        }
      }          
    }

    internal static bool IsLocalAddress(Uri uri)
    {
      if (uri == null)
        return false;

      // An address is local only if it is loopback or its host equals the machine name, ignoring
      // case. The machine's other names and IP addresses count as remote.
      return (uri.IsLoopback || 
        string.Compare(uri.Host, Environment.MachineName, true) == 0);
    }
    /// <summary>
    /// Runs only when the proxy is enabled and the request is remote, or is local with
    /// BypassProxyOnLocal off.
    /// </summary>
    private static void SetCredentialsOnWebRequestProxy(WebRequest request)
    {
      // The bypass list is checked after the local test, so a listed remote URI keeps the
      // request's existing proxy.
      if (Instance.IsBypassed(request.RequestUri))
        return;
      request.Proxy = new System.Net.WebProxy(Instance.ProxyServerUri);
      if (Instance.ProxyRequiresAuthentication)
      {
        Identity identity = Instance.ProxyServerCredentials;
        // Credentials are attached only when authentication is required and an identity is
        // present. Otherwise the proxy is used without credentials.
        if (!Identity.IsNullOrEmpty(identity))
        {
          request.Proxy.Credentials = new NetworkCredential(
            identity.UserName,
            identity.Password,
            identity.Domain);
        }
      }
    }
  }
}
