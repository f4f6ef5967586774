using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a record of the viewport table.
	/// </summary>
	[Wrapper("AcDbViewportTableRecord")]
	public class ViewportTableRecord : AbstractViewTableRecord
	{
		/// <summary>
		/// Same native pointer as the base classes, typed as a viewport record.
		/// </summary>
		internal unsafe OdDbViewportTableRecord* GetImpObj()
		{	return (OdDbViewportTableRecord*)UnmanagedObject.ToPointer();
		}

		protected internal ViewportTableRecord(IntPtr obj, bool autoDelete)
			: base(obj, autoDelete)
		{
		}
	}
}
