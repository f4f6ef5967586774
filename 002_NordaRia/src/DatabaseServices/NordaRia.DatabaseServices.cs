/*
 * Wraps a native array of dynamic block reference properties and keeps the owning BlockReference
 * with it. GetEnumerator walks the array through a dedicated enumerator, and a typed CopyTo reuses
 * the untyped ICollection copy. Teardown runs a native routine on the array and then frees its
 * 24-byte block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

[Wrapper("GcArray<GcDbDynBlockReferenceProperty, GcObjectsAllocator<GcDbDynBlockReferenceProperty> >")]
public sealed partial class DynamicBlockReferencePropertyCollection : DisposableWrapper, ICollection, IEnumerable
{
	internal DynamicBlockReferencePropertyCollection(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, BlockReference reference)
		: base(unmanagedPointer, autoDelete)
	{
		// If storing the reference throws, the finally block disposes the base wrapper before the
		// exception leaves the constructor.
		bool success = false;
		try
		{
			mpRef = reference;
			success = true;
		}
		finally
		{
			if (!success)
			{
				base.Dispose(true);
			}
		}
	}

	public void CopyTo(DynamicBlockReferenceProperty[] a, int index)
	{
		((ICollection)this).CopyTo((Array)a, index);
	}

	internal unsafe bfd* GetImpObj()
	{
		return (bfd*)base.UnmanagedObject.ToPointer();
	}

	protected sealed override unsafe void DeleteUnmanagedObject()
	{
		bfd* impObj = GetImpObj();
		// A null pointer skips teardown entirely. Otherwise the native routine runs on the array
		// before its 24-byte block is deleted.
		if (impObj != null)
		{
			Module1.xhv(impObj, 0u);
			Module1.delete((void*)impObj, 24uL);
		}
	}

	public IEnumerator GetEnumerator()
	{
		// Each call returns a new enumerator bound to this collection.
		return new DynamicBlockReferencePropertyCollectionEnumerator(this);
	}

	[SpecialName]
	internal object get_SyncRoot()
	{
		// Returns null rather than an object that callers could lock on.
		return null;
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	internal bool get_IsSynchronized()
	{
		return false;
	}
}
