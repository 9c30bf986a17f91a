namespace ESRI.ArcGIS.SOESupport
{
  using System.Collections.Generic;

  /// <summary>
  /// This object is used in a REST SOE/SOI. It defines the resources and 
  /// resource operations offered by the SOE/SOI in its implementation of the GetSchema method.
  /// </summary>
  public sealed class RestResource
  {
    /// <summary>
    /// Operations offered by this resource. Optional, but at least one resource in
    /// the list of resources in the REST schema has to have operations.
    /// </summary>
    public List<RestOperation> operations = null;

    /// <summary>
    /// Child resources of this resource.
    /// </summary>
    public List<RestResource> resources = null;

    /// <summary>
    /// Creates an empty resource definition.
    /// </summary>
    private RestResource()
    {
      // Every constructor chains here, so the child lists are never null and both flags start
      // false until a public constructor overwrites them.
      this.isCollection = false;
      this.isDefaultCollection = false;

      this.operations = new List<RestOperation>();
      this.resources = new List<RestResource>();

      // An empty capability means the resource needs none, and the REST capability check returns
      // true for it.
      this.requiredCapability = string.Empty;
    }

    /// <summary>
    /// Creates a resource definition with name and type.
    /// </summary>
    /// <param name="name">
    /// Resource name.
    /// </param>
    /// <param name="isCollection">
    /// Indicates whether this is a leaf resource or a collection resource.
    /// </param>
    public RestResource(string name, bool isCollection, ResourceHandler handler)
      : this()
    {
      this.name = name;
      this.isCollection = isCollection;
      this.handler = handler;
    }

    /// <summary>
    /// Creates a resource definition with name, type and required capability.
    /// </summary>
    /// <param name="name">
    /// Resource name.
    /// </param>
    /// <param name="isCollection">
    /// Indicates whether this is a leaf resource or a collection resource.
    /// </param>
    /// <param name="handler">
    /// Handler to process the resource.
    /// </param>
    /// <param name="requiredCapability">
    /// The capability that needs to be enabled on this service to enable this resource.
    /// </param>
    public RestResource(string name, bool isCollection, ResourceHandler handler, string requiredCapability)
      : this(name, isCollection, handler)
    {
      // This goes through the property rather than the field so the value is stored lowercase; a
      // null value throws here.
      this.RequiredCapability = requiredCapability;
    }

    /// <summary>
    /// Creates a resource definition with name and type.
    /// </summary>
    /// <param name="name">
    /// Resource name.
    /// </param>
    /// <param name="isCollection">
    /// Indicates whether this is a leaf resource or a collection resource.
    /// </param>
    /// <param name="isDefaultCollection">
    /// Indicates if this resource is a default collection resource.
    /// Exactly one resource in the list of resources needs to have this attribute
    /// set to true to make the resource queryable by the base URL. The collection
    /// of resources that does not have this property will be listed as "folders" in
    /// the resource collection listing by default.
    /// </param>
    /// <param name="handler">
    /// Handler to process the resource
    /// </param>
    public RestResource(string name, bool isCollection, bool isDefaultCollection, ResourceHandler handler)
      : this()
    {
      this.name = name;
      this.isCollection = isCollection;
      this.isDefaultCollection = isDefaultCollection;
      this.handler = handler;
    }

    /// <summary>
    /// Creates a resource definition with name, type and required capability.
    /// </summary>
    /// <param name="name">
    /// Resource name.
    /// </param>
    /// <param name="isCollection">
    /// Indicates whether this is a leaf resource or a collection resource.
    /// </param>
    /// <param name="isDefaultCollection">
    /// Indicates if this resource is a default collection resource.
    /// Exactly one resource in the list of resources needs to have this attribute
    /// set to true to make the resource queryable by the base URL. The collection
    /// of resources that does not have this property will be listed as "folders" in
    /// the resource collection listing by default.
    /// </param>
    /// <param name="handler">
    /// Handler to process the resource
    /// </param>
    /// <param name="requiredCapability">
    /// The capability that needs to be enabled on this service to enable this resource.
    /// </param>
    public RestResource(string name, bool isCollection, bool isDefaultCollection, ResourceHandler handler, string requiredCapability)
      : this(name, isCollection, isDefaultCollection, handler)
    {
      // This is set through the property so it is lowercased like the other overload; a null value
      // throws.
      this.RequiredCapability = requiredCapability;
    }

    /// <summary>
    /// The value is held lowercase so it can be compared directly with the service's capability
    /// list, which is lowercased before splitting. "Query" is stored as "query".
    /// </summary>
    public string RequiredCapability
    {
      get
      {
        return this.requiredCapability;
      }

      set
      {
        // Save the capabilities as lowercase
        this.requiredCapability = value.ToLowerInvariant();
      }
    }

    /// <summary>
    /// Name of the resource class/type.
    /// </summary>
    public string name { get; set; }

    /// <summary>
    /// Indicates whether this is a leaf resource or a collection resource.
    /// For leaf resources, isCollection is false and for collection resources
    /// it is true.
    /// </summary>
    public bool isCollection { get; set; }

    /// <summary>
    /// Indicates if this resource is a default collection resource.
    /// Exactly one resource in the list of resources needs to have this attribute
    /// set to true to make the resource queryable by the base URL. The collection
    /// of resources that does not have this property will be listed as "folders" in
    /// the resource collection listing by default.
    /// </summary>
    public bool isDefaultCollection { get; set; }

    /// <summary>
    /// The schema is built recursively, so the resource tree must not contain a cycle, and
    /// operations and resources must not have been set to null.
    /// </summary>
    public JsonObject ToJsonObject()
    {
      // Add the general resource information
      JsonObject restSchema = new JsonObject();
      restSchema.AddString("name", this.name);
      restSchema.AddBoolean("isCollection", this.isCollection);

      // The flag is written only when true; false is signalled by the key being absent.
      if (this.isDefaultCollection)
      {
        restSchema.AddBoolean("isDefaultCollection", this.isDefaultCollection);
      }

      // Add resources of this resource
      int numResources = this.resources.Count;
      // Empty child lists are left out of the JSON rather than written as empty arrays.
      if (numResources > 0)
      {
        JsonObject[] subResourcesArray = new JsonObject[numResources];
        for (int i = 0; i < numResources; i++)
        {
          subResourcesArray[i] = resources[i].ToJsonObject();
        }
        restSchema.AddArray("resources", subResourcesArray);
      }

      // Add operations supported by this resource
      int numOperations = this.operations.Count;
      // The same rule applies here: with no operations there is no "operations" key.
      if (numOperations > 0)
      {
        JsonObject[] operationsArray = new JsonObject[numOperations];
        for (int i = 0; i < numOperations; i++)
        {
          operationsArray[i] = this.operations[i].ToJsonObject();
        }
        restSchema.AddArray("operations", operationsArray);
      }

      return restSchema;
    }

    /// <summary>
    /// The handler is not written to the schema; only name, flags and the child lists are
    /// serialized.
    /// </summary>
    internal ResourceHandler handler;
    private string requiredCapability;
  }
}
