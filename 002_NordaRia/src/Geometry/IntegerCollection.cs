/*
 * Growable list of ints backed by a managed array, where m_count marks how many leading slots are
 * in use and the rest is spare capacity. Add, AddRange and Insert call Grow when the array is
 * full, which at least doubles it. RemoveAt and Insert shift elements with Array.Copy inside the
 * same array. The explicit IList members turn any non-int argument into 0 and forward to the typed
 * members.
 */
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeIntArray")]
	public class IntegerCollection : IList
	{
		public const int DefaultSize = 10;

		/// <summary>
		/// Number of leading slots of m_imp in use; entries past it are spare and are ignored by
		/// reads, searches and copies.
		/// </summary>
		private int m_count;

		private int[] m_imp;

		public virtual int Capacity
		{
			get
			{
				int length = this.m_imp.Length;
				return length;
			}
			set
			{
				int[] numArray = null;
				// A value equal to the count leaves the array untouched, a smaller value throws,
				// and a larger value copies the used items into a new array of exactly that size.
				if (value != this.m_count)
				{
					if (value < this.m_count)
					{
						throw new ArgumentOutOfRangeException("value");
					}
					numArray = new int[value];
					this.CopyTo(numArray, 0);
					this.m_imp = numArray;
				}
			}
		}

		public virtual int Count
		{
			get
			{
				return this.m_count;
			}
		}

		public virtual bool IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		public virtual bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		public virtual int this[int index]
		{
			get
			{
				// Checks against the count, not the array length, so spare slots can be neither
				// read nor written.
				if (index < 0 || index >= this.m_count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				int num = this.m_imp[index];
				return num;
			}
			set
			{
				if (index < 0 || index >= this.m_count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				this.m_imp[index] = value;
			}
		}

		public virtual object SyncRoot
		{
			get
			{
				object ob = this;
				return ob;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				object obj = this[index];
				return obj;
			}
			set
			{
				int value1;
				// Any non-int value, including null, is stored as 0 instead of throwing.
				if (value is int)
				{
					value1 = (int)value;
				}
				else {
					value1 = 0;
				}
				int num = value1;
				this[index] = num;
			}
		}

		/// <summary>
		/// Adopts values as the backing array without copying; count must not exceed values.Length,
		/// or later indexing can run past the array.
		/// </summary>
		internal IntegerCollection(int[] values, int count)
		{
			this.m_imp = values;
			this.m_count = count;
		}

		/// <summary>
		/// Starts empty with the given capacity; a capacity of 0 is allowed, and the first Add then
		/// grows it to 1.
		/// </summary>
		public IntegerCollection(int capacity)
		{
			this.m_imp = new int[capacity];
		}

		/// <summary>
		/// Copies values, so later changes to the caller's array do not affect the collection; a
		/// null array throws NullReferenceException at values.Length.
		/// </summary>
		public IntegerCollection(int[] values)
		{
			int[] numArray = null;
			int length = values.Length;
			numArray = new int[length];
			this.m_imp = numArray;
			this.m_count = length;
			values.CopyTo(numArray, 0);
		}

		public IntegerCollection()
		{
			this.m_imp = new int[10];
		}

		public virtual int Add(int value)
		{
			if (this.m_count == this.Capacity)
			{
				this.Grow(1);
			}
			// Returns the index the value was stored at, which is the count before the increment;
			// on an empty collection that is 0.
			this.m_imp[this.m_count] = value;
			int mCount = this.m_count;
			this.m_count = mCount + 1;
			int num = mCount;
			return num;
		}

		public virtual void AddRange(int[] range)
		{
			if (range == null)
			{
				throw new ArgumentNullException("range");
			}
			// num is the total count after appending; with capacity 10, count 8 and 15 new items,
			// num is 23, and Grow receives 23 as its hint.
			int num = range.Length + this.m_count;
			if (this.Capacity < num)
			{
				this.Grow(num);
			}
			range.CopyTo(this.m_imp, this.m_count);
			this.m_count = num;
		}

		public virtual void Clear()
		{
			// Only the count is reset; the array keeps its size and its old values, which later
			// adds overwrite.
			this.m_count = 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Contains(int value)
		{
			bool flag;
			if (this.IndexOf(value) < 0)
			{
				flag = false;
			}
			else {
				flag = true;
			}
			bool flag1 = flag;
			return flag1;
		}

		private void Copy(int[] source, int sourceIndex, int[] destination, int destinationIndex, int length)
		{
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

		public virtual void CopyTo(int[] array, int index)
		{
			Array.Copy(this.m_imp, 0, array, index, this.m_count);
		}

		public virtual IntegerCollectionEnumerator GetEnumerator()
		{
			IntegerCollectionEnumerator integerCollectionEnumerator = new IntegerCollectionEnumerator(this);
			return integerCollectionEnumerator;
		}

		internal int[] GetInternalArray()
		{
			int[] mImp = this.m_imp;
			return mImp;
		}

		private void Grow(int hint)
		{
			int[] numArray = null;
			// The new size is double the capacity or the hint, whichever is larger: capacity 10
			// with hint 1 gives 20, capacity 10 with hint 23 gives 23, and capacity 0 with hint 1
			// gives 1.
			int capacity = this.Capacity << 1;
			int num;
			if (capacity <= hint)
			{
				num = hint;
			}
			else {
				num = capacity;
			}
			numArray = new int[num];
			this.CopyTo(numArray, 0);
			this.m_imp = numArray;
		}

		void ICollection.CopyTo(Array array, int index)
		{
			Array.Copy(this.m_imp, 0, array, index, this.m_count);
		}

		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			IEnumerator enumerator = this.GetEnumerator();
			return enumerator;
		}

		int System.Collections.IList.Add(object value)
		{
			int value1;
			int num;
			if (value is int)
			{
				value1 = (int)value;
			}
			else {
				// Non-int arguments become 0, so adding a string through IList appends a 0 and
				// returns its index.
				value1 = 0;
			}
			int num1 = value1;
			num = this.Add(num1);
			return num;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool System.Collections.IList.Contains(object value)
		{
			int value1;
			bool flag;
			if (value is int)
			{
				value1 = (int)value;
			}
			else {
				value1 = 0;
			}
			int num = value1;
			flag = this.Contains(num);
			return flag;
		}

		int System.Collections.IList.IndexOf(object value)
		{
			int value1;
			int num;
			if (value is int)
			{
				value1 = (int)value;
			}
			else {
				value1 = 0;
			}
			int num1 = value1;
			num = this.IndexOf(num1);
			return num;
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			int value1;
			if (value is int)
			{
				value1 = (int)value;
			}
			else {
				value1 = 0;
			}
			int num = value1;
			this.Insert(index, num);
		}

		void System.Collections.IList.Remove(object value)
		{
			int value1;
			if (value is int)
			{
				value1 = (int)value;
			}
			else {
				value1 = 0;
			}
			int num = value1;
			// Through IList, removing a non-int removes the first 0, or throws if the collection
			// holds no 0.
			this.Remove(num);
		}

		/// <summary>
		/// Linear scan of the used slots from index 0; the first match wins, and -1 means absent,
		/// including on an empty collection.
		/// </summary>
		public virtual int IndexOf(int value)
		{
			int num;
			int num1;
			int[] numArray = null;
			num = 0;
			num1 = this.m_count;
			if (0 < num1)
			{
				numArray = this.m_imp;
				do
				{
					if (numArray[num] == value)
					{
						return num;
					}
					num = num + 1;
				}
				while (num < num1);
			}
			return -1;
		}

		public virtual void Insert(int index, int value)
		{
			int[] numArray = null;
			// An index equal to the count is accepted, so Insert can append at the end, including
			// on an empty collection.
			if (index < 0 || index > this.m_count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (this.m_count == this.Capacity)
			{
				this.Grow(1);
			}
			numArray = this.m_imp;
			// Shifts the count minus index items at and after index one slot to the right; for
			// count 4 and index 1, items 1..3 move to 2..4.
			Array.Copy(numArray, index, numArray, index + 1, this.m_count - index);
			this.m_imp[index] = value;
			this.m_count = this.m_count + 1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsEqualTo(IntegerCollection a, IntegerCollection b)
		{
			int num;
			int num1;
			// Two nulls are equal and exactly one null is unequal; otherwise the counts are
			// compared first, then the items in order.
			if (a == null)
			{
				num = 1;
			}
			else {
				num = 0;
			}
			if (b == null)
			{
				num1 = 1;
			}
			else {
				num1 = 0;
			}
			if (num != num1)
			{
				return false;
			}
			if (a != null || b != null)
			{
				if (a.Count != b.Count)
				{
					return false;
				}
				num = 0;
				while (num < a.Count)
				{
					if (a[num] != b[num])
					{
						return false;
					}
					num = num + 1;
				}
			}
			return true;
		}

		public virtual void Remove(int value)
		{
			// A missing value makes IndexOf return -1, which RemoveAt rejects with
			// ArgumentOutOfRangeException.
			this.RemoveAt(this.IndexOf(value));
		}

		public virtual void RemoveAt(int index)
		{
			int[] numArray = null;
			int mCount = this.m_count;
			if (index < 0 || index >= mCount)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			numArray = this.m_imp;
			// Shifts the items after index one slot to the left, over the removed one; for count 5
			// and index 1, three items move from 2..4 to 1..3.
			Array.Copy(numArray, index + 1, numArray, index, mCount - index - 1);
			this.m_count = this.m_count - 1;
		}

		private void SetCapacity(int value)
		{
			int[] numArray = null;
			numArray = new int[value];
			this.CopyTo(numArray, 0);
			this.m_imp = numArray;
		}

		internal void SetInternalArray(int[] value, int count)
		{
			// Replaces the backing array and the count with no copy and no check, so count must
			// stay within value.Length.
			this.m_imp = value;
			this.m_count = count;
		}

		public virtual int[] ToArray()
		{
			int[] numArray = null;
			int mCount = this.m_count;
			numArray = new int[mCount];
			// Returns a new array of exactly count items, so changing it does not touch the
			// collection.
			Array.Copy(this.m_imp, 0, numArray, 0, mCount);
			int[] numArray1 = numArray;
			return numArray1;
		}

		public virtual void TrimToSize()
		{
			int[] numArray = null;
			// Shrinks the array to the count; on an empty collection the capacity becomes 0, and
			// the next Add grows it to 1.
			numArray = new int[this.m_count];
			this.CopyTo(numArray, 0);
			this.m_imp = numArray;
		}
	}
}
