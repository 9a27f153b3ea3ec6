/*
 * Extends LengthAnnotationNode with one public LineD field, Line.
 */
namespace SydaLia.Net
{
    public class LengthAnnotation : LengthAnnotationNode
    {
        public LineD Line;
    }
}
