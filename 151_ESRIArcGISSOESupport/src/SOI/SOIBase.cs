namespace ESRI.ArcGIS.SOESupport.SOI
{
  using System;
  using System.Collections.Generic;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Server;

  public class SOIBase
  {
    private IServerObjectHelper _soHelper;
    private IServerEnvironment2 _serverEnvironment;
    /// <summary>
    /// FindRequestHandlerDelegate fills this and nothing here evicts entries, so a name resolved
    /// once keeps its extension for the life of this object.
    /// </summary>
    private Dictionary<string, IServerObjectExtension> _extensionCache = new Dictionary<string, IServerObjectExtension>();

    private const string InterceptorOrderList = "interceptorOrderList";
    private const string CurrentInterceptorPosition = "currentInterceptorPosition";
    private const string ExtensionName = "ExtensionName";

    // Constructor
    public SOIBase(IServerObjectHelper soHelper)
    {
      _soHelper = soHelper;
    }

    /// <summary>
    /// A cache of server object extensions, keyed by extension type name.
    /// </summary>
    protected IDictionary<string, IServerObjectExtension> ExtensionCache
    {
      get
      {
        return _extensionCache;
      }
    }

    /// <summary>
    /// Get the <see cref="IServerObjectHelper"/> passed to this object when it was created.
    /// </summary>
    public IServerObjectHelper ServerObjectHelper
    {
      get { return _soHelper; }
    }

    /// <summary>
    /// Gets the <see cref="IServerEnvironment2"/> used to access server environment properties.
    /// </summary>
    public IServerEnvironment2 ServerEnvironment
    {
      get
      {
        // The environment is looked up on first use and reused afterwards.
        if (this._serverEnvironment == null)
        {
          IUID uid = new UID() as IUID;
          uid.Value = "{32D4C328-E473-4615-922C-63C108F55E60}";

          IEnvironmentManager environmentManager = Activator.CreateInstance(Type.GetTypeFromProgID("esriSystem.EnvironmentManager")) as IEnvironmentManager;
          this._serverEnvironment = environmentManager.GetEnvironment(uid) as IServerEnvironment2;
        }

        return this._serverEnvironment;
      }
    }

    /// <summary>
    /// Use this function to find all the roles a given <see cref="IServerUserInfo"/> has.
    /// </summary>
    /// <remarks>
    /// Enumerates the roles provided in <paramref name="userInfo"/>.</remarks>
    /// <param name="userInfo">A <see cref="IServerUserInfo"/> to inspect.</param>
    /// <returns>A <see cref="HashSet{T}"/> of <see cref="string"/> representing the user's roles. It will be empty if there are no roles or the roles could not be read.</returns>
    public HashSet<string> GetRoleInformation(IServerUserInfo userInfo)
    {
      HashSet<string> roles = new HashSet<string>();

      try
      {
        string userName = userInfo.Name;

        IEnumBSTR roleEnum = userInfo.Roles;
        if (roleEnum != null)
        {
          string role = roleEnum.Next();

          // Enumeration stops at the first null or empty role, so an empty role name ends the
          // list; after an error the roles read so far are kept.
          while (!String.IsNullOrEmpty(role))
          {
            roles.Add(role);
            role = roleEnum.Next();
          }
        }

        return roles;
      }
      catch (Exception)
      {
        // Ignore errors while reading the user information.
      }

      // Return the roles collected so far.
      return roles;
    }

    /// <summary>
    /// Gets the first property with an of name from a property set.
    /// </summary>
    /// <param name="name">String representing the name of the property.</param>
    /// <param name="props"><see cref="IPropertySet"/> that contains properties</param>
    /// <returns>the first property in the set, with a specified name</returns>
    [System.Diagnostics.DebuggerStepThrough]
    private string GetProperty(string name, IPropertySet props)
    {
      try
      {
        // Any failure to read, or a value that is not a string, gives null.
        object objVal = props.GetProperty(name);
        return objVal as string;
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// This function looks for the configured interceptor class based on the interceptor props.
    /// </summary>
    /// <typeparam name="THandlerInterface">The interface type of the interceptor things interceptor (e.g. <see cref="IRESTRequestHandler"/></typeparam>
    /// <returns>The configured SO.</returns>
    /// <devdoc>
    /// ServerObjectHelpers from teh SOAP world have a class name, ProgID and method
    /// invokation style. This means searching by those is perfectly fine, but for 
    /// SOI searching, as pre/post handlers are not compatible with that model this 
    /// method introspects the server environment props, passed in the interceptor 
    /// steps.
    /// </devdoc>
    public THandlerInterface FindRequestHandlerDelegate<THandlerInterface>() where THandlerInterface: class 
    {
      IPropertySet props = this.ServerEnvironment.Properties;
      String extensionTypeName = null;

      try
      {
        string interceptorList = GetProperty(InterceptorOrderList, props);
        string currInterceptor = GetProperty(CurrentInterceptorPosition, props);

        if (!String.IsNullOrEmpty(interceptorList))
        {
          string[] interceptors = interceptorList.Split(new char[] { ',' });
          long countInterceptors = interceptors.GetLength(0);

          // currentInterceptorPosition = null indicates we are current at the top 
          // of the interceptor stack and the interceptorOrderList is defined.
          if (currInterceptor == null)
          {
            // With a list "A,B,C" and no position yet, B is chosen and the position is set to 2;
            // entry 0 is never chosen here.
            if (countInterceptors > 1)
            {
              extensionTypeName = interceptors[1];
              props.SetProperty(CurrentInterceptorPosition, "2");
            }
            else
            {
              // A one-entry list has no next interceptor, so the configured extension handles the
              // request.
              extensionTypeName = GetProperty(ExtensionName, props);
            }
          }
          else
          {
            // A position that is not a number throws, is caught below, and falls back to the
            // server object itself.
            int currInterceptorPos = System.Int32.Parse(currInterceptor);
            // Continuing the example, position 2 picks C and stores 3, and position 3 is past the
            // end, so ExtensionName is used.
            if (currInterceptorPos >= countInterceptors)
            {
              // Just use the last named extension as the handler.
              extensionTypeName = GetProperty(ExtensionName, props);
            }
            else
            {
              extensionTypeName = interceptors[currInterceptorPos];
              // Writing the position back into the shared properties is what moves the next lookup
              // one step along the chain.
              props.SetProperty(CurrentInterceptorPosition, (currInterceptorPos + 1).ToString());
            }
          }
        }
        else
        {
          extensionTypeName = GetProperty(ExtensionName, props);
        }
      }
      catch (Exception)
      {
        extensionTypeName = null;
      }


      // An empty name means no extension was named, so the server object itself is returned, cast
      // to the requested interface or null if it does not implement it.
      if (String.IsNullOrEmpty(extensionTypeName))
      {
        // ExtensionName may not be specified if the extension will handle all requests and define it's
        // own method for deciding which shall process any one request.
        return this.ServerObjectHelper.ServerObject as THandlerInterface;
      }
      else
      {
        // use the cache if we have this one.
        if (ExtensionCache.ContainsKey(extensionTypeName))
        {
          // A cached extension that does not implement THandlerInterface gives null rather than
          // throwing.
          return ExtensionCache[extensionTypeName] as THandlerInterface;
        }
      }

      // The server object must implement IServerObjectExtensionManager or this cast throws;
      // whatever the lookup returns is cached under the name.
      IServerObjectExtension pso = ((IServerObjectExtensionManager)this.ServerObjectHelper.ServerObject).FindExtensionByTypeName(extensionTypeName) as IServerObjectExtension;
      ExtensionCache[extensionTypeName] = pso;
      return pso as THandlerInterface;
    }

  }
}
