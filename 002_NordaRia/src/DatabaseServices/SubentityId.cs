/*
 * Packs a subentity's type in data1, its index in data2 and an optional class pointer in data3,
 * with equality built from the Type, Index and TypeClass views of those fields. Values come from
 * the public constructors or from a native id read through NativeMethods. The static Null is built
 * from a zero pointer, which gives type 0, index 0 and no class.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.DatabaseServices
{
[Wrapper("OdDbSubentId")]
public struct SubentityId
{
    internal int data1;
    internal int data2;
    internal unsafe void* data3;
    internal static SubentityId subId;

    static unsafe SubentityId()
    {
        subId = default(SubentityId);
        subId = new SubentityId(System.IntPtr.Zero);
    }

    public unsafe SubentityId(RXClass classType, int i)
    {
        // The type is fixed at 5 here whatever classType is; only the class pointer depends on it.
        this.data1 = 5;
        this.data2 = i;
        if (classType != null)
        {
            this.data3 = ((void*)classType.GetImpObj());
        }
        else
        {
            this.data3 = (void*)((long)0);
        }
    }

    public unsafe SubentityId(SubentityType type, System.IntPtr i)
    {
        this.data1 = (int) type;
        // The pointer's numeric value becomes the index, cast through long to int.
        this.data2 = (int)((long)i.ToPointer());
        this.data3 = (void*)((long)0);
    }

    public unsafe SubentityId(SubentityType type, int i)
    {
        this.data1 = (int) type;
        this.data2 = i;
        this.data3 = (void*)((long)0);
    }

    internal unsafe SubentityId(System.IntPtr unmanagedPointer)
    {
        OdDbSubentId* id = (OdDbSubentId*)unmanagedPointer.ToPointer();
        if (id != ((OdDbSubentId*)0))
        {
            this.data1 = (int) NativeMethods.SubentIdType(id);
            this.data2 = (int) NativeMethods.SubentIdIndex(id);
            // The class pointer is not read from the native id, so TypeClass is null for every
            // value built here.
            this.data3 = (void*)((long)0);
        }
        else
        {
            this.data1 = 0;
            this.data2 = 0;
            this.data3 = (void*)((long)0);
        }
    }

    public override int GetHashCode()
    {
        // Example: type 2 and index 3 give (2 + 1) * 3 = 9; any value with index 0 hashes to 0.
        return ((this.data1 + 1) * this.data2);
    }

    public static bool operator ==(SubentityId a, SubentityId b)
    {
        if (((a.Type == b.Type) && (a.Index == b.Index)) && (a.TypeClass == b.TypeClass))
        {
            return true;
        }
        return false;
    }

    public static bool operator !=(SubentityId a, SubentityId b)
    {
        if (((a.Type == b.Type) && (a.Index == b.Index)) && (a.TypeClass == b.TypeClass))
        {
            return false;
        }
        return true;
    }

    public static SubentityId Null
    {
        get
        {
            SubentityId subentityId = subId;
            return subentityId;
        }
    }

    public SubentityType Type
    {
        get
        {
            SubentityType type = (SubentityType) this.data1;
            return type;
        }
    }

    public int Index
    {
        get
        {
            int data = this.data2;
            return data;
        }
    }

    public unsafe RXClass TypeClass
    {
        get
        {
            RXClass unmanagedObject;
            if (this.data3 != null)
            {
                // A new RXClass is made around the stored pointer on each call, with false as its
                // second argument.
                unmanagedObject = new RXClass(new System.IntPtr(this.data3), false);
            }
            else
            {
                unmanagedObject = null;
            }
            return unmanagedObject;
        }
    }
}
}
