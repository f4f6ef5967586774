using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Encapsulates the AutoCAD SortentsTable object.
    /// </summary>
	[Wrapper("OdDbSortentsTable")]
	public class DrawOrderTable : DBObject
	{
        /// <summary>
        /// The native type is the sortents table that this class wraps under the name
        /// DrawOrderTable.
        /// </summary>
        internal unsafe OdDbSortentsTable* GetImpObj()
        {
            return (OdDbSortentsTable*)this.UnmanagedObject.ToPointer();
        }

        protected internal DrawOrderTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
