/*
 * Identifies a database object by the address of its native stub, stored as a long, and opens the
 * object through the current top transaction. Equality, ordering and hashing all use that raw
 * value, and IsErased and Database query the native layer with it. The shorter GetObject overloads
 * and the obsolete Open overloads all end in the three-argument GetObject, passing false for any
 * omitted flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbObjectId")]
  public partial struct ObjectId
  {
    /// <summary>
    /// Native stub address as a long; 0 is the null id that IsNull tests for.
    /// </summary>
    internal long m_id;

    /// <summary>
    /// Reads the stub out of the native id through Module1; the struct keeps the stub, not the
    /// pointer to the id.
    /// </summary>
    internal unsafe ObjectId(OdDbObjectId* pId)
    {
      m_id = (long) Module1.GetStubFromObjectId(pId);
    }

    /// <summary>
    /// The int is widened to long, so this overload can only carry addresses that fit in 32 bits.
    /// </summary>
    [Obsolete("Use ObjectId(IntPtr)")]
    public ObjectId(int oldId)
    {
      m_id = oldId;
    }

    /// <summary>
    /// Uses the pointer's value as the stub address; no native lookup happens here.
    /// </summary>
    public ObjectId(IntPtr oldId)
    {
      m_id = oldId.ToInt64();
    }

    /// <summary>
    /// Writes this id's stub into the native id at nativeId and returns that same pointer, so the
    /// storage belongs to the caller.
    /// </summary>
    [SpecialName]
    unsafe internal OdDbObjectId* op_Implicit(OdDbObjectId* nativeId)
    {
      Module1.SetObjectId(nativeId, (OdDbStub*) m_id);
      OdDbObjectId* dbIdPtr = nativeId;
      return dbIdPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Compare(ObjectId value1)
    {
      int num;
      if (m_id > value1.m_id)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    public override int GetHashCode()
    {
      // Keeps only the low 32 bits, so ids whose stubs differ only above bit 31 hash alike.
      int num = (int) m_id;
      return num;
    }

    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased,
      [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      // The transaction comes from this id's own database, so GetObject only works while that
      // database has a top transaction; otherwise it throws with NoActiveTransactions.
      Transaction transaction = null;
      transaction = Database.TransactionManager.TopTransaction;
      if ((DisposableWrapper) transaction == (DisposableWrapper) null)
      {
        throw new Runtime.Exception(ErrorStatus.NoActiveTransactions, "No Top Transaction");
      }
      DBObject result;
      // Rebuilds an equal id from m_id and hands it to the transaction together with the mode and
      // both flags.
      ObjectId objectId = new ObjectId(new IntPtr(m_id));
      result = transaction.GetObject(objectId,
        mode, openErased, forceOpenOnLockedLayer);
      return result;
    }

    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      DBObject dbObject = GetObject(mode, openErased, false);
      return dbObject;
    }

    public DBObject GetObject(OpenMode mode)
    {
      DBObject dbObject = GetObject(mode, false, false);
      return dbObject;
    }

    /// <summary>
    /// Builds a new Database wrapper on each read, around the pointer that Module1 returns for the
    /// stub.
    /// </summary>
    public unsafe Database Database
    {
      get { return new Database(new IntPtr(Module1.ObjectIdGetDatabase((OdDbStub*) m_id)), false); }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ObjectId a, ObjectId b)
    {
      int num;
      if (a.m_id == b.m_id)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator >(ObjectId value1, ObjectId value2)
    {
      int num;
      if (value1.m_id > value2.m_id)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ObjectId a, ObjectId b)
    {
      int num;
      if (a.m_id != b.m_id)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator <(ObjectId value1, ObjectId value2)
    {
      int num;
      if (value1.m_id < value2.m_id)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased,
      [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      DBObject dbObject = GetObject(mode, openErased,
        forceOpenOnLockedLayer);
      return dbObject;
    }

    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      DBObject dbObject = GetObject(mode, openErased, false);
      return dbObject;
    }

    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode)
    {
      DBObject dbObject = GetObject(mode, false, false);
      return dbObject;
    }

    /// <summary>
    /// Formats the raw value in decimal inside parentheses, for example "(140233)", using the
    /// provider for the number.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      object[] args = new object[1];
      string result;
      long oldId = m_id;
      args[0] = oldId;
      result = string.Format(provider, "({0})", args);
      return result;
    }

    public override string ToString()
    {
      string result;
      long oldId = m_id;
      // Gives the same text as the provider overload, formatted with the current culture.
      result = string.Format("({0})", oldId);
      return result;
    }

    [Obsolete("Use System::IntPtr OldIdPtr")]
    public long OldId
    {
      get
      {
        long num = m_id;
        return num;
      }
    }

    /// <summary>
    /// new IntPtr(long) throws OverflowException in a 32-bit process when the value does not fit.
    /// </summary>
    public IntPtr OldIdPtr
    {
      get
      {
        IntPtr intPtr;
        IntPtr intPtr1 = new IntPtr(m_id);
        intPtr = intPtr1;
        return intPtr;
      }
    }

    public bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        int num;
        if (0L == m_id)
        {
          num = 1;
        } else
        {
          num = 0;
        }
        bool flag = num != 0;
        return flag;
      }
    }

    /// <summary>
    /// Queries the native layer with the stub on every read; nothing is cached.
    /// </summary>
    public unsafe bool IsErased
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return Module1.ObjectIdIsErased((OdDbStub*) m_id);
      }
    }

    /// <summary>
    /// The null id: all zero, like default(ObjectId).
    /// </summary>
    public static ObjectId Null
    {
      get
      {
        return new ObjectId();
      }
    }
  }
}
