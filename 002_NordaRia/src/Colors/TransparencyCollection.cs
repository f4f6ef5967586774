/*
 * Stores Transparency values in a resizable array: m_imp is the backing store, its length is
 * Capacity, and m_count marks how many leading entries are real. Growth happens in Grow, called
 * from Add, AddRange and Insert when space runs out. Insert and RemoveAt slide entries with
 * Array.Copy, and Clear just zeroes the count. Matching in IndexOf, Contains, Remove and IsEqualTo
 * uses only the mWhole field. The object-based IList and ICollection members cast to Transparency
 * and call the typed versions, and the enumerator indexes into the live collection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Colors
{
	public sealed class TransparencyCollectionEnumerator : IEnumerator
	{
		private TransparencyCollection m_col;

		private int m_i;

		/// <summary>
		/// Each Transparency read here is boxed into a ValueType, so Current returns a copy and
		/// never a reference into the array.
		/// </summary>
		public ValueType Current
		{
			get
			{
				// Any index at or past Count throws InvalidOperationException. At -1, before
				// MoveNext, the indexer throws ArgumentOutOfRangeException instead.
				if (m_i >= m_col.Count)
				{
					throw new InvalidOperationException();
				}
				return m_col[m_i];
			}
		}

		object IEnumerator.Current => Current;

		public TransparencyCollectionEnumerator(TransparencyCollection col)
		{
			m_col = col;
			m_i = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool MoveNext()
		{
			m_i++;
			return m_i < m_col.Count;
		}

		public void Reset()
		{
			m_i = -1;
		}
	}
	[Wrapper("OdCmTransparencyArray")]
	public class TransparencyCollection : IList, ICollection, IEnumerable
	{
		private const int DefaultSize = 10;

		/// <summary>
		/// Count of entries in use at the start of m_imp; later slots may still hold values from
		/// before Clear or RemoveAt.
		/// </summary>
		private int m_count;

		private Transparency[] m_imp;

		public virtual int Capacity
		{
			get
			{
				return m_imp.Length;
			}
			set
			{
				if (value != m_count)
				{
					if (value < m_count)
					{
						throw new ArgumentOutOfRangeException("value");
					}
					Transparency[] array = new Transparency[value];
					CopyTo(array, 0);
					m_imp = array;
				}
			}
		}

		public virtual int Count => m_count;

		public virtual bool IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public virtual bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public virtual Transparency this[int index]
		{
			get
			{
				if (index < 0 || index >= m_count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				return m_imp[index];
			}
			set
			{
				if (index < 0 || index >= m_count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				m_imp[index] = value;
			}
		}

		public virtual object SyncRoot => this;

		public TransparencyCollection(int capacity)
		{
			m_imp = new Transparency[capacity];
		}

		public TransparencyCollection(Transparency[] values)
		{
			int num = values.Length;
			m_imp = new Transparency[num];
			m_count = num;
			values.CopyTo(m_imp, 0);
		}

		public TransparencyCollection()
		{
			m_imp = new Transparency[10];
		}

		internal TransparencyCollection(Transparency[] values, int count)
		{
			m_imp = values;
			m_count = count;
		}

		/// <summary>
		/// The return value is the count after adding, one more than the new item's index, which
		/// IList.Add corrects by subtracting 1. A full array doubles through Grow(1), for example
		/// 10 to 20 slots.
		/// </summary>
		public virtual int Add(Transparency value)
		{
			if (m_count == Capacity)
			{
				Grow(1);
			}
			m_imp[m_count] = value;
			m_count++;
			return m_count;
		}

		public virtual void AddRange(Transparency[] range)
		{
			if (range == null)
			{
				throw new ArgumentNullException("range");
			}
			// num is the count once the range is appended. With capacity 4, count 3 and 6 new
			// items, num is 9; doubling gives 8, so Grow uses 9.
			int num = range.Length + m_count;
			if (Capacity < num)
			{
				Grow(num);
			}
			range.CopyTo(m_imp, m_count);
			m_count = num;
		}

		public virtual void Clear()
		{
			// The array is neither shrunk nor cleared; only the count returns to zero.
			m_count = 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Contains(Transparency value)
		{
			if (IndexOf(value) >= 0)
			{
				return true;
			}
			return false;
		}

		public void Copy(Transparency[] source, int sourceIndex, Transparency[] destination, int destinationIndex, int length)
		{
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

		public virtual void CopyTo(Transparency[] array, int index)
		{
			Array.Copy(m_imp, 0, array, index, m_count);
		}

		public virtual TransparencyCollectionEnumerator GetEnumerator()
		{
			return new TransparencyCollectionEnumerator(this);
		}

		internal Transparency[] GetInternalArray()
		{
			return m_imp;
		}

		private void Grow(int hint)
		{
			Transparency[] array = null;
			// Doubles the capacity unless hint is larger. A zero-length array doubles to 0, which
			// is where hint matters.
			int num = Capacity << 1;
			num = ((num > hint) ? num : hint);
			array = new Transparency[num];
			CopyTo(array, 0);
			m_imp = array;
		}

		void ICollection.CopyTo(Array array, int index)
		{
			Array.Copy(m_imp, 0, array, index, m_count);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		int IList.Add(object value)
		{
			return Add((Transparency)value) - 1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			return Contains((Transparency)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((Transparency)value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (Transparency)value);
		}

		void IList.Remove(object value)
		{
			Remove((Transparency)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (Transparency)value;
			}
		}

		public virtual int IndexOf(Transparency value)
		{
			// Linear search from slot 0 comparing only mWhole; the first match wins, and no match
			// or an empty collection gives -1.
			int i = 0;
			if (0 < m_count)
			{
				int mWhole = value.mWhole;
				while (m_imp[i].mWhole != mWhole)
				{
					i++;
					if (i >= m_count)
					{
						return -1;
					}
				}
				return i;
			}
			return -1;
		}

		/// <summary>
		/// Index must be an existing position or Count, where Insert appends at the end.
		/// </summary>
		public virtual void Insert(int index, Transparency value)
		{
			Transparency[] array = null;
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (index > m_count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (m_count == Capacity)
			{
				Grow(1);
			}
			array = m_imp;
			// Shifts entries from index to the end one place right. Count 2 with index 0 moves two
			// entries into slots 1 and 2, and Grow above has ensured slot 2 exists.
			Array.Copy(array, index, array, index + 1, m_count - index);
			m_imp[index] = value;
			m_count++;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsEqualTo(TransparencyCollection a, TransparencyCollection b)
		{
			// False when exactly one side is null; when both are null, execution falls through to
			// true.
			if ((a == null) != (b == null))
			{
				return false;
			}
			if (a != null || b != null)
			{
				if (a.Count != b.Count)
				{
					return false;
				}
				// Equal only if the counts match and each position has the same mWhole, so the
				// same values in another order are not equal.
				for (int num = 0; num < a.Count; num++)
				{
					if (b[num].mWhole != a[num].mWhole)
					{
						return false;
					}
				}
			}
			return true;
		}

		public virtual void Remove(Transparency value)
		{
			// A missing value gives -1 from IndexOf, so RemoveAt throws
			// ArgumentOutOfRangeException.
			RemoveAt(IndexOf(value));
		}

		public virtual void RemoveAt(int index)
		{
			Transparency[] array = null;
			if (index >= 0 && index < m_count)
			{
				array = m_imp;
				// Slides the later entries left over the removed one; the former last slot keeps a
				// stale duplicate beyond the new Count.
				Array.Copy(array, index + 1, array, index, m_count - index - 1);
				m_count--;
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		private void SetCapacity(int value)
		{
			m_imp = new Transparency[value];
			CopyTo(m_imp, 0);
		}

		internal void SetInternalArray(Transparency[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		public virtual Transparency[] ToArray()
		{
			Transparency[] array = null;
			array = new Transparency[m_count];
			Array.Copy(m_imp, 0, array, 0, m_count);
			return array;
		}

		public virtual void TrimToSize()
		{
			m_imp = ToArray();
		}
	}
}
