/*
 * Graphics API kinds numbered 1 to 4 with Unknown at -1, so zero names no member.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGraphicAPIType
{
    Unknown = -1,
    OGL = 1,
    DX11 = 2,
    GLES = 3,
    Metal = 4,
}
