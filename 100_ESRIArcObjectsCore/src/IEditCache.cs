/*
 * Declares a COM interface with one parameterless method, BuildCache. Its GUID binds it to the
 * native interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [GuidAttribute("A686E429-2D51-4966-9493-138FECDAC53E")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IEditCache
      {
          void BuildCache();
      }
}
