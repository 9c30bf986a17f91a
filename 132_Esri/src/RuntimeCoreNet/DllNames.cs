/*
 * Names the native library that the DllImport declarations above load.
 */
using System;

namespace RuntimeCoreNet
{
    internal class DllNames
    {
        internal const String dll = "RuntimeCoreNETDesktop.dll";
    }
}
