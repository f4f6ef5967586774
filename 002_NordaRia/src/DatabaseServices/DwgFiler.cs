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
    /// Takes ownership of the native filer only when autoDelete is true; the pointer is cast, never
    /// copied.
    /// </summary>
    protected DwgFiler(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    /// <summary>
    /// Raw view of the same native object; valid only while this wrapper holds it.
    /// </summary>
    internal unsafe OdDbDwgFiler* GetImpObj()
    {
      return (OdDbDwgFiler*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Reads and writes come in matched pairs, so a writer and its reader must use the same calls
    /// in the same order.
    /// </summary>
    public abstract IntPtr ReadAddress();
    public abstract byte[] ReadBinaryChunk();
    /// <summary>
    /// Marshalled as one byte so the native bool layout matches.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool ReadBoolean();
    public abstract byte ReadByte();
    public abstract void ReadBytes(byte[] value);
    public abstract double ReadDouble();
    public abstract Handle ReadHandle();
    /// <summary>
    /// The four id kinds differ in ownership and pointer strength, so pick the one matching the
    /// reference type.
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
    /// <summary>
    /// Clears the error recorded in FilerStatus so later calls can proceed.
    /// </summary>
    public abstract void ResetFilerStatus();
    /// <summary>
    /// The meaning of method is left to the implementing filer.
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
    public abstract ErrorStatus FilerStatus { get; set; }
    public abstract FilerType FilerType { get; }
    public abstract long Position { get; }
  }

  internal partial class ImpDwgFiler : NordaRia.DatabaseServices.DwgFiler
  {
    /// <summary>
    /// Concrete wrapper used for native filers that have no managed subclass.
    /// </summary>
    public ImpDwgFiler( IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete):base(unmanagedPointer, autoDelete)
    {
    }
  }
}
