/*
 * Parameterless void delegate type for ActiveViewChanged, kept invisible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComVisible(false)]
  public delegate void IGxDocumentEventsDisp_ActiveViewChangedEventHandler();
}
