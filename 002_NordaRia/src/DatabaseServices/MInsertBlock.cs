/*
 * Wraps a native multi-insert block reference and exposes its grid layout read-only: column and
 * row counts and the spacing between them. Each value is read from the native object on every
 * access, not cached.
 */
using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD minsert block entity.
	/// </summary>
	[Wrapper("OdDbMInsertBlock")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.MInsertBlock, TD_Mgd]], TD_Mgd")]
	public class MInsertBlock : BlockReference
	{
		/// <summary>
		/// Hides the inherited GetImpObj with the narrower native type that the four grid getters
		/// pass on.
		/// </summary>
		internal unsafe OdDbMInsertBlock* GetImpObj()
		{
			return (OdDbMInsertBlock*)this.UnmanagedObject.ToPointer();
		}

		protected internal MInsertBlock(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		public unsafe int Columns
		{
			get { return Module1.MInsertBlockGetColumns(GetImpObj()); }
		}

		public unsafe double ColumnSpacing
		{
			get { return Module1.MInsertBlockGetColumnSpacing(GetImpObj()); }
		}

		public unsafe int Rows
		{
			get { return Module1.MInsertBlockGetRows(GetImpObj()); }
		}

		public unsafe double RowSpacing
		{
			get { return Module1.MInsertBlockGetRowSpacing(GetImpObj()); }
		}
	}
}
