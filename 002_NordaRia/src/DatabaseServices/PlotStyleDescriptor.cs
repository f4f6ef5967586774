/*
 * Pairs a plot style object id with its name type and compares descriptors by both. The hash uses
 * only the id, which stays consistent with == because equal descriptors always share an id. A
 * default descriptor holds the null id and the enum's zero value.
 */
namespace NordaRia.DatabaseServices
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  public struct PlotStyleDescriptor
  {
    internal ObjectId PlotId;
    internal PlotStyleNameType PlotStyleType;

    public PlotStyleDescriptor(ObjectId id, PlotStyleNameType type)
    {
      this.PlotId = id;
      this.PlotStyleType = type;
    }

    public override int GetHashCode()
    {
      // Uses the low 32 bits of the id's stub value, as ObjectId.GetHashCode does, so descriptors
      // that differ only in type share a hash.
      int num = (int) this.PlotId.m_id;
      return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(PlotStyleDescriptor a, PlotStyleDescriptor b)
    {
      int num;
      bool flag;
      ObjectId objectId;
      objectId = b.Id;
      // Both the id, by raw stub value, and the name type must match.
      if (a.Id == objectId && a.PlotStyleType == b.PlotStyleType)
        num = 1;
      else
        num = 0;
      flag = num != 0;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(PlotStyleDescriptor a, PlotStyleDescriptor b)
    {
      int num;
      if (!(a == b)) {
        num = 1;
      } else {
        num = 0;
      } 
      bool flag = num != 0;
      return flag;
    }

    public string ToString(IFormatProvider provider)
    {
      object[] args;
      string str;
      args = new object[2];
      // Renders as "(id,type)", with each part in its own string form under the provider.
      args[0] = this.PlotId;
      args[1] = this.PlotStyleType;
      str = string.Format(provider, "({0},{1})", args);
      return str;
    }

    public override string ToString()
    {
      string str;
      str = this.ToString((IFormatProvider) null);
      return str;
    }

    public ObjectId Id
    {
      get
      {
        ObjectId iD;
        iD = this.PlotId;
        return iD;
      }
    }

    public PlotStyleNameType Type
    {
      get
      {
        PlotStyleNameType plotStyleType;
        plotStyleType = this.PlotStyleType;
        return plotStyleType;
      }
    }
  }
}
