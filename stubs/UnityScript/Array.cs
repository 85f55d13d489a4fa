// Stand-in for the UnityScript runtime's list, UnityScript.Lang.Array: just the members this
// project's scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		private readonly List<object> items;

		public Array(params object[] items)
		{
			this.items = new List<object>(items);
		}

		/// <summary>A longer length adds nulls at the end, a shorter one cuts the end off.</summary>
		public int length
		{
			get { return items.Count; }
			set
			{
				if (value < items.Count) items.RemoveRange(value, items.Count - value);
				while (items.Count < value) items.Add(null);
			}
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}
	}
}
