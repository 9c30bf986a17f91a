// Written from its callers.
using System.IO;
using System.IO.IsolatedStorage;
using System.Text;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Reads and writes text files in the user's isolated store of this assembly. extraEntropy is the
    /// additional entropy the settings pass to the user's data protection when they encrypt a password.
    /// </summary>
    public static class IsolatedStorageHelper
    {
        public static readonly byte[] extraEntropy = Encoding.UTF8.GetBytes("OfficeIntegration.Core.IsolatedStorageSettings");

        public static string ReadFromIsolatedStorage(string fileName)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (!store.FileExists(fileName))
                    return null;
                using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, store))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }

        public static void WriteToIsolatedStorage(string fileName, string contents)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Create, FileAccess.Write, store))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                writer.Write(contents ?? string.Empty);
        }
    }
}
