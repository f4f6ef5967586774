/*
 * Exposes a native int array as a read-only IntegerCollection, keeping the pointer and count given
 * to the constructor without allocating or freeing native memory itself. Reads go through Copy,
 * which checks bounds and then uses Marshal.Copy into a managed array. The mutating overrides all
 * throw NotSupportedException. Dispose only clears the pointer, after which copies move no data.
 */
namespace NordaRia.Geometry
{
	using System;

	/// <summary>
	/// Summary description for ReadOnlyIntegerCollectionOnUnmanagedStorage.
	/// </summary>
	internal sealed class ReadOnlyIntegerCollectionOnUnmanagedStorage: IntegerCollection, IDisposable
	{
		unsafe private int* m_pImp;

		private int m_count;

		/// <summary>
		/// count is stored here and returned by Count.
		/// </summary>
		unsafe public ReadOnlyIntegerCollectionOnUnmanagedStorage(int* pArray, uint count)
		{
			m_pImp = pArray;
			// Count and Capacity both report this value, so Capacity always equals Count.
			m_count = (int)count;
		}

		public override int Count
		{
			get
			{
				return m_count;
			}
		}

		public unsafe sealed override void CopyTo(int[] array, int index)
		{
			// Copies all Count elements starting at index. Copy throws if they don't fit: Count 5
			// into a 6-element array at index 2 fails because 2 + 5 > 6.
			Copy(m_pImp, 0, array, index, Count);
		}

		/// <summary>
		/// Only the setter is overridden here, and it rejects every write.
		/// </summary>
		public override int this[int index]
		{
			set
			{
				throw new NotSupportedException("read only collection");
			}
		}

		public override bool IsFixedSize
		{
			get
			{
				return true;
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public override int Capacity
		{
			get
			{
				return Count;
			}
			set
			{
				throw new NotSupportedException("read only collection");
			}
		}

		public override bool IsSynchronized
		{
			get
			{
				// Reported as true, with SyncRoot as the collection itself.
				return true;
			}
		}

		public override object SyncRoot
		{
			get
			{
				return this;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected void Dispose(bool A_0)
		{
			if (A_0)
			{
				// With the pointer null, later Copy calls skip Marshal.Copy, so ToArray then
				// returns a zero-filled array of length Count.
				unsafe { m_pImp = null; }
			}
		}

		public sealed override int Add(int value)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override void AddRange(int[] range)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override void Clear()
		{
			throw new NotSupportedException("read only collection");
		}

		unsafe private void Copy(int* source, int sourceIndex, int[] destination, int destinationIndex, int length)
		{
			// The destination must hold length elements from destinationIndex, and the source
			// range must lie within Count.
			if (destinationIndex + length > destination.Length)
			{
				throw new ArgumentOutOfRangeException("length");
			}
			if (sourceIndex + length > Count)
			{
				throw new ArgumentOutOfRangeException("length");
			}
			// A zero length or a null source copies nothing and leaves the destination as it was.
			if (length > 0 && source != null)
			{
				System.Runtime.InteropServices.Marshal.Copy(new IntPtr(source + sourceIndex), destination, destinationIndex, length);
			}
		}

		public sealed override void Insert(int index, int value)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override void RemoveAt(int index)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override unsafe int[] ToArray()
		{
			int [] ret_val = null;
			ret_val = new int[Count];
			// Fills a new array of length Count; with Count 0 it returns an empty array, not null.
			Copy(m_pImp, 0, ret_val, 0, Count);
			return ret_val;
		}

		public sealed override void TrimToSize()
		{
			throw new NotSupportedException("read only collection");
		}
	}
}
