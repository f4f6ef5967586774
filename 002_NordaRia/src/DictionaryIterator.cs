using System;
using System .Collections;
using System .Runtime .InteropServices;

namespace NordaRia .Runtime
{

	// Token: 0x02000046 RID: 70
	[Wrapper("OdRxDictionaryIterator")]
	public partial class DictionaryIterator : RXObject, IDictionaryEnumerator
	{
		// Token: 0x06000AF9 RID: 2809 RVA: 0x000126AC File Offset: 0x000108AC
		internal unsafe OdRxDictionaryIterator* GetImpObj()
		{
			OdRxDictionaryIterator* result = (OdRxDictionaryIterator*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000AFD RID: 2813 RVA: 0x0001273E File Offset: 0x0001093E
		internal DictionaryIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		// Token: 0x040000D4 RID: 212
		private bool m_bBeforeFirst = true;

		public virtual unsafe object Key
		{
			get { return new String(Module1.GetStringChars(Module1.RxDictionaryIteratorKey(this.GetImpObj()))); }
		}

		public virtual unsafe object Value
		{
			get { return RXObject.Create(new IntPtr(Module1.RxDictionaryIteratorObject(this.GetImpObj())), false); }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
			if (m_bBeforeFirst)
				m_bBeforeFirst = false;
			else
				Module1.RxDictionaryIteratorNext(this.GetImpObj());
			return !Module1.RxDictionaryIteratorDone(this.GetImpObj());
		}

		// Token: 0x06000AFE RID: 2814 RVA: 0x0001274E File Offset: 0x0001094E
		public virtual void Reset()
		{
			// Reset always throws, so an enumeration cannot restart. A new iterator is needed to
			// walk the dictionary again.
			throw new InvalidOperationException();
		}

		// Token: 0x170001C8 RID: 456
		// (get) Token: 0x06000AFF RID: 2815 RVA: 0x00012760 File Offset: 0x00010960
		public virtual object Current
		{
			get
			{
				// Current returns the boxed DictionaryEntry built by Entry.
				object entry = this.Entry;
				return entry;
			}
		}

		// Token: 0x170001C9 RID: 457
		// (get) Token: 0x06000B07 RID: 2823 RVA: 0x000128BC File Offset: 0x00010ABC
		public virtual DictionaryEntry Entry
		{
			get
			{
				DictionaryEntry result;
				// Key and Value are read afresh on every access; the pair is not cached.
				DictionaryEntry dictionaryEntry = new DictionaryEntry(this.Key, this.Value);
				result = dictionaryEntry;
				return result;
			}
		}
	}
}
