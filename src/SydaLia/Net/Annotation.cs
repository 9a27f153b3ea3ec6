/*
 * Annotations are handled by double dispatch: Accept takes an AnnotationVisitor, whose Visit
 * overload for the annotation's kind does the work. ToCppAnnotationVisitor overrides each overload
 * to build a native annotation, replacing any it built before.
 */
namespace SydaLia.Net
{
    /// <summary>
    /// A graphical annotation carried in the metadata of an acquisition.
    /// </summary>
    public abstract class Annotation
    {
        public abstract void Accept(AnnotationVisitor v);
    }

    /// <summary>
    /// Visits each kind of annotation.
    /// </summary>
    public abstract class AnnotationVisitor
    {
        /// <summary>
        /// Adding a kind means a new abstract overload, which every visitor must then override.
        /// </summary>
        public abstract void Visit(LengthAnnotation annotation);

        public abstract void Visit(TextAnnotation annotation);

        public abstract void Visit(AngleAnnotation annotation);

        public abstract void Visit(ArcAnnotation annotation);
    }

    public class TextAnnotation : TextAnnotationNode
    {
        public PointD Position;
        public string Text;
    }

    public class AngleAnnotation : AngleAnnotationNode
    {
        public LineD Line1;
        public LineD Line2;
    }

    public class ArcAnnotation : ArcAnnotationNode
    {
        public PointD Center;
        public double Radius;
        public double StartAngle;
        public double EndAngle;
    }
}
