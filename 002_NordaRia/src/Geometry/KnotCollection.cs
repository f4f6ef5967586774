/*
 * Exposes a native knot vector as a list of doubles. Every read and write goes straight to native
 * code, so there is no managed copy to keep in step. The public constructor creates and owns a
 * fresh vector, and DeleteUnmanagedObject releases it. The IList members cast boxed values to
 * double and delegate to the typed members.
 */
using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("AcGeKnotVector")]
public sealed partial class KnotCollection : DisposableWrapper, IList, ICollection, IEnumerable
{
	/// <summary>
	/// Set once in the constructor and reported through IsReadOnly.
	/// </summary>
	private bool m_readOnly;

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			// Unboxing requires a boxed double: a boxed int, for example, throws
			// InvalidCastException.
			this[index] = (double)value;
		}
	}

	/// <summary>
	/// Creates a new native vector that is writable, with autoDelete set to true.
	/// </summary>
	public unsafe KnotCollection()
		: this((nint)Module1.CreateKnotVector(), false, true)
	{
	}

	internal KnotCollection(nint unmanagedPointer, bool readOnly, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
		// If the body throws before the flag is set, the finally calls Dispose(true) so a
		// half-built wrapper does not keep the pointer.
		bool flag = false;
		try
		{
			m_readOnly = readOnly;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Dispose(true);
			}
		}
	}

	internal unsafe OdGeKnotVector* GetImpObj()
	{
		return (OdGeKnotVector*)(void*)base.UnmanagedObject;
	}

	protected sealed override unsafe void DeleteUnmanagedObject()
	{
		OdGeKnotVector* impObj = GetImpObj();
		// Skips release when no native vector is held.
		if (impObj != null)
		{
			Module1.ReleaseKnotVector(impObj, 1u);
		}
	}

	public unsafe int Add(double value)
	{
		return Module1.KnotVectorAppend(this.GetImpObj(), value);
	}

	/// <summary>
	/// Read from native code on every access. The loops below re-query it each iteration.
	/// </summary>
	public unsafe int Count => Module1.KnotVectorLength(this.GetImpObj());

	int IList.Add(object value) => this.Add((double)value);

	bool IList.Contains(object value) => this.Contains((double)value);

	/// <summary>
	/// Uses a linear scan with exact double equality and returns the first match, or -1 if there is
	/// none. Because no tolerance is applied, 0.1 + 0.2 does not match 0.3.
	/// </summary>
	int IList.IndexOf(object value)
	{
		for (int index = 0; index < this.Count; ++index)
		{
			if (this[index] == (double)value)
				return index;
		}
		return -1;
	}

	void IList.Insert(int index, object value) => this.Insert(index, (double)value);

	public unsafe void Clear() => Module1.KnotVectorRemoveAll(this.GetImpObj(), 0);

	public unsafe bool Contains(double value)
	{
		return Module1.KnotVectorContains(this.GetImpObj(), value) != 0;
	}

	/// <summary>
	/// Element i goes to array slot index + i. With Count 3 and index 2, slots 2 to 4 are written,
	/// so the array needs at least 5 elements or SetValue throws.
	/// </summary>
	void ICollection.CopyTo(Array array, int index)
	{
		for (int index1 = 0; index1 < this.Count; ++index1)
			array.SetValue((object) this[index1], index1 + index);
	}

	public void CopyTo(double[] array, int index)
	{
		for (int index1 = 0; index1 < this.Count; ++index1)
			array[index1 + index] = this[index1];
	}

	public IEnumerator GetEnumerator()
	{
		return (IEnumerator) new KnotCollectionEnumerator(this);
	}

	/// <summary>
	/// A new Interval is filled by the native call, and the native int result is returned alongside
	/// it.
	/// </summary>
	public unsafe int GetInterval(int order, double parameter, out Geometry.Interval interval)
	{
		Geometry.Interval interval1 = (Geometry.Interval) null;
		interval1 = new Geometry.Interval();
		int interval2 = Module1.KnotVectorGetInterval(this.GetImpObj(), order, parameter, interval1.GetImpObj());
		interval = interval1;
		return interval2;
	}

	public unsafe int GetMultiplicityAt(int i)
	{
		return Module1.KnotVectorMultiplicityAt(this.GetImpObj(), i);
	}

	public unsafe void Insert(int index, double value)
	{
		// Index may equal Count, which appends at the end. For example, Count 4 accepts 0 through
		// 4. An out-of-range index is silently ignored, whereas RemoveAt throws.
		if (index < 0 || index > Module1.KnotVectorLength(this.GetImpObj()))
			return;
		Module1.KnotVectorInsertAt(this.GetImpObj(), index, value, 1);
	}

	public unsafe bool IsOn(double knot)
	{
		return Module1.KnotVectorIsOn(this.GetImpObj(), knot) != 0;
	}

	public unsafe void RemoveAt(int index)
	{
		// Valid indices run from 0 to Count - 1. Anything else throws before native code is
		// reached.
		if (index < 0 || index >= Module1.KnotVectorLength(this.GetImpObj()))
			throw new ArgumentOutOfRangeException();
		Module1.KnotVectorRemoveAt(this.GetImpObj(), index);
	}

	public unsafe void Reverse() => Module1.KnotVectorReverse(this.GetImpObj());

	public unsafe void SetRange(double lower, double upper)
	{
		Module1.KnotVectorSetRange(this.GetImpObj(), lower, upper);
	}

	unsafe void IList.Remove(object value)
	{
		// Removes only the first exact match. A value that is absent leaves the vector unchanged.
		int index = ((IList) this).IndexOf(value);
		if (index < 0)
			return;
		Module1.KnotVectorRemoveAt(this.GetImpObj(), index);
	}

	public bool IsFixedSize => false;

	public unsafe double this[int index]
	{
		get
		{
			// Both accessors check bounds first and then dereference the native element's address.
			// The setter therefore writes into the native vector in place.
			if (index < 0 || index >= Module1.KnotVectorLength(this.GetImpObj()))
				throw new ArgumentOutOfRangeException();
			return *Module1.KnotVectorElementAt(this.GetImpObj(), index);
		}
		set
		{
			if (index < 0 || index >= Module1.KnotVectorLength(this.GetImpObj()))
				throw new ArgumentOutOfRangeException();
			*Module1.KnotVectorElementAt(this.GetImpObj(), index) = value;
		}
	}

	public bool IsReadOnly => m_readOnly;

	public bool IsSynchronized => false;

	/// <summary>
	/// Returns null, so callers cannot lock on this collection.
	/// </summary>
	public object SyncRoot => (object) null;
}
