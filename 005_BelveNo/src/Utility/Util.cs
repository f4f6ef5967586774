/*
 * Static helpers for the active document: shortcuts to its document, editor, database,
 * transactions and unit settings, plus two per-database registries. ContObjectsCollection keeps,
 * for each drawing database, one id collection per space keyed by the space record's handle. It is
 * filled by AddObjectIdToCollection and purged of closed drawings by CheckDrawingExits. LastDimIds
 * keeps, per database, a stack of recent dimension ids with a reference point, capped at 20
 * entries, which lookups scan newest first for one still usable.
 */
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using BelveNo.Helpers;

namespace BelveNo.Utility
{
    class Util
    {
        #region 属性

        // 文档里当前空间集合
        // key:数据库 value(第一个字段：空间BlockTableRecord的句柄，第二个字段：实际集合对象)
        public static Dictionary<Database, Dictionary<string, ObjectIdCollection>> ContObjectsCollection = new Dictionary<Database, Dictionary<string, ObjectIdCollection>>();

        /// <summary>
        /// When false, GetCurrSpaceObjectIds hands back a fresh empty collection each time, so ids
        /// added through AddObjectIdToCollection are not kept.
        /// </summary>
        public static bool isGetObjectId = true;

        /// <summary>
        /// Per database, each entry pairs a dimension id with a point pushed by SetLastDimId, and
        /// the top of each stack is the newest entry.
        /// </summary>
        public static Dictionary<Database, Stack<(ObjectId, Point3d)>> LastDimIds = new Dictionary<Database, Stack<(ObjectId, Point3d)>>();
        #endregion
        #region 方法

        /// <summary>
        /// 给字段对象赋值
        /// </summary>
        private static void CreateCurrentDrawingCollection()
        {


            // The only caller reaches here after finding no entry for the active database, so Add
            // does not meet a duplicate key.
            Database dwgKey = Database();
             

            Dictionary<string, ObjectIdCollection> currentDrawingCollection = new Dictionary<string, ObjectIdCollection>();

            ContObjectsCollection.Add(dwgKey, currentDrawingCollection);

        }

        /// <summary>
        /// 创建当前空间集合
        /// </summary>
        /// <param name="currentDrawingCollection">当前文档的集合</param>
        private static void CreateCurrentSpaceCollection(Dictionary<string, ObjectIdCollection> currentDrawingCollection)
        {

            using (Transaction tr = StartTransaction())
            {

                // The space record's handle becomes the key, so model space and each layout get
                // their own collection within one drawing.
                using (var btr = tr.GetObject<BlockTableRecord>(Database().CurrentSpaceId, OpenMode.ForRead))
                {
                    if (btr != null)
                    {
                        string CurDWGspaceKey = btr.Handle.ToString();
                        ObjectIdCollection spaceCollection = new ObjectIdCollection();
                        currentDrawingCollection.Add(CurDWGspaceKey, spaceCollection);
                    }
                    return;
                }

            }

        }


        /// <summary>
        /// 获取当前文档的当前空间文件集合
        /// </summary>
        /// <returns></returns>
        public static ObjectIdCollection GetCurrSpaceObjectIds()
        {


            if (!isGetObjectId) //不收集ID 和 增加ID
            {
                return new ObjectIdCollection();
            }

            ObjectIdCollection spaceObjectIds = null;//空间集合



            // Scans the keys for one equal to the active database; null means this drawing has no
            // registry yet.
            var curDwgCurSpaceKey = GetCurrentDatabaseKey(Database(), ContObjectsCollection.Keys) as Database;//当前文档键

            if (curDwgCurSpaceKey == null)//ContObjectsCollection不存在当前文档
            {

                CreateCurrentDrawingCollection();//创建当前文档的集合，并添加字段

                // Looked up again so the new entry is found through the same key comparison.
                curDwgCurSpaceKey = GetCurrentDatabaseKey(Database(), ContObjectsCollection.Keys) as Database;//当前文档键
            }

            if (curDwgCurSpaceKey != null)
            {
                Dictionary<string, ObjectIdCollection> curDwgCollection = ContObjectsCollection[curDwgCurSpaceKey];//获取当前文件的空间对象字段

                using (Transaction tr = StartTransaction())
                {

                    using (var btr = tr.GetObject<BlockTableRecord>(curDwgCurSpaceKey.CurrentSpaceId, OpenMode.ForRead))
                    {
                        if (btr != null)
                        {
                            string curSpaceHandle = btr.Handle.ToString();
                            // CreateCurrentSpaceCollection opens the current space again in its
                            // own transaction and adds the same handle as key, so the lookup below
                            // finds it.
                            if (!curDwgCollection.ContainsKey(curSpaceHandle))
                            {
                                CreateCurrentSpaceCollection(curDwgCollection);//创建当前文档当前空间的集合
                            }

                            spaceObjectIds = curDwgCollection[curSpaceHandle];
                        }
                        // Null comes back only if the current space record can't be opened as a
                        // BlockTableRecord.
                        return spaceObjectIds;
                    }
                }

            }


            return spaceObjectIds;
        }

