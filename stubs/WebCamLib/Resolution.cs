// Stands in for the native webcam library's capture format (pixel format, format index, size).
namespace WebCamLib
{
    /// <summary>
    /// A capture format a camera supports.
    /// </summary>
    public class Resolution
    {
        public Resolution(string format, int index, int width, int height)
        {
            Format = format;
            this.index = index;
            Width = width;
            Height = height;
        }

        public string Format { get; private set; }

        public int index { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public override string ToString()
        {
            return Width + " x " + Height + " " + Format;
        }
    }
}
