// A stand-in for the Collection of the VBA type library, which no package serves: only what the
// library's callers use, so that a list the server hands back can be counted and gone through.
using System.Collections;

namespace VBA
{
	/// <summary>
	/// An ordered list of items, as the server returns its printers and profile names.
	/// </summary>
	public class Collection : IEnumerable
	{
		private readonly ArrayList m_aItems = new ArrayList();

		public void Add(object Item) => this.m_aItems.Add(Item);

		public int Count() => this.m_aItems.Count;

		public IEnumerator GetEnumerator() => this.m_aItems.GetEnumerator();
	}
}
