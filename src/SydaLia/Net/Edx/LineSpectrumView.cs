/*
 * Managed view of a native line spectrum that exposes Offset and Dispersion as read/write
 * properties and supports non-generic enumeration. Each accessor dereferences the view handle to
 * reach the EdxLineSpectrumView pointer, calls the matching Module1 get or set function, and then
 * calls GC.KeepAlive so this object and its handles stay reachable while native code runs. Dispose
 * releases the view handle before the spectrum, with a finally block so the spectrum is released
 * even if the first step throws.
 */
#pragma warning disable 0105

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using msclr;

namespace SydaLia.Net.Edx
{
	#region using directives

	using SydaLia.Net.Edx.LineSpectrumEnumeration;
	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using SEHException = global::System.Runtime.InteropServices.SEHException;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region LineSpectrumView

	public partial class LineSpectrumView
	: SpectrumView<int> , IDisposable, global::System.Collections.IEnumerable
	{
		#region fields

		/// <summary>
		/// Owns the native spectrum data. It is released last in Dispose.
		/// </summary>
		readonly global::SydaLia.Net.NativeLineSpectrum m_pLineSpectrum;
		/// <summary>
		/// Handle whose dereferenced storage holds the EdxLineSpectrumView pointer. Every property
		/// reads through it.
		/// </summary>
		readonly global::SydaLia.Net.NativeSpectrumHandle m_pLineSpectrumView;

		#endregion

		#region properties: public virtual double Offset, public virtual double Dispersion

		public unsafe virtual double Offset
		{
			get{
				// Goes through two levels: op_PointerDereference yields the handle's storage,
				// which is cast to EdxLineSpectrumView** and dereferenced to the view pointer.
				double arg_retval = 
					Module1.LineSpectrumViewGetOffset((*(EdxLineSpectrumView**)NativeSpectrumHandle.op_PointerDereference(m_pLineSpectrumView)))
				;
				GC.KeepAlive(this);
				return arg_retval;
			}
			set{
				// Passes the value straight to native code; nothing here validates or clamps it.
				Module1.LineSpectrumViewSetOffset((*(EdxLineSpectrumView**)NativeSpectrumHandle.op_PointerDereference(m_pLineSpectrumView)), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe virtual double Dispersion
		{
			get{
				double arg_retval = 
					Module1.LineSpectrumViewGetDispersion((*(EdxLineSpectrumView**)NativeSpectrumHandle.op_PointerDereference(m_pLineSpectrumView)))
				;
				GC.KeepAlive(this);
				return arg_retval;
			}
			set{
				Module1.LineSpectrumViewSetDispersion((*(EdxLineSpectrumView**)NativeSpectrumHandle.op_PointerDereference(m_pLineSpectrumView)), value);
				GC.KeepAlive(this);
			}
		}

		#endregion

		#region methods: public virtual IEnumerator GetEnumeratorBase(), IEnumerator IEnumerable.GetEnumerator()

		/// <summary>
		/// Virtual, so a derived view can change what non-generic enumeration returns.
		/// IEnumerable.GetEnumerator below always routes through this method.
		/// </summary>
		public virtual IEnumerator GetEnumeratorBase()
		{
			  return this.GetEnumerator();
		}
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			  return this.GetEnumeratorBase();
		}

		#endregion
		#region methods: public void ReleaseResources()

		public void
		ReleaseResources()
		{
		}

		#endregion

		#region methods: Dispose

		#region methods: protected virtual void Dispose(bool disposing)

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal releases the handles, view first and spectrum second.
			if (disposing)  {
				try {
					((IDisposable)m_pLineSpectrumView).Dispose();
				}
				finally {
					((IDisposable)m_pLineSpectrum).Dispose();
				}
			}
		}

		#endregion

		#region methods: public void Dispose()

		public void 
		Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion

		#endregion
	}

	#endregion

}
