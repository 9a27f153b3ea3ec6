/*
 * Wraps a double array reference so it can be owned in a using block. get returns the array and
 * keeps ownership. release returns it and clears the field. Dispose only drops the reference and
 * never changes the array, so after either release or Dispose, get returns null.
 */
#pragma warning disable 0105

using System;

namespace msclr
{
	#region using directives

	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region DoubleArrayHandle

	class DoubleArrayHandle
	: IDisposable
	{
		#region fields

		double[] m_handle;

		#endregion

		#region constructor

		public DoubleArrayHandle(double[] _ptr)
		{
			m_handle = _ptr;
		}

		#endregion

		#region methods: public double[] get(), public double[] release()

		public double[] get()
		{
			return m_handle;
		}

		public double[] release()
		{
			double[] handle = m_handle;
			m_handle = null;
			return handle;
		}

		#endregion

		#region methods: void Clear()

		void Clear()
		{
			if (m_handle != null)
				m_handle = null;
		}

		#endregion

		#region methods: Dispose

		/// <summary>
		/// With false this does nothing, because the handle holds only a managed reference.
		/// </summary>
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				Clear();
			}
		}

		public void 
		Dispose()
		{
			this.Dispose(true);
			// The class declares no finalizer, so suppressing finalization has nothing further to
			// skip.
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	#endregion
}
