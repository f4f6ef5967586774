/*
 * Abstract byte-stream surface over a native stream buffer, covering size, position, seek, byte
 * reads and writes, and range copies to another stream. The manually added members are virtual
 * with fixed defaults for FileName and ShareMode, plus CopyTo overloads that fill in missing
 * bounds.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
  [Wrapper("OdStreamBuf")]
  public abstract partial class StreamBuf : RXObject
  {
    public abstract bool IsEof
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }
    public abstract UInt64 Tell { get; }
    public abstract UInt64 Length { get; }
    public abstract void Truncate();
    public abstract void Rewind();
    public abstract UInt64 Seek(Int64 offset, int seekType);
    public abstract byte[] Read(UInt32 numBytes);
    public abstract byte Read();
    public abstract void Write(byte[] buffer, UInt32 numBytes);
    public abstract void Write(byte value);
    public abstract void CopyTo(StreamBuf pDestination, UInt64 sourceStart, UInt64 sourceEnd);

    internal unsafe OdStreamBuf* GetImpObj()
    {
      return (OdStreamBuf*)this.UnmanagedObject.ToPointer();
    }
    internal StreamBuf(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete):base(unmanagedPointer, autoDelete)
    {
    }

    #region Manually added
    public virtual String FileName
    {
      get
      {
        String s = "";
        return s;
      }
    }
    /// <summary>
    /// Passes 0 for sourceEnd, and the next overload passes 0 for both bounds, leaving their
    /// meaning to the three-argument CopyTo.
    /// </summary>
    public virtual void CopyTo(StreamBuf pDestination, UInt64 sourceStart) { CopyTo(pDestination, sourceStart, 0); }
    public virtual void CopyTo(StreamBuf pDestination) { CopyTo(pDestination, 0, 0); }
    /// <summary>
    /// The base returns 0 without consulting the native stream; subclasses may override.
    /// </summary>
    public virtual UInt32 ShareMode
    {
      get { UInt32 x= 0; return x; }
    }
    #endregion
  }
}
