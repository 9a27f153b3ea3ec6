/*
 * An int index enumerator with the same shape as the one in Edx.am, placed in the
 * LineSpectrumEnumeration namespace that LineSpectrumView imports. It keeps a borrowed view
 * pointer and a position that starts at -1. Reset returns it to -1, and Dispose releases nothing.
 */
#pragma warning disable 0105

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using msclr;

namespace SydaLia.Net
{
	namespace Edx
	{
		namespace LineSpectrumEnumeration
		{
			#region using directives

			using GC = global::System.GC;
			using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
			using SEHException = global::System.Runtime.InteropServices.SEHException;
			using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

			#endregion

			#region EnumeratorIdx

			partial class EnumeratorIdx
			: IEnumerator<int>
			{
				#region fields

				/// <summary>
				/// Borrowed view pointer. It is never freed here.
				/// </summary>
				unsafe EdsAcquisitionView* m_edxAcquisitionView;
				int m_idx;  // Current position of the enumerator.

				#endregion

				#region internal constructor

				public unsafe EnumeratorIdx(EdsAcquisitionView* edxAcquisitionView)
				{
					this.m_edxAcquisitionView = edxAcquisitionView;
					// Starts before the first element, so MoveNext must be called before Current.
					this.m_idx = -1;
				}

				#endregion

				#region properties: object IEnumerator.Current

				/// <summary>
				/// Boxes the typed int Current for non-generic callers.
				/// </summary>
				object global::System.Collections.IEnumerator.Current {
					  get { return this.Current; }
				}

				#endregion
				#region methods: public virtual void Reset()

				public virtual void 
				Reset()
				{
				   this.m_idx = -1;
				}

				#endregion

				#region methods: Dispose

				#region methods: protected virtual void Dispose(bool disposing)

				protected virtual void 
				Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
				{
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
	}
}
