/*
 * Saves an IStorable by creating the file at location, or truncating an existing one, and letting
 * the item serialize itself into it.
 */
using System.IO;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Framework.Utils
{
  public class ConfigurationFileWriter<T> where T : IStorable, new() {
    public ConfigurationFileWriter(string location, T item) {
      using (FileStream fs = new FileStream(location, FileMode.Create)) {
        item.Serialize(fs);
      }
    }
  }
}
