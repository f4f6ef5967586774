/*
 * Enumerator over a native object-context iterator. The code treats a new or restarted native
 * iterator as already standing on its first item: m_bBeforeFirst makes the first MoveNext only
 * test whether iteration is done, and later calls advance first. Reset restarts the native
 * iterator and sets the flag again.
 */
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectContextCollectionIterator")]
	public partial class ObjectContextCollectionEnumerator : RXObject, IEnumerator
	{
		/// <summary>
		/// True from construction or Reset until the first MoveNext.
		/// </summary>
		private bool m_bBeforeFirst;
		internal ObjectContextCollectionEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			try
			{
				m_bBeforeFirst = true;
			}
			catch
			{
				if (!autoDelete) base.Dispose(true);
				throw;
			}
		}
		internal unsafe OdDbObjectContextCollectionIterator* GetImpObj()
		{
			return (OdDbObjectContextCollectionIterator*)(void*)base.UnmanagedObject;
		}
		public unsafe ObjectContext Current
		{
			// Each read wraps the native context in a new object with autoDelete true; the
			// explicit cast throws InvalidCastException if RXObject.Create returns another type.
			get { return (ObjectContext)RXObject.Create(new IntPtr(Module1.ObjectContextIteratorContext(GetImpObj())), true); }
		}

		public unsafe bool MoveNext()
		{
			if (m_bBeforeFirst)
				m_bBeforeFirst = false;
			else
				Module1.ObjectContextIteratorNext(GetImpObj());
			// Over two items: the first call returns true without advancing (item 1), the second
			// advances to item 2 and returns true, and the third advances past the end and returns
			// false.
			return !Module1.ObjectContextIteratorDone(GetImpObj());
		}

		public unsafe void Reset()
		{
			Module1.ObjectContextIteratorStart(GetImpObj());
			m_bBeforeFirst = true;
		}

		object IEnumerator.Current
		{
			get { return Current; }
		}
	}
}
