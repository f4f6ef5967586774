/*
 * Keeps doubles in a growable array, where Count items are in use and the rest of the array is
 * spare. Adding past the end calls Grow, which doubles the capacity or takes the requested size if
 * that is larger, then copies the used items over. The object-based IList members turn any value
 * that is not a boxed double into 0.0 and forward to the typed members. The internal constructor
 * and SetInternalArray adopt a caller's array as is, and GetInternalArray hands the backing array
 * back, so all three share storage with the caller.
 */
using System;
using System.Collections;
namespace NordaRia.Geometry
{
[Runtime.Wrapper("OdGeDoubleArray")]
public class DoubleCollection : IList
{
    public const int DefaultSize = 10;
    /// <summary>
    /// Number of items in use. Slots from here to the end of m_imp are spare and can still hold
    /// values left by Clear or RemoveAt.
    /// </summary>
    private int m_count;
    private double[] m_imp;

    /// <summary>
    /// Count starts at 0; a negative capacity makes the array creation throw.
    /// </summary>
    public DoubleCollection(int capacity)
    {
        this.m_imp = new double[capacity];
    }

    /// <summary>
    /// The values are copied, so the collection does not share the caller's array; Count and
    /// Capacity both equal its length.
    /// </summary>
    public DoubleCollection(double[] values)
    {
        double[] temp = null;
        int count = values.Length;
        temp = new double[count];
        this.m_imp = temp;
        this.m_count = count;
        values.CopyTo(temp, 0);
    }

    public DoubleCollection()
    {
        this.m_imp = new double[DefaultSize];
    }

    /// <summary>
    /// Adopts values without copying and takes count as given, without checking it against the
    /// array length.
    /// </summary>
    internal DoubleCollection(double[] values, int count)
    {
        this.m_imp = values;
        this.m_count = count;
    }

    public virtual int Add(double value)
    {
        // A full collection grows first. Example: Count 10 in a 10-slot array grows to 20, and the
        // value lands at index 10, which is returned. With capacity 0, doubling gives 0, so Grow
        // takes the hint and makes 1 slot.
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

    public virtual void AddRange(double[] range)
    {
        if (range == null)
        {
            throw new ArgumentNullException("range");
        }
        // Example: Count 8, Capacity 10 and 5 new items need 13, so Grow picks the doubled 20.
        // With 30 new items it needs 38, which beats 20 and is used as is.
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
        // Only Count is reset; the array and its capacity stay, with the old values still in it.
        this.m_count = 0;
    }

    public virtual bool Contains(double value)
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

    private void Copy(double[] source, int sourceIndex, double[] destination, int destinationIndex, int length)
    {
        Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    public virtual void CopyTo(double[] array, int index)
    {
        // Copies the first Count items; the destination needs that much room from index.
        Array.Copy(this.m_imp, 0, array, index, this.m_count);
    }

    internal double[] GetInternalArray()
    {
        // The array is as long as Capacity, and only its first Count items are in use.
        double[] internalArray = this.m_imp;
        return internalArray;
    }

    private void Grow(int hint)
    {
        double[] array = null;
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
        array = new double[size];
        this.CopyTo(array, 0);
        this.m_imp = array;
    }

    void ICollection.CopyTo(Array array, int index)
    {
        // Copies only the used items, like the typed CopyTo, which copies
        // only Count items.
        Array.Copy(this.m_imp, 0, array, index, this.m_count);
    }

    int IList.Add(object value)
    {
        double temp;
        // A null, a boxed int or any other non-double is taken as 0.0, so IList.Add(5) adds 0.0,
        // not 5.0.
        if (value is double)
        {
            temp = (double)value;
        }
        else
        {
            temp = 0.0;
        }
        int index;
        double val = temp;
        index = this.Add(val);
        return index;
    }

    bool IList.Contains(object value)
    {
        double temp;
        if (value is double)
        {
            temp = (double)value;
        }
        else
        {
            temp = 0.0;
        }
        bool found;
        double val = temp;
        found = this.Contains(val);
        return found;
    }

    int IList.IndexOf(object value)
    {
        double temp;
        if (value is double)
        {
            temp = (double)value;
        }
        else
        {
            temp = 0.0;
        }
        int index;
        double val = temp;
        index = this.IndexOf(val);
        return index;
    }

    void IList.Insert(int index, object value)
    {
        double temp;
        if (value is double)
        {
            temp = (double)value;
        }
        else
        {
            temp = 0.0;
        }
        double val = temp;
        this.Insert(index, val);
    }

    /// <summary>
    /// Through IList, a non-double removes the first 0.0 and throws when there is none, as Remove
    /// does for any missing value.
    /// </summary>
    void IList.Remove(object value)
    {
        double temp;
        if (value is double)
        {
            temp = (double)value;
        }
        else
        {
            temp = 0.0;
        }
        double val = temp;
        this.Remove(val);
    }

    object IList.this[int index]
    {
        get
        {
            object item = this[index];
            return item;
        }
        set
        {
            double temp;
            if (value is double)
            {
                temp = (double)value;
            }
            else
            {
                temp = 0.0;
            }
            double val = temp;
            this[index] = val;
        }
    }

    public virtual int IndexOf(double value)
    {
        int count = this.m_count;
        double[] array = this.m_imp;
        for (int i = 0; i < count; i++)
        {
            // Uses ==, so the first exact match wins, and NaN is never found because NaN is not
            // equal to itself.
            if (array[i] == value)
            {
                return i;
            }
        }
        return -1;
    }

    public virtual void Insert(int index, double value)
    {
        double[] a = null;
        // An index equal to Count appends the value, which also works on an
        // empty list.
        if ((index < 0) || (index > this.m_count))
        {
            throw new ArgumentOutOfRangeException("index");
        }
        if (this.m_count == this.Capacity)
        {
            this.Grow(1);
        }
        a = this.m_imp;
        // Shifts the items from index on one slot right; Array.Copy handles the overlap. Example:
        // with Count 3, inserting at 1 moves items 1 and 2 to slots 2 and 3.
        Array.Copy(a, index, a, index + 1, this.m_count - index);
        this.m_imp[index] = value;
        this.m_count = this.m_count + 1;
    }

    internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance)
    {
        // Two nulls are equal and one null is not; after that, the counts must match.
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
                double diff = a[i] - b[i];
                // Each pair must differ by strictly less than tolerance. Example: with tolerance
                // 0.01, 1.0 and 1.005 match. With tolerance 0 or below, any two non-empty
                // collections are unequal, even with equal items.
                if (diff >= tolerance || diff <= -tolerance)
                {
                    return false;
                }
            }
        }
        return true;
    }

    internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b)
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
                // Exact == comparison, so a NaN at the same position still makes the collections
                // unequal.
                if (a[i] != b[i])
                {
                    return false;
                }
            }
        }
        return true;
    }

    public virtual void Remove(double value)
    {
        int index;
        // Only the first match is removed. A missing value gives -1, so RemoveAt throws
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
        double[] array = this.m_imp;
        // Shifts later items one slot left; the freed last slot keeps its old value.
        Array.Copy(array, index + 1, array, index, this.m_count - index - 1);
        this.m_count = this.m_count - 1;
    }

    private void SetCapacity(int value)
    {
        double[] temp = null;
        temp = new double[value];
        this.CopyTo(temp, 0);
        this.m_imp = temp;
    }

    internal void SetInternalArray(double[] value, int count)
    {
        this.m_imp = value;
        this.m_count = count;
    }

    public virtual double[] ToArray()
    {
        double[] copy = null;
        int sourceLength = this.m_count;
        copy = new double[sourceLength];
        Array.Copy(this.m_imp, 0, copy, 0, sourceLength);
        double[] result = copy;
        return result;
    }

    public virtual void TrimToSize()
    {
        double[] temp = null;
        // Capacity becomes Count. On an empty collection that is 0, and the next Add grows it to 1
        // slot.
        temp = new double[this.m_count];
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
            double[] temp = null;
            if (value != this.m_count)
            {
                if (value < this.m_count)
                {
                    // A capacity below Count would drop items, so it throws; a larger value
                    // reallocates and copies the Count used items.
                    throw new ArgumentOutOfRangeException("value");
                }
                temp = new double[value];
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

    public virtual double this[int index]
    {
        get
        {
            // Bounds are checked against Count, not Capacity, so spare slots can't be read or
            // written through the indexer.
            if ((index < 0) || (index >= this.m_count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            double item = this.m_imp[index];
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

    public virtual DoubleCollectionEnumerator GetEnumerator()
    {
        DoubleCollectionEnumerator enumerator = new DoubleCollectionEnumerator(this);
        return enumerator;
    }

    public virtual IEnumerator IEnumerable_GetEnumerator()
    {
        IEnumerator enumerator = this.GetEnumerator();
        return enumerator;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        // The non-generic enumerator is the same DoubleCollectionEnumerator that GetEnumerator
        // returns, reached through the virtual IEnumerable_GetEnumerator.
        return this.IEnumerable_GetEnumerator();
    }
}
}
