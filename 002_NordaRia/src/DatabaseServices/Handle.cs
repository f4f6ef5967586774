/*
 * Wraps a 64-bit object handle value and gives it value equality, hashing and uppercase
 * hexadecimal text. It can be built from a plain long or from a native handle. The native value is
 * read either through Module1.GetHandleValue or directly from the pointed-to structure's _value
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbHandle")]
  public partial struct Handle
  {
    internal long m_Value;

    public Handle(long v)
    {
      m_Value = v;
    }

    /// <summary>
    /// nativeHandle must point to a live handle; only its value is copied, so the struct does not
    /// keep the pointer.
    /// </summary>
    internal unsafe Handle(OdDbHandle* nativeHandle)
    {
      m_Value = (long) Module1.GetHandleValue(nativeHandle);
    }

    /// <summary>
    /// Reinterprets the IntPtr as a native handle pointer and reads its _value field, so the
    /// pointer must be non-zero and valid.
    /// </summary>
    internal unsafe Handle(IntPtr unmanagedPointer)
    {
      OdDbHandle* handlePtr = (OdDbHandle*) ((void*) unmanagedPointer);
      m_Value = handlePtr->_value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      bool flag;
      // Only a boxed Handle can be equal; any other type, or null, gives false.
      if (!(obj is Handle))
      {
        flag = false;
      } else
      {
        int num;
        if (((Handle) obj).m_Value == m_Value)
        {
          num = 1;
        } else
        {
          num = 0;
        }
        flag = num != 0;
      }
      return flag;
    }

    public override int GetHashCode()
    {
      // Keeps only the low 32 bits, so handles that differ only above bit 31 share a hash:
      // 0x100000005 and 0x5 both hash to 5.
      int num = (int) m_Value;
      return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Handle a, Handle b)
    {
      int num;
      if (a.m_Value == b.m_Value)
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
    public static bool operator !=(Handle a, Handle b)
    {
      int num;
      if (a.m_Value != b.m_Value)
      {
        num = 1;
      } else
      {
        num = 0;
      }
      bool flag = num != 0;
      return flag;
    }

    public string ToString(IFormatProvider provider)
    {
      // Uppercase hexadecimal with no prefix or padding: 255 gives "FF" and 4096 gives "1000".
      return m_Value.ToString("X", provider);
    }

    public override string ToString()
    {
      string result = ToString((IFormatProvider) null);
      return result;
    }

    /// <summary>
    /// True only for the exact value 1.
    /// </summary>
    public bool IsOne
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        int num;
        if (m_Value == 1L)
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

    public long Value
    {
      get
      {
        long num = m_Value;
        return num;
      }
    }
  }
}