        /// <summary>
        /// 获取字段的对应键（如果存在）
        /// </summary>
        /// <typeparam name="TK">字段key类型</typeparam>
        /// <typeparam name="T">字段value类型</typeparam>
        /// <param name="key">需要比较的值</param>
        /// <param name="keys">键集合</param>
        /// <returns>相等的键</returns>
        public static object GetCurrentDatabaseKey<TK, T>(TK key, Dictionary<TK, T>.KeyCollection keys)
        {

            // Linear scan with Equals that returns the stored key itself, or null when nothing
            // matches or the set is empty. The result is typed object, so callers cast it back.
            foreach (var keyitem in keys)
            {

                TK curKeyitem = keyitem;


                if (keyitem != null && curKeyitem.Equals(key))
                {
                    return curKeyitem;

                }

            }


            return null;
        }

        /// <summary>
        /// 将刚添加标注对象的Id储存起来
        /// </summary>
        /// <param name="objectId"></param>
        public static void AddObjectIdToCollection(ObjectId objectId)
        {

            // Gets or creates the collection for the active drawing and space first, then adds the
            // id to it.
            GetCurrSpaceObjectIds().Add(objectId);

        }

        /// <summary>
        /// 检查已经关闭的文档并从集合当中移出
        /// </summary>
        public static void CheckDrawingExits()
        {

            DocumentCollection docMag = Application.DocumentManager;

            // Keys are gathered first and removed after the loop, because removing from a
            // Dictionary while enumerating it throws.
            List<Database> deleteDwgKeys = new List<Database>();


            if (ContObjectsCollection.Count > 0)
            {

                foreach (var dwgColKeyVal in ContObjectsCollection)
                {

                    // A database with no open document is taken to mean its drawing was closed.
                    if (docMag.GetDocument(dwgColKeyVal.Key) == null)
                    {
                        deleteDwgKeys.Add(dwgColKeyVal.Key);
                    }
                }
            }


            if (deleteDwgKeys.Count > 0)
            {

                foreach (Database key in deleteDwgKeys)
                {

                    ContObjectsCollection.Remove(key);

                }

            }




        }


        /// <summary>
        /// 删除 LastDimId集合里面的当前文档的 最后一个元素
        /// </summary>
        public static void RemoveCurrentLastDimId()
        {


            Database curDb = Database();



            if (LastDimIds.ContainsKey(curDb))
            {

                Stack<(ObjectId, Point3d id)> stack = LastDimIds[curDb];


                if (stack.Count > 0)
                {
                    // Drops the newest entry; a missing or empty stack is left as it is.
                    stack.Pop();

                    LastDimIds[curDb] = stack;
                }

            }


        }

        /// <summary>
        /// 获取当前文档最后一个nodimid
        /// </summary>
        /// <returns></returns>
        public static (ObjectId, Point3d) GetCurrentLastDim()
        {
            var curDwgKey = GetCurrentDatabaseKey(Database(), LastDimIds.Keys) as Database;

            var lastID = LastDimIds.GetValue(curDwgKey);

            if (lastID != null)
            {

                // ToList on a Stack yields newest first, so the scan starts from the most recent
                // entry.
                List<(ObjectId id, Point3d pt)> lastIDList = lastID.ToList();

                using (Transaction tr = StartTransaction())
                {


                    // Returns the newest entry whose entity is not erased and not on a locked
                    // layer. Erased and locked objects are still opened, so the layer test can run
                    // on them.
                    foreach ((ObjectId id, Point3d pt) item in lastIDList)
                    {
                        var isLockLayer = EntityOnLockedLayer(tr, tr.GetObject<Entity>(item.id, OpenMode.ForRead, true, true));

                        if (!item.id.IsErased && !isLockLayer)
                        {
                            return item;
                        }

                    }

                }

            }

            // With no stack or no usable entry, the default tuple is returned.
            return default;
        }



