/*
 * Read-only record tying an element and one of its lines to an energy and an intensity, each
 * exposed by a getter.
 */
namespace SydaLia.Net.Edx
{
	public class LineIdentifier
	{
		private Element m_element;

		private Line m_line;

		private double m_energy;

		private double m_intensity;

		public Element Element
		{
			get
			{
				return m_element;
			}
		}

		public Line Line
		{
			get
			{
				return m_line;
			}
		}

		public double Energy
		{
			get
			{
				return m_energy;
			}
		}

		public double Intensity
		{
			get
			{
				return m_intensity;
			}
		}
	}
}
