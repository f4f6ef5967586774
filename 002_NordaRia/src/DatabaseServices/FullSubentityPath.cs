/*
 * Holds a path of object ids ending in a subentity id, built either from a managed array or by
 * reading a native path through Module1 count, item and subentity calls. Equality compares the
 * subentity ids first and then the ids in order by their m_id values. IsNull compares against the
 * shared static fullSubPath, which Null also returns.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.DatabaseServices
{
[Wrapper("OdDbFullSubentPath")]
public partial struct FullSubentityPath
{
    private ObjectId[] m_objectIds;
    private SubentityId m_subentId;
    internal static FullSubentityPath fullSubPath;

    /// <summary>
    /// Keeps the array reference it is given, so later changes to ids show through GetObjectIds and
    /// in comparisons.
    /// </summary>
    public FullSubentityPath(ObjectId[] ids, SubentityId index)
    {
        this.m_objectIds = ids;
        this.m_subentId = index;
    }

    internal unsafe FullSubentityPath(System.IntPtr unmanagedPointer)
    {
        OdDbFullSubentPath* path = (OdDbFullSubentPath*)unmanagedPointer.ToPointer();
        // The array is sized from the native count first, so the loop below fills every slot by
        // index.
        this.m_objectIds = new ObjectId[Module1.FullSubentPathIdCount(path)];
        for (int i = 0; i < this.m_objectIds.Length; i++)
            this.m_objectIds[i] = new ObjectId((System.IntPtr)Module1.FullSubentPathIdAt(path, i));
        this.m_subentId = new SubentityId((System.IntPtr)Module1.FullSubentPathSubentId(path));
    }

    internal static FullSubentityPath CopyFromUnmanagedObject(System.IntPtr unmanagedPointer)
    {
        FullSubentityPath path = new FullSubentityPath(unmanagedPointer);
        return path;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public ObjectId[] GetObjectIds()
    {
        // Returns the stored array itself, not a copy.
        ObjectId[] ids = this.m_objectIds;
        return ids;
    }

    public static bool operator ==(FullSubentityPath a, FullSubentityPath b)
    {
        // A null id array, such as the one in the default Null, is equal only to another null id array.
        if (a.m_subentId == b.m_subentId)
        {
            ObjectId[] idsA = a.m_objectIds;
            ObjectId[] idsB = b.m_objectIds;
            if (idsA == null || idsB == null)
            {
                return idsA == idsB;
            }
            // Paths whose id arrays differ in length fall through to false. Order matters: ids {A,
            // B} and {B, A} with the same subentity id are not equal.
            int count = idsA.Length;
            if (count == idsB.Length)
            {
                for (int i = 0; i < count; i++)
                {
                    ObjectId idB = idsB[i];
                    ObjectId idA = idsA[i];
                    if (idA.m_id != idB.m_id)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        return false;
    }

    public static bool operator !=(FullSubentityPath a, FullSubentityPath b)
    {
        bool ne = !(a == b);
        return ne;
    }

    public bool IsNull
    {
        get
        {
            bool isNull = this.Equals(fullSubPath);
            return isNull;
        }
    }

    public static FullSubentityPath Null
    {
        get
        {
            FullSubentityPath fullSubentityPath = fullSubPath;
            return fullSubentityPath;
        }
    }

    public SubentityId SubentId
    {
        get
        {
            SubentityId subentityId = this.m_subentId;
            return subentityId;
        }
    }
}
}
