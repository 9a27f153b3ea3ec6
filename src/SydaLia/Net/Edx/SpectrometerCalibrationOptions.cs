/*
 * Holds the settings for an X-ray spectrometer calibration: left and right lists of peak info, a
 * highest peak energy, a carbon energy, a zero-peak sigma factor and the steps to run. Warning
 * CS0105, about a repeated using directive, is turned off for the file. The constructor gives
 * every field a value, so a new instance starts with two empty lists rather than nulls. The
 * properties are plain get/set with no checks. The list getters return the live lists, so callers
 * can add peaks to them in place.
 */
#pragma warning disable 0105

using System;
using System.Collections.Generic;
using System.Windows;
using msclr;

namespace SydaLia.Net.Edx
{
	#region using directives

	using SydaLia.Net;
	using GC = global::System.GC;
	using MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
	using SEHException = global::System.Runtime.InteropServices.SEHException;
	using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

	#endregion

	#region SpectrometerCalibrationOptions

	/// <summary>
	///                     Provides options for the calibration of the X-ray spectrometer.
	/// </summary>
	public class SpectrometerCalibrationOptions
	{
		#region constants: public const double DefaultZeroPeakSigmaFactor, public const CalibrateSteps DefaultCalibrateSteps

		/// <summary>
		/// The default value of a zero peak deviation of 3.5 sigma.
		/// </summary>
		public const double DefaultZeroPeakSigmaFactor = 3.5;
		/// <summary>
		/// The default is to do point calibration and mapping.
		/// </summary>
		public const CalibrateSteps DefaultCalibrateSteps = CalibrateSteps.PointAndMap;

		#endregion

		#region fields

		/// <summary>
		/// The list setters replace the whole reference, and they also accept null.
		/// </summary>
		List<SpectrometerCalibrationPeakInfo> m_leftPeakData;
		List<SpectrometerCalibrationPeakInfo> m_rightPeakData;
		double m_highestPeakEnergy;
		double m_carbonEnergy;
		double m_zeroPeakSigmaFactor;
		CalibrateSteps m_calibrateSteps;
		#endregion

		#region constructor: public SpectrometerCalibrationOptions()

		public
		SpectrometerCalibrationOptions()
		{
			// A capacity of 4 only sizes the first allocation; the list grows as more peaks are
			// added.
			this.m_leftPeakData = new List<SpectrometerCalibrationPeakInfo> (4);
			this.m_rightPeakData = new List<SpectrometerCalibrationPeakInfo> (4);
			// Both energies start at 0.0, and nothing here tells that start value apart from an
			// energy a caller set to zero.
			this.m_highestPeakEnergy = 0.0;
			this.m_carbonEnergy = 0.0;
			// The sigma factor starts at 3.5 and the steps start at PointAndMap, both taken from
			// the public constants above.
			this.m_zeroPeakSigmaFactor = SpectrometerCalibrationOptions.DefaultZeroPeakSigmaFactor;
			this.m_calibrateSteps = SpectrometerCalibrationOptions.DefaultCalibrateSteps;
		}
		#endregion

		#region properties: public List<SpectrometerCalibrationPeakInfo> LeftPeakData, public List<SpectrometerCalibrationPeakInfo> RightPeakData, public double HighestPeakEnergy, public double CarbonEnergy, public double ZeroPeakSigmaFactor, public CalibrateSteps CalibrateSteps

		public List<SpectrometerCalibrationPeakInfo> LeftPeakData
		{
			get {return m_leftPeakData;}
			set { m_leftPeakData = value;}
		}
		public List<SpectrometerCalibrationPeakInfo> RightPeakData
		{
			get {return m_rightPeakData;}
			set { m_rightPeakData = value;}
		}

		public double HighestPeakEnergy
		{
			get {return this.m_highestPeakEnergy;}
			set { this.m_highestPeakEnergy = value;}
		}

		public double CarbonEnergy
		{
			get {return this.m_carbonEnergy;}
			set { this.m_carbonEnergy = value;}
		}

		/// <summary>
		/// Any double is accepted here, including zero or a negative value; there is no range
		/// check.
		/// </summary>
		public double ZeroPeakSigmaFactor
		{
			get {return this.m_zeroPeakSigmaFactor;}
			set { this.m_zeroPeakSigmaFactor = value;}
		}

		/// <summary>
		/// The calibration steps of a X-ray spectrometer calibration.
		/// </summary>
		public CalibrateSteps CalibrateSteps
		{
			get {return this.m_calibrateSteps;}
			set { this.m_calibrateSteps = value;}
		}
		#endregion
	}

	#endregion
}
