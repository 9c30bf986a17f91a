namespace ESRI.ArcGIS.SOESupport
{
  using System;
  using System.Diagnostics;
  using System.Security.Principal;

  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.esriSystem;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// A wrapper class to simplify writing SOE/SOI log messages using the server object 
  /// logging infrastructure.
  /// </summary>
  public sealed class ServerLogger
  {
    /// <summary>
    /// Message Type enumeration. 
    /// </summary>
    public enum msgType
    {
      /// <summary>
      /// Error message. Used when logging an exception.
      /// </summary>
      error = 1,

      /// <summary>
      /// Warning message. Used when logging something important that will not 
      /// necessarily cause a problem, but something an administrator should be 
      /// aware of. (i.e. Search index not working, disk full, cannot access 
      /// configuration store, service invalid, etc).
      /// </summary>
      warning = 2,

      /// <summary>
      /// Rather than Fine or Debug style logging, this is a Server-style 
      /// additional info message. Used when logging some simple lifecycle events 
      /// that an administrator might want to know about, e.g. Service 
      /// initializations/shutdown, web context started/stopped etc. Info is 
      /// probably the one that will cause the most confusion since it is used 
      /// for two contrasting purposes but this is for backwards compatibility 
      /// with ArcGIS Server 9.3 log outputs.
      /// </summary>
      infoSimple = 3,

      /// <summary>
      /// Rather than Fine or Debug style logging, this is a Server-style 
      /// additional info message. Used when logging some simple lifecycle events 
      /// that an administrator might want to know about, e.g. Service 
      /// initializations/shutdown, web context started/stopped etc. Info is 
      /// probably the one that will cause the most confusion since it is used 
      /// for two contrasting purposes but this is for backwards compatibility 
      /// with ArcGIS Server 9.3 log outputs.
      /// </summary>
      infoStandard = 4,

      /// <summary>
      /// Rather than Fine or Debug style logging, this is a Server-style 
      /// additional info message. Used when logging some simple lifecycle events 
      /// that an administrator might want to know about, e.g. Service 
      /// initializations/shutdown, web context started/stopped etc. Info is 
      /// probably the one that will cause the most confusion since it is used 
      /// for two contrasting purposes but this is for backwards compatibility 
      /// with ArcGIS Server 9.3 log outputs.
      /// </summary>
      infoDetailed = 5,

      /// <summary>
      /// Debug message. Used for logging output that a server developer would
      /// generate when debugging a server object.
      /// </summary>
      debug = 100
    }

    /// <summary>
    /// This stays null until a server environment with an ILog2 log is found, and while it is null
    /// every log call is dropped.
    /// </summary>
    private ILog2 m_log = null;

    public ServerLogger()
    {
    }

    [SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "esriSystem.XmlPropertySetClass.#WriteStream(System.Runtime.InteropServices.ComTypes.IStream,System.Boolean,System.Boolean)", Justification = "Uses IPersistStream, which is not supported on Linux or 64 bit, but this code does not exist for other platforms. ")]
    private IServerEnvironment GetServerEnvironment()
    {
      IEnvironmentManager environmentManager = null;
      try
      {
        environmentManager = new EnvironmentManagerClass();
      }
      catch
      {
      }

      if (environmentManager != null)
      {
        UID uid = new UIDClass();
        uid.Value = "{32d4c328-e473-4615-922c-63c108f55e60}:0";

        // Failures inside GetEnvironment are swallowed and yield null, so a misconfigured
        // environment disables logging instead of failing the caller.
        try
        {
          return environmentManager.GetEnvironment(uid) as IServerEnvironment;
        }
        catch
        {
          //just eat-up the exception as well as result
          //avoid throwing an error when the environment is not properly configured
          //server logger will fail during init
        }

        return null;
      }
      else
      {
        //soft fail on environment manager failure
        //avoid throwing an error
        return null;
      }
    }

    private void Init()
    {
      // Once a log is found it is reused; until then the environment lookup is repeated on every
      // message.
      if (this.m_log != null)
      {
        return;
      }

      IServerEnvironment serverEnvironment = GetServerEnvironment();
      if (serverEnvironment != null)
      {
        // If the environment's Log does not implement ILog2, the cast gives null and the lookup is
        // tried again on the next message.
        this.m_log = serverEnvironment.Log as ILog2;
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "3", Justification = "Type checks not required when using reflection.")]
    public void LogMessage(msgType msgType, string methodName, int msgCode, string msg)
    {
      // An elapsed value of -1.0 is passed when no timing applies.
      LogMessage(msgType, methodName, msgCode, -1.0d, msg);
    }

    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "4", Justification = "Type checks not required when using reflection.")]
    public void LogMessage(msgType msgType, string methodName, int msgCode, double elapsed, string msg)
    {
      this.Init();
      if (this.m_log != null)
      {
        // The enum value is passed as its integer, e.g. infoStandard as 4 and debug as 100.
        m_log.AddMessageEx((int)msgType, methodName, msgCode, elapsed, msg);
      }
    }

    public void LogRequest(string methodName, string request)
    {
      // Size is the character count of the request text, and a null request is logged as size 0.
      // Code 100001 marks requests.
      string logMsg = string.Format("Request received. Size is {0}", (request == null) ? 0 : request.Length);
      LogMessage(msgType.infoStandard, methodName, 100001, -1.0d, logMsg);
    }

    public void LogResponse(string methodName, string response, double elapsed)
    {
      // Code 100002 marks responses; here the size counts characters.
      string logMsg = string.Format("Response sent. Size is {0}", (response == null) ? 0 : response.Length);
      LogMessage(msgType.infoStandard, methodName, 100002, elapsed, logMsg);
    }

    public void LogResponse(string methodName, byte[] response, double elapsed)
    {
      // This uses the same code as the string overload, but the size counts bytes, so the two
      // sizes are not comparable.
      string logMsg = string.Format("Response sent. Size is {0}", (response == null) ? 0 : response.Length);
      LogMessage(msgType.infoStandard, methodName, 100002, elapsed, logMsg);
    }
  }
}
