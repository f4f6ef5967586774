/*
 * Defines five value types that bundle material settings with an optional MaterialMap: a colour
 * and map; a normal map with method and strength; an opacity percentage; a refraction index; and a
 * specular colour, map and gloss. Four of them have two constructors. A public one takes managed
 * wrappers, and an internal one takes native pointers and wraps the map through
 * MaterialMap.Create. The equality operators compare fields, comparing maps through object.Equals
 * and so through MaterialMap.Equals. ToString writes the fields in parentheses using the caller's
 * format provider or the current culture.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  public struct MaterialDiffuseComponent
  {
    /// <summary>
    /// May be null when the public constructor is given null, or in a default instance.
    /// </summary>
    internal MaterialColor m_color;
    internal MaterialMap m_map;

    public MaterialDiffuseComponent(MaterialColor color, MaterialMap map)
    {
      this.m_color = color;
      this.m_map = map;
    }

    /// <summary>
    /// The colour pointer is always wrapped, with autoDelete false, so even a null colour pointer
    /// gives a non-null Color; the map is null when map is null because Create returns null for it.
    /// </summary>
    internal unsafe MaterialDiffuseComponent(OdGiMaterialColor* color, OdGiMaterialMap* map)
    {
      this.m_color = new MaterialColor(new IntPtr(color), false);
      this.m_map = MaterialMap.Create(map);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      // A null colour or map, as in a default instance or a null map from Create, equals only
      // another null.
      return object.Equals(a.m_color, b.m_color) && object.Equals(a.m_map, b.m_map);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // A null field is written as empty text.
      return string.Format(provider, "({0},{1})", this.m_color?.ToString(), this.m_map?.ToString());
    }

    /// <summary>
    /// A null provider makes string.Format use the current culture; a default instance prints as
    /// "(,)".
    /// </summary>
    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public MaterialColor Color
    {
      get
      {
        return this.m_color;
      }
    }

    public MaterialMap Map
    {
      get
      {
        return this.m_map;
      }
    }
  }

  public struct MaterialNormalMapComponent
  {
    internal MaterialMap m_map;
    internal NormalMapMethod m_method;
    /// <summary>
    /// Stored as given; no constructor enforces a range on strength.
    /// </summary>
    internal double m_strength;

    public MaterialNormalMapComponent(MaterialMap map, NormalMapMethod method, double strength)
    {
      this.m_method = method;
      this.m_map = map;
      this.m_strength = strength;
    }

    /// <summary>
    /// The map pointer goes through MaterialMap.Create, so a null pointer leaves Map null; method
    /// and strength are stored unchanged.
    /// </summary>
    internal unsafe MaterialNormalMapComponent(OdGiMaterialMap* map, NormalMapMethod method, double strength)
    {
      this.m_map = MaterialMap.Create(map);
      this.m_method = method;
      this.m_strength = strength;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// A NaN strength makes a component unequal even to itself, since NaN == NaN is false for
    /// doubles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      // Strength is compared exactly, so values that differ only by rounding are unequal. A null
      // map equals only another null.
      return object.Equals(a.m_map, b.m_map) && a.m_method == b.m_method && a.m_strength == b.m_strength;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // The method is formatted by name when it matches a defined enum value, and strength follows
      // the provider's number format; for example, 1.5 prints as 1,5 under a culture whose decimal
      // separator is a comma.
      return string.Format(provider, "({0},{1},{2})", this.m_map?.ToString(), this.m_method, this.m_strength);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public NormalMapMethod Method
    {
      get
      {
        return this.m_method;
      }
    }

    public MaterialMap Map
    {
      get
      {
        return this.m_map;
      }
    }

    public double Strength
    {
      get
      {
        return this.m_strength;
      }
    }
  }

  public struct MaterialOpacityComponent
  {
    internal MaterialMap m_map;
    internal double m_percentage;

    /// <summary>
    /// Arguments come as percentage, then map; the percentage is kept as given with no range check.
    /// </summary>
    public MaterialOpacityComponent(double percentage, MaterialMap map)
    {
      this.m_map = map;
      this.m_percentage = percentage;
    }

    internal unsafe MaterialOpacityComponent(double percentage, OdGiMaterialMap* map)
    {
      this.m_map = MaterialMap.Create(map);
      this.m_percentage = percentage;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      // The percentage must match exactly. A null map equals only another null.
      return object.Equals(a.m_map, b.m_map) && a.m_percentage == b.m_percentage;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // For example, new MaterialOpacityComponent(0.5,
      // null).ToString(CultureInfo.InvariantCulture) gives "(,0.5)".
      return string.Format(provider, "({0},{1})", this.m_map?.ToString(), this.m_percentage);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public MaterialMap Map
    {
      get
      {
        return this.m_map;
      }
    }

    public double Percentage
    {
      get
      {
        return this.m_percentage;
      }
    }
  }

  public struct MaterialRefractionComponent
  {
    internal double m_index;
    internal MaterialMap m_map;

    /// <summary>
    /// The index is stored as given with no range check.
    /// </summary>
    public MaterialRefractionComponent(double index, MaterialMap map)
    {
      this.m_map = map;
      this.m_index = index;
    }

    internal unsafe MaterialRefractionComponent(double index, OdGiMaterialMap* map)
    {
      // A null map pointer gives a null Map through Create.
      this.m_map = MaterialMap.Create(map);
      this.m_index = index;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      // The index must match exactly. A null map equals only another null.
      return object.Equals(a.m_map, b.m_map) && a.m_index == b.m_index;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", this.m_map?.ToString(), this.m_index);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public MaterialMap Map
    {
      get
      {
        return this.m_map;
      }
    }

    public double Index
    {
      get
      {
        return this.m_index;
      }
    }
  }

  public struct MaterialSpecularComponent
  {
    internal MaterialColor m_color;
    internal double m_gloss;
    internal MaterialMap m_map;

    /// <summary>
    /// Parameters arrive as colour, map, gloss, but ToString writes map, gloss, colour, so the
    /// printed order differs from the constructor's.
    /// </summary>
    public MaterialSpecularComponent(MaterialColor color, MaterialMap map, double gloss)
    {
      this.m_color = color;
      this.m_gloss = gloss;
      this.m_map = map;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      return object.Equals(a.m_map, b.m_map) && a.m_gloss == b.m_gloss && a.m_color == b.m_color;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // For example, a component built from (null, null, 0.25) prints as "(,0.25,)" under the
      // invariant culture.
      return string.Format(provider, "({0},{1},{2})", m_map?.ToString(), m_gloss, m_color?.ToString());
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public MaterialMap Map
    {
      get
      {
        return this.m_map;
      }
    }

    public double Gloss
    {
      get
      {
        return this.m_gloss;
      }
    }

    public MaterialColor Color
    {
      get
      {
        return this.m_color;
      }
    }
  }
}
