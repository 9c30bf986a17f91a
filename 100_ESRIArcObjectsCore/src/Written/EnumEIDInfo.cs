// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8A00BC75-4428-403D-8BE3-0288B3A324E8")]
    [CoClass(typeof(EnumEIDInfoClass))]
    public interface EnumEIDInfo : IEnumEIDInfo
    {
    }
}
