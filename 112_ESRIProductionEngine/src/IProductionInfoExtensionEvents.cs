/*
 * COM callback interface with one method, OnBeforeDocumentSave, and a parameterless delegate of
 * the same shape that ComVisible(false) hides from COM.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("A6626F3C-FB18-4044-A7EF-71DCCC9C4F97")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionInfoExtensionEvents
  {
    void OnBeforeDocumentSave();
  }
  [ComVisible(false)]
  public delegate void IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler();
}
