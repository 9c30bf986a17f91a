/*
 * Names popup attachment kinds; a default-initialized value reads as Image.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupAttachmentType
  {
      Image = 0,
      Video = 1,
      Document = 2,
      Other = 3,
  }
}
