/*
 * Wraps a native FilterImageFields object in layers. FilterImageFieldsHandle holds and frees the
 * raw pointer. FilterImageFields owns that handle and exposes the pointer inside the assembly
 * through CppImpl. msclr.ManagedFilterImageFieldsHandle holds a FilterImageFields reference and
 * disposes it. Disposal runs from the outside in: the managed handle disposes FilterImageFields,
 * which disposes its pointer handle, which destroys and deletes the native object.
 */
#pragma warning disable 0105

using System;

namespace SydaLia.Net
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region FilterImageFieldsHandle

	public class FilterImageFieldsHandle
	: IDisposable
	{
		#region fields

		/// <summary>
		/// Owned native pointer. It becomes null after DeletePointer runs.
		/// </summary>
		unsafe global::SydaLia.App.FilterImageFields* m_p;

		#endregion

		#region constructor

		public unsafe FilterImageFieldsHandle(global::SydaLia.App.FilterImageFields* p)
		{
			m_p = p;
		}

		#endregion

		#region methods

		/// <summary>
		/// get, op_MemberSelection and op_PointerDereference all return this same stored pointer
		/// unchecked, and each returns null once the handle is disposed.
		/// </summary>
		public unsafe global::SydaLia.App.FilterImageFields* get()
		{
			return m_p;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.FilterImageFields* op_MemberSelection(FilterImageFieldsHandle sp)
		{
			return sp.m_p;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.FilterImageFields* op_PointerDereference(FilterImageFieldsHandle sp)
		{
			return sp.m_p;
		}

		/// <summary>
		/// Destroys and then frees the native object, and nulls m_p unconditionally. Disposing
		/// twice is therefore a no-op, and the accessors return null afterwards.
		/// </summary>
		unsafe void DeletePointer()
		{
			global::SydaLia.App.FilterImageFields* fields = m_p;
			if (fields != null) {
				Module1.Destroy(fields);
				Module1.delete((void*)fields, 32ul);
			}
			m_p = null;
		}

		#endregion

		#region methods: Dispose

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Ignores disposing, so the native object is released on both paths.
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

	#region FilterImageFields

	public class FilterImageFields
	: IDisposable
	{
		#region fields

		readonly FilterImageFieldsHandle m_pFilterImageFields;

		#endregion

		#region methods: internal CppImpl(), public void Refresh()

		/// <summary>
		/// Hands out the raw pointer for use within the assembly. KeepAlive follows the read so
		/// this wrapper stays reachable until the pointer has been taken. The pointer is only valid
		/// until this object is disposed.
		/// </summary>
		internal unsafe global::SydaLia.App.FilterImageFields* CppImpl()
		{
			global::SydaLia.App.FilterImageFields* impl = FilterImageFieldsHandle.op_PointerDereference(m_pFilterImageFields);
			GC.KeepAlive(this);
			return impl;
		}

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
				((IDisposable)m_pFilterImageFields).Dispose();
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

namespace msclr
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region ManagedFilterImageFieldsHandle

	class ManagedFilterImageFieldsHandle
	: IDisposable
	{
		#region fields

		/// <summary>
		/// Holds a managed object rather than a pointer. A null value is allowed and is skipped on
		/// dispose.
		/// </summary>
		global::SydaLia.Net.FilterImageFields m_handle;

		#endregion

		#region constructor

		public ManagedFilterImageFieldsHandle(global::SydaLia.Net.FilterImageFields _ptr)
		{
			m_handle = _ptr;
		}

		#endregion

		#region methods

		public global::SydaLia.Net.FilterImageFields get()
		{
			return m_handle;
		}

		/// <summary>
		/// Disposes the held FilterImageFields but leaves m_handle set, so a second Dispose reaches
		/// it again. That is harmless because its pointer handle is already null by then.
		/// </summary>
		void DisposeHandle()
		{
			global::SydaLia.Net.FilterImageFields handle = m_handle;
			if (handle != null) {
				((IDisposable)handle).Dispose();
			}
			GC.KeepAlive(this);
		}

		#endregion

		#region methods: Dispose

		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal reaches the held object. With false, nothing happens.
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
