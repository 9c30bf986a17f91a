/*
 * Owns a native query definition handle passed in from elsewhere, returns it through GetPtr, and
 * frees it in the finalizer when it is not zero.
 */
using System;

namespace RuntimeCoreNet
{
  internal class CoreQueryDefinition
  {
    private IntPtr _pNativeQueryDefinition;

    internal CoreQueryDefinition(IntPtr pNativeQueryDefinition)
    {
      _pNativeQueryDefinition = pNativeQueryDefinition;
    }

    internal IntPtr GetPtr()
    {
      return _pNativeQueryDefinition;
    }

    ~CoreQueryDefinition()
    {
      if (_pNativeQueryDefinition != IntPtr.Zero)
        CoreQueryDefinitionNativeMethods.CoreQueryDefinition_Dispose(_pNativeQueryDefinition);

      _pNativeQueryDefinition = IntPtr.Zero;
    }
  }
}
