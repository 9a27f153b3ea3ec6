using System;

namespace SydaLia.Net
{
	/// <summary>
	/// Owns a native grid spectrum (unique_ptr&lt;GridSpectrum&gt;).
	/// </summary>
	internal class NativeGridSpectrum : IDisposable
	{
		unsafe std.GridSpectrumHolder* m_p;

		public unsafe void Dispose()
		{
			if (m_p != null)
			{
				// The held object is destroyed before its 8-byte holder is freed, so that the
				// destroy step never reads freed memory.
				Module1.DestroyGridSpectrum(m_p);
				Module1.delete(m_p, 8uL);
				// Clearing the pointer makes a second Dispose a no-op.
				m_p = null;
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns a native line spectrum (unique_ptr&lt;LineSpectrum&gt;).
	/// </summary>
	internal class NativeLineSpectrum : IDisposable
	{
		unsafe std.LineSpectrumHolder* m_p;

		public unsafe void Dispose()
		{
			if (m_p != null)
			{
				Module1.DestroyLineSpectrum(m_p);
				Module1.delete(m_p, 8uL);
				m_p = null;
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Owns the gcroot&lt;IPhenom&gt; through which native calibration code reaches the instrument.
	/// </summary>
	internal class PhenomWrapper : IDisposable
	{
		unsafe PhenomInterfaceHandleSlot* m_p;

		public unsafe void Dispose()
		{
			if (m_p != null)
			{
				Module1.FreePhenomHandle(m_p);
				Module1.delete(m_p, 8uL);
				m_p = null;
			}
			GC.SuppressFinalize(this);
		}
	}
}
