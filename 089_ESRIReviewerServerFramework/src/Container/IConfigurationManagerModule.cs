using System.Collections.Generic;

namespace ESRI.ReviewerServer.Framework.Container
{
  /// <summary>
  /// Tables hold key/value string pairs. Table-level calls ignore case, while key-level calls match
  /// case exactly.
  /// </summary>
  public interface IConfigurationManagerModule
  {

    /// <summary>
    /// This Method retrieves the Configuration file Contents from the server
    /// </summary>
    /// <param name="URI">Location of the Configuration File</param>
    void Load(string URI);

    /// <summary>
    /// Call this method to save any changes to the current configuration file
    /// </summary>
    /// <param name="URI">Location where the  Congiguration File should be saved</param>
    void Save(string URI = null);

    /// <summary>
    /// Returns a list of all the Table Names in the Configuration File
    /// </summary>
    /// <returns>List of Table Names</returns>
    IEnumerable<string> GetAllTableNames();

    /// <summary>
    /// Add a table name to the Current File
    /// Note: Table Name is case Insensitive
    /// </summary>
    /// <param name="TableName">the table name that should be added</param>
    void AddTable(string TableName);

    /// <summary>
    /// Get all Key Names for a given Table
    /// Note: Table Name and Key Name are NOT case Insensitive for this method
    /// </summary>
    /// <param name="TableName">Table from which to retrieve keys</param>
    /// <returns>List of Keys Found in the Table</returns>
    IEnumerable<string> GetAllKeys(string TableName);

    /// <summary>
    /// Remove the given table from the current Configuration file
    /// Note: Table Name is case Insensitive
    /// </summary>
    /// <param name="TableName">Table name that should be removed</param>
    void DropTable(string TableName);

    /// <summary>
    /// Remove a key from The table mentioned in the Table Name
    /// Note: Table Name and Key Name are NOT case Insensitive for this method
    /// </summary>
    /// <param name="TableName">Table in which the Key is Found</param>
    /// <param name="Key">Key To be removed</param>
    void DropKeyFromTable(string TableName, string Key);
    
    /// <summary>
    /// Set/Add a Value Pair to a given table
    /// Note: Table Name and Key Name are NOT case Insensitive for this method
    /// </summary>
    /// <param name="TableName">Table in which the Key is Found</param>
    /// <param name="Key">The key whose value is to be SET</param>
    /// <param name="Value">The value that will be set</param>
    void SetValueOnTable(string TableName, string Key, string Value);

    /// <summary>
    /// Retrieve a Value on a Given Value Pair from a Given Table
    /// Note: Table Name and Key Name are NOT case Insensitive for this method. 
    ///       Value Return To Caller is culture sensitive.
    /// </summary>
    /// <param name="TableName">Table in which the Key is Found</param>
    /// <param name="Key">The key whose value is to be SET</param>
    /// <returns>Returns Value for the given Table Name and Key</returns>
    string GetValueFromTable(string TableName, string Key);

  }
}
