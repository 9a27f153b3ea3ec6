/*
 * Mutable value type holding an IP string and a name, set through the constructor or the property
 * setters.
 */
namespace SydaLia.Net
{
	public struct PhenomIdentifier
	{
		private string m_ip;

		private string m_name;

		public PhenomIdentifier(string ip, string name)
		{
			m_ip = ip;
			m_name = name;
		}

		public string Ip
		{
			get
			{
				return m_ip;
			}
			// Because this is a struct, setting it on a copy leaves the original unchanged.
			set
			{
				m_ip = value;
			}
		}

		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}
	}
}
