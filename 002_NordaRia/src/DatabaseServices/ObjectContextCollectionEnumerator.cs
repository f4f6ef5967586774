using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectContextCollectionIterator")]
	public partial class ObjectContextCollectionEnumerator : RXObject, IEnumerator
	{
		private bool m_bBeforeFirst;
		internal ObjectContextCollectionEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			try
			{
				// Starts before the first element, as IEnumerator requires until MoveNext is
				// called.
				m_bBeforeFirst = true;
			}
			catch
			{
				// Releases the native iterator if construction fails and autoDelete is off.
				if (!autoDelete) base.Dispose(true);
				throw;
			}
		}
		internal unsafe OdDbObjectContextCollectionIterator* GetImpObj()
		{
			return (OdDbObjectContextCollectionIterator*)(void*)base.UnmanagedObject;
		}
		object IEnumerator.Current
		{
			get { return Current; }
		}
	}
}
