/*
 * Wraps a native render-global database object and nests the enums and immutable value structs
 * that describe its settings. One struct holds an output width and height, and the other pairs a
 * render procedure with a destination.
 */
#region Namespaces

using System;
using System.Diagnostics.CodeAnalysis;

using NordaRia.Runtime;
using r = NordaRia.GraphicsInterface;
#endregion

namespace NordaRia.DatabaseServices
{
  #region RenderGlobal

  /// <summary>
  /// Summary description for OdDbRenderGlobal.
  /// </summary>
  [Wrapper("OdDbRenderGlobal")]
  public class RenderGlobal : DBObject
  {
    internal unsafe OdDbRenderGlobal* GetImpObj()
    {
      return (OdDbRenderGlobal*)UnmanagedObject.ToPointer();
    }

    protected internal RenderGlobal(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region Enumerations
    /// <summary>
    /// Values are implicit: Window is 0 and Viewport is 1, so an unset Destination field reads as
    /// Window.
    /// </summary>
    public enum Destination
    {
      Window,
      Viewport
    }
    
    /// <summary>
    /// Values are implicit: View is 0, Crop is 1 and Selected is 2, so an unset Procedure field
    /// reads as View.
    /// </summary>
    public enum Procedure
    {
      View,
      Crop,
      Selected
    }
    #endregion

    #region Parameters
    public struct DimensionsParameter
    {
      private int height;
      private int width;

      /// <summary>
      /// Width comes first, so new DimensionsParameter(640, 480) yields Width 640 and Height 480;
      /// zero or negative sizes are stored as given.
      /// </summary>
      public DimensionsParameter(int w, int h)
      {
        height = h;
        width = w;
      }
      
      public int Height
      {
        get
        {
          int ret = height;
          return ret;
        }
      }

      public int Width
      {
        get
        {
          int ret = width;
          return ret;
        }
      }
    }

    public struct ProcedureAndDestinationParameter
    {
      private RenderGlobal.Destination dest;
      private RenderGlobal.Procedure proc;

      /// <summary>
      /// Procedure is the first argument and Destination the second, the reverse of the order in
      /// which the fields are declared and assigned.
      /// </summary>
      public ProcedureAndDestinationParameter(RenderGlobal.Procedure p, RenderGlobal.Destination d)
      {
        dest = d;
        proc = p;
      }

      public RenderGlobal.Destination Destination
      {
        get
        {
          RenderGlobal.Destination ret = dest;
          return ret;
        }
      }

      public RenderGlobal.Procedure Procedure
      {
        get
        {
          RenderGlobal.Procedure ret = proc;
          return ret;
        }
      }
    }
    #endregion
  }
  #endregion
}
