// Stands in for the native webcam library's camera description.
namespace WebCamLib
{
    /// <summary>
    /// Name and device index of a camera found on the machine.
    /// </summary>
    public struct CameraInfo
    {
        public int index;
        public string name;

        public CameraInfo(int index, string name)
        {
            this.index = index;
            this.name = name;
        }
    }
}
