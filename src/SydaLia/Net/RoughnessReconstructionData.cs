/*
 * Bundles a Heightmap image with a double ImageDiagonal into one value.
 */
namespace SydaLia.Net
{
    public struct RoughnessReconstructionData
    {
        public Image Heightmap;
        public double ImageDiagonal;
    }
}
