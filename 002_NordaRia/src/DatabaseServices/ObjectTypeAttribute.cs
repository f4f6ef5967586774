/*
 * Attribute that records a single Type on a property, field, parameter or return value. Only one
 * may be applied per target, and it is inherited.
 */
using System;

namespace NordaRia.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
  public sealed class ObjectTypeAttribute : Attribute
  {
    public ObjectTypeAttribute(Type type)
    {
      m_type = type;
    }

    //-----------------------------------------------------------------------

    public Type ObjectType
    {
      get { return m_type; }
    }

    private Type m_type;
  }
}