        /// <summary>
        /// 将标注ID变量压入栈
        /// </summary>
        /// <param name="idPt"></param>
        public static void SetLastDimId((ObjectId id, Point3d pt) idPt)
        {

            var curDwgKey = GetCurrentDatabaseKey(Database(), LastDimIds.Keys) as Database;


            if (curDwgKey != null)
            {

                if (LastDimIds.Count < 1)//当字典长度为0的时候，创建第一个数据
                {
                    LastDimIds[curDwgKey].Push(idPt);
                }
                else
                {

                    var curDwgDim = LastDimIds[curDwgKey];//获得当前文档栈

                    // Keeps each stack at 20 entries or fewer. Once it holds 20, the oldest entry
                    // is dropped before the push, so the 21st dimension pushes out the first.
                    while (curDwgDim.Count >= 20)
                    {
                        RemoveBottomEleFromStack(ref curDwgDim);
                    }
                    curDwgDim.Push(idPt);//添加新元素

                    LastDimIds[curDwgKey] = curDwgDim;

                }



            }
            else
            {
                // The first entry for this drawing starts a new stack keyed by the active
                // database.
                Stack<(ObjectId id, Point3d pt)> stack = new Stack<(ObjectId id, Point3d pt)>();
                stack.Push(idPt);

                LastDimIds.Add(Database(), stack);
            }

        }


        /// <summary>
        /// 移除底部元素
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stack"></param>
        public static void RemoveBottomEleFromStack<T>(ref Stack<T> stack)
        {
            // ToArray lists the stack top first, and reversing gives bottom first so that Skip(1)
            // drops the bottom. The Stack constructor pushes in sequence order, so the old top is
            // again on top. For example, pushes A, B, C give [C, B, A], then [A, B, C], then [B,
            // C], and a new stack with C on top.
            var reversed = stack.ToArray().Reverse();
            reversed = reversed.Skip(1).ToArray();
            // The ref parameter lets the caller's variable point to the new stack.
            stack = new Stack<T>(reversed);
        }

        /// <summary>
        /// 获取LastDimId集合，并且是旋转标注类型的列表
        /// </summary>
        /// <returns></returns>
        public static (ObjectId, Point3d) GetRotDimFromStack()
        {

            var curDwgKey = GetCurrentDatabaseKey(Database(), LastDimIds.Keys) as Database;


            if (curDwgKey != null)
            {

                var curDwgDim = LastDimIds[curDwgKey];

                using (Transaction tr = StartTransaction())
                {
                    // Enumerating a Stack goes newest first, so the most recent live
                    // RotatedDimension is chosen. Entries of other types come back null from the
                    // cast and are skipped.
                    foreach ((ObjectId id, Point3d pt) item in curDwgDim)
                    {

                        var dimItem = tr.GetObject<RotatedDimension>(item.id, OpenMode.ForRead, true);
                        if (dimItem != null && !dimItem.IsErased)
                        {
                            return item;
                        }

                    }
                }
            }

            // With no stack or no match, the result is a null id and the origin.
            return (ObjectId.Null, Point3d.Origin);
        }

        /// <summary>
        ///  将标注ID变量压入栈
        /// </summary>
        /// <param name="db"></param>
        /// <param name="obj"></param>
        public static void SetLastDimId(Database db, DBObject obj)
        {
            Point3d? pt = new Point3d?();

            // Each supported dimension type supplies its own reference point: the dimension line
            // point, the arc point, or the leader end point. Any other object leaves pt null, and
            // nothing is pushed.
            switch (obj)
            {
                case RotatedDimension dim:
                    pt = dim.DimLinePoint;
                    break;
                case AlignedDimension dim:
                    pt = dim.DimLinePoint;
                    break;
                case Point3AngularDimension dim:
                    pt = dim.ArcPoint;
                    break;
                case LineAngularDimension2 dim:
                    pt = dim.ArcPoint;
                    break;
                case OrdinateDimension dim:
                    pt = dim.LeaderEndPoint;
                    break;

            }

            if (pt != null)
            {


                SetLastDimId((obj.Id, pt.Value));
            }
        }

        /// <summary>
        /// 清空最后一个标注水平变量
        /// </summary>
        /// <param name="db">文件对应数据库</param>
        public static void ClearLastDimId(Database db)
        {
            // The key is looked up from the active document's database, and that database's whole
            // stack is removed if present.
            Database dbKey = (Database)GetCurrentDatabaseKey(Database(), LastDimIds.Keys);

            if (dbKey != null)
            {
                LastDimIds.Remove(dbKey);
            }
        }

        /// <summary>
        /// 获取对象是否在锁上
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool EntityOnLockedLayer(Transaction tr, Entity entity)
        {
            // Null when the layer id is null or the record is not a LayerTableRecord, which counts
            // as not locked.
            using (var ltr = tr.GetObject<LayerTableRecord>(entity.LayerId, OpenMode.ForRead))
            {
                if (ltr == null)
                {
                    return false;
                }
                else
                {
                    return ltr.IsLocked;
                }
            }

        }

