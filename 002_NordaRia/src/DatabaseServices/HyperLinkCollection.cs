using System;
using System.Collections;
using System.Runtime.InteropServices;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Provides a set of methods to access, add and remove 
	/// hyperlinks from the hyperlink collection.
	/// </summary>
	/// <include file='apiRefExamples.xml' path='API_Reference/Classes[@name="HyperLinkCollection"]/Class/*' />
	/// <include file='ODA_API_Reference.xml' path='ODA_API/Classes[@name="OdDbHyperlinkCollection"]/Class/*' />
	[ Wrapper( "OdDbHyperlinkCollection" ) ]
	public sealed partial class HyperLinkCollection : DisposableWrapper, IList
	{
		#region Internal methods

		/// <summary>
		/// Reinterprets the held native pointer as the native hyperlink collection.
		/// </summary>
		internal unsafe OdDbHyperlinkCollection* GetImpObj()
		{
			return (OdDbHyperlinkCollection*)UnmanagedObject.ToPointer();
		}

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// entity is the native entity that owns the list, and collection is the native list this
		/// wrapper holds. If setup throws, the wrapper disposes itself before the exception leaves.
		/// </summary>
		internal unsafe HyperLinkCollection( System.IntPtr entity, IntPtr collection, bool autoDelete )
			: base( collection, autoDelete )
		{
			bool ok = false;
			try
			{
				// keep the owning entity
				m_pEntity = (OdDbEntity*)entity.ToPointer();
				ok = true;
			}
			finally
			{
				if ( !ok )
				{
					Dispose( true );
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Determines whether the specified hyperlink
		/// is in the hyperlink collection.
		/// </summary>
		/// <param name="value"> 
		/// The hyperlink to locate in the hyperlink collection.
		/// </param>
		/// <include file='apiRefExamples.xml' path='API_Reference/desktop/Methods/HyperLinkCollection/Contains.*' />
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(HyperLink value)
        {
            bool bRet;
            // Membership rests entirely on IndexOf: the hyperlink counts as present when IndexOf
            // gives a non-negative index.
            if (IndexOf(value) >= 0)
                bRet = true;
            else
                bRet = false;

            return bRet;
        }

		/// <summary>
		/// Copies the elements of the HyperLinkCollection to an Array, starting
		/// at a particular Array index.
		/// </summary>
		/// <include file='apiRefExamples.xml' path='API_Reference/desktop/Methods/HyperLinkCollection/CopyTo.*' />
		public void CopyTo(HyperLink[] arr, int index)
		{
			for (int i = 0; i < Count; ++i)
				arr[i + index] = this[i];
		}

		/// <summary>
		/// Gets an enumerator for this collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new HyperLinkEnumerator(this);
		}

		/// <summary>
		/// Adds a hyperlink to the end of the HyperLinkCollection and returns its index.
		/// </summary>
		public int Add(HyperLink value)
		{
			int index = Count;
			Insert(index, value);
			return index;
		}

		/// <summary>
		/// Returns the index of the hyperlink, or -1 when it is not in the collection.
		/// </summary>
		public int IndexOf(HyperLink value)
		{
			for (int i = 0; i < Count; ++i)
				if (this[i].Equals(value))
					return i;
			return -1;
		}

		/// <summary>
		/// Inserts a hyperlink into the HyperLinkCollection at the specified index.
		/// </summary>
		public unsafe void Insert(int index, HyperLink value)
		{
			Module1.HyperlinkCollectionInsertAt(GetImpObj(), index, value.GetImpObj());
		}

		/// <summary>
		/// Removes the hyperlink at the specified index.
		/// </summary>
		public unsafe void RemoveAt(int index)
		{
			Module1.HyperlinkCollectionRemoveAt(GetImpObj(), index);
		}

		/// <summary>
		/// Removes all hyperlinks, the last first.
		/// </summary>
		public void Clear()
		{
			while (Count > 0)
				RemoveAt(Count - 1);
		}

		#region ICollection implementation

		/// <summary>
		/// Copies the elements of the HyperLinkCollection to an Array, starting
		/// at a particular Array index.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			for (int i = 0; i < Count; ++i)
				array.SetValue(this[i], i + index);
		}

		#endregion

		#region IList implementation

		/// <summary>
		/// Adds a hyperlink to the end of the HyperLinkCollection.
		/// </summary>
		int IList.Add(Object value)
		{
            // The cast throws InvalidCastException for a value that is not a HyperLink. Unlike the
            // indexer setter, these IList members do not turn that into ArgumentException.
            return Add((HyperLink)value);
		}

		/// <summary>
		/// Determines whether a hyperlink is in the HyperLinkCollection.
		/// </summary>
		[ return: MarshalAs( UnmanagedType.U1 ) ]
		bool IList.Contains(Object value)
		{
			return Contains((HyperLink)value);
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of a value
		///  in the HyperLinkCollection or in a portion of it.
		/// </summary>
		int IList.IndexOf(Object value)
		{
			return IndexOf((HyperLink)value);
		}

		/// <summary>
		/// Inserts a hyperlink into the HyperLinkCollection at the specified index.
		/// </summary>
		void IList.Insert(int index, Object value)
		{
			Insert(index, (HyperLink)value);
		}

		/// <summary>
		/// Removes the first occurrence of a specific hyperlink from the HyperLinkCollection.
		/// </summary>
		void IList.Remove(Object value)
		{
			Remove((HyperLink)value);
		}

		/// <summary>
		/// Gets and sets the hyperlinke collection element at the specified index.
		/// </summary>
		/// <param name="index">
		/// The zero-based index of the element to get or set.
		/// </param>
		/// <value>
		/// The hyperlink collection element at the specified index.
		/// </value>
		Object IList.this[int index]
		{
			get
			{
				Object value = this[index];
				return value;
			}

			set
			{
				// A null value or a value that is not a HyperLink is rejected with
				// ArgumentException.
				HyperLink val = value as HyperLink;
				if( val != null )
					this[index] = val;
				else
					throw new ArgumentException();
			}
		}
		#endregion

		#region Explicit methods

		/// <summary>
		/// Removes the first occurrence of a specific object from the HyperLinkCollection.
		/// </summary>
        public void Remove(HyperLink value)
        {
            // Looks the hyperlink up first and then removes it by position, so only the first
            // match is removed.
            RemoveAt(IndexOf(value));
        }

		#endregion

		#endregion

		#region Properties

		#region Collection properties

		/// <summary>
		/// Gets the number of hyperlinks in the HyperLinkCollection.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				return Module1.HyperlinkCollectionCount(GetImpObj());
			}
		}

		/// <summary>
		/// Gets a value indicating whether the HyperLinkCollection has a fixed size.
		/// </summary>
		bool IList.IsFixedSize
		{
			[ return: MarshalAs( UnmanagedType.U1 ) ]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the HyperLinkCollection is read-only.
		/// </summary>
		bool IList.IsReadOnly
		{
			[ return: MarshalAs( UnmanagedType.U1 ) ]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether access to the HyperLinkCollection
		/// is synchronized (thread-safe).
		/// </summary>
		bool ICollection.IsSynchronized
		{
			[ return: MarshalAs( UnmanagedType.U1 ) ]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the HyperLinkCollection.
		/// </summary>
		object ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		#endregion

		#region private members

		/// <summary>
		/// Held as a raw native pointer, so this wrapper keeps no managed reference to the owning
		/// entity.
		/// </summary>
		private unsafe OdDbEntity* m_pEntity;

		#endregion

		#region ODA members

		/// <summary>
		/// Gets and sets the hyperlinke collection element at the specified index.
		/// </summary>
		/// <param name="index">
		/// The zero-based index of the element to get or set.
		/// </param>
		/// <value>
		/// The hyperlink collection element at the specified index.
		/// </value>
		/// <include file='apiRefExamples.xml' path='API_Reference/desktop/Methods/HyperLinkCollection/idx.*' />
        public HyperLink this[int index]
        {
            get
            {
                unsafe
                {
                    return new HyperLink(new IntPtr(Module1.HyperlinkCollectionItem(GetImpObj(), index)), false);
                }
            }
            set
            {
                // Removal must come first. Inserting first would push the old element to index +
                // 1, and the removal would then drop the new one.
                RemoveAt(index);
                Insert(index, value);
            }
        }

		#endregion

		#endregion
	}
}
