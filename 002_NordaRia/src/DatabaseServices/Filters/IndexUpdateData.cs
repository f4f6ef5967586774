/*
 * Disposable wrapper for a native OdDbIndexUpdateData pointer; unlike the other wrappers here, its
 * constructor takes no autoDelete argument and always passes false.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices.Filters
{
	[Wrapper("OdDbIndexUpdateData")]
	public sealed class IndexUpdateData : DisposableWrapper
	{
		internal unsafe OdDbIndexUpdateData* GetImpObj()
		{
			return (OdDbIndexUpdateData*)(void*)UnmanagedObject;
		}
		internal IndexUpdateData(IntPtr unmanagedPointer) : base(unmanagedPointer, false)
		{
		}
	}
}
