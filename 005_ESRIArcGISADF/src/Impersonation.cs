using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Security;
using System.Web;

using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF
{
  [Serializable]
  public class IIsWebsiteInfo
  {
    /// <summary>
    /// A new instance names the site "Default Web Site" until FriendlyName is set.
    /// </summary>
    string _friendlyName = "Default Web Site";
    string _websiteID;
    /// <summary>
    /// This stays null until Ports is assigned.
    /// </summary>
    List<string> _ports;
    private bool _usingSSL;

    public string WebsiteID
    {
      get { return _websiteID; }
      set { _websiteID = value; }
    }

    public string FriendlyName
    {
      get { return _friendlyName; }
      set { _friendlyName = value; }
    }

    public List<string> Ports
    {
      get { return _ports; }
      set { _ports = value; }
    }

    /// <summary>
    /// returns true if the website is setup for SSL
    /// </summary>
    public bool UsingSSL
    {
      get { return _usingSSL; }
      set { _usingSSL = value; }
    }
  }

  [Serializable]
  public class IIsVirtualDirectoryInfo
  {
    string _virtualPath;
    string _ADSIPath;
    // where the virtual directory is mapped to on the file system
    string _PhysicalPath;

    public string VirtualPath
    {
      get { return _virtualPath; }      
      set { _virtualPath = value; }
    }

    public string ADSIPath
    {
      get { return _ADSIPath; }
      set { _ADSIPath = value; }
    }

    public string PhysicalPath
    {
      get { return _PhysicalPath; }
      set { _PhysicalPath = value; }
    }
  }

  /// <summary>
  /// Implements user impersonation by using LogonUser() to get a user token
  /// and then impersonates the user accoring to:
  /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dv_vstechart/html/vbtchImpersonation.asp
  /// Requires impersonating user to have Act as part of operating system privilege
  /// </summary>
  [Serializable()]
  public class Impersonation
  {
    // Used to track impersonation of a user and carrying out work
    [NonSerialized()]
    [XmlIgnore()]
    WindowsImpersonationContext impersonationContext;
    // track whether or not we are impersonating to help guard inappropriate use
    public bool IsImpersonating = false;

    // details for particular logon type
    public enum LogonSessionType : uint
    {
      /// <summary>
      /// These values go straight to LogonUser as dwLogonType, so they must match the Win32
      /// constants.
      /// </summary>
      Interactive = 2,
      Network = 3,
      Batch = 4,
      Service = 5,
      NetworkCleartext = 8,
      NewCredentials = 9
    }

    private enum LogonProvider : uint
    {
      Default = 0, // default for platform (use this!)
      /// <summary>
      /// The values count up from Default, giving 1, 2 and 3.
      /// </summary>
      WinNT35,
      WinNT40,     // uses NTLM
      WinNT50      // negotiates Kerb or NTLM
    }

    [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
    static extern bool LogonUser(String lpszUserName,
        String lpszDomain,
        String lpszPassword,
        LogonSessionType dwLogonType,
        LogonProvider dwLogonProvider,
        out IntPtr phToken);

    [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    static extern int DuplicateToken(IntPtr hToken,
        int impersonationLevel,
        ref IntPtr hNewToken);

    [DllImport("kernel32", CharSet = CharSet.Auto)]
    private static extern bool CloseHandle(IntPtr handle);


    private string m_identity = string.Empty;

    public Impersonation()
    {
    }

    /// <summary>
    /// Allow a pre-configured identity
    /// </summary>
    /// <param name="id"></param>
    public void IdentityObject(Identity id)
    {
      if (id == null)
      {
        m_identity = string.Empty;
        return;
      }
      // The identity is kept in encoded form and decoded again by Converter.ToIdentity on every
      // parameterless Impersonate call.
      m_identity = id.ToString();
    }

    /// <summary>
    /// Assumes impersonation by already configured identity
    /// </summary>
    /// <returns></returns>
    public bool Impersonate()
    {
      // An empty identity means none was configured or IdentityObject got null. No logon is
      // attempted.
      if (m_identity == "")
      {
        return false;
      }
      return Impersonate(m_identity);
    }
    /// <summary>
    /// Assume impersonation defined by an encoded identity
    /// Use this with Identity.ToString()
    /// </summary>
    /// <param name="identity"></param>
    /// <returns></returns>
    public bool Impersonate(string identity)
    {
      if (identity == null || identity == "") { return false; }
      Identity ident = Converter.ToIdentity(identity);
      // An identity string that does not decode returns false rather than throwing.
      if (ident == null)
      {
        return false;
      }

      return Impersonate(ident.UserName, ident.Password, ident.Domain);
    }
    public bool Impersonate(string identity, LogonSessionType logonSessionType)
    {
      if (identity == null || identity == "") { return false; }
      Identity ident = Converter.ToIdentity(identity);
      if (ident == null)
      {
        return false;
      }

      return Impersonate(ident.UserName, ident.Password, ident.Domain, logonSessionType);
    }

    /// <summary>
    /// Allow impersonation using params. This uses interactive logon type.
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="password"></param>
    /// <param name="domain">if this is an empty string we use null for the domain as per documentation in LogonUser</param>
    /// <returns></returns>
    public bool Impersonate(string userName, string password, string domain)
    {
      // The interactive logon type is the default when none is given.
      return Impersonate(userName, password, domain, LogonSessionType.Interactive);
    }

    public bool Impersonate(string userName, string password, string domain, LogonSessionType logonSessionType)
    {
      // A second call while impersonating returns false and leaves the current context in place,
      // so the context that UndoImpersonation reverts is never overwritten.
      if (IsImpersonating)
      {
        return false;
      }

      // Empty domain not allowed as per this http://support.microsoft.com/?ln=hu&scid=kb%3Bja%3B827660&x=8&y=14
      if (domain == "")
      {
        // An empty domain is passed to LogonUser as null. The static LogonUser below does the
        // same.
        domain = null;
      }

      WindowsIdentity newId;
      IntPtr token = IntPtr.Zero;

      if (LogonUser(userName,
          domain,
          password,
          logonSessionType,
          LogonProvider.Default,
          out token))
      {
        bool success = false;

        newId = new WindowsIdentity(token);
        impersonationContext = newId.Impersonate();

        if (impersonationContext != null)
        {
          // validate
          WindowsIdentity currentId = WindowsIdentity.GetCurrent();
          string checkName = userName;
          int atIndex = (userName != null) ? userName.IndexOf('@') : -1;
          if (atIndex >= 0)
          {
            checkName = userName.Substring(0, atIndex);
          }
          if (currentId != null && currentId.Name != null && checkName != null && currentId.Name.EndsWith(checkName, StringComparison.InvariantCultureIgnoreCase))
          {
            IsImpersonating = true;
            success = true;
          } 
          else
          {
            // Undo restores the original thread identity before the context is released. Clearing
            // the field keeps UndoImpersonation from acting on it.
            impersonationContext.Undo();
            impersonationContext.Dispose();
            impersonationContext = null;
            if (currentId != null)
            {
              currentId.Dispose();
            }
          }
        }
        // The raw logon token is closed on both the success and failure paths. WindowsIdentity
        // keeps its own copy of the token.
        if (token != IntPtr.Zero)
        {
          CloseHandle(token);
          token = IntPtr.Zero;
        }

        // This is also false when Impersonate returned no context, with IsImpersonating left
        // false.
        return success; // true or false value - true if impersonation succeeded
      }

      // LogonUser failed, so there is no token to close.
      return false; // impersonation was not carried out
    }

    /// <summary>
    /// Restores the identity of the current thread.  If no impersonation is taking place, no work is undertaken
    /// </summary>
    public void UndoImpersonation()
    {
      // This does nothing unless a context exists and IsImpersonating is set. Resetting the flag
      // lets the same instance impersonate again.
      if (impersonationContext != null && IsImpersonating)
      {
        impersonationContext.Undo();
        impersonationContext.Dispose();  // Free the resources held by the user token
        IsImpersonating = false;
      }

    }

    /// <summary>
    /// Get the user token for the specified user, domain, and password using LogonUser.
    /// On Windows 2003/XP based systems, you must have the Act as part of the Operating System
    /// policy to be returned an impersonation token.
    /// Otherwise, this routine will return an identification token that you cannot 
    /// use for impersonation.
    /// </summary>
    /// <param name="userName">username</param>
    /// <param name="password">user password</param>
    /// <param name="domain">When domain is null the UPN will be sent as is as the username.
    /// When domain is empty ("") the username is treated as a NETBIOS domain name.</param>
    /// <param name="logonSessionType"></param>
    /// <param name="token">returned token - validate that it's not IntPtr.Zero before using</param>
    /// <returns>True on success. False on failure.</returns>
    public static bool LogonUser(string userName, string password,
        string domain, LogonSessionType logonSessionType, out IntPtr token)
    {
      token = IntPtr.Zero;
      // The caller owns any token returned here and must close it.
      return LogonUser(userName, domain == "" ? null : domain, password,
          logonSessionType, LogonProvider.Default, out token);
    }
  }

  public class ImpersonationException : Exception
  {
    private string m_message = string.Empty;

    public ImpersonationException()
    { }

    public ImpersonationException(string message)
    {
      m_message = message;
    }

    public override string Message
    {
      // The message is the resource text, a space, then the given message. With the parameterless
      // constructor it ends in a trailing space.
      get { return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetStringResource("ImpersonationExceptionIdentityError") + " " + m_message; }
    }
  }
}
