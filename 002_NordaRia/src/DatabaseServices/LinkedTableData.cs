/*
 * Wraps a chain of native table-data objects, where TableContent derives from FormattedTableData,
 * which derives from LinkedTableData. LinkedTableData reads the row count, the column count and
 * the state of a single cell through Module1 calls on its native pointer. Each class has its own
 * non-virtual GetImpObj, which reinterprets the same unmanaged pointer as its own native type.
 * LinkedTableData and FormattedTableData each offer a static Create that builds a wrapper of that
 * exact class from a pointer and an autoDelete flag.
 */
using System;


using NordaRia.Geometry;
using NordaRia.Runtime;

using System.CodeDom.Compiler;
#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbLinkedTableData")]
	public partial class LinkedTableData : LinkedData
	{
		/// <summary>
		/// These members are defined in LinkedTableData, so they use its GetImpObj even when the
		/// object is a FormattedTableData or a TableContent.
		/// </summary>
		public unsafe int NumberOfRows
		{
			get { return Module1.LinkedTableDataNumRows(GetImpObj()); }
		}

		public unsafe int NumberOfColumns
		{
			get { return Module1.LinkedTableDataNumColumns(GetImpObj()); }
		}

		/// <summary>
		/// Row and column are passed to the native call unchanged, with no range check here.
		/// </summary>
		public unsafe CellStates GetCellState(int row, int column)
		{
			return Module1.LinkedTableDataGetCellState(GetImpObj(), row, column);
		}

		internal unsafe OdDbLinkedTableData* GetImpObj()
		{
			OdDbLinkedTableData* ptr = (OdDbLinkedTableData*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal static LinkedTableData Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			LinkedTableData result = new LinkedTableData(unmanagedPointer, autoDelete);
			return result;
		}

		protected internal LinkedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}

	[Wrapper("OdDbFormattedTableData")]
	public class FormattedTableData : LinkedTableData
	{
		internal unsafe OdDbFormattedTableData* GetImpObj()
		{
			OdDbFormattedTableData* ptr = (OdDbFormattedTableData*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal FormattedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		protected internal static FormattedTableData Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			FormattedTableData result = new FormattedTableData(unmanagedPointer, autoDelete);
			return result;
		}
	}

	[Wrapper("OdDbTableContent")]
	public class TableContent : FormattedTableData
	{
		internal unsafe OdDbTableContent* GetImpObj()
		{
			OdDbTableContent* ptr = (OdDbTableContent*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal TableContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
