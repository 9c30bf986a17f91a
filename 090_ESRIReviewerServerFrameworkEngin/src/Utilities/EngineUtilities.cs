namespace ESRI.ReviewerServer.Framework.Engine.Utilities
{
  using System;
  using System.IO;
  using System.Text;

  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.SOESupport;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;

  using ESRI.Production.Engine;

  using ESRI.ReviewerServer.Framework.Engine.Filters;

  /// <summary>
  /// Provides a collection of utilities that can be used by the Reviewer Engine.
  /// </summary>
  public static class EngineUtilities
  {
    #region defs
    /// <summary>
    /// Used for both encoding and decoding, so bytes from EncodeJsonToByteArray with the json
    /// format decode back with DecodeJsonFromByteArray. HTML output does not parse as JSON.
    /// </summary>
    public static readonly Encoding Encoding = Encoding.UTF8;
    #endregion

    #region Reviewer Utilities

    /// <summary>
    /// Checks if the given IWorkspace is valid and if it is writable
    /// </summary>
    /// <param name="workspace">The workspace to check.</param>
    /// <param name="isWritable">true if the workspace can be modified. False otherwise.</param>
    /// <returns>true if the workspace contains Reviewer tables. false otherwise.</returns>
    public static bool IsReviewerWorkspaceValid(IWorkspace workspace, out bool isWritable)
    {
      isWritable = false;

      IRevSessionManager revSessionManager = new RevSessionManagerClass();
      bool hasWorkspaceReviewerTables = revSessionManager.WorkspaceContainsRevTables(workspace, true);
      // Permission is checked whether or not the tables exist, and it does not affect the return
      // value.
      isWritable = revSessionManager.CheckPermissions(workspace);

      // The result reflects only the presence of Reviewer tables, not writability.
      return hasWorkspaceReviewerTables;
    }

    /// <summary>
    /// Retrieves an IWorkspace from a given GDB workspace path (either SDE or FileGDB).
    /// The connection to the workspace will be performed using the machine and user account of the application that calls this method.
    /// </summary>
    /// <param name="workspaceFile">Local path to a SDE or FileGDB workspace. May not be null.</param>
    /// <returns>An IWorkspace for the given workspace file path</returns>
    /// <exception cref="ReviewerServer.Framework.ReviewerServerException">Thrown in several cases (see the documention for details)</exception>
    public static IWorkspace GetWorkspaceFromWorkspaceFile(string workspaceFile)
    {
      // Checked before EndsWith, which would throw on null.
      if (string.IsNullOrEmpty(workspaceFile))
      {
        throw new ArgumentException(ReviewerServerResources.WorkspacePathIsNullOrEmpty);
      }

      // Figure out if we have an SDE or FileGDB.
      Type factoryType = null;
      // The extension test ignores case, so ".SDE" is accepted. A .sde path is a connection file
      // and a .gdb path is a folder, hence File.Exists here and Directory.Exists below.
      if (workspaceFile.EndsWith(".sde", StringComparison.CurrentCultureIgnoreCase))
      {
        // Ensure the configured SDE workspace file exists
        if (!System.IO.File.Exists(workspaceFile))
        {
          throw new ArgumentException(ReviewerServerResources.SDEConnectionFileNotFound + workspaceFile);
        }

        // This is an SDE .sde, get the type
        factoryType = Type.GetTypeFromProgID("esriDataSourcesGDB.SdeWorkspaceFactory");
      }
      else if (workspaceFile.EndsWith(".gdb", StringComparison.CurrentCultureIgnoreCase))
      {
        if (!Directory.Exists(workspaceFile))
        {
          throw new ArgumentException(ReviewerServerResources.FileGDBPathNotFound + workspaceFile);
        }

        // This is a file geodatabase folder, get the type
        factoryType = Type.GetTypeFromProgID("esriDataSourcesGDB.FileGDBWorkspaceFactory");
      }
      else
      {
        // Every other extension is rejected before any factory is created.
        throw new ArgumentException(ReviewerServerResources.WorkspaceNotSupported);
      }

      // Create the workspace factory COM class
      IWorkspaceFactory workspaceFactory = (IWorkspaceFactory)Activator.CreateInstance(factoryType);

      // Try to open the workspace
      try
      {
        // The second argument is the parent window handle. 0 means no window.
        IWorkspace workspace = workspaceFactory.OpenFromFile(workspaceFile, 0);

        if (workspace != null)
        {
          return workspace;
        }
      }
      catch (Exception ex)
      {
        // Wraps every open failure with code -1 and appends the inner message.
        throw new ReviewerServerException(-1, ReviewerServerResources.ErrorConfiguringReviewerWorkspace + ex.Message, ex);
      }

      // Reached only if OpenFromFile returns null without throwing, so callers must handle null.
      return null;
    }

    #endregion Reviewer Utilities

    #region JsonObject Creation Utilities

    /// <summary>
    /// Builds and returns a pregenerated error message containing a specified error number and message in the form of a
    /// JSON-formatted string.
    /// </summary>
    /// <param name="errorCode">An error number. Its intended use is for internal SOE error reporting, and the specific error
    /// number is up to the SOE to assign. ArcGIS Server already has defined error numbers in the range of 100 to 1028.
    /// If the error is a result of an exception being thrown, the exception error code should be used.</param>
    /// <param name="errorMessage">An error string. If the error is a result of an exception being thrown, the full string
    /// from the exception should be used, which will include the class and method where it was thrown from along with the
    /// specific error message. The SOE can optionally append additional information to this at the end.</param>
    /// <returns>JSON-formatted string for the error object that was created. This JSON output would look like this:
    /// {“error” : {“code” : [code], “message” : [message]}}</returns>
    public static JsonObject CreateJsonErrorObject(int errorCode, string errorMessage)
    {
      // Only the message is validated. Any errorCode, including 0 or a negative one, is accepted.
      if (string.IsNullOrEmpty(errorMessage))
      {
        throw new ArgumentException(ReviewerServerResources.ErrorMessageIsNullOrEmpty);
      }

      JsonObject errorObject = new JsonObject();
      errorObject.AddLong("code", errorCode);
      errorObject.AddString("message", errorMessage);

      JsonObject response = new JsonObject();
      response.AddJsonObject("error", errorObject);
      return response;
    }

    /// <summary>
    /// Builds and returns a pre-generated json message containing a specified value addigned to a specified name.
    /// </summary>
    /// <param name="name">name of the json message value to create. May not be null or empty.</param>
    /// <param name="value">Value of the name. If null, then an empty string will be created as the value.</param>
    /// <returns>JSON-formatted string for the string object that was created. This JSON output would look like this:
    /// {"[name]" : "[value]"}</returns>
    public static JsonObject CreateJsonStringObject(string name, string value)
    {
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException(ReviewerServerResources.NameIsNullOrEmpty);
      }
      // A null value becomes an empty string, so the key is always present with a string value.
      value = value ?? string.Empty;

      JsonObject valueObject = new JsonObject();
      valueObject.AddString(name, value);

      return valueObject;
    }

    /// <summary>
    /// Builds and returns a pre-generated json message containing a specified array of json message values.
    /// </summary>
    /// <param name="name">name of the json message value to create. May not be null or empty.</param>
    /// <param name="value">Array of json message values to add to the given name. If null, then an empty array is created as the value</param>
    /// <returns>JSON-formatted string for the array object that was created. This JSON output would look like this:
    /// {"[name]" : [
    /// {json object 1}
    /// , {json object 2}
    /// . . .
    /// {json object n}
    /// ]
    /// }
    /// </returns>
    public static JsonObject CreateJsonArrayObject(string name, JsonObject[] value)
    {
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException(ReviewerServerResources.NameIsNullOrEmpty);
      }

      if (value == null)
      {
        // Null becomes an empty array, so the output is "name": [] rather than a missing or null
        // value.
        value = new JsonObject[0];
      }
        
      JsonObject valueObject = new JsonObject();
      valueObject.AddArray(name, value);

      return valueObject;
    }

    /// <summary>
    /// Builds and returns a pre-generated json message containing a specified boolean value addigned to a specified name.
    /// </summary>
    /// <param name="name">name of the json message value to create. May not be null or empty.</param>
    /// <param name="value">Value of the name.</param>
    /// <returns>JSON-formatted string for the boolean object that was created. This JSON output would look like this:
    /// {"[name]" : [value]}</returns>
    public static JsonObject CreateJsonBooleanObject(string name, bool value)
    {
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException(ReviewerServerResources.NameIsNullOrEmpty);
      }

      JsonObject valueObject = new JsonObject();
      valueObject.AddBoolean(name, value);

      return valueObject;
    }

    /// <summary>
    /// Encodes a given JsonObject to either a JSON-encoded or HTML-encoded string. In some cases, methods may need to be returned
    /// to user agents with an encoding other than the standard JSON encoding. By handling the encoding itself, a SOE can
    /// control how its methods are consumed by passing in a value for request.Format.
    /// </summary>
    /// <param name="jsonObject">The JsonObject to encode. May not be null.</param>
    /// <param name="outputformat">The encoding mechanism to use. Acceptable values are only 'json' and 'html'.</param>
    /// <returns>The encoded string.</returns>
    public static byte[] EncodeJsonToByteArray(this JsonObject jsonObject, string outputformat)
    {
      // Null or empty format defaults to JSON.
      if (string.IsNullOrEmpty(outputformat))
      {
        outputformat = "json"; // default to json
      }

      // Comparison ignores case. Any value other than "html", such as "xml", falls back to JSON
      // without an error.
      if (outputformat.ToLower() == "html")
      {
        return EncodeJsonToHtmlByteArray(jsonObject);
      }
      else
      {
        return EncodeJsonToJsonByteArray(jsonObject);
      }
    }

    /// <summary>
    /// Encodes a given JsonObject to a JSON-encoded string.
    /// </summary>
    /// <param name="jsonObject">The JsonObject to encode.</param>
    /// <returns>The encoded string.</returns>
    private static byte[] EncodeJsonToJsonByteArray(JsonObject jsonObject)
    {
      // A null object returns null bytes rather than throwing.
      if (jsonObject == null)
      {
        return null;
      }
      else
      {
        return Encoding.GetBytes(jsonObject.ToJson());
      }
    }

    /// <summary>
    /// Decodes a byte array into a json object
    /// </summary>
    /// <param name="bytes">Json array in byte form</param>
    /// <returns>Json object representing the passed in byte array</returns>
    public static JsonObject DecodeJsonFromByteArray(byte[] bytes)
    {
      if (bytes == null)
      {
        return null;
      }
      return new JsonObject(Encoding.GetString(bytes));
    }

    /// <summary>
    /// Encodes a given JsonObject to an HTML-encoded string.
    /// </summary>
    /// <param name="jsonObject">The JsonObject to encode.</param>
    /// <returns>The encoded string.</returns>
    /// <remarks>The encoding applied is not sufficient to make the object displayable as HTML.</remarks>
    private static byte[] EncodeJsonToHtmlByteArray(JsonObject jsonObject)
    {
      if (jsonObject == null)
      {
        return null;
      }

      string html = "<html><p>";
      // The JSON is HTML-encoded first and the <br> tags are added afterwards, so the tags
      // themselves are not escaped. Braces pass through HtmlEncode unchanged, so the Replace still
      // finds them: {"a":{"b":1}} becomes <br>{&quot;a&quot;:<br>{&quot;b&quot;:1}}.
      html = html + System.Net.WebUtility.HtmlEncode(jsonObject.ToJson()).Replace("{", "<br>{");
      html = html + "</p></html>";
      return Encoding.GetBytes(html);
    }

    /// <summary>
    /// Creates a resource column object that uses the given id as both its name and its id.
    /// </summary>
    /// <param name="id">Id of the message value to create</param>
    /// <param name="isCustomField">If true, then the message being created is containing result properties that may be collected from the session.
    /// If not, then the message is simply there to put a name-value pair</param>
    /// <returns>The resource object that was created</returns>
    public static JsonObject CreateResourceColObject(string id, bool isCustomField)
    {
      JsonObject resourceObj = new JsonObject();
      // The same id is written as both name and id.
      resourceObj.AddString("name", id);
      resourceObj.AddString("id", id);
      resourceObj.AddBoolean("isCustomField", isCustomField);
 
      return resourceObj;
    }
    #endregion JsonObject Creation Utilities

    #region ESRI geometry utilities

    /// <summary>
    /// Converts a polygon into a JsonObject used for reviewer sessions. Will throw an exception if there are conversion errors.
    /// Also, did not use the toJsonObject in the arcgis conversion utilities to add more sophisticated error handling
    /// for the reviewer client
    /// </summary>
    /// <param name="polygon">Polygon object to convert</param>
    /// <param name="sTag">Tag for the geometry in the json messagwe - in most cases this is "geojson"</param>
    /// <returns>JsonObject containing the input polygon</returns>
    public static JsonObject ToJsonObject(this IPolygon polygon, string sTag)
    {
      // sState records the last step reached, so the exception message names where the conversion
      // stopped.
      string sState = "Conversion.ToJsonObject";

      try
      {
        JsonObject jsonGeometryValue = new JsonObject();

        // A null polygon returns an empty object, without the tag wrapper.
        if (polygon != null)
        {
          jsonGeometryValue = Conversion.ToJsonObject(polygon);
          sState = "Conversion.ToJsonObject done";

          // With an empty tag, the bare geometry object is returned.
          if (!string.IsNullOrEmpty(sTag))
          {
            JsonObject jsonGeom = new JsonObject();
            sState = string.Format("Add json to tag: {0}", sTag);

            jsonGeom.AddJsonObject(sTag, jsonGeometryValue);
            return jsonGeom;
          }
        }

        return jsonGeometryValue;
      }
      catch (Exception ex)
      {
        // Code -999 marks conversion failures, apart from the -1 used elsewhere in this class.
        throw new ReviewerServerException(-999, ReviewerServerResources.ConversionToJsonObjectFailedInState + sState, ex);
      }
    }

    /// <summary>
    /// Converts a JsonObject into an IPolygon object. It must be a valid polygon.
    /// If it isn't then an exception will be thrown. The value returned is null if the given JsonObject is null.
    /// </summary>
    /// <param name="jsonObject">The JsonObject to convert into an IPolygon.</param>
    /// <returns>an IPolygon representing the given JsonObject</returns>
    public static IPolygon ToPolygon(this JsonObject jsonObject)
    {
      IPolygon polygon = null;

      if (jsonObject != null)
      {
        try
        {
          // Must have at least 3 points in the points array
          object[] rings;
          if (!jsonObject.TryGetArray("rings", out rings))
          {
            throw new ReviewerServerException(-1, ReviewerServerResources.GeometryIsNotAPolygon);
          }

          // Only the first ring is checked for at least 3 points, and an empty rings array passes.
          // If rings[0] is not an array, the resulting exception is swallowed by the catch below
          // and ends as "not a polygon".
          if (rings != null &&
              rings.Length > 0 &&
              (rings[0] as Object[]).Length < 3)
          {
            throw new ReviewerServerException(-1, string.Format("{0} {1}", ReviewerServerResources.GeometryIsNotAPolygon, ReviewerServerResources.PolygonMustHaveAtLeast3Points));
          }

          // Now convert it an actual polygon
          polygon = Conversion.ToGeometry(jsonObject, esriGeometryType.esriGeometryPolygon) as IPolygon;
          if (polygon != null)
          {
            // Converting an empty ring set can produce an empty polygon, which is rejected here.
            if (polygon.IsEmpty)
            {
              throw new ReviewerServerException(-1, string.Format("{0} {1}", ReviewerServerResources.GeometryIsNotAPolygon, ReviewerServerResources.GeometryIsEmpty));
            }

            JsonObject spatialReferenceObj;
            // spatialReference is optional. If it cannot be converted, the polygon keeps whatever
            // reference the conversion gave it.
            if (jsonObject.TryGetJsonObject("spatialReference", out spatialReferenceObj))
            {
              // Check for WKT or WKID
              ISpatialReference spatialReference = Conversion.ToSpatialReference(spatialReferenceObj.ToJson());
              if (spatialReference != null)
              {
                polygon.SpatialReference = spatialReference;
              }
            }

            // We will check simplicity manually
            ITopologicalOperator3 topologicalOperator3 = polygon as ITopologicalOperator3;
            // Clearing IsKnownSimple forces get_IsSimpleEx to recompute simplicity instead of
            // trusting a flag already set on the geometry.
            topologicalOperator3.IsKnownSimple = false;

            // Getting simplicity reports why the polygon isn't simple
            if (!topologicalOperator3.get_IsSimpleEx(out esriNonSimpleReasonEnum nonSimpleReason))
            {
              // Only self-intersection and an unclosed ring throw, using the non-simple reason as
              // the error code. Any other non-simple reason falls through to the IsClosed check.
              if (nonSimpleReason == esriNonSimpleReasonEnum.esriNonSimpleSelfIntersections)
              {
                throw new ReviewerServerException((int)nonSimpleReason, ReviewerServerResources.GeometryIsSelfIntersecting);
              }
              else if (nonSimpleReason == esriNonSimpleReasonEnum.esriNonSimpleUnclosedRing)
              {
                throw new ReviewerServerException((int)nonSimpleReason, ReviewerServerResources.RingNotClosed);
              }
            }

            if (!polygon.IsClosed)
            {
              throw new ReviewerServerException(-1, ReviewerServerResources.PolygonNotClosed);
            }
          }
        }
        catch (Exception ex)
        {
          // Only ReviewerServerException is rethrown. Any other exception is dropped here, and the
          // polygon == null check below then reports it as "not a polygon".
          if (ex is ReviewerServerException)
          {
            throw;
          }
        }

        // Reached with a null polygon only when conversion failed. A null jsonObject skips this
        // block and returns null.
        if (polygon == null)
        {
          throw new ReviewerServerException(-1, ReviewerServerResources.GeometryIsNotAPolygon);
        }
      }

      return polygon;
    }
    #endregion ESRI geometry utilities

    #region Filter public utility methods

    /// <summary>
    /// Retrieves the filter types as defined in the request argument.
    /// </summary>
    /// <param name="mainFilter">A json object containing the filter information.</param>
    /// <param name="filters">A filter type collection with the filters that were parsed.</param>
    /// <returns>true if the filter collection was retrieved successfully, or false if it couldn't.</returns>
    public static bool RetrieveFilterTypes(JsonObject mainFilter, out IRevFilterCollection filters)
    {
      filters = null;

      if (mainFilter == null)
      {
        return false;
      }

      if (!mainFilter.TryGetArray("filtersArray", out object[] filtersArray))
      {
        return false;
      }

      // From here on, a false return still leaves filters holding this collection, which may be
      // partly filled.
      filters = new RevFilterCollection();

      object[] singleKeyGroupFilters = null;
      object[] listKeyGroupFilters = null;
      object[] rangeKeyGroupFilters = null;
      object[] spatialGroupFilters = null;

      // Get all the type of filters
      foreach (JsonObject jsonObject in filtersArray)
      {
        // Each entry is matched against one key only, in the order single, list, range, spatial. A
        // later entry with the same key replaces the earlier array rather than merging with it.
        if (jsonObject.Exists("singleAttributeFilter"))
        {
          if (!jsonObject.TryGetArray("singleAttributeFilter", out singleKeyGroupFilters))
          {
            return false;
          }
        }
        else if (jsonObject.Exists("listAttributeFilter"))
        {
          if (!jsonObject.TryGetArray("listAttributeFilter", out listKeyGroupFilters))
          {
            return false;
          }
        }
        else if (jsonObject.Exists("rangeAttributeFilter"))
        {
          if (!jsonObject.TryGetArray("rangeAttributeFilter", out rangeKeyGroupFilters))
          {
            return false;
          }
        }
        else if (jsonObject.Exists("spatialFilter"))
        {
          if (!jsonObject.TryGetArray("spatialFilter", out spatialGroupFilters))
          {
            return false;
          }
        }
      }

      if (singleKeyGroupFilters == null &&
          listKeyGroupFilters == null &&
          rangeKeyGroupFilters == null &&
          spatialGroupFilters == null)
      {
        return false;
      }

      // Now create the filters
      if (singleKeyGroupFilters != null)
      {
        // Add all the single value filters
        foreach (JsonObject jsonItem in singleKeyGroupFilters)
        {
          // GetFilterItem throws ReviewerServerException for a missing field, while a malformed
          // filter container makes this method return false instead.
          GetFilterItem(jsonItem, "fieldName", out object fieldName);
          GetFilterItem(jsonItem, "fieldValue", out object fieldValue);

          // A single value is wrapped in a one-element array so it goes through the same Add
          // overload as a list filter.
          filters.Add<object>(fieldName.ToString(), new object[] { fieldValue });
        }
      }

      if (listKeyGroupFilters != null)
      {
        // Add list value filters
        foreach (JsonObject jsonItem in listKeyGroupFilters)
        {
          GetFilterItem(jsonItem, "fieldName", out object fieldName);
          GetFilterItem(jsonItem, "fieldValue", out object[] fieldValues);

          filters.Add<object>(fieldName.ToString(), fieldValues);
        }
      }

      if (rangeKeyGroupFilters != null)
      {
        // Add all the range value filters
        foreach (JsonObject jsonItem in rangeKeyGroupFilters)
        {
          GetFilterItem(jsonItem, "fieldName", out object fieldName);
          // A range filter's fieldValue must be an object holding both minFieldValue and
          // maxFieldValue.
          if (!jsonItem.TryGetJsonObject("fieldValue", out JsonObject minMaxSubObject))
          {
            return false;
          }
          GetFilterItem(minMaxSubObject, "minFieldValue", out object minFieldValue);
          GetFilterItem(minMaxSubObject, "maxFieldValue", out object maxFieldValue);

          filters.Add<object>(fieldName.ToString(), minFieldValue, maxFieldValue);
        }
      }

      if (spatialGroupFilters != null)
      {
        // Add all geometry filters
        foreach (JsonObject jsonItem in spatialGroupFilters)
        {
          IPolygon polygon = null;
          try
          {
            polygon = jsonItem.ToPolygon();
          }
          catch (Exception ex)
          {
            // Any conversion failure that is not already a ReviewerServerException is reported as
            // "not a polygon", so callers see only one exception type.
            if (ex is ReviewerServerException)
            {
              throw;
            }
            else
            {
              throw new ReviewerServerException(-1, ReviewerServerResources.GeometryIsNotAPolygon);
            }
          }
          // The cast selects the geometry overload of Add.
          filters.Add((IGeometry)polygon);
        }
      }
      return true;
    }

    /// <summary>
    /// Gets an item from the given json object under a given name.
    /// </summary>
    /// <param name="jsonItem">Json object to get the value from. May not be bull.</param>
    /// <param name="jsonObjectName">Name to look of the value. May not be null or empty.</param>
    /// <param name="result">Value that is found under a given name.</param>
    /// <exception cref="ReviewerServer.Framework.ReviewerServerException">thrown if the value can't be found under the given name in the json object.</exception>
    private static void GetFilterItem(JsonObject jsonItem, string jsonObjectName, out object result)
    {
      try
      {
        // The TryGetObject result is ignored. A missing key and a JSON null both leave result null
        // and are reported the same way.
        jsonItem.TryGetObject(jsonObjectName, out result);
        if (result == null)
        {
          throw new ReviewerServerException(-1, ReviewerServerResources.JsonFilterObjectNotFound + jsonObjectName);
        }
      }
      catch
      {
        // This catch also catches the exception thrown just above and rethrows one with the same
        // message. Any other failure, such as a null jsonItem, ends the same way.
        throw new ReviewerServerException(-1, ReviewerServerResources.JsonFilterObjectNotFound + jsonObjectName);
      }
    }

    /// <summary>
    /// Gets an array from the given json object under a given name.
    /// </summary>
    /// <param name="jsonItem">Json object to get the value from. May not be bull.</param>
    /// <param name="jsonObjectName">Name to look of the value. May not be null or empty.</param>
    /// <param name="result">Array that is found under a given name.</param>
    /// <exception cref="ReviewerServer.Framework.ReviewerServerException">thrown if the array can't be found under the given name in the json object.</exception>
    private static void GetFilterItem(JsonObject jsonItem, string jsonObjectName, out object[] result)
    {
      try
      {
        // A value that is present but is not an array also leaves result null.
        jsonItem.TryGetArray(jsonObjectName, out result);
        if (result == null)
        {
          throw new ReviewerServerException(-1, ReviewerServerResources.JsonFilterObjectNotFound + jsonObjectName);
        }
      }
      catch
      {
        throw new ReviewerServerException(-1, ReviewerServerResources.JsonFilterObjectNotFound + jsonObjectName);
      }
    }

    #endregion Filter public utility methods

    #region ESRI server environment related methods

    /// <summary>
    /// Gets the ESRI server environment object.
    /// </summary>
    /// <returns>Server environment object with the configured workspace information.</returns>
    public static IServerEnvironment3 GetServerEnvironment()
    {
      IEnvironmentManager environmentManager = (IEnvironmentManager)Activator.CreateInstance(Type.GetTypeFromProgID("esriSystem.EnvironmentManager"));
      // GetEnvironment looks up the environment by this exact UID string, suffix included.
      UID environmentContextUid = new UIDClass() { Value = "{32d4c328-e473-4615-922c-63c108f55e60}:0" };

      return (IServerEnvironment3)environmentManager.GetEnvironment(environmentContextUid);
    }

    /// <summary>
    /// Deserialize a soap message from a given xml string.
    /// </summary>
    /// <param name="messageXml">message to deserialize. Must not be null or empty</param>
    /// <returns>deserialized soap message object</returns>
    public static IMessage DeserializeSoapMessage(string messageXml)
    {
      MessageClass message = new MessageClass();
      IXMLStream xmlStream = new XMLStreamClass();
      xmlStream.LoadFromString(messageXml);
      // XMLStream is passed as IStream, and the message is read from the XML loaded into it.
      message.ReadXML((IStream)xmlStream);

      return message;
    }

    /// <summary>
    /// Serialize a given soap message to an xml string.
    /// </summary>
    /// <param name="message">message to serialize. Must not be null or empty</param>
    /// <returns>serialized soap message object represented as an xml string</returns>
    public static string SerializeSoapMessage(IMessage message)
    {
      IXMLStream xmlStream = new XMLStreamClass();
      // The message is written into the stream first, and the stream's XML is then returned as a
      // string.
      message.WriteXML((IStream)xmlStream);
      return xmlStream.SaveToString();
    }
    #endregion ESRI server environment related methods
  }
}
