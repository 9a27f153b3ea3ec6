/*
 * Read-only grouping of an element, its family and its line identifiers, where every property only
 * returns its backing field.
 */
using System.Collections.Generic;

namespace SydaLia.Net.Edx
{
	public class ElementFamily
	{
		private Element m_element;

		private Family m_family;

		private List<LineIdentifier> m_lineIdentifiers;

		public Element Element
		{
			get
			{
				return m_element;
			}
		}

		public Family Family
		{
			get
			{
				return m_family;
			}
		}

		public IEnumerable<LineIdentifier> LineIdentifiers
		{
			get
			{
				// Hands back the stored list itself, typed as IEnumerable.
				return m_lineIdentifiers;
			}
		}
	}
}
