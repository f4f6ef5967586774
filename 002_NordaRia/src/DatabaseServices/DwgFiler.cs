/*
 * Defines the abstract surface of a binary filer that reads and writes primitive values, geometry,
 * handles and object ids, and supplies ImpDwgFiler as the concrete wrapper for a native filer
 * pointer. Every ImpDwgFiler member fetches the native pointer through GetImpObj and hands it,
 * with any argument, to the matching Module1 function. The wrapper therefore keeps no state of its
 * own: position and status live on the native side. ReadString is the only member that reshapes a
 * result, copying native characters into a managed string.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbDwgFiler")]
  public abstract partial class DwgFiler : RXObject
  {
    /// <summary>
    /// Protected, so only subclasses such as ImpDwgFiler can wrap a native pointer. autoDelete is
    /// passed on to RXObject unchanged.
    /// </summary>
    protected DwgFiler(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    /// <summary>
    /// Reinterprets the wrapped IntPtr as a native filer pointer. Every ImpDwgFiler member calls it
    /// afresh rather than caching the pointer.
    /// </summary>
    internal unsafe OdDbDwgFiler* GetImpObj()
    {
      return (OdDbDwgFiler*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// The address read and write carry a raw IntPtr, so the value is a pointer-sized integer, not
    /// a managed reference.
    /// </summary>
    public abstract IntPtr ReadAddress();
    public abstract byte[] ReadBinaryChunk();
    /// <summary>
    /// U1 marshals the bool as a single byte across the native boundary, matching the WriteBoolean
    /// parameter below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool ReadBoolean();
    public abstract byte ReadByte();
    /// <summary>
    /// Returns nothing, so any data read reaches the caller only through the array it passes in.
    /// </summary>
    public abstract void ReadBytes(byte[] value);
    public abstract double ReadDouble();
    public abstract Handle ReadHandle();
    /// <summary>
    /// Ownership and pointer ids, each hard or soft, get four separate read methods, matched by
    /// four write methods further down.
    /// </summary>
    public abstract ObjectId ReadHardOwnershipId();
    public abstract ObjectId ReadHardPointerId();
    public abstract short ReadInt16();
    public abstract int ReadInt32();
    public abstract long ReadInt64();
    public abstract Point2d ReadPoint2d();
    public abstract Point3d ReadPoint3d();
    public abstract Scale3d ReadScale3d();
    public abstract ObjectId ReadSoftOwnershipId();
    public abstract ObjectId ReadSoftPointerId();
    public abstract string ReadString();
    public abstract UInt16 ReadUInt16();
    public abstract UInt32 ReadUInt32();
    public abstract UInt64 ReadUInt64();
    public abstract Vector2d ReadVector2d();
    public abstract Vector3d ReadVector3d();
    public abstract void ResetFilerStatus();
    /// <summary>
    /// method is an int passed through untouched to the native seek. This layer does no range check
    /// on it or on offset.
    /// </summary>
    public abstract void Seek(long offset, int method);
    public abstract void WriteAddress(IntPtr value);
    public abstract void WriteBinaryChunk(byte[] chunk);
    public abstract void WriteBoolean([MarshalAs(UnmanagedType.U1)] bool value);
    public abstract void WriteByte(byte value);
    public abstract void WriteBytes(byte[] value);
    public abstract void WriteDouble(double value);
    public abstract void WriteHandle(Handle handle);
    public abstract void WriteHardOwnershipId(ObjectId value);
    public abstract void WriteHardPointerId(ObjectId value);
    public abstract void WriteInt16(Int16 value);
    public abstract void WriteInt32(Int32 value);
    public abstract void WriteInt64(Int64 value);
    public abstract void WritePoint2d(Point2d value);
    public abstract void WritePoint3d(Point3d value);
    public abstract void WriteScale3d(Scale3d value);
    public abstract void WriteSoftOwnershipId( ObjectId value);
    public abstract void WriteSoftPointerId(ObjectId value);
    public abstract void WriteString(String value);
    public abstract void WriteUInt16(UInt16 value);
    public abstract void WriteUInt32(UInt32 value);
    public abstract void WriteUInt64(UInt64 value);
    public abstract void WriteVector2d(Vector2d value);
    public abstract void WriteVector3d(Vector3d value);
    /// <summary>
    /// Status is both readable and writable here, separately from ResetFilerStatus. ImpDwgFiler
    /// forwards the two accessors to distinct native getter and setter calls.
    /// </summary>
    public abstract ErrorStatus FilerStatus { get; set; }
    public abstract FilerType FilerType { get; }
    /// <summary>
    /// Read-only; moving the position goes through Seek.
    /// </summary>
    public abstract long Position { get; }
  }

  internal partial class ImpDwgFiler : NordaRia.DatabaseServices.DwgFiler
  {
    /// <summary>
    /// Public, so other code in the assembly can wrap any native filer pointer. It adds nothing to
    /// the base class.
    /// </summary>
    public ImpDwgFiler( IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete):base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Like every override below, it passes GetImpObj() and the arguments straight to one Module1
    /// call and returns that call's result with no conversion.
    /// </summary>
    public override unsafe IntPtr ReadAddress()
    {
      return Module1.DwgFilerReadAddress(GetImpObj());
    }

    public override unsafe byte[] ReadBinaryChunk()
    {
      return Module1.DwgFilerReadBinaryChunk(GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool ReadBoolean()
    {
      return Module1.DwgFilerReadBoolean(GetImpObj());
    }

    public override unsafe byte ReadByte()
    {
      return Module1.DwgFilerReadByte(GetImpObj());
    }

    public override unsafe void ReadBytes(byte[] value)
    {
      Module1.DwgFilerReadBytes(GetImpObj(), value);
    }

    public override unsafe double ReadDouble()
    {
      return Module1.DwgFilerReadDouble(GetImpObj());
    }

    public override unsafe Handle ReadHandle()
    {
      return Module1.DwgFilerReadHandle(GetImpObj());
    }

    public override unsafe ObjectId ReadHardOwnershipId()
    {
      return Module1.DwgFilerReadHardOwnershipId(GetImpObj());
    }

    public override unsafe ObjectId ReadHardPointerId()
    {
      return Module1.DwgFilerReadHardPointerId(GetImpObj());
    }

    public override unsafe short ReadInt16()
    {
      return Module1.DwgFilerReadInt16(GetImpObj());
    }

    public override unsafe int ReadInt32()
    {
      return Module1.DwgFilerReadInt32(GetImpObj());
    }

    public override unsafe long ReadInt64()
    {
      return Module1.DwgFilerReadInt64(GetImpObj());
    }

    public override unsafe Point2d ReadPoint2d()
    {
      return Module1.DwgFilerReadPoint2d(GetImpObj());
    }

    public override unsafe Point3d ReadPoint3d()
    {
      return Module1.DwgFilerReadPoint3d(GetImpObj());
    }

    public override unsafe Scale3d ReadScale3d()
    {
      return Module1.DwgFilerReadScale3d(GetImpObj());
    }

    public override unsafe ObjectId ReadSoftOwnershipId()
    {
      return Module1.DwgFilerReadSoftOwnershipId(GetImpObj());
    }

    public override unsafe ObjectId ReadSoftPointerId()
    {
      return Module1.DwgFilerReadSoftPointerId(GetImpObj());
    }

    /// <summary>
    /// Uses two native calls: DwgFilerReadString fetches the native string and GetStringChars
    /// exposes its characters. new string then copies those characters into a managed string.
    /// </summary>
    public override unsafe string ReadString()
    {
      return new string(Module1.GetStringChars(Module1.DwgFilerReadString(GetImpObj())));
    }

    public override unsafe UInt16 ReadUInt16()
    {
      return Module1.DwgFilerReadUInt16(GetImpObj());
    }

    public override unsafe UInt32 ReadUInt32()
    {
      return Module1.DwgFilerReadUInt32(GetImpObj());
    }

    public override unsafe UInt64 ReadUInt64()
    {
      return Module1.DwgFilerReadUInt64(GetImpObj());
    }

    public override unsafe Vector2d ReadVector2d()
    {
      return Module1.DwgFilerReadVector2d(GetImpObj());
    }

    public override unsafe Vector3d ReadVector3d()
    {
      return Module1.DwgFilerReadVector3d(GetImpObj());
    }

    /// <summary>
    /// Forwards to its own native call rather than setting FilerStatus, so what a reset does is
    /// decided natively.
    /// </summary>
    public override unsafe void ResetFilerStatus()
    {
      Module1.DwgFilerResetFilerStatus(GetImpObj());
    }

    /// <summary>
    /// Offset and method pass through unchanged. Read Position afterwards to see where the filer
    /// stands.
    /// </summary>
    public override unsafe void Seek(long offset, int method)
    {
      Module1.DwgFilerSeek(GetImpObj(), offset, method);
    }

    public override unsafe void WriteAddress(IntPtr value)
    {
      Module1.DwgFilerWriteAddress(GetImpObj(), value);
    }

    /// <summary>
    /// The chunk array is handed on as it is, whereas ReadBinaryChunk returns an array from
    /// Module1.
    /// </summary>
    public override unsafe void WriteBinaryChunk(byte[] chunk)
    {
      Module1.DwgFilerWriteBinaryChunk(GetImpObj(), chunk);
    }

    /// <summary>
    /// The U1 attribute repeats the abstract declaration, so the override also marshals the bool as
    /// one byte.
    /// </summary>
    public override unsafe void WriteBoolean([MarshalAs(UnmanagedType.U1)] bool value)
    {
      Module1.DwgFilerWriteBoolean(GetImpObj(), value);
    }

    public override unsafe void WriteByte(byte value)
    {
      Module1.DwgFilerWriteByte(GetImpObj(), value);
    }

    public override unsafe void WriteBytes(byte[] value)
    {
      Module1.DwgFilerWriteBytes(GetImpObj(), value);
    }

    public override unsafe void WriteDouble(double value)
    {
      Module1.DwgFilerWriteDouble(GetImpObj(), value);
    }

    public override unsafe void WriteHandle(Handle handle)
    {
      Module1.DwgFilerWriteHandle(GetImpObj(), handle);
    }

    public override unsafe void WriteHardOwnershipId(ObjectId value)
    {
      Module1.DwgFilerWriteHardOwnershipId(GetImpObj(), value);
    }

    public override unsafe void WriteHardPointerId(ObjectId value)
    {
      Module1.DwgFilerWriteHardPointerId(GetImpObj(), value);
    }

    public override unsafe void WriteInt16(Int16 value)
    {
      Module1.DwgFilerWriteInt16(GetImpObj(), value);
    }

    public override unsafe void WriteInt32(Int32 value)
    {
      Module1.DwgFilerWriteInt32(GetImpObj(), value);
    }

    public override unsafe void WriteInt64(Int64 value)
    {
      Module1.DwgFilerWriteInt64(GetImpObj(), value);
    }

    public override unsafe void WritePoint2d(Point2d value)
    {
      Module1.DwgFilerWritePoint2d(GetImpObj(), value);
    }

    public override unsafe void WritePoint3d(Point3d value)
    {
      Module1.DwgFilerWritePoint3d(GetImpObj(), value);
    }

    public override unsafe void WriteScale3d(Scale3d value)
    {
      Module1.DwgFilerWriteScale3d(GetImpObj(), value);
    }

    public override unsafe void WriteSoftOwnershipId(ObjectId value)
    {
      Module1.DwgFilerWriteSoftOwnershipId(GetImpObj(), value);
    }

    public override unsafe void WriteSoftPointerId(ObjectId value)
    {
      Module1.DwgFilerWriteSoftPointerId(GetImpObj(), value);
    }

    /// <summary>
    /// A null value is passed straight to Module1; no check is made here.
    /// </summary>
    public override unsafe void WriteString(String value)
    {
      Module1.DwgFilerWriteString(GetImpObj(), value);
    }

    public override unsafe void WriteUInt16(UInt16 value)
    {
      Module1.DwgFilerWriteUInt16(GetImpObj(), value);
    }

    public override unsafe void WriteUInt32(UInt32 value)
    {
      Module1.DwgFilerWriteUInt32(GetImpObj(), value);
    }

    public override unsafe void WriteUInt64(UInt64 value)
    {
      Module1.DwgFilerWriteUInt64(GetImpObj(), value);
    }

    public override unsafe void WriteVector2d(Vector2d value)
    {
      Module1.DwgFilerWriteVector2d(GetImpObj(), value);
    }

    public override unsafe void WriteVector3d(Vector3d value)
    {
      Module1.DwgFilerWriteVector3d(GetImpObj(), value);
    }

    /// <summary>
    /// The getter and setter map to separate native calls, so a set followed by a get reflects
    /// whatever the native side stored.
    /// </summary>
    public override unsafe ErrorStatus FilerStatus
    {
      get { return Module1.DwgFilerGetFilerStatus(GetImpObj()); }
      set { Module1.DwgFilerSetFilerStatus(GetImpObj(), value); }
    }

    /// <summary>
    /// Read-only; the filer kind comes from the native object and cannot be changed through this
    /// wrapper.
    /// </summary>
    public override unsafe FilerType FilerType
    {
      get { return Module1.DwgFilerGetFilerType(GetImpObj()); }
    }

    /// <summary>
    /// Read-only position from the native filer, as a long, matching the long offset that Seek
    /// accepts.
    /// </summary>
    public override unsafe long Position
    {
      get { return Module1.DwgFilerGetPosition(GetImpObj()); }
    }
  }
}
