/*
 * Concrete Drawable that gives a fixed answer to every hook and draws nothing. The attribute and
 * logical-flag hooks return 1, SubWorldDraw returns true, and SubViewportDraw does nothing. Its id
 * is the null ObjectId and it reports itself as not persistent.
 */
namespace NordaRia.GraphicsInterface
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.DatabaseServices;

  internal class ImpDrawable : Drawable
  {
    protected internal ImpDrawable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    protected internal sealed override int SubSetAttributes(DrawableTraits traits)
    {
      // Returns the same constant 1 whatever traits are passed, and traits is not touched.
      int num = 1;
      return num;
    }

    protected internal sealed override void SubViewportDraw(ViewportDraw vd)
    {
    }

    protected internal sealed override int SubViewportDrawLogicalFlags(ViewportDraw vd)
    {
      int num = 1;
      return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected internal sealed override bool SubWorldDraw(WorldDraw wd)
    {
      bool flag = true;
      return flag;
    }

    public override ObjectId Id
    {
      get
      {
        // A fresh default ObjectId, so Id.IsNull is always true here.
        ObjectId result, iD;
        iD = new ObjectId();
        result = iD;
        return result;
      }
    }

    public override bool IsPersistent
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool result = false;
        return result;
      }
    }
  }
}
