/*
 * Holds a raw SydaLia.Phenom pointer given to the constructor. release returns the pointer and
 * clears the field, while op_MemberSelection reads it without clearing it. Destroy and both
 * Dispose methods all end in Cleanup.
 */
using System;

namespace SydaLia.Net
{
	public partial class NativeHandle : IDisposable
	{
		unsafe private SydaLia.Phenom* m_p;

		unsafe public NativeHandle(SydaLia.Phenom* p)
		{
			m_p = p;
		}

		private void Destroy()
		{
			Cleanup();
		}

		unsafe public SydaLia.Phenom* release()
		{
			SydaLia.Phenom* result = m_p;
			m_p = null;
			return result;
		}

		public unsafe static SydaLia.Phenom* op_MemberSelection(NativeHandle sp)
		{
			return sp.m_p;
		}

		protected virtual void Dispose(bool disposing)
		{
			Cleanup();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
