// Stand-in for the GIS server's map drawing: a PNG of the requested size whose pixels follow the requested
// extent (a ten-unit graticule in map units over a ground colour, the service's extent outlined).
using System;
using System.IO;
using System.IO.Compression;

namespace AgsSoapServer
{
    public static class Png
    {
        public static byte[] Render(int width, int height, double xmin, double ymin, double xmax, double ymax, MapService service)
        {
            byte[] raw = new byte[height * (width * 3 + 1)];
            double dx = (xmax - xmin) / width, dy = (ymax - ymin) / height;
            int i = 0;
            for (int row = 0; row < height; row++)
            {
                raw[i++] = 0; // filter: none
                double y = ymax - (row + 0.5) * dy;
                for (int col = 0; col < width; col++)
                {
                    double x = xmin + (col + 0.5) * dx;
                    bool inside = x >= service.XMin && x <= service.XMax && y >= service.YMin && y <= service.YMax;
                    bool grid = Math.Abs(x - 10 * Math.Round(x / 10)) <= dx / 2 || Math.Abs(y - 10 * Math.Round(y / 10)) <= dy / 2;
                    byte r = 230, g = 230, b = 230;
                    if (inside) { r = 170; g = 210; b = 160; }
                    if (grid) { r = 90; g = 110; b = 160; }
                    raw[i++] = r; raw[i++] = g; raw[i++] = b;
                }
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            WriteInt(ihdr, 0, width);
            WriteInt(ihdr, 4, height);
            ihdr[8] = 8;  // bit depth
            ihdr[9] = 2;  // colour type: RGB
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", Zlib(raw));
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static byte[] Zlib(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(0x78); ms.WriteByte(0x9C);
            using (DeflateStream d = new DeflateStream(ms, CompressionMode.Compress, true))
                d.Write(data, 0, data.Length);
            uint a = 1, b = 0;
            foreach (byte v in data) { a = (a + v) % 65521; b = (b + a) % 65521; }
            byte[] adler = new byte[4];
            WriteInt(adler, 0, (int)((b << 16) | a));
            ms.Write(adler, 0, 4);
            return ms.ToArray();
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] len = new byte[4];
            WriteInt(len, 0, data.Length);
            s.Write(len, 0, 4);
            byte[] td = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) td[i] = (byte)type[i];
            Array.Copy(data, 0, td, 4, data.Length);
            s.Write(td, 0, td.Length);
            byte[] crc = new byte[4];
            WriteInt(crc, 0, (int)Crc32(td));
            s.Write(crc, 0, 4);
        }

        private static uint Crc32(byte[] data)
        {
            uint c = 0xFFFFFFFF;
            foreach (byte v in data)
            {
                c ^= v;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }
            return c ^ 0xFFFFFFFF;
        }

        private static void WriteInt(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
