/*
 * Loads a configuration by opening the file read-only, creating a fresh T and letting it
 * deserialize itself from the stream, which is closed afterwards.
 */
using System.IO;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Framework.Utils
{
  public class ConfigurationFileReader<T> where T : IStorable, new() {
    public ConfigurationFileReader(string location) {
      using (FileStream fs = File.OpenRead(location)) {
        this.Configuration = new T();
        this.Configuration.Deserialize(fs);
      }
    }

    public T Configuration { get; private set; }
  }
}
