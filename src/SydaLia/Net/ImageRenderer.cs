/*
 * Owns a colour map handle, a WPF writeable bitmap handle and a native renderer handle. The
 * constructor creates all three empty, and Dispose releases them together.
 */
using System;
using System.Drawing.Imaging;

using msclr;

namespace SydaLia.Net
{
    public class ImageRenderer : IDisposable
    {
        private readonly ColorMapHandle m_pColorMap;
        private readonly WriteableBitmapHandle m_pWriteableBitmap;
        private readonly ImageRendererHandle m_pImpl;

        /// <summary>
        /// Creates a renderer with no colour map, bitmap or native renderer yet.
        /// </summary>
        public ImageRenderer()
        {
            m_pColorMap = new ColorMapHandle();
            m_pWriteableBitmap = new WriteableBitmapHandle();
            m_pImpl = new ImageRendererHandle();
        }

        public void OnRenderCompleted()
        {
        }

        #region Basic IDisposable pattern

        /// <summary>
        /// Handles are released in reverse of declaration: renderer, then bitmap, then colour map.
        /// Finally blocks make sure a throwing Dispose does not skip the rest, and the colour map
        /// handle disposes any map it holds.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    m_pImpl.Dispose();
                }
                finally
                {
                    try
                    {
                        m_pWriteableBitmap.Dispose();
                    }
                    finally
                    {
                        m_pColorMap.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion // IDisposable pattern
    }
}
