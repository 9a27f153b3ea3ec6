/*
 * Ownership holders for managed objects that follow smart-pointer conventions: each holder owns
 * one object. release hands that object out and clears the field, so a later disposal leaves it
 * alone. WriteableBitmapHandle's copy constructor and op_Assign move the object and clear the
 * source. On Dispose, BitmapHandle and ColorMapHandle dispose the object they hold, and
 * DoubleListHandle disposes its list only if it implements IDisposable. CircleParamsHandle just
 * drops its array, and WriteableBitmapHandle does nothing, as WriteableBitmap is not IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Media.Imaging;

namespace msclr
{
    internal class BitmapHandle : IDisposable
    {
        private Bitmap m_handle;

        public BitmapHandle(Bitmap _ptr)
        {
            m_handle = _ptr;
        }

        /// <summary>
        /// GetBitmap and op_MemberSelection both lend the bitmap without giving up ownership.
        /// </summary>
        public Bitmap GetBitmap()
        {
            return m_handle;
        }

        public Bitmap op_MemberSelection()
        {
            return m_handle;
        }

        /// <summary>
        /// After release the caller owns the bitmap; a later Dispose sees null and skips it.
        /// </summary>
        public Bitmap release()
        {
            Bitmap tmp = m_handle;
            m_handle = null;
            return tmp;
        }

        private void DeleteHandle()
        {
            if (m_handle != null)
            {
                m_handle.Dispose();
            }
            GC.KeepAlive(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeleteHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal class WriteableBitmapHandle : IDisposable
    {
        private WriteableBitmap m_handle;

        public WriteableBitmapHandle(WriteableBitmap _ptr)
        {
            m_handle = _ptr;
        }

        /// <summary>
        /// Move constructor: takes _right's bitmap and leaves _right empty, so only one holder
        /// refers to the bitmap.
        /// </summary>
        public WriteableBitmapHandle(WriteableBitmapHandle _right)
        {
            WriteableBitmap tmp = _right.m_handle;
            _right.m_handle = null;
            m_handle = tmp;
        }

        public WriteableBitmapHandle()
        {
            m_handle = null;
        }

        public WriteableBitmap GetWriteableBitmap()
        {
            return m_handle;
        }

        public WriteableBitmap release()
        {
            WriteableBitmap tmp = m_handle;
            m_handle = null;
            return tmp;
        }

        /// <summary>
        /// Moves _right's bitmap into this holder and empties _right; the bitmap held before is
        /// replaced without being disposed.
        /// </summary>
        public WriteableBitmapHandle op_Assign(WriteableBitmapHandle _right)
        {
            WriteableBitmap tmp = _right.m_handle;
            _right.m_handle = null;
            reset(tmp);
            GC.KeepAlive(this);
            return this;
        }

        public WriteableBitmap op_MemberSelection()
        {
            return m_handle;
        }

        /// <summary>
        /// Swaps through a temporary. With this holding A and _right holding B: tmp takes B and
        /// _right becomes empty; _right takes A and this becomes empty; this takes B and tmp
        /// becomes empty. The using block then disposes the empty tmp.
        /// </summary>
        public void swap(WriteableBitmapHandle _right)
        {
            using (WriteableBitmapHandle tmp = new WriteableBitmapHandle(_right))
            {
                _right.op_Assign(this);
                op_Assign(tmp);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Assigns only when the new reference differs from the current one; the old bitmap is not
        /// disposed.
        /// </summary>
        public void reset(WriteableBitmap _new_ptr)
        {
            if (!ReferenceEquals(m_handle, _new_ptr))
            {
                m_handle = _new_ptr;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal class DoubleListHandle : IDisposable
    {
        private IList<double> m_handle;

        public DoubleListHandle(IList<double> _ptr)
        {
            m_handle = _ptr;
        }

        public IList<double> op_MemberSelection()
        {
            return m_handle;
        }

        public IList<double> release()
        {
            IList<double> tmp = m_handle;
            m_handle = null;
            return tmp;
        }

        /// <summary>
        /// Disposes the list only when its runtime type implements IDisposable; for null or an
        /// ordinary List&lt;double&gt;, nothing happens.
        /// </summary>
        private void DeleteHandle()
        {
            IDisposable disposable = m_handle as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            GC.KeepAlive(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeleteHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal class CircleParamsHandle : IDisposable
    {
        private SydaLia.Net.CircleParams[] m_handle;

        public CircleParamsHandle(SydaLia.Net.CircleParams[] _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.CircleParams[] GetParams()
        {
            return m_handle;
        }

        public SydaLia.Net.CircleParams[] release()
        {
            SydaLia.Net.CircleParams[] tmp = m_handle;
            m_handle = null;
            return tmp;
        }

        /// <summary>
        /// Only drops the reference; an array is not IDisposable, so there is nothing else to
        /// release.
        /// </summary>
        private void ClearHandle()
        {
            m_handle = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class ColorMapHandle : IDisposable
    {
        private SydaLia.Net.ColorMap m_handle;

        public ColorMapHandle()
        {
            m_handle = null;
        }

        public SydaLia.Net.ColorMap GetColorMap()
        {
            return m_handle;
        }

        /// <summary>
        /// Disposes the current map before storing a different one. Passing the same instance
        /// leaves it undisposed, so calling reset(x) twice keeps x usable. Passing null disposes
        /// the current map and empties the holder.
        /// </summary>
        public void reset(SydaLia.Net.ColorMap _new_ptr)
        {
            SydaLia.Net.ColorMap old = m_handle;
            if (!ReferenceEquals(old, _new_ptr))
            {
                if ((object)old != null)
                {
                    ((IDisposable)old).Dispose();
                }
                m_handle = _new_ptr;
            }
        }

        private void DeleteHandle()
        {
            if ((object)m_handle != null)
            {
                ((IDisposable)m_handle).Dispose();
            }
            GC.KeepAlive(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeleteHandle();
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
