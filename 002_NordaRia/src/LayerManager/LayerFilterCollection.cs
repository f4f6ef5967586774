/*
 * Read-only collection view over a native array of layer filter pointers. Count and the indexer
 * query the native array on every call, so nothing is cached on the managed side. Each element is
 * wrapped by RXObject.Create with autoDelete false, so the wrappers do not own the native filters.
 * Enumeration goes through LayerFilterCollectionEnumerator, which walks indices through the
 * indexer.
 */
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
		/// Forwards to the explicit ICollection.CopyTo, which writes element i to array[index + i].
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

		object System.Collections.ICollection.SyncRoot
		{	get { return null; }
		}

		/// <summary>
		/// Stores the native array pointer as given.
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

		public unsafe int Count
		{	get { return Module1.squ(GetImpObj()); }
		}

		/// <summary>
		/// Looks up the raw element pointer in the native array data and wraps it; the array keeps
		/// ownership because autoDelete is false.
		/// </summary>
		public unsafe LayerFilter this[int index]
		{	get { return (LayerFilter)RXObject.Create(new IntPtr(Module1.GetLayerFilterData(GetImpObj())[index]), false); }
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{	for (int i = 0; i < Count; i++)
				array.SetValue(this[i], index + i);
		}
	}

	/// <summary>
	/// Index cursor over a LayerFilterCollection that starts before the first element.
	/// </summary>
	internal sealed class LayerFilterCollectionEnumerator : IEnumerator
	{
		private int m_idx;
		private LayerFilterCollection m_col;
		internal LayerFilterCollectionEnumerator(LayerFilterCollection col)
		{	m_col = col;
			m_idx = -1;
		}

		/// <summary>
		/// Checks against Count after incrementing, so with Count 2 the calls yield indices 0 and
		/// 1, then return false at index 2.
		/// </summary>
		public bool MoveNext()
		{	m_idx++;
			return m_idx < m_col.Count;
		}

		public void Reset()
		{	m_idx = -1;
		}

		public object Current
		{	get { return m_col[m_idx]; }
		}
	}
}
