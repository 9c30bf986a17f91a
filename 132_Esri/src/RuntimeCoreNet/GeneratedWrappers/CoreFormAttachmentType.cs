/*
 * Form attachment kinds; Other is -1 and Image is 0, the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFormAttachmentType
{
    Other = -1,
    Image = 0,
    Video = 1,
    Document = 2,
    Audio = 3,
}
