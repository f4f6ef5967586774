/*
 * Wraps the elements of a native multiline style as managed values. MlineStyleElement is a value
 * type holding an offset, a color and a linetype id. MlineStyleElementCollection reads and removes
 * elements through AcDb calls on the owning style's native object, and builds a fresh element on
 * each index access. MlineStyleElementCollectionEnumerator walks the collection by index, checking
 * against its live Count. Element data is not cached on the managed side, so each read shows the
 * native style as it is at that moment.
 */
using System;
using System.Collections;

using NordaRia.Colors;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines the structure for an element of an MlineStyle.
  /// </summary>
  public struct MlineStyleElement
  {
    /// <summary>
    /// Initializes a new instance of the MlineStyleElement structure that contains the specific values.
    /// </summary>
    public MlineStyleElement(double offset, Color color, ObjectId linetypeId)
    {
      m_offset = offset;
      m_color = color;
      m_linetypeId = linetypeId;
    }

    //-----------------------------------------------------------------------
    public string ToString(IFormatProvider provider)
    {
      // Produces "(offset,color,linetypeId)". The same provider is passed to the color and the id,
      // so all three parts use one culture.
      return string.Format(provider, "({0},{1},{2})",
        new object[] { m_offset, m_color.ToString(provider), m_linetypeId.ToString(provider) });
    }

    //-----------------------------------------------------------------------

    public override string ToString()
    {
      // A null provider makes string.Format fall back to the current culture.
      return this.ToString(null);
    }

    // Gets the color of the element.
    //<summary> Gets the color of the element. </summary>
    public Color Color
    {
      get
      {
        // A default-constructed element has a null color, so the getter substitutes a new Color
        // and stores it in this copy of the struct.
        if (m_color == null)
          m_color = new Color();
        return m_color;
      }
    }

    // Gets the ID of the linetype of the element.
    //<summary> Gets the ID of the linetype of the element. </summary>
    public ObjectId LinetypeId
    {
      get { return m_linetypeId; }
    }

    // Gets the offset of the MlineStyleElement.
    //<summary> Gets the offset of the MlineStyleElement. </summary>
    [UnitType(UnitType.Distance)]
    public double Offset
    {
      get { return m_offset; }
    }

    internal double m_offset;
    internal Color m_color;
    internal ObjectId m_linetypeId;
  }

  //---------------------------------------------------------------------------
  //---------------------------------------------------------------------------
  /// <exclude />

  public sealed partial class MlineStyleElementCollection : ICollection
  {
    public void CopyTo(MlineStyleElement[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }

    public MlineStyleElementCollectionEnumerator GetEnumerator()
    {
      return new MlineStyleElementCollectionEnumerator(this);
    }

    /// <summary>
    /// Writes element i to arr[index + i]. For example, with Count 3 and index 2, slots 2, 3 and 4
    /// are filled. Array.SetValue throws if the array is too short or of the wrong type, and
    /// nothing is written when Count is 0.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      int countOfElements = this.Count;
      if (countOfElements > 0)
      {
        for (int i = 0; i < countOfElements; i++)
          arr.SetValue(this[i], i + index);
      }
    }
    //-----------------------------------------------------------------------

    IEnumerator IEnumerable.GetEnumerator()
    {
        return (IEnumerator)GetEnumerator();
    }

    public unsafe void RemoveAt(int index)
    {
      // Removes the element from the native style directly; there is no managed copy to update.
      AcDb.MlineStyleElement_RemoveAt(m_style.GetImpObj(), index);
    }

    public unsafe MlineStyleElement this[int index]
    {
      get
      {
        double offset;
        uint color;
        OdDbStub* linetypeId;
        // The native call fills three out values. The raw color word is copied into a new Color
        // and the linetype stub pointer becomes an ObjectId, so each call returns an independent
        // element.
        AcDb.MlineStyleElement_GetAt(m_style.GetImpObj(), index, &offset, &color, &linetypeId);
        Color elementColor = new Color();
        elementColor.m_color.m_RGBM = color;
        return new MlineStyleElement(offset, elementColor, new ObjectId((IntPtr)linetypeId));
      }
    }

    internal MlineStyleElementCollection(MlineStyle style)
    {
      m_style = style;
    }

    public unsafe int Count
    {
      // Count is read from native code on every call, so it reflects removals made through
      // RemoveAt.
      get { return AcDb.MlineStyleElement_GetSize(m_style.GetImpObj()); }
    }

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    object ICollection.SyncRoot
    {
      get { return null; }
    }

    private MlineStyle m_style;
  }
  //---------------------------------------------------------------------------
  //---------------------------------------------------------------------------
  /// <exclude />

  public sealed class MlineStyleElementCollectionEnumerator : IEnumerator
  {
    public MlineStyleElementCollectionEnumerator(MlineStyleElementCollection col)
    {
      this.m_col = col;
      // -1 places the cursor before the first element, so Current has no valid index until
      // MoveNext has run once.
      this.m_i = -1;
    }

    public bool MoveNext()
    {
      ++this.m_i;
      // MoveNext compares against the live Count, so removing elements during enumeration shortens
      // the walk.
      return (this.m_i < this.m_col.Count);
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public MlineStyleElement Current
    {
      get
      {
        // Current goes through the indexer, so each read makes a new native call.
        return this.m_col[this.m_i];
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return this.m_col[this.m_i];
      }
    }

    private MlineStyleElementCollection m_col;
    private int m_i;
  }
}
