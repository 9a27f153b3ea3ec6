/*
 * SpectrometerCalibrationHandle holds a native SpectrometerCalibration pointer and releases it
 * through DeletePointer whatever the disposing flag says. Edx.SpectrometerCalibration owns that
 * handle together with a wrapper object. On explicit disposal it disposes the calibration handle
 * first and the wrapper in a finally block, so both are released even if the first throws.
 * SpectrometerCalibrationCancelled is an exception type with the three usual constructors.
 */
#pragma warning disable 0105

using System;
using System.Windows;
using msclr;

namespace SydaLia.Net
{
	#region using directives

	using SydaLia.Net.Edx;
	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using SEHException = global::System.Runtime.InteropServices.SEHException;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion
	#region SpectrometerCalibrationHandle

	public partial class SpectrometerCalibrationHandle
	: IDisposable
	{
		#region fields

		/// <summary>
		/// Owned native calibration pointer. The constructor accepts it without a null check.
		/// </summary>
		unsafe global::SydaLia.App.SpectrometerCalibration* m_p;

		#endregion

		#region constructor

		public unsafe SpectrometerCalibrationHandle(global::SydaLia.App.SpectrometerCalibration* p)
		{
			m_p = p;
		}

		#endregion

		#region methods

		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe global::SydaLia.App.SpectrometerCalibration* op_MemberSelection(SpectrometerCalibrationHandle sp)
		{
			// Returns the stored pointer unchecked, so sp must not be null.
			return sp.m_p;
		}

		#endregion

		#region methods: Dispose

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void 
		Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Runs on both dispose paths because the flag is not consulted.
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
	#region SpectrometerCalibration

	namespace Edx
	{
		public class SpectrometerCalibration
		: IDisposable
		{
			#region fields

			/// <summary>
			/// These two interface references are not disposed here. Only the wrapper and the
			/// calibration handle are released in Dispose.
			/// </summary>
			IPhenom                                              m_pPhenom;
			ISpectrometer                                        m_pSpectrometer;
			readonly global::SydaLia.Net.PhenomWrapper                m_pPhenomWrapper;
			readonly global::SydaLia.Net.SpectrometerCalibrationHandle m_pCalibration;


			#endregion

			#region methods: public void Refresh()

			public void
			Refresh()
			{
			}

			#endregion

			#region methods: Dispose

			#region methods: protected virtual void Dispose(bool disposing)

			[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void 
			Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				// With disposing false, neither owned object is released by this class.
				if (disposing)  {
					try {
						((IDisposable)m_pCalibration).Dispose();
					}
					finally {
						((IDisposable)m_pPhenomWrapper).Dispose();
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

	}
	#endregion
	#region class SpectrometerCalibrationCancelled

	namespace Edx
	{
		/// <summary>
		/// This class realizes the return type of a calibration procedure for the case where this is cancelled.
		/// </summary>
		public class SpectrometerCalibrationCancelled
		: Exception
		{
			/// <summary>
			/// Keeps the underlying exception as InnerException so the cause of the cancellation is
			/// preserved.
			/// </summary>
			public SpectrometerCalibrationCancelled(string message, Exception exception)
			: base(message, exception)
			{
			}

			public SpectrometerCalibrationCancelled(string message)
			: base(message)
			{
			}

			/// <summary>
			/// Parameterless form; the message comes from the Exception base default.
			/// </summary>
			public SpectrometerCalibrationCancelled()
			: base()
			{
			}
		}

	}

	#endregion
}
