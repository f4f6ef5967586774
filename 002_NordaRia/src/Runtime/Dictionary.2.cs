/*
 * Exposes a native GcRxDictionary through the non-generic IDictionary. Each explicit interface
 * member calls a protected virtual hook, so subclasses can override it. The hooks cast keys to
 * string and values to RXObject, then call At, AtPut, Contains or Remove. Clear always throws.
 * Keys and Values are each built by walking the enumerator once into a new ArrayList, so later
 * changes to the dictionary do not show in a list already returned. The base class reports itself
 * as sorted, growable, writable and unsynchronized, and reports that it does not delete stored
 * objects.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Runtime;

[Wrapper("GcRxDictionary")]
public partial class Dictionary : RXObject, IDictionary, ICollection, IEnumerable
{
	internal unsafe GcRxDictionary* GetImpObj()
	{
		return (GcRxDictionary*)base.UnmanagedObject.ToPointer();
	}

	protected internal Dictionary(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	protected virtual IEnumerator IEnumerable_GetEnumerator()
	{
		return GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return IEnumerable_GetEnumerator();
	}

	protected virtual void IDictionary_Add(object key, object value)
	{
		// A non-string key or a non-RXObject value throws InvalidCastException before AtPut runs.
		// A null key or value passes through the casts unchanged.
		AtPut((string)key, (RXObject)value);
	}

	void IDictionary.Add(object key, object value)
	{
		IDictionary_Add(key, value);
	}

	protected virtual void IDictionary_Clear()
	{
		// Clear is not supported, so emptying the dictionary means removing each key in turn.
		throw new NotSupportedException();
	}

	void IDictionary.Clear()
	{
		IDictionary_Clear();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	protected virtual bool IDictionary_Contains(object key)
	{
		// A non-string key throws InvalidCastException rather than returning false.
		return Contains((string)key);
	}

	bool IDictionary.Contains(object key)
	{
		return IDictionary_Contains(key);
	}

	protected virtual void IDictionary_Remove(object key)
	{
		Remove((string)key);
	}

	void IDictionary.Remove(object key)
	{
		IDictionary_Remove(key);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SpecialName]
	protected virtual bool get_IsFixedSize()
	{
		return false;
	}

	object IDictionary.this[object key]
	{
		get
		{
			// Uses the same casts as Add, so a wrongly typed key or value throws
			// InvalidCastException.
			return At((string)key);
		}
		set
		{
			AtPut((string)key, (RXObject)value);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SpecialName]
	protected virtual bool get_IsReadOnly()
	{
		return false;
	}

	/// <summary>
	/// Subclasses may override this property; the base class reports false.
	/// </summary>
	public virtual bool DeletesObjects
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return false;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SpecialName]
	protected virtual bool get_IsSynchronized()
	{
		return false;
	}

	[SpecialName]
	protected virtual ICollection get_Keys()
	{
		IDictionaryEnumerator enumerator = GetEnumerator();
		ArrayList arrayList = new ArrayList();
		// Calling MoveNext first leaves the list empty when there are no entries. For example,
		// entries "a" and "b" give a two-item list in enumeration order.
		if (enumerator.MoveNext())
		{
			do
			{
				arrayList.Add(enumerator.Key);
			}
			while (enumerator.MoveNext());
		}
		return arrayList;
	}

	[SpecialName]
	protected virtual object get_SyncRoot()
	{
		return null;
	}

	[SpecialName]
	protected virtual ICollection get_Values()
	{
		// Works the same way as get_Keys but collects each entry's Value instead of its Key.
		IDictionaryEnumerator enumerator = GetEnumerator();
		ArrayList arrayList = new ArrayList();
		if (enumerator.MoveNext())
		{
			do
			{
				arrayList.Add(enumerator.Value);
			}
			while (enumerator.MoveNext());
		}
		return arrayList;
	}

	/// <summary>
	/// Reports true unconditionally; nothing here checks any ordering.
	/// </summary>
	public virtual bool IsSorted
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return true;
		}
	}

	/// <summary>
	/// Typed indexer that forwards straight to At and AtPut without any cast.
	/// </summary>
	public virtual RXObject this[string s]
	{
		get
		{
			return At(s);
		}
		set
		{
			AtPut(s, value);
		}
	}
}
