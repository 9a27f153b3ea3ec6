using System;

namespace SydaLia.Net
{
    public partial class ToCppAnnotationVisitor
    {
        /// <summary>
        /// Creates a visitor that has built no annotation yet.
        /// </summary>
        public ToCppAnnotationVisitor()
        {
            m_pAnnotation = new AnnotationPointer();
        }

        /// <summary>
        /// Builds the native annotation of the visited annotation.
        /// </summary>
        public override unsafe void Visit(LengthAnnotation annotation)
        {
            m_pAnnotation.reset(Module1.CreateAnnotation(annotation));
            GC.KeepAlive(this);
        }

        /// <inheritdoc cref="Visit(LengthAnnotation)" />
        public override unsafe void Visit(TextAnnotation annotation)
        {
            m_pAnnotation.reset(Module1.CreateAnnotation(annotation));
            GC.KeepAlive(this);
        }

        /// <inheritdoc cref="Visit(LengthAnnotation)" />
        public override unsafe void Visit(AngleAnnotation annotation)
        {
            m_pAnnotation.reset(Module1.CreateAnnotation(annotation));
            GC.KeepAlive(this);
        }

        /// <inheritdoc cref="Visit(LengthAnnotation)" />
        public override unsafe void Visit(ArcAnnotation annotation)
        {
            m_pAnnotation.reset(Module1.CreateAnnotation(annotation));
            GC.KeepAlive(this);
        }
    }
}
