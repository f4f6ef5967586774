/*
 * Wraps a native table entity on top of BlockReference. The row, column and cell views are created
 * lazily on first access and kept in fields. Enumerating the table enumerates its Cells range,
 * through a virtual hook that subclasses can replace.
 */
using System;
using System.Collections.Generic;
using NordaRia.Runtime;
using NordaRia.Colors;
using NordaRia.Geometry;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Table, TD_Mgd]], TD_Mgd"), Wrapper("AcDbTable")]
	public partial class Table : BlockReference, System.Collections.IEnumerable
	{
		protected internal Table(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdDbTable* GetImpObj()
		{
			return (OdDbTable*)(void*)this.UnmanagedObject;
		}

		/// <summary>
		/// NumRows and NumColumns query the native table on every read, unlike the cached Rows and
		/// Columns wrappers.
		/// </summary>
		public unsafe int NumRows
		{
			get
			{
				return Module1.TableNumRows(GetImpObj());
			}
		}

		public unsafe int NumColumns
		{
			get
			{
				return Module1.TableNumColumns(GetImpObj());
			}
		}

		/// <summary>
		/// Protected and virtual so that a subclass can change what enumerating a Table yields. The
		/// explicit IEnumerable.GetEnumerator always routes here.
		/// </summary>
		protected virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
		{
			return Cells.GetEnumerator();
		}

		private CellRange m_cells;
		public CellRange Cells
		{
			get
			{
				// The range is fixed from the row and column counts at first access. For example,
				// a 3-row, 4-column table gives a range from (0, 0) to (2, 3), and later reads
				// return the same cached range.
				if(m_cells == null)
					m_cells = CellRange.Create(this, 0, 0, Rows.Count - 1, Columns.Count - 1);

				return m_cells;
			}
		}
		private ColumnsCollection m_columns;
		public ColumnsCollection Columns
		{
			get
			{
				if (null == m_columns)
					m_columns = new ColumnsCollection(this);

				return m_columns;
			}
		}
		private RowsCollection m_rows;
		public RowsCollection Rows
		{
			get
			{
				if(null == m_rows)
					m_rows = new RowsCollection(this);

				return m_rows;
			}
		}
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return IEnumerable_GetEnumerator();
		}
	}
}
