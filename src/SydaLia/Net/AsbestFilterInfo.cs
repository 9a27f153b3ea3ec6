/*
 * Wraps native filter, fiber, image-field and scanner objects in disposable managed classes. Each
 * *Handle class holds a raw pointer, hands it out through a static op_MemberSelection accessor,
 * and releases it from Dispose whether or not disposing is true. Each non-handle class owns one or
 * two handles in readonly fields and disposes them only on the explicit Dispose path. Disposing an
 * outer object therefore releases the native data behind it.
 */
#pragma warning disable 0105

using System;

namespace SydaLia.Net
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;
	using Point = global::System.Windows.Point;

	#endregion

	#region AsbestFiberDataHandle

	public partial class AsbestFiberDataHandle
	: IDisposable
	{
		/// <summary>
		/// Raw native pointer owned by this handle. The constructor stores it as given, with no
		/// null check.
		/// </summary>
		unsafe global::SydaLia.App.AsbestFiberData* m_p;

		public unsafe AsbestFiberDataHandle(global::SydaLia.App.AsbestFiberData* p)
		{
			m_p = p;
		}

		/// <summary>
		/// SpecialName marks this as the member-selection operator. It returns the stored pointer
		/// unchecked, so sp itself must not be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.AsbestFiberData* op_MemberSelection(AsbestFiberDataHandle sp)
		{
			return sp.m_p;
		}

		/// <summary>
		/// This attribute lets the method observe corrupted-state exceptions raised in native code.
		/// The disposing flag is ignored, so the pointer is released on either path.
		/// </summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DeletePointer();
		}

		public void 
		Dispose()
		{
			// Runs the release path and then suppresses finalization. KeepAlive holds this object
			// reachable until the native release has returned.
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region AsbestFiberData

	public class AsbestFiberData
	: IDisposable
	{
		/// <summary>
		/// Handle that owns the native fiber data. Disposing this object disposes the handle.
		/// </summary>
		readonly AsbestFiberDataHandle m_pData;
		Point[] m_pixelCoords;

		public void
		Refresh()
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal reaches the handle. When disposing is false, nothing is
			// released here.
			if (disposing)  {
				((IDisposable)m_pData).Dispose();
			}
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region ImageFieldResultHandle

	public class ImageFieldResultHandle
	: IDisposable
	{
		unsafe global::SydaLia.App.ImageFieldResult* m_p;

		public unsafe ImageFieldResultHandle(global::SydaLia.App.ImageFieldResult* p)
		{
			m_p = p;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.ImageFieldResult* op_MemberSelection(ImageFieldResultHandle sp)
		{
			return sp.m_p;
		}

		/// <summary>
		/// Destroys the native result and then frees its memory through Module1.delete. m_p is
		/// cleared in every case, so a second Dispose finds null and does nothing.
		/// </summary>
		unsafe void DeletePointer()
		{
			global::SydaLia.App.ImageFieldResult* result = m_p;
			if (result != null) {
				Module1.Destroy(result);
				Module1.delete((void*)result, 136ul);
			}
			m_p = null;
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DeletePointer();
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region ImageFieldResult

	public class ImageFieldResult
	: IDisposable
	{
		/// <summary>
		/// Owning handle for the native result. It is released only through Dispose(true).
		/// </summary>
		readonly ImageFieldResultHandle m_pData;
		AsbestFiberData[] m_fibers;

		public void
		Refresh()
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)  {
				((IDisposable)m_pData).Dispose();
			}
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region AsbestFilterInfoHandle

	public partial class AsbestFilterInfoHandle
	: IDisposable
	{
		unsafe global::SydaLia.App.AsbestFilterInfo* m_p;

		public unsafe AsbestFilterInfoHandle(global::SydaLia.App.AsbestFilterInfo* p)
		{
			m_p = p;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.AsbestFilterInfo* op_MemberSelection(AsbestFilterInfoHandle sp)
		{
			return sp.m_p;
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DeletePointer();
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region AsbestFilterInfo

	public class AsbestFilterInfo
	: IDisposable
	{
		/// <summary>
		/// The two owned handles: the native filter info and a managed holder of FilterImageFields.
		/// </summary>
		readonly AsbestFilterInfoHandle m_pAsbestFilterInfo;
		readonly global::msclr.ManagedFilterImageFieldsHandle m_pFilterImageFields;

		public void
		Refresh()
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Image fields are disposed first. The finally block ensures the filter-info handle is
			// still disposed if that step throws.
			if (disposing)  {
				try {
					((IDisposable)m_pFilterImageFields).Dispose();
				}
				finally {
					((IDisposable)m_pAsbestFilterInfo).Dispose();
				}
			}
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion

	#region AsbestDetectionScannerHandle

	public class AsbestDetectionScannerHandle
	: IDisposable
	{
		unsafe global::SydaLia.App.AsbestDetectionScanner* m_p;

		public unsafe AsbestDetectionScannerHandle(global::SydaLia.App.AsbestDetectionScanner* p)
		{
			m_p = p;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.AsbestDetectionScanner* op_MemberSelection(AsbestDetectionScannerHandle sp)
		{
			return sp.m_p;
		}

		/// <summary>
		/// Uses the same destroy-then-delete order as the image-field result handle. The pointer is
		/// nulled afterwards so repeated Dispose calls skip it.
		/// </summary>
		unsafe void DeletePointer()
		{
			global::SydaLia.App.AsbestDetectionScanner* scanner = m_p;
			if (scanner != null) {
				Module1.Destroy(scanner);
				Module1.delete((void*)scanner, 8ul);
			}
			m_p = null;
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			DeletePointer();
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	#endregion
}
