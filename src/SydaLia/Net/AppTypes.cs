namespace SydaLia.Net
{
    /// <summary>
    /// Display levels of an image, as fractions of the pixel range.
    /// </summary>
    public struct Levels
    {
        public double BlackLevel;
        public double WhiteLevel;
    }

    /// <summary>
    /// Segmentation thresholds, as fractions of the pixel range.
    /// </summary>
    public struct Thresholds
    {
        public double LowFraction;
        public double HighFraction;
    }

    /// <summary>
    /// Measurement of one fibre found by the asbestos detection.
    /// </summary>
    public struct FiberMeasurementData
    {
        public int LabelNumber;
        public bool IsValid;
        public double Length;
        public double Width;
    }

    /// <summary>
    /// A circle found in an image.
    /// </summary>
    public struct CircleParams
    {
    }

    /// <summary>
    /// Asbestos fibre detection over the fields of a filter.
    /// </summary>
    public class AsbestDetectionScanner
    {
    }
}
