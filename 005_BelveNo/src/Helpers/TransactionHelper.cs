/*
 * Transaction extension helpers that open the active document's current space record, append a new
 * entity to a space and register it, and open objects cast to a requested type.
 */
using NordaRia.DatabaseServices;
using BelveNo.Utility;

namespace BelveNo.Helpers
{
    static class TransactionHelper
    {
        /// <summary>
        /// 返回当前空间块表记录
        /// </summary>
        /// <param name="tr"></param>
        /// <param name="openMode"></param>
        /// <returns></returns>
        public static BlockTableRecord CurrentSpace(this Transaction tr, OpenMode openMode = OpenMode.ForWrite)
        {
            // The as cast yields null instead of throwing if the object is not a BlockTableRecord.
            return tr.GetObject(Util.CurDoc().Database.CurrentSpaceId, openMode) as BlockTableRecord;
        }

        public static void AddNewlyCreatedDBObject(this Transaction tr, Entity entity, bool add, BlockTableRecord space)
        {
            // The entity is appended to the space first, so it is already in the database when the
            // transaction registers it.
            space.AppendEntity(entity);
            tr.AddNewlyCreatedDBObject(entity, add);
        }

        public static T GetObject<T>(this Transaction tr, ObjectId id, OpenMode mode, bool openErased = false) where T : DBObject
        {
            // A null id returns null without calling the transaction, and an object of the wrong
            // type also yields null through the as cast.
            if (id == ObjectId.Null)
            {
                return null;
            }
            else
            {
                return tr.GetObject(id, mode, openErased) as T;
            }



        }

        public static T GetObject<T>(this Transaction tr, ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer) where T : DBObject
        {
            if (id == ObjectId.Null)
            {
                return null;
            }
            return tr.GetObject(id, mode, openErased, forceOpenOnLockedLayer) as T;
        }
    }
}
