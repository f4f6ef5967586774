/*
 * Wraps a native object iterator as a forward-only enumerator of ObjectId values. The constructor
 * marks the position as before the first item. The first MoveNext only clears that mark, later
 * calls step the native iterator, and each call reports whether items remain. Reset always throws.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectIterator")]
	public sealed partial class ObjectIterator : RXObject , System.Collections.IEnumerator
	{
		private bool m_bBeforeFirst;
		/// <summary>
		/// Gets a pointer to the underlying unmanaged OdDbObjectIterator.
		/// </summary>

		internal unsafe OdDbObjectIterator * GetImpObj ()
		{
			return (OdDbObjectIterator *) this.UnmanagedObject.ToPointer ();
		}

		internal ObjectIterator (IntPtr unmanagedPointer, bool autoDelete)
			: base (unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try {
				this.m_bBeforeFirst = true;
				flag = true;
			} finally {
				if (!flag) {
					this.Dispose (true);
				}
			}
		}

		public unsafe ObjectId Current {
			get { return new ObjectId ((IntPtr) Module1.ObjectIteratorObjectId (GetImpObj ())); }
		}

		object System.Collections.IEnumerator.Current {
			get { return Current; }
		}

		public unsafe bool MoveNext ()
		{
			// Skipping the step on the first call keeps the native iterator's starting item as the
			// first Current value.
			if (m_bBeforeFirst)
				m_bBeforeFirst = false;
			else
				Module1.ObjectIteratorStep (GetImpObj ());
			return !Module1.ObjectIteratorDone (GetImpObj ());
		}

		public void Reset ()
		{
			throw new InvalidOperationException ();
		}
	}
}
