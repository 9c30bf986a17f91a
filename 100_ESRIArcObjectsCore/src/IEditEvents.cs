/*
 * Declares a COM callback interface. An implementer receives parameterless notices, a save flag on
 * stop, a display after the sketch is drawn, and the affected object on create, change and delete.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [GuidAttribute("44276913-98C1-11D1-8464-0000F875B9C6")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IEditEvents
      {
          void OnSelectionChanged();

          void OnCurrentLayerChanged();

          void OnCurrentTaskChanged();

          void OnSketchModified();

          void OnSketchFinished();

          void AfterDrawSketch([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDpy);

          void OnStartEditing();

          void OnStopEditing([In] bool Save);

          void OnConflictsDetected();

          void OnUndo();

          void OnRedo();

          /// <summary>
          /// These IObject parameters carry no [In], but by-value parameters default to in-only
          /// marshalling.
          /// </summary>
          void OnCreateFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);

          void OnChangeFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);

          void OnDeleteFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);
      }
}
