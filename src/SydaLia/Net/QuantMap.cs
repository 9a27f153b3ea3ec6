/*
 * QuantMapHandle owns a native Spectroscopy.QuantMap pointer and releases it through
 * Module1.DeleteQuantMap. Edx.QuantMap owns such a handle, passes explicit disposal to it, and
 * defines enums that choose how map values are approximated, scaled and rendered.
 * msclr.ElementListHandle holds an IList of Element, exposes it through op_MemberSelection, and
 * can give it up through release. On disposal it disposes the list only if the list object itself
 * implements IDisposable.
 */
#pragma warning disable 0105

using System;
using System.Collections.Generic;

namespace SydaLia.Net
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region QuantMapHandle

	public class QuantMapHandle
	: IDisposable
	{
		#region fields

		/// <summary>
		/// Owned native pointer. It is cleared after deletion.
		/// </summary>
		unsafe global::SydaLia.Spectroscopy.QuantMap* m_p;

		#endregion

		#region constructor

		public unsafe QuantMapHandle(global::SydaLia.Spectroscopy.QuantMap* p)
		{
			m_p = p;
		}

		#endregion

		#region methods

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.Spectroscopy.QuantMap* op_MemberSelection(QuantMapHandle sp)
		{
			// Returns the stored pointer unchecked, which is null after disposal.
			return sp.m_p;
		}

		unsafe void DeletePointer()
		{
			global::SydaLia.Spectroscopy.QuantMap* quantMap = m_p;
			if (quantMap != null) {
				// Native deletion is a single Module1 call here rather than separate destroy and
				// delete steps. m_p is cleared afterwards in every case, so repeated Dispose calls
				// skip it.
				Module1.DeleteQuantMap(quantMap, 1u);
			}
			m_p = null;
		}

		#endregion

		#region methods: Dispose

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is ignored, so the map is freed on either path.
			DeletePointer();
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion
	}

	#endregion

	namespace Edx
	{
		#region QuantMap

		public class QuantMap
		: IDisposable
		{
			#region fields

			/// <summary>
			/// Handle that owns the native map. It is released only through Dispose(true).
			/// </summary>
			readonly QuantMapHandle m_pQuantMap;

			#endregion

			#region methods: public void Refresh()

			public void
			Refresh()
			{
			}

			#endregion

			#region methods: Dispose

			[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void 
			Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)  {
					((IDisposable)m_pQuantMap).Dispose();
				}
			}

			public void 
			Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}

			#endregion

			#region enums

			/// <summary>
			/// The enums carry explicit int values, so each member keeps a fixed number no matter
			/// how the members are ordered.
			/// </summary>
			public enum Approximation : int
			{
				RawValues = 0,
				WeightConcentrations = 1,
				AtomicConcentrations = 2,
			}

			public enum ApproximationScaling : int
			{
				None = 0,
				TotalCounts = 1,
				SqrtTotalCounts = 2,
			}

			public enum Rendering : int
			{
				Mix = 0,
				WinnerTakesAll = 1,
			}

			#endregion
		}

		#endregion
	}
}

namespace msclr
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region ElementListHandle

	class ElementListHandle
	: IDisposable
	{
		#region fields

		/// <summary>
		/// Becomes null after release, which makes later disposal a no-op.
		/// </summary>
		IList<global::SydaLia.Net.Edx.Element> m_handle;

		#endregion

		#region constructor

		public ElementListHandle(IList<global::SydaLia.Net.Edx.Element> _ptr)
		{
			m_handle = _ptr;
		}

		#endregion

		#region methods

		[global::System.Runtime.CompilerServices.SpecialName]
		public IList<global::SydaLia.Net.Edx.Element> op_MemberSelection()
		{
			return m_handle;
		}

		/// <summary>
		/// Transfers ownership by returning the list and clearing m_handle. A later Dispose then
		/// finds null and leaves the list alone.
		/// </summary>
		public IList<global::SydaLia.Net.Edx.Element> release()
		{
			IList<global::SydaLia.Net.Edx.Element> handle = m_handle;
			m_handle = null;
			return handle;
		}

		void DisposeHandle()
		{
			IList<global::SydaLia.Net.Edx.Element> handle = m_handle;
			if (handle != null) {
				// The field is typed as IList, so the list is disposed only when its runtime type
				// also implements IDisposable. An ordinary List<T> is left untouched.
				IDisposable disposable = (object)handle as IDisposable;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		#endregion

		#region methods: Dispose

		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal touches the list.
			if (disposing) {
				DisposeHandle();
			}
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion
	}

	#endregion
}
