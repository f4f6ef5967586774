/*
 * Wraps native 3D spline pointers as managed curve objects, casting the held pointer to the native
 * type and forwarding knot-continuity queries to native calls. Constructors pass the pointer and
 * autoDelete flag unchanged to Curve3d, so the caller decides whether the native object is deleted
 * with the wrapper.
 */
using NordaRia.Runtime;
using System;

namespace NordaRia.Geometry
{
    /// <summary>
    /// The corresponding ObjectARX class is: OdGeSplineEnt3d <para/>
    /// The corresponding C++ library: TG_Db<para/>
    /// </summary>
    [Wrapper("OdGeSplineEnt3d")]
    public abstract partial class SplineEntity3d : Curve3d
    {
        internal unsafe OdGeSplineEnt3d* GetImpObj()
        {
            return (OdGeSplineEnt3d*)UnmanagedObject.ToPointer();
        }

        internal SplineEntity3d(IntPtr unmanagedPointer, bool autoDelete) 
          : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Passes the knot index and tolerance straight to the native query; no range check on i
        /// happens here.
        /// </summary>
        public unsafe int GetContinuityAtKnot(int i, Tolerance tol)
        {
            return Module1.SplineEnt3dGetContinuityAtKnot(GetImpObj(), i, tol);
        }

        public int GetContinuityAtKnot(int i)
        {
            int ret;
            // Results follow whatever Tolerance.Global holds at call time.
            Tolerance tol = Tolerance.Global;
            ret = GetContinuityAtKnot(i, tol);
            return ret;
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class is: OdGePolyline3d <para/>
    /// The corresponding C++ library: TG_Db<para/>
    /// </summary>
    [Wrapper("OdGePolyline3d")]
    public class PolylineCurve3d : SplineEntity3d
    {
        internal unsafe OdGePolyline3d* GetImpObj()
        {
            return (OdGePolyline3d*)UnmanagedObject.ToPointer();
        }

        internal PolylineCurve3d(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides an inherited Create, so only calls made through the PolylineCurve3d type reach
        /// this factory.
        /// </summary>
        public new static PolylineCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            PolylineCurve3d ret = new PolylineCurve3d(unmanagedPointer, autoDelete);
            return ret;
        }
    }
}
