/*
 * Keeps EntityColor values in a growable array: m_imp holds the slots and m_count says how many at
 * the front are in use, so the array's length is the capacity and can exceed Count. Add, AddRange
 * and Insert grow the array through Grow when it is too small. RemoveAt and Insert shift items in
 * place with Array.Copy, and Clear only resets the count. IndexOf, Contains, Remove and IsEqualTo
 * compare colors only by their m_RGBM field. The IList and ICollection members cast object
 * arguments to EntityColor and forward to the typed methods, and the enumerator reads the live
 * collection by index.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Colors
{
	public sealed class EntityColorCollectionEnumerator : IEnumerator
	{
		private EntityColorCollection m_col;

		private int m_i;

		object IEnumerator.Current => Current;

		public EntityColor Current
		{
			get
			{
				// Past the end, Current throws InvalidOperationException. Before the first
				// MoveNext the index is -1, which passes this check, so the collection's indexer
				// throws ArgumentOutOfRangeException instead.
				if (m_i >= m_col.Count)
				{
					throw new InvalidOperationException();
				}
				return m_col[m_i];
			}
		}

		public EntityColorCollectionEnumerator(EntityColorCollection collection)
		{
			m_col = collection;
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
	[Wrapper("OdCmEntityColorArray")]
	public class EntityColorCollection : IList, ICollection, IEnumerable
	{
		public const int DefaultSize = 10;

		/// <summary>
		/// Number of leading slots of m_imp in use; slots from here up can still hold old values
		/// left by Clear or RemoveAt.
		/// </summary>
		private int m_count;

		private EntityColor[] m_imp;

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
					EntityColor[] array = new EntityColor[value];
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

		public virtual EntityColor this[int index]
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

		public EntityColorCollection(int capacity)
		{
			m_imp = new EntityColor[capacity];
		}

		public EntityColorCollection(EntityColor[] values)
		{
			int num = values.Length;
			m_imp = new EntityColor[num];
			m_count = num;
			values.CopyTo(m_imp, 0);
		}

		public EntityColorCollection()
		{
			m_imp = new EntityColor[10];
		}

		internal EntityColorCollection(EntityColor[] values, int count)
		{
			m_imp = values;
			m_count = count;
		}

		/// <summary>
		/// Returns the new Count, which is the added item's index plus one, and IList.Add subtracts
		/// 1 to get the index. When the array is full Grow(1) doubles it, so 10 slots become 20.
		/// </summary>
		public virtual int Add(EntityColor value)
		{
			if (m_count == Capacity)
			{
				Grow(1);
			}
			m_imp[m_count] = value;
			m_count++;
			return m_count;
		}

		public virtual void AddRange(EntityColor[] range)
		{
			if (range == null)
			{
				throw new ArgumentNullException("range");
			}
			// num is the Count after the append and is passed to Grow as the hint. Capacity 10
			// with 8 items plus 15 more gives num 23; doubling gives 20, so Grow picks 23.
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
			// Only the count drops to zero; the array keeps its length and its old entries.
			m_count = 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Contains(EntityColor value)
		{
			if (IndexOf(value) >= 0)
			{
				return true;
			}
			return false;
		}

		private unsafe void Copy(EntityColor[] source, int sourceIndex, EntityColor[] destination, int destinationIndex, int length)
		{
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

		public virtual void CopyTo(EntityColor[] array, int index)
		{
			Array.Copy(m_imp, 0, array, index, m_count);
		}

		public virtual EntityColorCollectionEnumerator GetEnumerator()
		{
			return new EntityColorCollectionEnumerator(this);
		}

		internal EntityColor[] GetInternalArray()
		{
			return m_imp;
		}

		private void Grow(int hint)
		{
			EntityColor[] array = null;
			// The new capacity is the larger of double the current one and hint. An empty array
			// doubles to 0, so hint decides.
			int num = Capacity << 1;
			num = ((num > hint) ? num : hint);
			array = new EntityColor[num];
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
			return Add((EntityColor)value) - 1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			return Contains((EntityColor)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((EntityColor)value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (EntityColor)value);
		}

		void IList.Remove(object value)
		{
			Remove((EntityColor)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (EntityColor)value;
			}
		}

		public virtual int IndexOf(EntityColor value)
		{
			// Scans from the front and returns the first slot whose m_RGBM matches; an empty
			// collection gives -1.
			int i = 0;
			if (0 < m_count)
			{
				int rGBM = (int)value.m_RGBM;
				while ((int)m_imp[i].m_RGBM != rGBM)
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
		public virtual void Insert(int index, EntityColor value)
		{
			EntityColor[] array = null;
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
			// Opens a gap by moving the items from index onward one slot right. With Count 3 and
			// index 1, two items move to slots 2 and 3; the Grow call above makes sure slot 3
			// exists.
			Array.Copy(array, index, array, index + 1, m_count - index);
			m_imp[index] = value;
			m_count++;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsEqualTo(EntityColorCollection a, EntityColorCollection b)
		{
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
				for (int num = 0; num < a.Count; num++)
				{
					if (b[num].m_RGBM != a[num].m_RGBM)
					{
						return false;
					}
				}
			}
			return true;
		}

		public virtual void Remove(EntityColor value)
		{
			// A value that is not found gives index -1, so RemoveAt throws
			// ArgumentOutOfRangeException.
			RemoveAt(IndexOf(value));
		}

		public virtual void RemoveAt(int index)
		{
			EntityColor[] array = null;
			if (index >= 0 && index < m_count)
			{
				array = m_imp;
				// Moves the items after index one slot left over the removed one; the old last
				// slot keeps a leftover copy that Count now excludes.
				Array.Copy(array, index + 1, array, index, m_count - index - 1);
				m_count--;
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		private void SetCapacity(int value)
		{
			m_imp = new EntityColor[value];
			CopyTo(m_imp, 0);
		}

		internal void SetInternalArray(EntityColor[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		public virtual EntityColor[] ToArray()
		{
			EntityColor[] array = null;
			array = new EntityColor[m_count];
			Array.Copy(m_imp, 0, array, 0, m_count);
			return array;
		}

		public virtual void TrimToSize()
		{
			m_imp = ToArray();
		}
	}
}
