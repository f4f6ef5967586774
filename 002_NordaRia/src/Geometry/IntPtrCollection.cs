/*
 * Keeps native pointer values in a growable array with Count items in use, following the same
 * pattern as the double list. Grow doubles the capacity or takes the requested size if that is
 * larger, and the object-based IList members forward to the typed ones. Items are compared by
 * pointer value only, and nothing here reads or frees the memory they point to. The internal
 * constructor, SetInternalArray and GetInternalArray share the backing array with the caller
 * rather than copying it.
 */
using System;
using System.Collections;
namespace NordaRia.Geometry
{
[Runtime.Wrapper("OdGeIntPtrArray")]
public class IntPtrCollection : IList
{
    public const int DefaultSize = 10;
    /// <summary>
    /// Number of items in use; later slots are spare and may keep values left by Clear or RemoveAt.
    /// </summary>
    private int m_count;
    private IntPtr[] m_imp;

    public IntPtrCollection(int capacity)
    {
        this.m_imp = new IntPtr[capacity];
    }

    /// <summary>
    /// The pointers are copied into a new array of the same length, so Count and Capacity both
    /// start at values.Length.
    /// </summary>
    public IntPtrCollection(IntPtr[] values)
    {
        IntPtr[] temp = null;
        int count = values.Length;
        temp = new IntPtr[count];
        this.m_imp = temp;
        this.m_count = count;
        values.CopyTo(temp, 0);
    }

    public IntPtrCollection()
    {
        // Starts with 10 slots, the value of DefaultSize.
        this.m_imp = new IntPtr[10];
    }

    /// <summary>
    /// Takes the array and count as given, without copying or checking count against the length.
    /// </summary>
    internal IntPtrCollection(IntPtr[] values, int count)
    {
        this.m_imp = values;
        this.m_count = count;
    }

    public virtual int Add(IntPtr value)
    {
        // Example: a full 10-slot list grows to 20. At capacity 0, doubling gives 0, so the hint
        // of 1 is used. Returns the index the value landed at.
        if (this.m_count == this.Capacity)
        {
            this.Grow(1);
        }
        this.m_imp[this.m_count] = value;
        int previousCount = this.m_count;
        this.m_count = previousCount + 1;
        int index = previousCount;
        return index;
    }

    public virtual void AddRange(IntPtr[] range)
    {
        if (range == null)
        {
            throw new ArgumentNullException("range");
        }
        // Example: Count 8, Capacity 10 and 5 more items need 13, so Grow doubles to 20. 30 more
        // items need 38, which is used directly.
        int newSize = range.Length + this.m_count;
        if (this.Capacity < newSize)
        {
            this.Grow(newSize);
        }
        range.CopyTo(this.m_imp, this.m_count);
        this.m_count = newSize;
    }

    public virtual void Clear()
    {
        // Only Count goes back to 0; the capacity and the old values stay in the array.
        this.m_count = 0;
    }

    public virtual bool Contains(IntPtr value)
    {
        bool contains;
        if (this.IndexOf(value) >= 0)
        {
            contains = true;
        }
        else
        {
            contains = false;
        }
        bool result = contains;
        return result;
    }

