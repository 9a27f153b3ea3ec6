using System;

namespace SydaLia.Net
{
    public partial class ToCppAnnotationVisitor
    {
        public override void Visit(LengthAnnotation annotation) { throw new NotImplementedException(); }
        public override void Visit(TextAnnotation annotation) { throw new NotImplementedException(); }
        public override void Visit(AngleAnnotation annotation) { throw new NotImplementedException(); }
        public override void Visit(ArcAnnotation annotation) { throw new NotImplementedException(); }
    }
}
