/*
 * Wraps native pyramid-image, double-callback and tile-placer objects in disposable managed
 * classes. PyramidImageRenderer reads and writes image properties by passing the pointer from its
 * impl holder to Module1 functions, then calls GC.KeepAlive so the object stays reachable until
 * each native call returns. ValueCallbackHandler hands out an Action<double> that forwards each
 * value through Module1.Forward into the native function held by a DoubleFunctionHandle. Disposal
 * runs from owner to owned: each outer class disposes its handles, using try/finally so the second
 * handle is released even if disposing the first throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace SydaLia.Net
{
    public unsafe class PyramidImageRenderer : IDisposable
    {
        private readonly PyramidHandle m_pHandler;
        private readonly PyramidImageImpl m_pImpl;
        public int TileSize
        {
            get
            {
                // Each getter follows the same shape: fetch the native pointer, call Module1, then
                // keep this alive. Without KeepAlive, the object could be collected while the
                // native call is still using the pointer.
                int tileSize = Module1.PyramidImageTileSize(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return tileSize;
            }
        }
        public int Overlap
        {
            get
            {
                int overlap = Module1.PyramidImageOverlap(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return overlap;
            }
        }
        public int Width
        {
            get
            {
                int width = Module1.PyramidImageWidth(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return width;
            }
        }
        public int Height
        {
            get
            {
                int height = Module1.PyramidImageHeight(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return height;
            }
        }
        public PixelType Encoding
        {
            get
            {
                // The native encoding value goes through Module1.ToManaged before it is returned
                // as a PixelType.
                PixelType encoding = Module1.ToManaged(Module1.PyramidImageEncoding(PyramidImageImpl.op_MemberSelection(m_pImpl)));
                GC.KeepAlive(this);
                return encoding;
            }
        }
        public double BlackLevel
        {
            get
            {
                double blackLevel = Module1.PyramidImageBlackLevel(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return blackLevel;
            }
            set
            {
                // The setter calls the same Module1 name as the getter, with the new value as an
                // extra argument.
                Module1.PyramidImageBlackLevel(PyramidImageImpl.op_MemberSelection(m_pImpl), value);
                GC.KeepAlive(this);
            }
        }
        public double WhiteLevel
        {
            get
            {
                double whiteLevel = Module1.PyramidImageWhiteLevel(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return whiteLevel;
            }
            set
            {
                Module1.PyramidImageWhiteLevel(PyramidImageImpl.op_MemberSelection(m_pImpl), value);
                GC.KeepAlive(this);
            }
        }
        public bool Interpolate
        {
            // U1 marshals the bool as a single byte across the interop boundary, in both the
            // getter and the setter.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool interpolate = Module1.PyramidImageInterpolate(PyramidImageImpl.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return interpolate;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.PyramidImageInterpolate(PyramidImageImpl.op_MemberSelection(m_pImpl), value);
                GC.KeepAlive(this);
            }
        }
        public void ResetState()
        {
        }
        // Protected implementation of Dispose pattern. 
        [HandleProcessCorruptedStateExceptions()]

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Handles are released only on explicit disposal; a call with disposing false does
            // nothing here.
            if (disposing)
            {
                try
                {
                    m_pImpl.Dispose();
                }

                finally
                {
                    // The handler is disposed in finally so it is released even if disposing the
                    // impl throws. The impl is disposed first, while the handler still exists.
                    m_pHandler.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the owned handles have already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Pairs a black and a white level as two plain doubles; the constructor only copies both
    /// values.
    /// </summary>
    public struct DziBlackWhiteLevels
    {
        public double BlackLevel;
        public double WhiteLevel;
        public DziBlackWhiteLevels(double blackLevel, double whiteLevel)
        {
            BlackLevel = blackLevel;
            WhiteLevel = whiteLevel;
        }
    }
    /// <summary>
    /// Owns a raw pointer to a native buffer holding a double function and destroys that function
    /// on disposal.
    /// </summary>
    public unsafe class DoubleFunctionHandle : IDisposable
    {
        private unsafe std.NativeBuffer* m_p;
        public unsafe DoubleFunctionHandle(std.NativeBuffer* p)
        {
            m_p = p;
        }

        /// <summary>
        /// Returns the raw pointer without transferring ownership. After the handle is released,
        /// this returns null.
        /// </summary>
        public static unsafe std.NativeBuffer* op_PointerDereference(DoubleFunctionHandle sp)
        {
            return sp.m_p;
        }
        private unsafe void Release()
        {
            std.NativeBuffer* buffer = m_p;
            // The null check makes release idempotent. The pointer is cleared after the first
            // release, so a second Dispose skips destruction.
            if (buffer != null)
            {
                // The function object is destroyed in place first, then its memory is freed, with
                // a size of 64 bytes passed to delete.
                Module1.DestroyDoubleFunction((std.DoubleFunction*)buffer);
                Module1.delete((void*)buffer, 64ul);
            }

            m_p = null;
        }

        [HandleProcessCorruptedStateExceptions()]

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release runs whatever the value of disposing, unlike the renderer, which acts only
            // when disposing is true.
            Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }


    }
    public unsafe class ValueCallbackHandler : IDisposable
    {
        private readonly DoubleFunctionHandle m_pAction;
        /// <summary>
        /// The returned delegate is bound to this instance, so holding the delegate keeps the
        /// handler and its function handle reachable.
        /// </summary>
        internal Action<double> CreateCallback()
        {
            return new Action<double>(ForwardsUnmanagedMethodPointer);
        }
        private unsafe void ForwardsUnmanagedMethodPointer(double value)
        {
            std.NativeBuffer* function = DoubleFunctionHandle.op_PointerDereference(m_pAction);
            // Each value passes through Module1.Forward, and the native function is invoked with
            // the result.
            double converted = Module1.Forward(value);
            Module1.InvokeDoubleFunction((std.DoubleFunction*)function, converted);
            // Keeps the handler, and so its function handle, from being collected before the
            // native invocation returns.
            GC.KeepAlive(this);
        }
        public void ResetState()
        {
        }
        [HandleProcessCorruptedStateExceptions()]

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                m_pAction.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    public unsafe partial class NativePlacerHandle : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native placer. Dispose leaves its cleanup to DeletePointer.
        /// </summary>
        private unsafe SydaLia.Stitch.TrivialTilePlacer* m_p;
        public unsafe NativePlacerHandle(SydaLia.Stitch.TrivialTilePlacer* p)
        {
            m_p = p;
        }

        /// <summary>
        /// Exposes the raw pointer so callers can pass it to native functions; the handle keeps
        /// ownership.
        /// </summary>
        public static unsafe SydaLia.Stitch.TrivialTilePlacer* op_MemberSelection(NativePlacerHandle sp)
        {
            return sp.m_p;
        }
        [HandleProcessCorruptedStateExceptions()]

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    public partial class TrivialTilePlacer : ITilePlacer, IDisposable
    {
        private readonly CliTileLoaderImpl m_pCliTileLoaderImpl;
        private readonly NativePlacerHandle m_pTrivialTilePlacer;
        public void ResetState()
        {
        }
        // Protected implementation of Dispose pattern. 
        [HandleProcessCorruptedStateExceptions()]

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The native placer is disposed before the tile loader. The finally block
                    // ensures the loader is disposed even if the placer's disposal throws.
                    m_pTrivialTilePlacer.Dispose();
                }

                finally
                {
                    m_pCliTileLoaderImpl.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