    private void Copy(IntPtr[] source, int sourceIndex, IntPtr[] destination, int destinationIndex, int length)
    {
        Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    public virtual void CopyTo(IntPtr[] array, int index)
    {
        Array.Copy(this.m_imp, 0, array, index, this.m_count);
    }

    internal IntPtr[] GetInternalArray()
    {
        // The array is Capacity long, with only its first Count slots in use.
        IntPtr[] internalArray = this.m_imp;
        return internalArray;
    }

    private void Grow(int hint)
    {
        IntPtr[] array = null;
        int newCapacity = this.Capacity << 1;
        int size;
        if (newCapacity > hint)
        {
            size = newCapacity;
        }
        else
        {
            size = hint;
        }
        array = new IntPtr[size];
        this.CopyTo(array, 0);
        this.m_imp = array;
    }

    void ICollection.CopyTo(Array array, int index)
    {
        // Copies only the used items, like the typed CopyTo.
        Array.Copy(this.m_imp, 0, array, index, this.m_count);
    }

    /// <summary>
    /// Through IList, a value that is not a boxed IntPtr is taken as IntPtr.Zero.
    /// </summary>
    object IList.this[int index]
    {
        get
        {
            object item = this[index];
            return item;
        }
        set
        {
            this[index] = (value is IntPtr) ? (IntPtr)value : IntPtr.Zero;
        }
    }

    int IList.Add(object value)
    {
        // A null or any other non-IntPtr object becomes IntPtr.Zero, so IList.Add(null) stores a
        // zero pointer.
        return this.Add((value is IntPtr) ? (IntPtr)value : IntPtr.Zero);
    }

    bool IList.Contains(object value)
    {
        return this.Contains((value is IntPtr) ? (IntPtr)value : IntPtr.Zero);
    }

    int IList.IndexOf(object value)
    {
        return this.IndexOf((value is IntPtr) ? (IntPtr)value : IntPtr.Zero);
    }

    void IList.Insert(int index, object value)
    {
        this.Insert(index, (value is IntPtr) ? (IntPtr)value : IntPtr.Zero);
    }

    void IList.Remove(object value)
    {
        // A missing pointer, including the IntPtr.Zero used for non-IntPtr input, makes Remove
        // throw.
        this.Remove((value is IntPtr) ? (IntPtr)value : IntPtr.Zero);
    }

    public virtual int IndexOf(IntPtr value)
    {
        int count = this.m_count;
        IntPtr[] array = this.m_imp;
        for (int i = 0; i < count; i++)
        {
            // The first exact pointer match wins, and the scan stops at Count.
            if (array[i] == value)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Index must be at most Count; at Count the item is inserted at the end.
    /// </summary>
    public virtual void Insert(int index, IntPtr value)
    {
        IntPtr[] a = null;
        if ((index < 0) || (index > this.m_count))
        {
            throw new ArgumentOutOfRangeException("index");
        }
        if (this.m_count == this.Capacity)
        {
            this.Grow(1);
        }
        a = this.m_imp;
        // Shifts the items from index on one slot right. At an index equal to Count, the length is
        // 0 and nothing moves.
        Array.Copy(a, index, a, index + 1, this.m_count - index);
        this.m_imp[index] = value;
        this.m_count = this.m_count + 1;
    }

    internal static bool IsEqualTo(IntPtrCollection a, IntPtrCollection b, double tolerance)
    {
        if ((a == null) != (b == null))
        {
            return false;
        }
        if ((a != null) || (b != null))
        {
            if (a.Count != b.Count)
            {
                return false;
            }
            int count = a.Count;
            for (int i = 0; i < count; i++)
            {
                IntPtr other = b[i];
                if (!(a[i] == other))
                {
                    return false;
                }
            }
        }
        return true;
    }

    internal static bool IsEqualTo(IntPtrCollection a, IntPtrCollection b)
    {
        // Two nulls are equal and one null is not; otherwise the counts and each pointer in order
        // must match.
        if ((a == null) != (b == null))
        {
            return false;
        }
        if ((a != null) || (b != null))
        {
            if (a.Count != b.Count)
            {
                return false;
            }
            int count = a.Count;
            for (int i = 0; i < count; i++)
            {
                IntPtr other = b[i];
                if (!(a[i] == other))
                {
                    return false;
                }
            }
        }
        return true;
    }

    public virtual void Remove(IntPtr value)
    {
        int index;
        // Only the first match is removed. IndexOf's -1 for a missing value makes RemoveAt throw
        // ArgumentOutOfRangeException.
        index = this.IndexOf(value);
        this.RemoveAt(index);
    }

    public virtual void RemoveAt(int index)
    {
        if ((index < 0) || (index >= this.m_count))
        {
            throw new ArgumentOutOfRangeException("index");
        }
        IntPtr[] array = this.m_imp;
        // Shifts later items left by one; the last used slot keeps its stale value.
        Array.Copy(array, index + 1, array, index, this.m_count - index - 1);
        this.m_count = this.m_count - 1;
    }

    private void SetCapacity(int value)
    {
        IntPtr[] temp = null;
        temp = new IntPtr[value];
        this.CopyTo(temp, 0);
        this.m_imp = temp;
    }

    internal void SetInternalArray(IntPtr[] value, int count)
    {
        // Adopts the array as is; count is taken as given.
        this.m_imp = value;
        this.m_count = count;
    }

    public virtual IntPtr[] ToArray()
    {
        IntPtr[] copy = null;
        int sourceLength = this.m_count;
        copy = new IntPtr[sourceLength];
        // The result holds just the Count used items.
        Array.Copy(this.m_imp, 0, copy, 0, sourceLength);
        IntPtr[] result = copy;
        return result;
    }

    public virtual void TrimToSize()
    {
        IntPtr[] temp = null;
        // Capacity shrinks to Count, or to 0 if empty, after which the next Add grows it to 1
        // slot.
        temp = new IntPtr[this.m_count];
        this.CopyTo(temp, 0);
        this.m_imp = temp;
    }

    public virtual int Capacity
    {
        get
        {
            int length = this.m_imp.Length;
            return length;
        }
        set
        {
            IntPtr[] temp = null;
            if (value != this.m_count)
            {
                if (value < this.m_count)
                {
                    // Shrinking below Count would lose items, so it throws; a larger value copies
                    // the used items into a new array.
                    throw new ArgumentOutOfRangeException("value");
                }
                temp = new IntPtr[value];
                this.CopyTo(temp, 0);
                this.m_imp = temp;
            }
        }
    }

    public virtual int Count
    {
        get
        {
            int count = this.m_count;
            return count;
        }
    }

    public virtual bool IsFixedSize
    {
        get
        {
            bool result = false;
            return result;
        }
    }

    public virtual bool IsReadOnly
    {
        get
        {
            bool result = false;
            return result;
        }
    }

    public virtual bool IsSynchronized
    {
        get
        {
            bool result = false;
            return result;
        }
    }

    public virtual IntPtr this[int index]
    {
        get
        {
            // Checks against Count, so spare slots are out of range here.
            if ((index < 0) || (index >= this.m_count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            IntPtr item = this.m_imp[index];
            return item;
        }
        set
        {
            if ((index < 0) || (index >= this.m_count))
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
            object root = this;
            return root;
        }
    }

    public virtual IntPtrCollectionEnumerator GetEnumerator()
    {
        IntPtrCollectionEnumerator enumerator = new IntPtrCollectionEnumerator(this);
        return enumerator;
    }

    public virtual IEnumerator IEnumerable_GetEnumerator()
    {
        IEnumerator enumerator = this.GetEnumerator();
        return enumerator;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        // Routes through the virtual IEnumerable_GetEnumerator to the typed
        // IntPtrCollectionEnumerator.
        return this.IEnumerable_GetEnumerator();
    }
}
}
