/*
 * Abstract enumerable wrapper for a native OdDbObjectContextCollection. GetEnumerator asks native
 * code for a new iterator and wraps it in an ImpObjectContextCollectionEnumerator with autoDelete
 * true. The non-generic IEnumerable path goes through the virtual IEnumerable_GetEnumerator, so a
 * typed foreach and the interface view reach the same method unless a subclass overrides it.
 */
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectContextCollection")]
	public abstract partial class ObjectContextCollection : RXObject, System.Collections.IEnumerable
	{
		/// <summary>
		/// This overload always passes autoDelete true.
		/// </summary>
		protected internal ObjectContextCollection(IntPtr unmanagedPointer) : base(unmanagedPointer, true)
		{
		}
		internal ObjectContextCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
		public unsafe ObjectContextCollectionEnumerator GetEnumerator()
		{
			// Each call creates its own native iterator and wrapper.
			return new ImpObjectContextCollectionEnumerator(new IntPtr(Module1.ObjectContextCollectionNewIterator(GetImpObj())), true);
		}

		internal unsafe OdDbObjectContextCollection* GetImpObj()
		{
			return (OdDbObjectContextCollection*)(void*)base.UnmanagedObject;
		}
		public virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return IEnumerable_GetEnumerator();
		}
	}
}
