using System;

namespace SydaLia.Net
{
    /// <summary>
    /// Owns the native deep-zoom pyramid that a PyramidImageRenderer reads.
    /// </summary>
    internal unsafe class PyramidImageImpl : IDisposable
    {
        private SydaLia.Stitch.PyramidImage* m_p;

        public static unsafe SydaLia.Stitch.PyramidImage* op_MemberSelection(PyramidImageImpl sp)
        {
            return sp.m_p;
        }

        public void Dispose()
        {
            if (m_p != null)
            {
                NativeMethods.Delete(m_p, 48ul);
                m_p = null;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Keeps the renderer's callback alive while the native pyramid may call it.
    /// </summary>
    internal class PyramidHandle : IDisposable
    {
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Adapts a managed <see cref="ITileLoader"/> for the native tile placer.
    /// </summary>
    internal class CliTileLoaderImpl : IDisposable
    {
        private ITileLoader m_loader;

        public CliTileLoaderImpl(ITileLoader loader)
        {
            m_loader = loader;
        }

        public ITileLoader Loader
        {
            get { return m_loader; }
        }

        public void Dispose()
        {
            m_loader = null;
            GC.SuppressFinalize(this);
        }
    }
}
