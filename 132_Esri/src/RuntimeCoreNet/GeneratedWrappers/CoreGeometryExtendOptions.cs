/*
 * Bit flags for extending geometry; Default 0 sets none, and RelocateEnds|DoNotExtendFromEndPoint,
 * for example, gives 17.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers;

[Flags]
internal enum CoreGeometryExtendOptions
{
    Default = 0,
    RelocateEnds = 1,
    KeepEndAttributes = 2,
    NoEndAttributes = 4,
    DoNotExtendFromStartPoint = 8,
    DoNotExtendFromEndPoint = 16,
}
