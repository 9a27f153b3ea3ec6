using System;
using System.Numerics;

namespace SydaLia.Net
{
    partial class ByteImageView
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public byte this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class UShortImageView
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public ushort this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class FloatImageView
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public float this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class ComplexImageView
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public Complex this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class ColorImageView
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public Color this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class ColorImageViewB
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public Color this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class ColorImageViewC
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public Color this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

    partial class ColorImageViewD
    {
        public Size Size { get { throw new NotImplementedException(); } }

        public Color this[int y, int x]
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IntPtr Ptr()
        {
            throw new NotImplementedException();
        }
    }

}
