/*
 * Holds an IDictionary<string, PointD>. op_MemberSelection returns it, release hands it over and
 * clears the field, and Dispose(true) runs Cleanup.
 */
using System;
using System.Collections.Generic;
using SydaLia.Net;

namespace msclr
{
	internal class StringPointDictionaryHandle : IDisposable
	{
		private IDictionary<string, PointD> m_handle;

		public StringPointDictionaryHandle(IDictionary<string, PointD> _ptr)
		{
			m_handle = _ptr;
		}

		public IDictionary<string, PointD> op_MemberSelection()
		{
			return m_handle;
		}

		public IDictionary<string, PointD> release()
		{
			IDictionary<string, PointD> result = m_handle;
			m_handle = null;
			return result;
		}

		/// <summary>
		/// Casts the dictionary with as IDisposable and disposes it only when that cast succeeds. A
		/// null field, as after release, skips the cast entirely.
		/// </summary>
		private void Cleanup()
		{
			IDisposable d;
			IDictionary<string, PointD> handle = m_handle;
			if (handle != null)
			{
				d = handle as IDisposable;
				if (d != null)
				{
					d.Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		private bool valid()
		{
			if (m_handle == null)
			{
				return false;
			}
			return true;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Cleanup();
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
