/*
 * Wraps native data-link types (cells, a cell array, columns, tables and linked data) plus two
 * plain value types. DataCellCollection presents a native cell array as an IList, and count,
 * append, insert, search, removal and clear each go through a Module1 call on the array pointer.
 * Reading an element does not hand out the stored cell. Instead, the indexer fetches the cell at
 * that position and wraps a native copy of it in a new DataCell. CellReference holds a row and
 * column pair, and DataTypeParameter fixes a data type and a unit type at construction and
 * compares by both.
 */
using System;
using System.Collections;
using NordaRia.Runtime;
using NordaRia.Geometry;
#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbDataCell")]
	public sealed class DataCell : RXObject
	{
		internal unsafe OdDbDataCell* GetImpObj()
		{
			OdDbDataCell* ptr = (OdDbDataCell*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		internal DataCell(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Copies the native cell through DataCellCopy and wraps the copy with autoDelete set to
		/// true, so the new DataCell is a separate object from the cell the pointer came from.
		/// </summary>
		internal static unsafe DataCell CopyFromUnmanagedObject(IntPtr unmanagedPointer)
		{
			return new DataCell(new IntPtr(Module1.DataCellCopy((OdDbDataCell*)unmanagedPointer.ToPointer())), true);
		}
	}

	[Wrapper("OdDbDataCellArray")]
	public sealed partial class DataCellCollection : DisposableWrapper, IList
	{
		internal unsafe WindowRect* GetImpObj()
		{
			WindowRect* ptr = (WindowRect*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected DataCellCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe int Count
		{
			get
			{
				return Module1.DataCellArrayLength(GetImpObj());
			}
		}

		public unsafe DataCell this[int index]
		{
			get
			{
				// Each read builds a new DataCell around a fresh copy, so two reads of the same
				// index give two distinct wrappers.
				return DataCell.CopyFromUnmanagedObject(new IntPtr(Module1.GetCell(Module1.GetCellAt(GetImpObj(), index))));
			}
			set
			{
				// The setter, Add, Insert and IndexOf all pass the given cell's native pointer, so
				// a null value throws NullReferenceException at value.GetImpObj() before reaching
				// the native array.
				Module1.DataCellArraySetAt(GetImpObj(), index, value.GetImpObj());
			}
		}

		public unsafe int Add(DataCell value)
		{
			return Module1.DataCellArrayAppend(GetImpObj(), value.GetImpObj());
		}

		public unsafe void Insert(int index, DataCell value)
		{
			Module1.DataCellArrayInsertAt(GetImpObj(), index, value.GetImpObj());
		}

		public unsafe int IndexOf(DataCell value)
		{
			return Module1.DataCellArrayIndexOf(GetImpObj(), value.GetImpObj());
		}

		public void Remove(DataCell value)
		{
			// Looks the cell up with IndexOf and removes it at the index that call returns.
			RemoveAt(IndexOf(value));
		}

		public unsafe void RemoveAt(int index)
		{
			Module1.DataCellArrayRemoveAt(GetImpObj(), index);
		}

		public unsafe void Clear()
		{
			Module1.DataCellArrayClear(GetImpObj());
		}

		public IEnumerator GetEnumerator()
		{
			return new DataCellCollectionEnumerator(this);
		}

		public bool Contains(DataCell value)
		{
			// A cell counts as present when the native IndexOf returns anything other than -1.
			bool result = ((IndexOf(value) != -1) ? true : false);
			return result;
		}

		public void CopyTo(DataCell[] arr, int index)
		{
			ICollectionCopyTo(arr, index);
		}

		void System.Collections.ICollection.CopyTo(Array arr, int index)
		{
			int count = Count;
			// Walks the source and the target together: source index i is written to arr[index],
			// and index advances each step. For example, four cells with index 1 fill slots 1 to
			// 4, and each element is a copy made by the indexer.
			for (int i = 0; i < count; i++, index++) {
				arr.SetValue(this[i], index);
			}
		}

		/// <summary>
		/// The explicit IList members cast the object to DataCell and forward to the typed method,
		/// so an object of another type throws InvalidCastException.
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			int result = Add((DataCell)value);
			return result;
		}

		bool System.Collections.IList.Contains(object value)
		{
			bool result = Contains((DataCell)value);
			return result;
		}

		int System.Collections.IList.IndexOf(object value)
		{
			int result = IndexOf((DataCell)value);
			return result;
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (DataCell)value);
		}

		void System.Collections.IList.Remove(object value)
		{
			Remove((DataCell)value);
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				object result = this[index];
				return result;
			}
			set
			{
				this[index] = (DataCell)value;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				object result = null;
				return result;
			}
		}
	}

	[Wrapper("OdDbDataColumn")]
	public class DataColumn : RXObject
	{
		internal unsafe OdDbDataColumn* GetImpObj()
		{
			OdDbDataColumn* ptr = (OdDbDataColumn*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal DataColumn(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("OdDbDataTable")]
	public class DataTable : DBObject
	{
		internal unsafe OdDbDataTable* GetImpObj()
		{
			OdDbDataTable* ptr = (OdDbDataTable*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal DataTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("OdDbLinkedData")]
	public abstract class LinkedData : DBObject
	{
		internal unsafe OdDbLinkedData* GetImpObj()
		{
			OdDbLinkedData* ptr = (OdDbLinkedData*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal LinkedData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}

	/// <summary>
	/// A concrete sealed subclass of the abstract LinkedData, built from a native pointer in the
	/// same way as its base.
	/// </summary>
	internal sealed class ImpLinkedData : LinkedData
	{
		protected internal ImpLinkedData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}

	/// <summary>
	/// A plain row and column pair. The constructor takes the row first, and both values can be
	/// changed later through the setters.
	/// </summary>
	public struct CellReference
	{
		private int mnColumn;

		private int mnRow;

		public CellReference(int row, int column)
		{
			mnRow = row;
			mnColumn = column;
		}

		public int Column
		{
			get
			{
				int result = mnColumn;
				return result;
			}
			set
			{
				mnColumn = value;
			}
		}

		public int Row
		{
			get
			{
				int result = mnRow;
				return result;
			}
			set
			{
				mnRow = value;
			}
		}
	}

	[Wrapper("OdDb::DataType")]
	public struct DataTypeParameter
	{
		private DataType m_DataType;

		private UnitType m_UnitType;

		public DataType DataType
		{
			get
			{
				DataType result = m_DataType;
				return result;
			}
			set
			{
				// The setter accepts only the value already held and throws on any other, so the
				// data type is fixed by the constructor. The UnitType setter follows the same
				// rule.
				if (value != m_DataType) {
					throw new NordaRia.Runtime.Exception();
				}
			}
		}

		public UnitType UnitType
		{
			get
			{
				UnitType result = m_UnitType;
				return result;
			}
			set
			{
				if (value != m_UnitType) {
					throw new NordaRia.Runtime.Exception();
				}
			}
		}

		public DataTypeParameter(DataType dataType, UnitType unitType)
		{
			m_DataType = dataType;
			m_UnitType = unitType;
		}

		/// <summary>
		/// Two parameters are equal when both the unit type and the data type match; != and Equals
		/// use the same pair.
		/// </summary>
		public static bool operator ==(DataTypeParameter t1, DataTypeParameter t2)
		{
			bool result = ((t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType) ? true : false);
			return result;
		}

		public static bool operator !=(DataTypeParameter t1, DataTypeParameter t2)
		{
			bool result = ((t1.m_UnitType != t2.m_UnitType || t1.m_DataType != t2.m_DataType) ? true : false);
			return result;
		}

		public override bool Equals(object other)
		{
			bool result;
			if (!(other is DataTypeParameter)) {
				result = false;
			} else {
				DataTypeParameter dataTypeParameter = (DataTypeParameter)other;
				result = ((m_UnitType == dataTypeParameter.m_UnitType && m_DataType == dataTypeParameter.m_DataType) ? true : false);
			}
			return result;
		}

		public override int GetHashCode()
		{
			// Multiplies the two enum values as ints. Equal parameters give equal hashes, but so
			// do swapped pairs: 2 and 3 or 3 and 2 both give 6, and any pair containing 0 gives 0.
			int result = ((int)m_UnitType) * ((int)m_DataType);
			return result;
		}
	}
}
