/*
 * ResultBuffer wraps a native singly linked list of typed nodes; each node reads back as a
 * TypedValue pairing a 16-bit type code with an object. Add builds the list by creating a node per
 * value and linking it after m_pLastNode, with the first node attached as the buffer's owned head.
 * Reading follows ResBufGetNext, either all at once through AsArray and ToString or step by step
 * through ResultBufferEnumerator, which wraps each node as a non-owning ResultBuffer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using NordaRia.Runtime;
using System.Collections.Generic;

namespace NordaRia.DatabaseServices
{
  #region ResbufEnumerator

  public sealed partial class ResultBufferEnumerator : IEnumerator
  {
    internal ResultBufferEnumerator(ResultBuffer start)
    {
      m_start = start;
      m_cur   = null;
    }

    unsafe public TypedValue Current
    {
      get
      {
        // Before the first MoveNext, or after Reset, there is no node, so reading Current throws.
        if (m_cur == null)
          throw new InvalidOperationException();

        return ResultBuffer.ResbufToTypedValue(m_cur.GetImpObj());
      }
    }

    public void Reset()
    {
      m_cur = null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public bool MoveNext()
    {
      // With no current node the walk starts at the head; each later call follows the native next
      // pointer, and a null pointer ends it with m_cur left on the last node.
      OdResBuf* next = m_cur == null ? m_start.GetImpObj() : Module1.ResBufGetNext(m_cur.GetImpObj());
      if (next == null)
        return false;
      // autoDelete is false because the node belongs to the list, not to this per-step wrapper.
      m_cur = new ResultBuffer(new IntPtr(next), false);
      return true;
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    private ResultBuffer m_cur;
    private ResultBuffer m_start;
  }
  #endregion


  #region TypedValue

  public struct TypedValue
  {
    // Constructor
    //
    public TypedValue(int typeCode, object value)
    {
      // The cast keeps only the low 16 bits in an unchecked context, so 70000 becomes 4464.
      m_typeCode = (Int16)typeCode;
      m_value    = value;
    }

    public TypedValue(int typeCode)
      : this()
    {
      m_typeCode = (Int16)typeCode;
    }

    public override bool Equals(object obj)
    {
      bool result = obj is TypedValue && (TypedValue)obj == this;
      return result;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(TypedValue a, TypedValue b)
    {
      // Values compare with object.Equals, so a boxed 1 (int) and 1.0 (double) under the same code
      // are not equal.
      bool result = a.m_typeCode == b.m_typeCode && object.Equals(a.m_value, b.m_value);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(TypedValue a, TypedValue b)
    {
      bool result = !(a == b);
      return result;
    }

    public string ToString(IFormatProvider provider)
    {
      // Produces (code,value), e.g. (1,abc); ToString() passes a null provider, which
      // string.Format treats as the current culture.
      string typeValue = string.Format(provider, "({0},{1})", new object[] 
                        {
                          m_typeCode,
                          m_value
                        });
      return typeValue;
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public Int16 TypeCode
    {
      get { return m_typeCode; }
    }

    public object Value
    {
      get { return m_value; }
    }

    internal short m_typeCode;
    internal object m_value;
  }
  #endregion


  #region ~class~ ResultBuffer

  [Wrapper("OdResBuf")]
  public sealed partial class ResultBuffer : DisposableWrapper, IEnumerable, IFormattable
  {
    internal unsafe OdResBuf* GetImpObj()
    {
      return (OdResBuf*)UnmanagedObject.ToPointer();
    }

    // Ctor
    //
  internal ResultBuffer(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

  /// <summary>
  /// Starts with no nodes; the first Add attaches the native list.
  /// </summary>
  unsafe public ResultBuffer()
    {
      m_pLastNode = null;
    }

  /// <summary>
  /// Appends a node; the first one becomes the buffer's native list.
  /// </summary>
  unsafe public void Add(TypedValue value)
    {
      // The first node becomes the buffer's own native pointer, with autoDelete true. Later nodes
      // are linked after the previous tail, so m_pLastNode has to stay on the last node.
      OdResBuf* node = Module1.ResBufCreate(value);
      if (m_pLastNode == null)
        Attach(new IntPtr(node), true);
      else
        Module1.ResBufSetNext(m_pLastNode, node);
      m_pLastNode = node;
    }

  unsafe public TypedValue[] AsArray()
    {
      TypedValue[] a = ResbufToTypedValues(GetImpObj());
      return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {
      bool result = obj as ResultBuffer != null && (ResultBuffer)obj == this;
      return result;
    }

    public ResultBufferEnumerator GetEnumerator()
    {
      ResultBufferEnumerator e = new ResultBufferEnumerator(this);
      return e;
    }

    public sealed override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public string ToString(string format, IFormatProvider provider)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("(");

      // Entries print as (code,value) inside one outer pair, e.g. ((1,abc)(40,2.5)); no entries
      // give (). The format applies to the code and to values that implement IFormattable, while
      // other values use plain ToString.
      TypedValue[] array = AsArray();
      object[] args      = new object[2];

      for (int i = 0; i < array.Length; ++i)
      {
        short rbCode   = array[i].m_typeCode;
        args[0]        = rbCode.ToString(format, provider);
        object rbValue = array[i].m_value;
        IFormattable rbFormattable = rbValue as IFormattable;

        if (rbFormattable != null)
          args[1] = rbFormattable.ToString(format, provider);
        else
          args[1] = rbValue.ToString();

        sb.AppendFormat("({0},{1})", args);
      }

      sb.Append(")");
      string typeValue = sb.ToString();
      return typeValue;
    }

    public string ToString(IFormatProvider provider)
    {
      string result = ToString(null, provider);
      return result;
    }

    public sealed override string ToString()
    {
      string result = ToString(null, null);
      return result;
    }

    /// <summary>
    /// Tail of the list built by Add; null until the first Add.
    /// </summary>
    internal unsafe OdResBuf* m_pLastNode;

    internal static unsafe TypedValue ResbufToTypedValue(OdResBuf* node)
    {
      return Module1.ResBufGetTypedValue(node);
    }

    internal static unsafe TypedValue[] ResbufToTypedValues(OdResBuf* head)
    {
      List<TypedValue> values = new List<TypedValue>();
      // A null head gives an empty array.
      for (OdResBuf* node = head; node != null; node = Module1.ResBufGetNext(node))
        values.Add(ResbufToTypedValue(node));
      return values.ToArray();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      IEnumerator e = GetEnumerator();
      return e;
    }
  }
  #endregion

}
