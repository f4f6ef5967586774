/*
 * Attribute that records one OpenMode on a method. A method may carry only one, and it is
 * inherited.
 */
using System;

namespace NordaRia.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class OpenModeAttribute : Attribute
  {
    public OpenModeAttribute(OpenMode mode)
    {
      m_mode = mode;
    }

    //-----------------------------------------------------------------------

    public OpenMode OpenMode
    {
      get { return m_mode; }
    }

    private OpenMode m_mode;
  }
}
