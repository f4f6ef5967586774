/*
 * Implements each abstract DxfFiler member except WriteBool by passing the native pointer from
 * GetImpObj, plus the call's arguments, to the matching Module1 function. Reads pull one typed
 * value, and writes push a DxfCode and a value, plus a precision for floating-point types. The
 * state properties query the native filer on each access. Only ReadString and ReadResultBuffer
 * reshape a native result into a new managed object, and only WriteResultBuffer unwraps a managed
 * argument to its native pointer.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Concrete filer for native filers that have no managed subclass; every member goes to the
  /// native filer.
  /// </summary>
  internal sealed class ImpDxfFiler : DxfFiler
  {
    /// <summary>
    /// Passes the pointer and autoDelete flag straight to DxfFiler. Because the class is sealed and
    /// internal, instances come only from code in this assembly.
    /// </summary>
    protected internal ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The return is declared as a one-byte boolean for marshalling, the same as on AtSubclassData.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool ReadBoolean()
    {
      return Module1.DxfFilerReadBoolean(GetImpObj());
    }

    public override unsafe byte ReadByte()
    {
      return Module1.DxfFilerReadByte(GetImpObj());
    }

    /// <summary>
    /// The call returns nothing, so any data the native read yields can reach the caller only
    /// through the supplied array, which is passed as is whatever its length.
    /// </summary>
    public override unsafe void ReadBytes(byte[] value)
    {
      Module1.DxfFilerReadBytes(GetImpObj(), value);
    }

    /// <summary>
    /// The angle comes back as a plain double; no unit conversion happens on the managed side.
    /// </summary>
    public override unsafe double ReadAngle()
    {
      return Module1.DxfFilerReadAngle(GetImpObj());
    }

    public override unsafe double ReadDouble()
    {
      return Module1.DxfFilerReadDouble(GetImpObj());
    }

    public override unsafe Handle ReadHandle()
    {
      return Module1.DxfFilerReadHandle(GetImpObj());
    }

    public override unsafe ObjectId ReadObjectId()
    {
      return Module1.DxfFilerReadObjectId(GetImpObj());
    }

    public override unsafe short ReadInt16()
    {
      return Module1.DxfFilerReadInt16(GetImpObj());
    }

    public override unsafe int ReadInt32()
    {
      return Module1.DxfFilerReadInt32(GetImpObj());
    }

    public override unsafe long ReadInt64()
    {
      return Module1.DxfFilerReadInt64(GetImpObj());
    }

    public override unsafe Point2d ReadPoint2d()
    {
      return Module1.DxfFilerReadPoint2d(GetImpObj());
    }

    public override unsafe Point3d ReadPoint3d()
    {
      return Module1.DxfFilerReadPoint3d(GetImpObj());
    }

    public override unsafe Scale3d ReadScale3d()
    {
      return Module1.DxfFilerReadScale3d(GetImpObj());
    }

    public override unsafe string ReadString()
    {
      // Builds a new managed string from the characters GetStringChars yields for the native
      // result, so the returned string does not share storage with native memory.
      return new string(Module1.GetStringChars(Module1.DxfFilerReadString(GetImpObj())));
    }

    public override unsafe ushort ReadUInt16()
    {
      return Module1.DxfFilerReadUInt16(GetImpObj());
    }

    public override unsafe uint ReadUInt32()
    {
      return Module1.DxfFilerReadUInt32(GetImpObj());
    }

    public override unsafe ulong ReadUInt64()
    {
      return Module1.DxfFilerReadUInt64(GetImpObj());
    }

    public override unsafe Vector2d ReadVector2d()
    {
      return Module1.DxfFilerReadVector2d(GetImpObj());
    }

    public override unsafe Vector3d ReadVector3d()
    {
      return Module1.DxfFilerReadVector3d(GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool AtSubclassData(string value)
    {
      return Module1.DxfFilerAtSubclassData(GetImpObj(), value);
    }

    public override unsafe void PushBackItem()
    {
      Module1.DxfFilerPushBackItem(GetImpObj());
    }

    public override unsafe ResultBuffer ReadResultBuffer()
    {
      // Each call wraps the returned native buffer in a new ResultBuffer with autoDelete passed as
      // true.
      return new ResultBuffer(new IntPtr(Module1.DxfFilerReadResultBuffer(GetImpObj())), true);
    }

    public override unsafe void ResetFilerStatus()
    {
      Module1.DxfFilerResetFilerStatus(GetImpObj());
    }

    /// <summary>
    /// Offset and method reach the native seek unchanged; no range check or translation of method
    /// happens here.
    /// </summary>
    public override unsafe void Seek(long offset, int method)
    {
      Module1.DxfFilerSeek(GetImpObj(), offset, method);
    }

    /// <summary>
    /// Calls WriteBoolean instead of native code, so both names write through one path.
    /// </summary>
    public override void WriteBool(DxfCode opCode, bool value)
    {
      WriteBoolean(opCode, value);
    }

    public override unsafe void WriteBoolean(DxfCode opCode, bool value)
    {
      Module1.DxfFilerWriteBoolean(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteByte(DxfCode opCode, byte value)
    {
      Module1.DxfFilerWriteByte(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteBytes(DxfCode opCode, byte[] chunk)
    {
      Module1.DxfFilerWriteBytes(GetImpObj(), opCode, chunk);
    }

    /// <summary>
    /// The per-call precision goes to the native writer; the Precision property is not consulted
    /// here.
    /// </summary>
    public override unsafe void WriteDouble(DxfCode opCode, double value, int precision)
    {
      Module1.DxfFilerWriteDouble(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteHandle(DxfCode opCode, Handle value)
    {
      Module1.DxfFilerWriteHandle(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteInt16(DxfCode opCode, short value)
    {
      Module1.DxfFilerWriteInt16(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteInt32(DxfCode opCode, int value)
    {
      Module1.DxfFilerWriteInt32(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteInt64(DxfCode opCode, long value)
    {
      Module1.DxfFilerWriteInt64(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteObjectId(DxfCode opCode, ObjectId value)
    {
      Module1.DxfFilerWriteObjectId(GetImpObj(), opCode, value);
    }

    public override unsafe void WritePoint2d(DxfCode opCode, Point2d value, int precision)
    {
      Module1.DxfFilerWritePoint2d(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WritePoint3d(DxfCode opCode, Point3d value, int precision)
    {
      Module1.DxfFilerWritePoint3d(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteResultBuffer(ResultBuffer buffer)
    {
      // Unwraps the managed buffer to its native pointer; a null buffer throws
      // NullReferenceException at buffer.GetImpObj() before the native filer is reached.
      Module1.DxfFilerWriteResultBuffer(GetImpObj(), buffer.GetImpObj());
    }

    public override unsafe void WriteScale3d(DxfCode opCode, Scale3d value, int precision)
    {
      Module1.DxfFilerWriteScale3d(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteString(DxfCode opCode, string value)
    {
      Module1.DxfFilerWriteString(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteUInt16(DxfCode opCode, ushort value)
    {
      Module1.DxfFilerWriteUInt16(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteUInt32(DxfCode opCode, uint value)
    {
      Module1.DxfFilerWriteUInt32(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteUInt64(DxfCode opCode, ulong value)
    {
      Module1.DxfFilerWriteUInt64(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteVector2d(DxfCode opCode, Vector2d value, int precision)
    {
      Module1.DxfFilerWriteVector2d(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteVector3d(DxfCode opCode, Vector3d value, int precision)
    {
      Module1.DxfFilerWriteVector3d(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteAngle(DxfCode opCode, double value, int precision)
    {
      Module1.DxfFilerWriteAngle(GetImpObj(), opCode, value, precision);
    }

    public override unsafe void WriteName(DxfCode opCode, string value)
    {
      Module1.DxfFilerWriteName(GetImpObj(), opCode, value);
    }

    public override unsafe void WriteXDataStart()
    {
      Module1.DxfFilerWriteXDataStart(GetImpObj());
    }

    /// <summary>
    /// Each get calls into the native filer with nothing cached, so using it in a loop condition
    /// reads the current native value every time.
    /// </summary>
    public override unsafe bool AtEndOfFile
    {
      get { return Module1.DxfFilerGetAtEndOfFile(GetImpObj()); }
    }

    public override unsafe bool AtExtendedData
    {
      get { return Module1.DxfFilerGetAtExtendedData(GetImpObj()); }
    }

    public override unsafe bool AtEndOfObject
    {
      get { return Module1.DxfFilerGetAtEndOfObject(GetImpObj()); }
    }

    /// <summary>
    /// Getter and setter each forward directly; the setter stores nothing on the managed side.
    /// </summary>
    public override unsafe int Precision
    {
      get { return Module1.DxfFilerGetPrecision(GetImpObj()); }
      set { Module1.DxfFilerSetPrecision(GetImpObj(), value); }
    }

    public override unsafe NordaRia.Runtime.ErrorStatus FilerStatus()
    {
      // The status comes straight from the native filer and is not tracked in managed code.
      return Module1.DxfFilerFilerStatus(GetImpObj());
    }

    public override unsafe FilerType FilerType
    {
      get { return Module1.DxfFilerGetFilerType(GetImpObj()); }
    }

    public override unsafe long Position
    {
      // Queried from the native filer on every read.
      get { return Module1.DxfFilerGetPosition(GetImpObj()); }
    }
  }
}
