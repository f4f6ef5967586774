/*
 * Declares an ISpecialValueConverter for visual style names, with a static ReservedStringEnumType
 * field that is read through the private ReservedEnums property. The constructor and every
 * interface member throw a Runtime.Exception carrying ErrorStatus.NotImplementedYet.
 */
using NordaRia.Runtime;
using System;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Handles conversion between special global visual style names
  /// and native visual style names.
  /// </summary>
  public class DBVisualStyleNameConverter : ISpecialValueConverter
  {
    private static ReservedStringEnumType m_enums;

    static DBVisualStyleNameConverter()
    {
    }

    private static ReservedStringEnumType ReservedEnums
    {
      get
      {
        ReservedStringEnumType m_enums = DBVisualStyleNameConverter.m_enums;
        return m_enums;
      }
    }

    public DBVisualStyleNameConverter()
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// converted is a raw bool pointer, so a caller must pass the address of a bool from an unsafe
    /// context.
    /// </summary>
    public virtual unsafe string ConvertToGlobal(object o, string value, bool* converted)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual unsafe string ConvertToLocal(object o, string value, bool* converted)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual string[] GetSpecialValues()
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }
  }
}
