using System;
using System.Collections;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.LayerManager
{
	/// <summary>
	/// Provides the ability to store and manipulate data in a collection of LayerFilter objects.
	/// </summary>
	[Wrapper("OdArray<OdLyLayerFilter*>")]
	public sealed class LayerFilterCollection : ICollection
	{
		/// <summary>
		/// Forwards to the ICollection CopyTo, so the array and index rules are those of that
		/// member.
		/// </summary>
		public void CopyTo(LayerFilter[] array, int index)
		{	((ICollection)this).CopyTo((Array)array, index);
		}

		IEnumerator System.Collections.IEnumerable.GetEnumerator( )
		{	IEnumerator ret = GetEnumerator();
			return ret;
		}

		bool System.Collections.ICollection.IsSynchronized
		{	get { return false; }
		}

		/// <summary>
		/// SyncRoot is null and IsSynchronized is false, so callers cannot lock through this
		/// collection.
		/// </summary>
		object System.Collections.ICollection.SyncRoot
		{	get { return null; }
		}

		/// <summary>
		/// Keeps the native array pointer and its owning filter; the collection stays valid only
		/// while both live.
		/// </summary>
		internal unsafe LayerFilterCollection(System.IntPtr pCol, LayerFilter filter)
		{
			m_pCol = (UserRecord*)pCol.ToPointer();
			m_pFilter = filter;
		}

		internal unsafe UserRecord* GetImpObj()
		{
			return m_pCol;
		}


		private unsafe UserRecord* m_pCol;
		private LayerFilter m_pFilter;
		public IEnumerator GetEnumerator()
		{	IEnumerator ret = new LayerFilterCollectionEnumerator(this);
			return ret;
			}
	}
}
