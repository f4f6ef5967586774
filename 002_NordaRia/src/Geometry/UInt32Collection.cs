/*
 * Keeps a growable list of unsigned 32-bit integers in an array that is usually larger than the
 * number of entries, with m_count marking how many leading slots are in use. Adding goes through
 * Grow, which picks the larger of twice the capacity and the size needed, and copies the live
 * entries into the new array. Removal shifts values left and lowers the count without shrinking
 * storage; TrimToSize and the Capacity setter resize on request. Object-based IList calls convert
 * their argument and forward to the typed members. Internal helpers expose or replace the backing
 * array and compare two collections exactly or within a tolerance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using NordaRia.Runtime;

namespace NordaRia.Geometry
{
    /// <summary>
    /// Implements a collection of UInt32 data types.
    /// </summary>
    [Wrapper("OdGeUInt32Array")]
    public class UInt32Collection : IList
    {
        /// <summary>
        /// Starting capacity of the parameterless constructor; no entries are present at first.
        /// </summary>
        public const int DefaultSize = 10;

        /// <summary>
        /// Count of live entries; indexes at or beyond it are treated as absent even though the
        /// array has slots there.
        /// </summary>
        private int m_count;
        /// <summary>
        /// Backing array sized to Capacity; entries past m_count are leftovers and never read
        /// through the public members.
        /// </summary>
        private UInt32[] m_imp;

        /// <summary>
        /// Reserves capacity slots with Count 0; with capacity 0 the first Add grows to one slot.
        /// </summary>
        public UInt32Collection(int capacity)
        {
            m_imp = new UInt32[capacity];
        }

        /// <summary>
        /// Takes a copy of values, so the collection and the caller's array evolve separately;
        /// Count and Capacity both start at values.Length.
        /// </summary>
        public UInt32Collection(UInt32[] values)
        {
            int length = values.Length;

            m_imp = new UInt32[length];
            m_count = length;

            values.CopyTo(m_imp, 0);
        }

        public UInt32Collection()
        {
            m_imp = new UInt32[DefaultSize];
        }

        /// <summary>
        /// Adopts the array as storage without copying, so both sides see each other's writes;
        /// count must not exceed values.Length, since the indexer checks only count.
        /// </summary>
        internal UInt32Collection(UInt32[] values, int count)
        {
            m_imp = values;
            m_count = count;
        }

        /// <summary>
        /// Stores at the current count and returns that index; e.g. with 3 entries the value lands
        /// at 3 and Count becomes 4.
        /// </summary>
        public virtual int Add(UInt32 value)
        {
            if (m_count == Capacity)
            {
                Grow(1);
            }

            m_imp[m_count] = value;

            int pos = m_count;

            m_count = m_count + 1;

            return pos;
        }

        public virtual void AddRange(UInt32[] range)
        {
            if (range == null)
            {
                throw new ArgumentNullException("range");
            }

            // Passing the full total to Grow makes the new size at least that total: capacity 10
            // with 8 entries and 5 new values grows to 20, while 50 new values grow it to 58.
            int requiredCapacity = range.Length + m_count;
            if (Capacity < requiredCapacity)
            {
                Grow(requiredCapacity);
            }

            range.CopyTo(m_imp, m_count);

            // The total computed above is also the new count, since the range was copied right
            // after the old entries.
            m_count = requiredCapacity;
        }

        public virtual void Clear()
        {
            // Lowers the count to 0 and keeps the array and its capacity for reuse.
            m_count = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Contains(UInt32 value)
        {
            bool rc;

            if (this.IndexOf(value) >= 0)
            {
                rc = true;
            }
            else
            {
                rc = false;
            }

            return rc;
        }

        private void Copy(UInt32[] source, int sourceIndex, UInt32[] destination, int destinationIndex, int length)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        /// <summary>
        /// Copies Count entries into array from index on; a destination too short throws from
        /// Array.Copy.
        /// </summary>
        public virtual void CopyTo(UInt32[] array, int index)
        {
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        /// <summary>
        /// Hands out the backing array itself, spare slots included.
        /// </summary>
        internal UInt32[] GetInternalArray()
        {
            UInt32[] values = m_imp;

            return values;
        }

        /// <summary>
        /// Doubles the capacity unless hint is larger; capacity 0 with hint 1 gives 1, capacity 10
        /// with hint 1 gives 20.
        /// </summary>
        private void Grow(int hint)
        {
            UInt32[] copy = null;

            int newSize = Capacity << 1;  // == Capacity * 2

            int size = (newSize > hint) ? newSize : hint;

            copy = new UInt32[size];

            this.CopyTo(copy, 0);

            m_imp = copy;
        }

        void ICollection.CopyTo(Array array, int index)
        {
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        /// <summary>
        /// Only a boxed UInt32 keeps its value; anything else, even a boxed int such as 5, becomes
        /// 0. The other object-based members below convert the same way.
        /// </summary>
        int IList.Add(object value)
        {
            return this.Add((value is UInt32) ? (UInt32)value : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            return this.Contains((value is UInt32) ? (UInt32)value : 0);
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf((value is UInt32) ? (UInt32)value : 0);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (value is UInt32) ? (UInt32)value : 0);
        }

        void IList.Remove(object value)
        {
            this.Remove((value is UInt32) ? (UInt32)value : 0);
        }

        object IList.this[int index]
        {
            get
            {
                object rc = this[index];

                return rc;
            }
            set
            {
                this[index] = (value is UInt32) ? (UInt32)value : 0;
            }
        }


        /// <summary>
        /// Linear scan of the live entries that returns the first matching index or -1.
        /// </summary>
        public virtual int IndexOf(UInt32 value)
        {
            int rc;

            int i = 0;
            int count = m_count;

            if (i < count)
            {
                UInt32[] imp = m_imp;

                do
                {
                    if (imp[i] == value)
                    {
                        rc = i;
                        return rc;
                    }
                    i = i + 1;
                }
                while (i < count);
            }

            rc = -1;

            return rc;
        }

        public virtual void Insert(int index, UInt32 value)
        {
            UInt32[] imp = null;

            // Index must point at an existing entry or equal Count, in which case Insert appends.
            if (index < 0 || index > m_count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // The array is grown before shifting so there is room for the entry pushed past the
            // old end.
            if (m_count == this.Capacity)
            {
                Grow(1);
            }

            imp = m_imp;

            // Moves entries from index onward up one slot, overlap handled by Array.Copy;
            // inserting at Count just appends.
            Array.Copy(imp, index, imp, index + 1, m_count - index);

            m_imp[index] = value;

            m_count = m_count + 1;
        }


        /// <summary>
        /// Nulls match only each other, and counts must be equal. Each pair is subtracted as
        /// double, so 3 and 5 give -2 instead of wrapping as unsigned subtraction would; with
        /// tolerance 1 that fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsEqualTo(UInt32Collection a, UInt32Collection b, double tolerance)
        {
            bool rc;

            if (((a == null) ? 1 : 0) != ((b == null) ? 1 : 0))
            {
                rc = false;
            }
            else
            {
                if (!((a == null) && (b == null)))
                {
                    if (a.Count != b.Count)
                    {
                        rc = false;
                        return rc;
                    }

                    int i = 0;
                    if (0 < a.Count)
                    {
                        do
                        {
                            double diff = ((double)a[i]) - ((double)b[i]);
                            if ((diff > tolerance || diff < -tolerance))
                            {
                                rc = false;
                                return rc;
                            }
                            i = i + 1;
                        }
                        while (i < a.Count);
                    }
                }

                rc = true;
            }

            return rc;
        }

        /// <summary>
        /// Exact, position-by-position version of the comparison above, with the same null and
        /// count rules.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsEqualTo(UInt32Collection a, UInt32Collection b)
        {
            bool rc;

            if (((a == null) ? 1 : 0) != ((b == null) ? 1 : 0))
            {
                rc = false;
            }
            else
            {
                if (!((a == null) && (b == null)))
                {
                    if (a.Count != b.Count)
                    {
                        rc = false;
                        return rc;
                    }

                    int i = 0;
                    if (0 < a.Count)
                    {
                        do
                        {
                            if (a[i] != b[i])
                            {
                                rc = false;
                                return rc;
                            }
                            i = i + 1;
                        }
                        while (i < a.Count);
                    }
                }

                rc = true;
            }

            return rc;
        }


        public virtual void Remove(UInt32 value)
        {
            // Removes the first occurrence only; a missing value yields -1 from IndexOf, which
            // RemoveAt rejects with ArgumentOutOfRangeException.
            this.RemoveAt(IndexOf(value));
        }

        public virtual void RemoveAt(int index)
        {
            UInt32[] imp = null;

            if (index < 0 || index >= m_count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            int count = m_count;

            imp = m_imp;

            // Closes the gap by moving later entries down one slot; removing the last entry copies
            // nothing.
            Array.Copy(imp, index + 1, imp, index, (count - index) - 1);

            m_count = m_count - 1;
        }

        /// <summary>
        /// Replaces storage with an array of exactly value slots holding the live entries; value
        /// below Count makes the copy throw.
        /// </summary>
        private void SetCapacity(int value)
        {
            UInt32[] copy = null;

            copy = new UInt32[value];

            this.CopyTo(copy, 0);

            m_imp = copy;
        }

        /// <summary>
        /// Installs a caller-owned array as storage without copying; count must fit within it.
        /// </summary>
        internal void SetInternalArray(UInt32[] value, int count)
        {
            m_imp = value;

            m_count = count;
        }


        /// <summary>
        /// Produces a fresh array of exactly Count values that later changes to the collection
        /// don't affect.
        /// </summary>
        public virtual UInt32[] ToArray()
        {
            UInt32[] rc = null;

            int length = m_count;
            rc = new UInt32[length];

            Array.Copy(m_imp, 0, rc, 0, length);

            return rc;
        }

        /// <summary>
        /// Cuts Capacity down to Count by copying into an exact-size array.
        /// </summary>
        public virtual void TrimToSize()
        {
            UInt32[] copy = null;

            copy = new UInt32[m_count];

            this.CopyTo(copy, 0);

            m_imp = copy;
        }


        public virtual int Capacity
        {
            get
            {
                int rc = m_imp.Length;

                return rc;
            }
            set
            {
                UInt32[] copy = null;

                // Values below Count are rejected; larger values reallocate to that exact size and
                // keep the live entries.
                if (value != m_count)
                {
                    if (value < m_count)
                    {
                        throw new ArgumentOutOfRangeException("value");
                    }

                    copy = new UInt32[value];

                    this.CopyTo(copy, 0);

                    m_imp = copy;
                }
            }
        }

        public virtual int Count
        {
            get
            {
                int count = m_count;

                return count;
            }
        }


        public virtual bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool rc = false;

                return rc;
            }
        }

        public virtual bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool rc = false;

                return rc;
            }
        }

        public virtual bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool rc = false;

                return rc;
            }
        }


        /// <summary>
        /// Index must lie in 0 to Count-1; spare capacity is not addressable.
        /// </summary>
        public virtual UInt32 this[int index]
        {
            get
            {
                if (index < 0 || index >= m_count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                UInt32 rc = m_imp[index];

                return rc;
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

        /// <summary>
        /// The collection serves as its own lock object, and none of its members lock on it.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                object rc = this;

                return rc;
            }
        }


        /// <summary>
        /// Creates the typed enumerator over this collection, which the IEnumerable members below
        /// also return.
        /// </summary>
        public virtual UInt32CollectionEnumerator GetEnumerator()
        {
            UInt32CollectionEnumerator rc = new UInt32CollectionEnumerator(this);

            return rc;
        }

        public virtual IEnumerator IEnumerable_GetEnumerator()
        {
            IEnumerator rc = this.GetEnumerator();

            return rc;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.IEnumerable_GetEnumerator();
        }
    }
}
