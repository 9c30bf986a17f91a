/*
 * Native-core geometry built from parts, each passed as 2D points with parallel Z and M arrays.
 */
namespace RuntimeCoreNet
{
    internal interface ICoreMultiPartGeometry : ICoreGeometry
    {
        void AddPart(CoreCoordinate2D[] part, double[] z, double[] m, int pointCount);
        int[] GetPartInfo(out bool hasZ, out bool hasM);
        void GetPart(int part_index, CoreCoordinate2D[] points, double[] z, double[] m);
        bool GetIsEmpty();
    }
}
