/*
 * Owns a SpectrometerCalibrationOptions reference for scoped use. op_MemberSelection returns the
 * held object and keeps ownership. release hands the object out and clears the field, so a later
 * Dispose does nothing to it. Dispose(true) runs DisposeHandle, which disposes the held object
 * only if that object implements IDisposable. The class shown here does not, though a derived
 * instance could.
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

	#region SpectrometerCalibrationOptionsHandle

	class SpectrometerCalibrationOptionsHandle
	: IDisposable
	{
		#region fields

		global::SydaLia.Net.Edx.SpectrometerCalibrationOptions m_handle;

		#endregion

		#region constructor

		public SpectrometerCalibrationOptionsHandle(global::SydaLia.Net.Edx.SpectrometerCalibrationOptions _ptr)
		{
			m_handle = _ptr;
		}

		#endregion

		#region methods

		/// <summary>
		/// The SpecialName attribute marks this name as an operator name rather than an ordinary
		/// method; it returns the held object without giving up ownership.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public global::SydaLia.Net.Edx.SpectrometerCalibrationOptions op_MemberSelection()
		{
			return m_handle;
		}

		public global::SydaLia.Net.Edx.SpectrometerCalibrationOptions release()
		{
			global::SydaLia.Net.Edx.SpectrometerCalibrationOptions handle = m_handle;
			m_handle = null;
			return handle;
		}

		/// <summary>
		/// m_handle is not cleared here, so calling Dispose again disposes the same object again.
		/// </summary>
		void DisposeHandle()
		{
			global::SydaLia.Net.Edx.SpectrometerCalibrationOptions handle = m_handle;
			if (handle != null) {
				IDisposable disposable = (object)handle as IDisposable;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
			// KeepAlive keeps this wrapper reachable until this point in the method.
			GC.KeepAlive(this);
		}

		#endregion

		#region methods: Dispose

		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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
