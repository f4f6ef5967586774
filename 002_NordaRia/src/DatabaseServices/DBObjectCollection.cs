using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using NordaRia.Runtime;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using Ex = NordaRia.Runtime.Exception;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Class implements the collection of DBObjects.
	/// </summary>
	/// <include file='apiRefExamples.xml' path='API_Reference/Classes[@name="DBObjectCollection"]/Class/*' />
	/// <include file='ODA_API_Reference.xml' path='ODA_API/Classes[@name="OdDbVoidPtrArray"]/Class/*' />
	[Wrapper("OdDbVoidPtrArray")]
	public sealed partial class DBObjectCollection : DisposableWrapper, IList
	{
		#region Internal methods

		/// <summary>
		/// Reinterprets the held native pointer as the array type that the Module1 helpers take;
		/// every native call in this class goes through this cast.
		/// </summary>
		internal unsafe Int32Vector* GetImpObj()
		{
			return (Int32Vector*)UnmanagedObject.ToPointer();
		}

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Wraps an existing native pointer array. If setup throws, the finally block disposes this
		/// wrapper at once, so a half-built object does not keep the native array.
		/// </summary>
		internal unsafe DBObjectCollection(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			// ok becomes true only as the last step of the try, so any earlier exception leaves it
			// false and triggers the dispose below.
			bool ok = false;
			try
			{
				// The native count is used only as initial capacity. The list itself starts empty
				// and gets its entries later through SetWrapper and InsertWrapper.
				int length = Module1.GetVoidPtrArrayCount( GetImpObj() );
				// store wrappered objects to avoid GC
				m_wrappers = new List<DBObject>( length );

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

		/// <summary>
		/// An empty native pointer array of its own.
		/// </summary>
		public unsafe DBObjectCollection()
			: this(new IntPtr(Module1.InitVoidPtrArray((Int32Vector*)Module1.@new(8uL))), true)
		{
		}

		/// <summary>
		/// Drops the wrappers held by this collection and then deletes 
		/// the underlying array itself.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			// Walks from the last index down so each removal does not shift entries still to be
			// visited. Indexes past the wrapper list give null from GetWrapper and are skipped.
			for ( int i = Module1.GetVoidPtrArraySize( GetImpObj() ) - 1; i >= 0; i-- )
			{
				if ( GetWrapper( i ) != null )
				{
					// remove wrapper of deleted managed object
					// so it will not be accessed after deletion
					// of managed C++ object
					m_wrappers.RemoveAt( i );
				}
			}
			// The native array is destroyed only after the wrappers are dropped, and only when the
			// pointer is not null.
			Int32Vector* obj = GetImpObj();
			if( obj != null )
				Module1.DestroyVoidPtrArray( obj, 1u );
		}

		#endregion

		#region Methods

		/// <summary>
		/// Removes all elements from the collection. 
		/// </summary>
		public unsafe int Add( DBObject value )
		{
			void* p = value.GetImpObj();
			int index = Module1.PopVoidPtr( GetImpObj(), &p );
			SetWrapper( index, value );
			return index;
		}

		public unsafe int IndexOf( DBObject value )
		{
			for ( int i = 0; i < Count; i++ )
			{
				if ( *Module1.GetVoidPtrAt( GetImpObj(), i ) == value.GetImpObj() )
					return i;
			}
			return -1;
		}

		[ return: MarshalAs( UnmanagedType.U1 ) ]
		public bool Contains( DBObject value )
		{
			return IndexOf( value ) != -1;
		}

		public unsafe void Insert( int index, DBObject value )
		{
			void* p = value.GetImpObj();
			Module1.sfp( GetImpObj(), index, &p );
			InsertWrapper( index, value );
		}

		public void Remove( DBObject value )
		{
			int index = IndexOf( value );
			if ( index != -1 )
				RemoveAt( index );
		}

		public unsafe void Clear()
		{
			// Removes from the end so each RemoveAt hits the current last slot and no element is
			// shifted before it is removed.
			for ( int i = Module1.GetVoidPtrArraySize( GetImpObj() ) - 1; i >= 0; i-- )
				RemoveAt( i );
		}

		/// <summary>
		/// Copies the elements of the DBObjectCollection to an Array, starting
		/// at a particular Array index.
		/// </summary>
		public unsafe void CopyTo( DBObject[] arr, int index )
		{
			Int32Vector* impObj = GetImpObj();
			for ( int i = 0; i < Count; ++i )
				arr[ i + index ] = this[ i ];
		}

		/// <summary>
		/// Gets an enumerator for this collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new DBObjectEnumerator( this );
		}

		#region ICollection implementation

		/// <summary>
		/// Copies the elements of the DBObjectCollection to an Array, starting
		/// at a particular Array index.
		/// </summary>
		unsafe void ICollection.CopyTo( Array array, int index )
		{
			Int32Vector* impObj = GetImpObj();
			for ( int i = 0; i < Count; ++i )
				array.SetValue( this[ i ], i + index );
		}

		#endregion

		#region IList implementation

		/// <summary>
		/// Adds an Object to the end of the DBObjectCollection.
		/// </summary>
		int IList.Add( Object value )
		{
			// Any value that is not a DBObject, null included, is rejected with ArgumentException
			// rather than stored.
			DBObject obj = value as DBObject;
			if( obj != null )
				return Add( obj );
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// Determines whether a element is in the DBObjectCollection.
		/// </summary>
		[ return: MarshalAs( UnmanagedType.U1 ) ]
		bool IList.Contains( Object value )
		{
			DBObject obj = value as DBObject;
			if( obj != null )
				return Contains( obj );
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of a value in 
		/// the DBObjectCollection or in a portion of it.
		/// </summary>
		int IList.IndexOf( Object value )
		{
			DBObject obj = value as DBObject;
			if( obj != null )
				return IndexOf( obj );
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// Inserts an element into the DBObjectCollection at the specified index.
		/// </summary>
		void IList.Insert( int index, Object value )
		{
			DBObject obj = value as DBObject;
			if( obj != null )
				Insert( index, obj );
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the DBObjectCollection.
		/// </summary>
		void IList.Remove( Object value )
		{
			DBObject obj = value as DBObject;
			if( obj != null )
				Remove( obj );
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// Gets or sets the element at the specified index of the DBObjectCollection.
		/// </summary>
		Object IList.this[ int index ]
		{
			get
			{
				// This may be null when no wrapper has been recorded for that slot.
				Object obj = this[ index ];
				return obj;
			}
			set
			{
				DBObject obj = value as DBObject;
				if( obj != null )
					this[ index ] = obj;
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Removes the element at the specified index of the DBObjectCollection.
		/// </summary>
		public unsafe void RemoveAt( int index )
		{
			// The wrapper list can be shorter than the native array, so an entry is removed only
			// when GetWrapper finds a non-null wrapper at this index.
			if ( GetWrapper( index ) != null )
			{
				m_wrappers.RemoveAt( index );
			}
			if ( index < 0 || index >= Module1.GetVoidPtrArrayLength( GetImpObj() ) )
				throw new ArgumentOutOfRangeException( "index" );

			Module1.RemoveVoidPtrAt( GetImpObj(), index );
		}

		#endregion

		#endregion

		#region Properties

		#region Collection properties

		/// <summary>
		/// Gets the number of elements actually contained in the DBObjectCollection.
		/// </summary>		
		/// <value>
		/// The number of elements actually contained in the DBObjectCollection.
		/// </value>
		public unsafe int Count
		{
			get
			{
				// The count comes from the native array, not from m_wrappers, which may be
				// shorter.
				return Module1.GetVoidPtrArrayLength( GetImpObj() );
			}
		}

		#region IList implementation

		/// <summary>
		/// Gets a value indicating whether the DBObjectCollection has a fixed size.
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
		/// Gets a value indicating whether the DBObjectCollection is read-only.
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
		/// Gets a value indicating whether access to the DBObjectCollection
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
		/// Gets an object that can be used to synchronize access to the DBObjectCollection.
		/// </summary>
		object ICollection.SyncRoot
		{
			get
			{
				// No synchronization object is offered, so callers that need locking must use an
				// object of their own.
				return null;
			}
		}

		#endregion

		#endregion

		#region Private

		/// <summary>
		/// Returns wrapped object or NULL if item does not exist.
		/// </summary>
		private DBObject GetWrapper( int index )
		{
			// avoid exception if OdArray does not have specified index
			// because OdArray is dynamic array so it does not resize when you
			// remove items and only increases when you add items
			return ( m_wrappers.Count <= index ) ? null : 
				m_wrappers[ index ];
		}

		/// <summary>
		/// Inserts wrapped object.
		/// </summary>
		private void InsertWrapper( int index, DBObject value )
		{
			// Pads with nulls until index equals Count, because List.Insert accepts only index <=
			// Count. For example, with 2 wrappers and index 5, three nulls are added and the value
			// lands at index 5.
			if ( index > m_wrappers.Count )
			{
				do
				{
					m_wrappers.Add( null );
				}
				while ( index > m_wrappers.Count );
			}
			m_wrappers.Insert( index, value );
		}

		/// <summary>
		/// Sets wrapped object.
		/// </summary>
		private void SetWrapper( int index, DBObject value )
		{
			// Pads with nulls until index is an existing slot. For example, with 2 wrappers and
			// index 4, three nulls give Count 5 and slot 4 is then overwritten.
			if ( index >= m_wrappers.Count )
			{
				do
				{
					m_wrappers.Add( null );
				}
				while ( index >= m_wrappers.Count );
			}
			m_wrappers[ index ] = value;
		}

		/// <summary>
		/// Parallel to the native array by index: slot i holds the managed wrapper whose native
		/// object sits in native slot i. This keeps those wrappers reachable for as long as the
		/// collection is. It may be shorter than the native array and may hold nulls.
		/// </summary>
		IList<DBObject> m_wrappers;

		#endregion

		#region ODA members

		/// <summary>
		/// Gets and sets the DBObjectCollection element
		/// at the specified index.
		/// </summary>
		/// <param name="index"> The zero-based index of the element to get or set. </param>
		/// <value>
		/// The value of the element at the specified index. 
		/// </value>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// index is less than zero or index is equal to or greater than
		/// Count.
		/// </exception>
		/// <include file='ODA_API_Reference.xml' path='ODA_API/Classes[@name="OdDbVoidPtrArray"]/Class/Functions[@name="operatorind"]/*' />
		public unsafe DBObject this[ int index ]
		{
			get
			{
				Int32Vector* impObj = GetImpObj();
				// Bounds are checked against the native length, not against the wrapper list.
				if ( index < 0 ||
					 index >= Module1.GetVoidPtrArrayLength( impObj ) )
				{
					throw new ArgumentOutOfRangeException("index");
				}

				// it is possible that this function may not have been called but the 
				// methods Insert or Add may have been called.  As such we need to to take into
				// account the the array index 'index' does not have to contain valid data but
				// may have returned due to a CAD interface function
				// return wrapped object or NULL
				return GetWrapper( index );
			}
			set
			{
				Int32Vector* impObj = GetImpObj();
				if ( index < 0 ||
					 index >= Module1.GetVoidPtrArrayLength( impObj ) )
				{
					throw new ArgumentOutOfRangeException("index");
				}

				// keep wrapped object to avoid GC
				*(long*)Module1.GetVoidPtrAt( impObj, index ) = (long)value.GetImpObj();
				SetWrapper( index, value );
			}
		}

		#endregion

		#endregion
	}
}
