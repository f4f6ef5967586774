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

        /// <summary>
        /// The block's entities in drawing order, first drawn first.
        /// </summary>
        public unsafe ObjectIdCollection GetFullDrawOrder(byte honorSortentsMask)
        {
            return new ObjectIdCollection(new IntPtr(Module1.DrawOrderTableGetFullDrawOrder(GetImpObj(), honorSortentsMask)), true);
        }

        public unsafe void MoveToBottom(ObjectIdCollection entityIds)
        {
            Module1.DrawOrderTableMoveToBottom(GetImpObj(), entityIds.GetImpObj());
        }

        /// <summary>
        /// The entities, in their present order, are drawn right after the target.
        /// </summary>
        public unsafe void MoveAbove(ObjectIdCollection entityIds, ObjectId targetId)
        {
            Module1.DrawOrderTableMoveAbove(GetImpObj(), entityIds.GetImpObj(), (OdDbStub*)targetId.m_id);
        }
	}
}
