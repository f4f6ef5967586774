/*
 * Walks a native dictionary iterator as managed key and ObjectId pairs, serving both IEnumerator
 * and IDictionaryEnumerator from the same state. MoveNext drives the native iterator. Key, Value
 * and Current read its position afresh on each access, so they only make sense after MoveNext has
 * returned true.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbDictionaryIterator")]
	public partial class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator, IEnumerator
	{
		internal unsafe OdDbDictionaryIterator* GetImpObj()
		{
			return (OdDbDictionaryIterator*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		internal DbDictionaryEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool skipDeleted) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				// Starts before the first entry, so the first MoveNext does not step past the
				// iterator's starting position.
				this.m_bBeforeFirst = true;
				this.m_bSkipDeleted = skipDeleted;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string Key
		{
			get { return new string(Module1.GetStringChars(Module1.DictionaryIteratorName(GetImpObj()))); }
		}

		public unsafe ObjectId Value
		{
			get { return new ObjectId((IntPtr)Module1.DictionaryIteratorObjectId(GetImpObj())); }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNext()
		{
			// The first call only clears the flag; each later call steps the native iterator,
			// skipping deleted entries when the flag asks for it.
			if (this.m_bBeforeFirst)
				this.m_bBeforeFirst = false;
			else
				Module1.DictionaryIteratorStep(GetImpObj(), this.m_bSkipDeleted);
			return !Module1.DictionaryIteratorDone(GetImpObj());
		}

		public virtual void Reset()
		{
			// Reset always throws, so starting over needs a new enumerator.
			throw new InvalidOperationException();
		}

		public DBDictionaryEntry Current
		{
			get
			{
				ObjectId @value = this.Value;
				// Each access builds a new entry from the current key and id.
				return new DBDictionaryEntry(this.Key, @value);
			}
		}

		public DBDictionaryEntry Entry
		{
			get
			{
				return this.Current;
			}
		}

		DictionaryEntry IDictionaryEnumerator.Entry
		{
			get
			{
				return (DictionaryEntry)this.Entry;
			}
		}

		object IDictionaryEnumerator.Key
		{
			get
			{
				return this.Key;
			}
		}

		object IDictionaryEnumerator.Value
		{
			get
			{
				return this.Value;
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		private bool m_bBeforeFirst;

		private bool m_bSkipDeleted;
	}
}
