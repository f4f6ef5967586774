/*
 * Wraps a native render-environment database object and nests DoubleRangeParameter, an immutable
 * pair of near and far distances.
 */
#region Namespaces

using System;
using System.Diagnostics.CodeAnalysis;

using NordaRia.Colors;
using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  #region RenderEnvironment

  /// <summary>
  /// Summary description for OdDbRenderEnvironment.
  /// </summary>
  [Wrapper("OdDbRenderEnvironment")]
  public class RenderEnvironment : DBObject
  {
    internal unsafe OdDbRenderEnvironment* GetImpObj()
    {
      return (OdDbRenderEnvironment*)UnmanagedObject.ToPointer();
    }

    protected internal RenderEnvironment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region Parameters

    /// <summary>
    /// Immutable value pair whose fields are set only in the constructor and read back unchanged;
    /// default(DoubleRangeParameter) has both distances at 0.
    /// </summary>
    public struct DoubleRangeParameter
    {
      private double farDistance;
      private double nearDistance;

      /// <summary>
      /// Near comes first and far second, so new DoubleRangeParameter(1.5, 40.0) gives Near 1.5 and
      /// Far 40.0; nothing checks that near is below far.
      /// </summary>
      public DoubleRangeParameter(double n, double f)
      {
        farDistance = f;
        nearDistance = n;
      }

      public double Far
      {
        get
        {
          double ret = farDistance;
          return ret;
        }
      }

      public double Near
      {
        get
        {
          double ret = nearDistance;
          return ret;
        }
      }
    }
    #endregion
  }
  #endregion
}
