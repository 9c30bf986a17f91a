/*
 * HTTP operation kinds; Unknown is -1, so zero means Get.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreHTTPOperation
{
    Unknown = -1,
    Get = 0,
    Post = 1,
    MultipartPost = 2,
    RawPost = 3,
}
