/*
 * Names which layers return attachments; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreReturnLayerAttachmentOption
  {
      None = 0,
      AllLayers = 1,
      ReadOnlyLayers = 2,
      EditableLayers = 3,
  }
}
