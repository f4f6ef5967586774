/*
 * Disposable handle around a native OdDbFilteredBlockIterator; it stores only the pointer given to
 * DisposableWrapper and returns it through GetImpObj, cast to the native type.
 */
using System;
using NordaRia.Runtime;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices.Filters
{
	[Wrapper("OdDbFilteredBlockIterator")]
	public sealed class FilteredBlockIterator : DisposableWrapper
	{
		internal FilteredBlockIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
		internal unsafe OdDbFilteredBlockIterator* GetImpObj()
		{
			return (OdDbFilteredBlockIterator*)(void*)base.UnmanagedObject;
		}

	}
}
