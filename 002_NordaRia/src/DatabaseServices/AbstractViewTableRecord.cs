using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Base class for view and viewport table records.
	/// </summary>
	[Wrapper("OdDbAbstractViewTableRecord")]
	public abstract class AbstractViewTableRecord : SymbolTableRecord
	{
		/// <summary>
		/// Hides the base GetImpObj so callers get the view-record pointer type without a cast.
		/// </summary>
		internal unsafe OdDbAbstractViewTableRecord* GetImpObj()
		{	return (OdDbAbstractViewTableRecord*)UnmanagedObject.ToPointer();
		}

		protected internal AbstractViewTableRecord(IntPtr obj, bool autoDelete)
			: base(obj, autoDelete)
		{
		}

		/// <summary>
		/// From the target towards the viewer.
		/// </summary>
		public unsafe Geometry.Vector3d ViewDirection
		{
			get { return Module1.AbstractViewTableRecordGetViewDirection(GetImpObj()); }
		}
	}

	/// <summary>
	/// Concrete wrapper for native view records that have no more specific managed type.
	/// </summary>
	internal sealed class ImpAbstractViewTableRecord : AbstractViewTableRecord
	{
		protected internal ImpAbstractViewTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
