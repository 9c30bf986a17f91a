/*
 * Sequential layout with Pack 1 means the three UInt32 fields and two one-byte bools occupy 14
 * bytes with no padding.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct CoreGridLevelStyle
    {
         public UInt32 LineColor;
         public UInt32 LineWidth;
         public UInt32 LabelColor;

         [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
         public bool LabelsVisible;

         [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
         public bool LinesVisible;
    }
}
