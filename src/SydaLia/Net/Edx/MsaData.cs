/*
 * Holds one measurement record: header text, the acquisition time, instrument and detector
 * geometry values, live and real times, and a Spectrum. Every property is a direct get/set over
 * its own backing field, with no checks or conversion, so any value a caller stores is returned
 * unchanged. The constructor sets nothing. Until they are assigned, the strings and Spectrum are
 * null, the doubles are 0, both TimeSpans are zero and Time is DateTime.MinValue.
 */
#pragma warning disable 0105

using System;

namespace SydaLia.Net.Edx
{
	#region MsaData

	public class MsaData
	{
		#region fields

		string m_version;
		string m_title;
		DateTime m_time;
		string m_owner;
		string m_signalType;
		string m_xLabel;
		string m_yLabel;
		double m_highTension;
		double m_elevationAngle;
		double m_azimuthAngle;
		/// <summary>
		/// Live time and real time are stored separately; nothing here checks how one relates to
		/// the other.
		/// </summary>
		TimeSpan m_liveTime;
		TimeSpan m_realTime;
		string m_detectorType;
		double m_resolution;
		string m_instrumentId;
		double m_slowPeakingTime;
		double m_fastPeakingTime;
		double m_detectorWdOffset;
		double m_workingDistance;
		double m_sddSurfaceArea;
		double m_detectorToOpticalAxis;
		double m_holderTiltAngle;
		Spectrum m_spectrum;

		#endregion

		#region properties

		public string Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		/// <summary>
		/// The stored DateTime keeps the Kind the caller gave it; it is not converted to UTC or
		/// local time.
		/// </summary>
		public DateTime Time
		{
			get { return m_time; }
			set { m_time = value; }
		}

		public string Owner
		{
			get { return m_owner; }
			set { m_owner = value; }
		}

		public string SignalType
		{
			get { return m_signalType; }
			set { m_signalType = value; }
		}

		public string XLabel
		{
			get { return m_xLabel; }
			set { m_xLabel = value; }
		}

		public string YLabel
		{
			get { return m_yLabel; }
			set { m_yLabel = value; }
		}

		public double HighTension
		{
			get { return m_highTension; }
			set { m_highTension = value; }
		}

		public double ElevationAngle
		{
			get { return m_elevationAngle; }
			set { m_elevationAngle = value; }
		}

		public double AzimuthAngle
		{
			get { return m_azimuthAngle; }
			set { m_azimuthAngle = value; }
		}

		public TimeSpan LiveTime
		{
			get { return m_liveTime; }
			set { m_liveTime = value; }
		}

		public TimeSpan RealTime
		{
			get { return m_realTime; }
			set { m_realTime = value; }
		}

		public string DetectorType
		{
			get { return m_detectorType; }
			set { m_detectorType = value; }
		}

		/// <summary>
		/// Resolution, peaking times and the geometry values accept any double, including negative
		/// values and NaN.
		/// </summary>
		public double Resolution
		{
			get { return m_resolution; }
			set { m_resolution = value; }
		}

		public string InstrumentId
		{
			get { return m_instrumentId; }
			set { m_instrumentId = value; }
		}

		public double SlowPeakingTime
		{
			get { return m_slowPeakingTime; }
			set { m_slowPeakingTime = value; }
		}

		public double FastPeakingTime
		{
			get { return m_fastPeakingTime; }
			set { m_fastPeakingTime = value; }
		}

		public double DetectorWdOffset
		{
			get { return m_detectorWdOffset; }
			set { m_detectorWdOffset = value; }
		}

		public double WorkingDistance
		{
			get { return m_workingDistance; }
			set { m_workingDistance = value; }
		}

		public double SddSurfaceArea
		{
			get { return m_sddSurfaceArea; }
			set { m_sddSurfaceArea = value; }
		}

		public double DetectorToOpticalAxis
		{
			get { return m_detectorToOpticalAxis; }
			set { m_detectorToOpticalAxis = value; }
		}

		public double HolderTiltAngle
		{
			get { return m_holderTiltAngle; }
			set { m_holderTiltAngle = value; }
		}

		/// <summary>
		/// The getter returns exactly what was last set, so a null stored here comes back as null.
		/// </summary>
		public Spectrum Spectrum
		{
			get { return m_spectrum; }
			set { m_spectrum = value; }
		}

		#endregion

		#region constructor

		/// <summary>
		/// It leaves every field at its default, so callers must fill in each value they need.
		/// </summary>
		public MsaData()
		{
		}

		#endregion
	}

	#endregion
}
