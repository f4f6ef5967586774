/*
 * Defines the contract for a filer that reads and writes group-coded values. Each Read method
 * returns the next value as one type, and each Write method takes a DxfCode with the value;
 * floating-point writers also take a precision. Derived classes supply the abstract members, and
 * ImpDxfFiler implements them by passing calls to the native filer that GetImpObj exposes. State
 * queries such as AtEndOfFile, Position and FilerStatus let a caller decide when to stop reading
 * or check whether an earlier call failed.
 */
using System;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbDxfFiler")]
  public abstract class DxfFiler : RXObject
  {
    /// <summary>
    /// Protected internal, so only derived classes and this assembly can build a filer around an
    /// existing native pointer; both arguments go unchanged to RXObject.
    /// </summary>
    protected internal DxfFiler(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the stored unmanaged pointer as the native filer type with no check on the
    /// type, so the result means something only while the wrapped object really is that type.
    /// </summary>
    internal unsafe OdDbDxfFiler* GetImpObj()
    {
      return (OdDbDxfFiler*) UnmanagedObject.ToPointer();
    }

    public virtual void HaltAtClassBoundaries(bool value)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public abstract bool ReadBoolean();

    public abstract byte ReadByte();

    public abstract void ReadBytes(byte[] value);

    public abstract double ReadAngle();

    public abstract double ReadDouble();

    public abstract Handle ReadHandle();

    public abstract ObjectId ReadObjectId();

    public abstract short ReadInt16();

    public abstract int ReadInt32();

    public abstract long ReadInt64();

    public abstract Point2d ReadPoint2d();

    public abstract Point3d ReadPoint3d();

    public abstract Scale3d ReadScale3d();

    public abstract string ReadString();

    public abstract ushort ReadUInt16();

    public abstract uint ReadUInt32();

    public abstract ulong ReadUInt64();

    public abstract Vector2d ReadVector2d();

    public abstract Vector3d ReadVector3d();

    public virtual int RewindFiler()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void SetError(ErrorStatus value, string format, string[] values)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    /// <summary>
    /// Fixes the status to ErrorStatus.BadDxfSequence and hands the format and values to the
    /// three-argument overload, so a derived class that overrides only that overload handles both
    /// forms.
    /// </summary>
    public virtual void SetError(string format, string[] values)
    {
      SetError(ErrorStatus.BadDxfSequence, format, values);
    }

    public abstract bool AtSubclassData(string value);

    public abstract void PushBackItem();

    public abstract ResultBuffer ReadResultBuffer();

    public abstract void ResetFilerStatus();

    public abstract void Seek(long offset, int method);

    /// <summary>
    /// WriteBool and WriteBoolean have the same signature; ImpDxfFiler makes WriteBool call
    /// WriteBoolean, so there the two produce identical output.
    /// </summary>
    public abstract void WriteBool (DxfCode opCode, bool value);

    public abstract void WriteBoolean(DxfCode opCode, bool value);

    public abstract void WriteByte(DxfCode opCode, byte value);

    public abstract void WriteBytes(DxfCode opCode, byte[] chunk);

    /// <summary>
    /// Precision travels with each floating-point write; the Precision property below is a separate
    /// filer-wide value, and nothing in this class links the two.
    /// </summary>
    public abstract void WriteDouble(DxfCode opCode, double value, int precision);

    public abstract void WriteHandle(DxfCode opCode, Handle value);

    public abstract void WriteInt16(DxfCode opCode, short value);

    public abstract void WriteInt32(DxfCode opCode, int value);

    public abstract void WriteInt64(DxfCode opCode, long value);

    public abstract void WriteObjectId(DxfCode opCode, ObjectId value);

    public abstract void WritePoint2d(DxfCode opCode, Point2d value, int precision);

    public abstract void WritePoint3d(DxfCode opCode, Point3d value, int precision);

    public abstract void WriteResultBuffer(ResultBuffer buffer);

    public abstract void WriteScale3d(DxfCode opCode, Scale3d value, int precision);

    public abstract void WriteString(DxfCode opCode, string value);

    public abstract void WriteUInt16(DxfCode opCode, ushort value);

    public abstract void WriteUInt32(DxfCode opCode, uint value);

    public abstract void WriteUInt64(DxfCode opCode, ulong value);

    public abstract void WriteVector2d(DxfCode opCode, Vector2d value, int precision);

    public abstract void WriteVector3d(DxfCode opCode, Vector3d value, int precision);

    public abstract void WriteAngle(DxfCode opCode, double value, int precision);

    public abstract void WriteName(DxfCode opCode, string value);

    public abstract void WriteXDataStart();

    public virtual void WriteEmbeddedObjectStart()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    /// <summary>
    /// Read-only state queries; ImpDxfFiler asks the native filer on every access and caches
    /// nothing on the managed side.
    /// </summary>
    public abstract bool AtEndOfFile { get; }

    public abstract bool AtExtendedData { get; }

    public abstract bool AtEndOfObject { get; }

    public abstract int Precision { get; set; }

    public abstract ErrorStatus FilerStatus();

    public abstract FilerType FilerType { get; }

    public abstract long Position { get; }
  }
}
