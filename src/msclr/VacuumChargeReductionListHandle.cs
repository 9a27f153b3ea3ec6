/*
 * Holds an IList<VacuumChargeReduction>. op_MemberSelection returns the held list, and release
 * returns it and sets the field to null so that later cleanup leaves it alone.
 */
using System;
using System.Collections.Generic;
using SydaLia.Net;

namespace msclr
{
	internal class VacuumChargeReductionListHandle : IDisposable
	{
		private IList<VacuumChargeReduction> m_handle;

		public VacuumChargeReductionListHandle(IList<VacuumChargeReduction> _ptr)
		{
			m_handle = _ptr;
		}

		public IList<VacuumChargeReduction> op_MemberSelection()
		{
			return m_handle;
		}

		public IList<VacuumChargeReduction> release()
		{
			IList<VacuumChargeReduction> result = m_handle;
			m_handle = null;
			return result;
		}

		/// <summary>
		/// Disposes the held list only when it is non-null and implements IDisposable. GC.KeepAlive
		/// then keeps this holder reachable until the check and disposal are done.
		/// </summary>
		private void Cleanup()
		{
			IDisposable d;
			IList<VacuumChargeReduction> handle = m_handle;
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
