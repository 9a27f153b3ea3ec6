/*
 * Declares managed data types for scan settings, version details and login events, plus owning
 * wrappers for a native movie writer. NativeMovieWriter owns a raw MovieWriter pointer and tears
 * it down with DestroyMovieWriter and then Delete, from either Dispose or its finalizer. The
 * managed MovieWriter disposes that wrapper only on an explicit Dispose. Each msclr handle holds
 * one managed object, disposes it if it implements IDisposable, and can give it up through
 * release, so a later Dispose leaves it untouched. The native LoginEvent struct reserves 48 bytes
 * and copies through a native call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
    public class NativeMovieWriter : IDisposable
    {
        /// <summary>
        /// Owned native writer pointer; it becomes null after disposal.
        /// </summary>
        private unsafe SydaLia.MovieWriter* m_p;

        /// <summary>
        /// Takes ownership of p without checking it; this wrapper destroys and deletes it later.
        /// </summary>
        public unsafe NativeMovieWriter(SydaLia.MovieWriter* p)
        {
            this.m_p = p;
        }

        /// <summary>
        /// The finalizer frees the native writer when Dispose is never called.
        /// </summary>
        ~NativeMovieWriter()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Hands out the raw pointer. It is freed and nulled by Dispose, so callers must not keep
        /// it past that point.
        /// </summary>
        public static unsafe SydaLia.MovieWriter* op_MemberSelection(NativeMovieWriter sp)
        {
            return sp.m_p;
        }

        private unsafe void DisposeInternal()
        {
            var p = this.m_p;

            // The null check makes a repeated Dispose a no-op instead of a second destroy.
            if (p != null) {
                // Destroys the writer before freeing its memory; in the reverse order,
                // DestroyMovieWriter would run on freed storage.
                NativeMethods.DestroyMovieWriter(p);
                NativeMethods.Delete(p, 8UL);
            }

            this.m_p = null;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            DisposeInternal();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public partial class MovieWriter : IDisposable
    {
        /// <summary>
        /// Owned native writer wrapper, released on an explicit Dispose.
        /// </summary>
        private readonly NativeMovieWriter m_pWriter;

        /// <summary>
        /// Forwards to the four-argument constructor with 0.1 as the last argument.
        /// </summary>
        public MovieWriter(Size size, string outputUrl, int fps)
            : this(size, outputUrl, fps, 0.1)
        {
        }

        public void Flush()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Disposes the wrapper only on the explicit path; otherwise the wrapper's own
            // finalizer frees the native writer.
            if (disposing)
            {
                ((IDisposable)m_pWriter).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Plain result record. IsExclusive defaults to false and Message defaults to null until set.
    /// </summary>
    public class ExclusiveAccessStatus
    {
        public bool IsExclusive;

        public string Message;
    }

    public struct ScanParams
    {
        /// <summary>
        /// Static, so a single mutable value is shared by every ScanParams; it starts at the origin
        /// and takes no part in equality.
        /// </summary>
        public static PointD CenterPosition = new PointD(0, 0);
        public Size Size;
        public int FrameCount;
        public DetectorMode Detector;
        public bool Hdr;
        public PointD Center;
        public double Scale;
        /// <summary>
        /// Equality over the six instance fields, with exact double comparison: a Scale of 1.0 and
        /// one of 1.0 + 1e-12 compare unequal.
        /// </summary>
        public static bool operator ==(ScanParams left, ScanParams right)
        {
            return left.Size == right.Size && left.FrameCount == right.FrameCount && left.Detector == right.Detector && left.Hdr == right.Hdr && left.Center == right.Center && left.Scale == right.Scale;
        }

        public static bool operator !=(ScanParams left, ScanParams right)
        {
            return !(left == right);
        }
    }

    public struct ScanParamsEx
    {
        /// <summary>
        /// Static and shared like the ScanParams one, and left out of equality.
        /// </summary>
        public static PointD CenterPosition = new PointD(0, 0);
        public Size Size;
        public int FrameCount;
        public DetectorMode Detector;
        public bool Hdr;
        public PointD Center;
        public double Scale;
        public int Interlace;
        public double DwellTime;
        public bool TmpLock;
        public ScanExtClockMode ExtClockMode;
        public DriftCorrection DriftCorrect;

        /// <summary>
        /// Gives every field a default. The parameterless new ScanParamsEx() skips this constructor
        /// and leaves FrameCount, Scale and Interlace at 0.
        /// </summary>
        public ScanParamsEx(uint width, uint height)
        {
            // Casts each uint to int; in an unchecked context, a width of 3000000000 becomes
            // -1294967296.
            Size = new Size((int)width, (int)height);
            FrameCount = 1;
            Detector = DetectorMode.All;
            Hdr = false;
            Center = new PointD(0, 0);
            Scale = 1;
            Interlace = 1;
            DwellTime = 200.0E-9;
            TmpLock = false;
            ExtClockMode = ScanExtClockMode.Off;
            DriftCorrect = DriftCorrection.Default;
        }

        /// <summary>
        /// Compares all eleven instance fields. DwellTime and Scale use exact double equality, so
        /// 2e-7 computed two different ways may compare unequal.
        /// </summary>
        public static bool operator ==(ScanParamsEx left, ScanParamsEx right)
        {
            return left.Size == right.Size && left.FrameCount == right.FrameCount && left.Detector == right.Detector && left.Hdr == right.Hdr && left.Center == right.Center && left.Scale == right.Scale && left.Interlace == right.Interlace && left.DwellTime == right.DwellTime && left.TmpLock == right.TmpLock && left.ExtClockMode == right.ExtClockMode && left.DriftCorrect == right.DriftCorrect;
        }

        public static bool operator !=(ScanParamsEx left, ScanParamsEx right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// The numeric parts start at 0 and the strings at null.
    /// </summary>
    public class SoftwareVersionInfo
    {
        public int Major;
        public int Minor;
        public int Patch;
        public string Label;
        public string Hash;
        public string Build;

        public SoftwareVersionInfo()
        {
            this.Major = 0;
            this.Minor = 0;
            this.Patch = 0;
        }
    }

    /// <summary>
    /// Every field is null after construction, including ApiExtensions and Fields, so readers must
    /// check before use.
    /// </summary>
    public class VersionInfo
    {
        public string Version;
        public string ApiVersion;

        public ICollection<string> ApiExtensions;

        public string Edition;
        public string InstrumentId;
        public string InstrumentType;

        public string SoftwareVersion;

        public SoftwareVersionInfo Fields;

        public VersionInfo()
        {
        }
    }

    /// <summary>
    /// Managed login record; Time stays DateTime.MinValue until set.
    /// </summary>
    public class LoginEvent
    {
        public DateTime Time;
        public string UserName;
        public LoginEventType Type;
    }
}

namespace msclr
{
    /// <summary>
    /// Holds one SoftwareVersionInfo and disposes it only if it implements IDisposable.
    /// </summary>
    internal class SoftwareVersionInfoHandle : IDisposable
    {
        private SydaLia.Net.SoftwareVersionInfo m_handle;

        public SoftwareVersionInfoHandle(SydaLia.Net.SoftwareVersionInfo _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.SoftwareVersionInfo op_MemberSelection()
        {
            return m_handle;
        }

        /// <summary>
        /// Hands ownership back: after this call valid() is false and disposing the handle leaves
        /// the returned object alone.
        /// </summary>
        public SydaLia.Net.SoftwareVersionInfo release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        /// <summary>
        /// Disposes the held object only if it implements IDisposable; otherwise the reference is
        /// left as it is.
        /// </summary>
        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same hold, release and dispose pattern for a managed LoginEvent.
    /// </summary>
    internal class LoginEventHandle : IDisposable
    {
        private SydaLia.Net.LoginEvent m_handle;

        public LoginEventHandle(SydaLia.Net.LoginEvent _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.LoginEvent op_MemberSelection()
        {
            return m_handle;
        }

        /// <summary>
        /// Clears the field, so this handle no longer affects the returned event.
        /// </summary>
        public SydaLia.Net.LoginEvent release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same pattern for an ExclusiveAccessStatus, which declares no IDisposable, so disposing this
    /// handle changes nothing.
    /// </summary>
    internal class ExclusiveAccessStatusHandle : IDisposable
    {
        private SydaLia.Net.ExclusiveAccessStatus m_handle;

        public ExclusiveAccessStatusHandle(SydaLia.Net.ExclusiveAccessStatus _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.ExclusiveAccessStatus op_MemberSelection()
        {
            return m_handle;
        }

        public SydaLia.Net.ExclusiveAccessStatus release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same pattern for a VersionInfo.
    /// </summary>
    internal class VersionInfoHandle : IDisposable
    {
        private SydaLia.Net.VersionInfo m_handle;

        public VersionInfoHandle(SydaLia.Net.VersionInfo _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.VersionInfo op_MemberSelection()
        {
            return m_handle;
        }

        public SydaLia.Net.VersionInfo release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same pattern for a string list; a List&lt;string&gt; does not implement IDisposable, so
    /// disposing the handle leaves such a list intact.
    /// </summary>
    internal class StringListHandle : IDisposable
    {
        private IList<string> m_handle;

        public StringListHandle(IList<string> _ptr)
        {
            m_handle = _ptr;
        }

        public IList<string> op_MemberSelection()
        {
            return m_handle;
        }

        public IList<string> release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same pattern for a list of stage axis positions.
    /// </summary>
    internal class AxisPositionListHandle : IDisposable
    {
        private IList<SydaLia.Net.MultiStageAxisPosition> m_handle;

        public AxisPositionListHandle(IList<SydaLia.Net.MultiStageAxisPosition> _ptr)
        {
            m_handle = _ptr;
        }

        public IList<SydaLia.Net.MultiStageAxisPosition> op_MemberSelection()
        {
            return m_handle;
        }

        public IList<SydaLia.Net.MultiStageAxisPosition> release()
        {
            var handle = m_handle;
            m_handle = null;
            return handle;
        }

        private void DestroyHandle()
        {
            if (m_handle != null)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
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

namespace SydaLia
{
    /// <summary>
    /// StructLayout Size = 48 reserves 48 bytes although only one long field is declared, so a
    /// managed value takes up the full native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct LoginEvent
    {
        private long m_data;

        /// <summary>
        /// Copies through native code only when destination is non-null; source is passed on here
        /// without any check.
        /// </summary>
        public static unsafe void CopyFrom(LoginEvent* destination, LoginEvent* source)
        {
            if (destination != null)
            {
                NativeMethods.CopyLoginEvent(destination, source);
            }
        }
    }
}
