/*
 * Holds one hatch boundary loop, either as polyline vertices with bulges or as a list of 2D
 * curves, depending on the loop type. The public constructor creates the empty collection that
 * matches IsPolyline. The internal constructors wrap native edge arrays or native vertex and bulge
 * arrays. GetArrays writes the curves back into a native edge array.
 */
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  public sealed class HatchLoop
  {
    private Curve2dCollection m_curves;
    private HatchLoopTypes m_loopType;
    private BulgeVertexCollection m_polyline;

    public HatchLoop(HatchLoopTypes loopType)
    {
      m_loopType = loopType;
      // Only one of m_polyline and m_curves is created, so the other property returns null; for
      // example, a loop type with the Polyline bit gives a null Curves.
      if (IsPolyline)
        m_polyline = new BulgeVertexCollection();
      else
        m_curves = new Curve2dCollection();
    }

    internal unsafe HatchLoop(int loopType, FileDescriptor* edgePtrs)
    {
      m_loopType = (HatchLoopTypes) loopType;
      m_curves = new Curve2dCollection(edgePtrs);
    }

    internal unsafe HatchLoop(int loopType, ClientContext* verts, CodecFrame* bulges)
    {
      m_polyline = new BulgeVertexCollection(verts, bulges);
      m_loopType = (HatchLoopTypes) loopType;
    }

    internal unsafe void GetArrays(FileDescriptor* edgePtrs)
    {
      // Needs a curve-based loop: when m_curves is null, m_curves.GetImpObj() throws
      // NullReferenceException.
      Module1.CopyCurve2dArrayHandle(edgePtrs, (FileDescriptor*)m_curves.GetImpObj());
      int index = 0;
      while (index < Module1.GetCurve2dCount(edgePtrs))
      {
        // After the handle is copied, each curve pointer in the target array is overwritten with
        // the result of Module1.CloneNativeObject on that pointer, and the count is read again on
        // every pass.
        byte* numPtr = (byte*) Module1.GetCurve2dAt(edgePtrs, index);
        *(long*) numPtr = Module1.CloneNativeObject(*(long*) numPtr);
        ++index;
      }
    }

    public Curve2dCollection Curves
    {
      get {
        return m_curves;
      }
    }

    public bool IsPolyline
    {
      get
      {
        // Tests a single bit, so a loop type that combines Polyline with other flags still counts
        // as a polyline.
        return (m_loopType & HatchLoopTypes.Polyline) != 0;
      }
    }

    public HatchLoopTypes LoopType
    {
      get {
        return m_loopType;
      }
    }

    public BulgeVertexCollection Polyline
    {
      get {
        return m_polyline;
      }
    }
  }
}
