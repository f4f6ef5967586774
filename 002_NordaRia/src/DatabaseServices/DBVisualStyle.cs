/*
 * Wraps a native visual-style object and exposes its display, edge and face styles and its type as
 * properties. Each accessor turns the wrapped pointer into a typed native pointer through
 * GetImpObj and passes it to a Module1 helper. Getters build a new managed style object and fill
 * it from the style read off the native object. Setters hand over the native pointer of the
 * wrapper they are given. Create is a factory that wraps an existing pointer with the given
 * auto-delete flag.
 */
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbVisualStyle")]
  public class DBVisualStyle : DBObject
  {
    protected internal DBVisualStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal static DBVisualStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new DBVisualStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdDbVisualStyle* GetImpObj()
    {
      return (OdDbVisualStyle*) this.UnmanagedObject.ToPointer();
    }

    public unsafe DisplayStyle DisplayStyle
    {
      get
      {
        DisplayStyle displayStyle = new DisplayStyle();
        // The native display style is not wrapped directly: a fresh DisplayStyle is built and
        // Module1.AssignDisplayStyle fills it from the value read off this object.
        Module1.AssignDisplayStyle(displayStyle.GetImpObj(), Module1.GetVisualStyleDisplayStyle(this.GetImpObj()));
        return displayStyle;
      }
      set
      {
        // A null value fails with NullReferenceException at value.GetImpObj(), before any native
        // call is made.
        Module1.SetVisualStyleDisplayStyle(this.GetImpObj(), value.GetImpObj());
      }
    }

    public unsafe EdgeStyle EdgeStyle
    {
      get
      {
        EdgeStyle edgeStyle = new EdgeStyle();
        // Same copy pattern as DisplayStyle: the result is a detached copy that must be
        // assigned back to take effect.
        Module1.AssignEdgeStyle(edgeStyle.GetImpObj(), Module1.GetVisualStyleEdgeStyle(this.GetImpObj()));
        return edgeStyle;
      }
      set
      {
        Module1.SetVisualStyleEdgeStyle(this.GetImpObj(), value.GetImpObj());
      }
    }

    public unsafe FaceStyle FaceStyle
    {
      get
      {
        FaceStyle faceStyle = new FaceStyle();
        Module1.AssignFaceStyle(faceStyle.GetImpObj(), Module1.GetVisualStyleFaceStyle(this.GetImpObj()));
        return faceStyle;
      }
      set
      {
        Module1.SetVisualStyleFaceStyle(this.GetImpObj(), value.GetImpObj());
      }
    }

    public unsafe VisualStyleType Type
    {
      get
      {
        // The native enum value is cast straight to VisualStyleType, and the setter casts back the
        // same way, so both enumerations must use the same numeric values.
        return (VisualStyleType) Module1.GetVisualStyleType(this.GetImpObj());
      }
      set
      {
        Module1.SetVisualStyleType(this.GetImpObj(), (OdGiVisualStyle.Type) value);
      }
    }
  }
}
