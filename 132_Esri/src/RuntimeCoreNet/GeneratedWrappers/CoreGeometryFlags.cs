/*
 * Geometry property bit flags; a geometry with both Z and M carries HasZ|HasM, which is 6.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers;

[Flags]
internal enum CoreGeometryFlags
{
    IsEmpty = 1,
    HasZ = 2,
    HasM = 4,
}
