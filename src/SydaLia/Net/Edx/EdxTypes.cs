using System;
using System.Collections;
using System.Collections.Generic;

namespace SydaLia.Net.Edx
{
	/// <summary>
	/// A view on X-ray spectrum channel counts. The energy of channel i is Offset + Dispersion * i.
	/// </summary>
	public interface SpectrumView<T> : IEnumerable<T>
	{
		/// <summary>
		/// Energy of channel 0, in eV.
		/// </summary>
		double Offset { get; set; }

		/// <summary>
		/// Energy width of one channel, in eV.
		/// </summary>
		double Dispersion { get; set; }
	}

	/// <summary>
	/// An acquired X-ray spectrum: counts per channel.
	/// </summary>
	public class Spectrum : SpectrumView<int>
	{
		int[] m_counts;
		double m_offset;
		double m_dispersion;

		/// <summary>
		/// A spectrum over the given channel counts; channel i is at offset + dispersion * i eV.
		/// </summary>
		public Spectrum(int[] counts, double offset, double dispersion)
		{
			this.m_counts = counts;
			this.m_offset = offset;
			this.m_dispersion = dispersion;
		}

		public double Offset
		{
			get { return m_offset; }
			set { m_offset = value; }
		}

		public double Dispersion
		{
			get { return m_dispersion; }
			set { m_dispersion = value; }
		}

		/// <summary>
		/// Number of channels.
		/// </summary>
		public int Count
		{
			get { return m_counts.Length; }
		}

		public IEnumerator<int> GetEnumerator()
		{
			return ((IEnumerable<int>)m_counts).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// The X-ray spectrometer of the instrument.
	/// </summary>
	public interface ISpectrometer
	{
	}

	/// <summary>
	/// Kind of acquisition time: live time (detector not busy) or real time.
	/// </summary>
	public enum EdxTimeType
	{
		Live,
		Real
	}

	/// <summary>
	/// The calibration steps of a X-ray spectrometer calibration.
	/// </summary>
	[Flags]
	public enum CalibrateSteps
	{
		None = 0,
		Point = 1,
		Map = 2,
		PointAndMap = Point | Map
	}

	/// <summary>
	/// A chemical element, by atomic number.
	/// </summary>
	public struct Element
	{
		public int AtomicNumber;

		public Element(int atomicNumber)
		{
			this.AtomicNumber = atomicNumber;
		}
	}

	/// <summary>
	/// X-ray line family (shell).
	/// </summary>
	public enum Family
	{
		K,
		L,
		M
	}

	/// <summary>
	/// X-ray line within a family.
	/// </summary>
	public enum Line
	{
		Alpha,
		Beta,
		Gamma
	}

	/// <summary>
	/// A peak used in the calibration of the spectrometer.
	/// </summary>
	public struct SpectrometerCalibrationPeakInfo
	{
	}

	/// <summary>
	/// An EDX analysis of an EDX image.
	/// </summary>
	public class Analysis : IDisposable
	{
		public void Dispose()
		{
		}
	}

	/// <summary>
	/// One X-ray event detected by the spectrometer.
	/// </summary>
	public struct EdxEvent
	{
	}

	/// <summary>
	/// Metadata of an EDX acquisition.
	/// </summary>
	public class EdxMetadata
	{
	}

	/// <summary>
	/// Analyzer of EDS jobs.
	/// </summary>
	public class EdsJobAnalyzer
	{
	}

	/// <summary>
	/// EDS data of a region.
	/// </summary>
	public class EdsRegionData
	{
	}

	/// <summary>
	/// EDS data of a spot.
	/// </summary>
	public class EdsSpotData
	{
	}

	/// <summary>
	/// EDS data along a line.
	/// </summary>
	public class EdsLineData
	{
	}

	/// <summary>
	/// EDS data of a map.
	/// </summary>
	public class EdsMapData
	{
	}

	/// <summary>
	/// An oxide: ElementCount atoms of Element with OxygenCount atoms of oxygen.
	/// </summary>
	public class Oxide
	{
		public Element Element;
		public int ElementCount;
		public int OxygenCount;
	}
}

namespace SydaLia.Net.Edx.LineSelection
{
	internal class ShellWithFamily
	{
		Family m_family;

		public ShellWithFamily(Family family)
		{
			m_family = family;
		}

		public bool Get(ElementFamily shell)
		{
			return shell.Family == m_family;
		}
	}

	internal class PrimaryLineFromShell
	{
		IEnumerable<ElementFamily> m_shells;

		public PrimaryLineFromShell(IEnumerable<ElementFamily> shells)
		{
			m_shells = shells;
		}

		public LineIdentifier Get(ElementFamily shell)
		{
			return Module1.FindPrimaryLine(m_shells, shell.Family);
		}
	}
}
