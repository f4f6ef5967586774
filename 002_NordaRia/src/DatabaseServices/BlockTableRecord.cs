/*
 * Wraps a native block table record: it appends entities, exposes the draw order table and
 * enumerates its contents through a native iterator. The skip-deleted setting is passed to each
 * enumerator and carried into copies. A static insertion-points event is backed by a static
 * handler field and a subscriber count. The native reactor is attached when the count leaves zero
 * and detached when it returns to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbBlockTableRecord")]
	public partial class BlockTableRecord : SymbolTableRecord, IEnumerable
	{
		internal unsafe OdDbBlockTableRecord* GetImpObj()
		{
			return (OdDbBlockTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal BlockTableRecord(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			// If the body throws before flag is set, the finally block disposes the half-built
			// wrapper instead of leaving it alive.
			bool flag = false;
			try
			{
				// Deleted entries are skipped by default.
				this.m_bSkipDeleted = true;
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

		/// <summary>
		/// A new block, not in a database; entities appended before it is added follow it there.
		/// </summary>
		public unsafe BlockTableRecord() : this(new IntPtr(Module1.BlockTableRecordCreate()), true)
		{
		}

		public unsafe ObjectId AppendEntity(Entity entity)
		{
			// Passes both native pointers to the native append and wraps the returned id;
			// GetImpObj is called on the entity, so it cannot be null.
			return new ObjectId((IntPtr)Module1.BlockTableRecordAppendEntity(this.GetImpObj(), entity.GetImpObj()));
		}

		/// <summary>
		/// The block's draw order table, made on first use.
		/// </summary>
		public unsafe ObjectId DrawOrderTableId
		{
			get { return new ObjectId((IntPtr)Module1.BlockTableRecordGetDrawOrderTableId(this.GetImpObj())); }
		}

		public static event BlockInsertionPointsEventHandler BlockInsertionPoints
		{
			add
			{
				// The first subscription attaches the native reactor.
				BlockTableRecord.IncrementInsPtHandlerCount();
				BlockTableRecord.m_blockInsertionPoints = (BlockInsertionPointsEventHandler)Delegate.Combine(BlockTableRecord.m_blockInsertionPoints, value);
			}
			remove
			{
				// Each removal lowers the count, and the count reaching zero detaches the reactor.
				BlockTableRecord.m_blockInsertionPoints = (BlockInsertionPointsEventHandler)Delegate.Remove(BlockTableRecord.m_blockInsertionPoints, value);
				BlockTableRecord.DecrementInsPtHandlerCount();
			}
		}

		[SpecialName]
		public static void raise_BlockInsertionPoints(object sender, BlockInsertionPointsEventArgs arguments)
		{
			// Copying the delegate to a local before the null check means a removal on another
			// thread cannot make it null between the check and the call.
			BlockInsertionPointsEventHandler blockInsertionPoints = BlockTableRecord.m_blockInsertionPoints;
			if (blockInsertionPoints != null)
			{
				blockInsertionPoints(sender, arguments);
			}
		}

		protected internal virtual unsafe BlockTableRecord Copy()
		{
			// The copy is a new wrapper over the same native pointer, made by RXObject.Create with
			// autoDelete true, and keeps this record's skip-deleted setting.
			BlockTableRecord blockTableRecord2 = (BlockTableRecord)RXObject.Create((IntPtr)((void*)this.GetImpObj()), true);
			blockTableRecord2.m_bSkipDeleted = this.m_bSkipDeleted;
			return blockTableRecord2;
		}

		private static void IncrementInsPtHandlerCount()
		{
			// Post-increment compares the old value, so only the step from 0 to 1 attaches.
			if (BlockTableRecord.m_nInsPtCount++ == 0)
			{
				Module1.BlockInsertionPointsReactorAttach();
			}
		}

		private static void DecrementInsPtHandlerCount()
		{
			// Pre-decrement compares the new value, so only the step from 1 to 0 detaches.
			if (--BlockTableRecord.m_nInsPtCount == 0)
			{
				Module1.BlockInsertionPointsReactorDetach();
			}
		}

		public unsafe BlockTableRecordEnumerator GetEnumerator()
		{
			// The enumerator is given autoDelete true and owns the new native iterator; the
			// skip-deleted flag goes both to the iterator and to the enumerator.
			return new BlockTableRecordEnumerator(new IntPtr(Module1.BlockTableRecordNewIterator(this.GetImpObj(), true, this.m_bSkipDeleted)), true, this.m_bSkipDeleted);
		}

		protected virtual IEnumerator IEnumerable_GetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.IEnumerable_GetEnumerator();
		}

		protected bool SkipDeleted
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bSkipDeleted;
			}
		}

		public static readonly string ModelSpace = "*MODEL_SPACE";

		public static readonly string PaperSpace = "*PAPER_SPACE";

		private static BlockInsertionPointsEventHandler m_blockInsertionPoints;

		private static int m_nInsPtCount;

		private bool m_bSkipDeleted;
	}
}