        /// <summary>
        /// 创建一个图块名称
        /// </summary>
        public static ObjectId CreateAnyBlock()
        {
            try
            {
                ObjectId blockId;

                // Tries Temp1, Temp2 and so on until a name not in the block table is found. For
                // example, with Temp1 and Temp2 taken it creates Temp3.
                int i = 1;
                string blockVarName = "Temp" + i;

                using (var tr = StartTransaction())
                {
                    BlockTable bt = tr.GetObject<BlockTable>(Database().BlockTableId, OpenMode.ForRead);


                    while (bt.Has(blockVarName))
                    {

                        i++;
                        blockVarName = "Temp" + i;

                    }

                    // The table is opened for read for the name search and upgraded to write only
                    // for the Add.
                    bt.UpgradeOpen();

                    using (BlockTableRecord btr = new BlockTableRecord())
                    {
                        btr.Name = blockVarName;
                        bt.Add(btr);
                        tr.AddNewlyCreatedDBObject(btr, true);
                        // The new record's id is read back from the table by its name.
                        blockId = bt[blockVarName];
                    }


                    tr.Commit();
                }

                return blockId;
            }
            catch (Exception e)
            {
                // Any failure before Commit is logged, and ObjectId.Null is returned.
                Logger.ErrorShow(e);


                return ObjectId.Null;
            }

        }

        /// <summary>
        /// 判断选择集里是否有组
        /// </summary>
        /// <param name="objectIds">对象集合</param>
        /// <returns></returns>
        public static bool HasAnyGroupInSelectionSet(ObjectIdCollection objectIds)
        {
            using (var t = StartTransaction())
            {
                foreach (ObjectId id in objectIds)
                {
                    using (var ent = t.GetObject<Entity>(id, OpenMode.ForRead))
                    {
                        // Any persistent reactor id that opens as a Group makes the result true;
                        // other reactors cast to null and are skipped.
                        var gpIds = ent.GetPersistentReactorIds();
                        if (gpIds != null && gpIds.Count>0)
                        {
                            foreach (ObjectId gId in gpIds)
                            {
                                using (var obj = t.GetObject<Group>(gId, OpenMode.ForWrite))
                                {
                                    if (obj == null)
                                    {
                                        continue;
                                    }
                                    return true;
                                }

                            }
                        }
                        
                    }

                }
            }


            return false;
        }

        public static Document CurDoc()
        {
            return Application.DocumentManager.MdiActiveDocument;
        }

        public static string CurDocId()
        {
            // The text form of the document's unmanaged pointer serves as an identifier for the
            // active document.
            return CurDoc().UnmanagedObject.ToString();
        }

        public static Editor Editor()
        {
            return CurDoc().Editor;
        }

        /// <summary>
        /// Starts a transaction on the active document's database; callers dispose it and commit
        /// when they write.
        /// </summary>
        public static Transaction StartTransaction()
        {
            return CurDoc().Database.TransactionManager.StartTransaction();
        }

        public static Database Database()
        {
            return CurDoc().Database;
        }



        /// <summary>
        /// These unit settings are read straight from the active document's database on each call.
        /// </summary>
        public static int DimLunit()
        {
            return Database().Dimlunit;
        }

        public static int Lunit()
        {
            return Database().Lunits;
        }

        public static int Aunit()
        {
            return Database().Aunits;
        }

        public static Vector3d Ucsxdir()
        {
            return Database().Ucsxdir;
        }




        public static int Luprec()
        {
            // With no database, the fallback precision is 4 here and 0 for Auprec.
            if (Database() == null)
                return 4;
            return Database().Luprec;
        }

        public static int Auprec()
        {
            if (Database() == null)
                return 0;
            return Database().Auprec;
        }

        public static UnitsValue Insunits()
        {
            return Database().Insunits;
        }

        public static Point3d RoundPoint(Point3d source)
        {
            // Rounds each coordinate to LUPREC decimals. For example, with 2, (1.2345, 0.999, 5)
            // becomes (1.23, 1, 5).
            return new Point3d(
                Math.Round(source.X, Luprec()),
                Math.Round(source.Y, Luprec()),
                Math.Round(source.Z, Luprec()));
        }

        public static int AngleNormalize(ref double angle)
        {
            // The sign is taken before the modulo, and C# % keeps the dividend's sign. So -7
            // becomes about -0.717 and the method returns -1, while 7 becomes about 0.717 and
            // returns 1. Zero counts as positive.
            int angleSign = angle < 0 ? -1 : 1;
            angle %= 2 * Math.PI;
            return angleSign;
        }

        #endregion
    }
}
