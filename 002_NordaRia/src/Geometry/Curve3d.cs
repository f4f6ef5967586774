/*
 * Exposes queries on a native 3D curve. Each method takes the native pointer from GetImpObj and
 * passes it, with its arguments and a tolerance, to a Module1 call. Methods without a tolerance
 * argument forward to their twin with Tolerance.Global, so both forms give the same answer under
 * the default tolerance. Native objects that come back are wrapped with autoDelete true: points on
 * a curve become PointOnCurve3d, general entities go through Wrap, which picks the concrete
 * wrapper by the native object's class, and planes and lines are built by Create only when the
 * pointer is non-null. Only Create wraps with autoDelete false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeCurve3d" )]
	public abstract partial class Curve3d : Entity3d
	{
		#region Methods

		/// <summary>
		/// Reinterprets the handle kept by the base wrapper as a native curve pointer. It hides
		/// Entity3d.GetImpObj, which reads the same handle typed as a plain entity. The cast does
		/// no type check, so it relies on this wrapper having been built over a curve.
		/// </summary>
		internal unsafe OdGeCurve3d* GetImpObj()
		{
			var result = (OdGeCurve3d*)(void*)UnmanagedObject;
			
			return result;
		}

		public double GetArea(double startingParameter, double endingParameter)
		{
			// Tolerance.Global builds a new 1e-10 value on each read, so no tolerance state is
			// shared between calls.
			var tol = Tolerance.Global;
			var result = this.GetArea(startingParameter, endingParameter, tol);

			return result;
		}

		public PointOnCurve3d GetNormalPoint(Point3d point)
		{
			var tol = Tolerance.Global;
			var result = this.GetNormalPoint( point, tol );

			return result;
		}

        public Entity3d GetOrthoProjectEntity(Plane projectionPlane)
        {
            var tol = Tolerance.Global;
            var result = this.GetOrthoProjectEntity(projectionPlane, tol);

            return result;
        }

		public double GetParameterOf(Point3d point)
		{
			var tol = Tolerance.Global;
			var result = this.GetParameterOf( point, tol );

			return result;
		}

		public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection)
		{
			var tol = Tolerance.Global;
			var result = this.GetProjectedClosestPointTo( point, projectDirection, tol );

			return result;
		}

        public PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection)
        {
            var tol = Tolerance.Global;
            var result = this.GetProjectedClosestPointTo(curve3d, projectDirection, tol);

            return result;
        }

        public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection)
        {
            var tol = Tolerance.Global;
            var result = this.GetProjectedEntity(projectionPlane, projectDirection, tol);

            return result;
        }

        public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType)
        {
            var tol = Tolerance.Global;
            var result = this.GetTrimmedOffset(distance, planeNormal, extensionType, tol);

            return result;
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsClosed()
		{
			var tol = Tolerance.Global;
			var result = this.IsClosed( tol );

			return result;
		}

        [return: MarshalAs(UnmanagedType.U1)]
         public bool IsCoplanarWith(Curve3d curve3d, out Plane plane)
        {
            var tol = Tolerance.Global;
            var result = this.IsCoplanarWith(curve3d, out plane, tol);

            return result;
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDegenerate(out Entity3d result)
		{
			var tol = Tolerance.Global;
			var isDegenerate = this.IsDegenerate(out result, tol);

			return isDegenerate;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsLinear(out Line3d line)
		{
			var tol = Tolerance.Global;
			var result = this.IsLinear( out line, tol );

			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOn(Point3d point, out double value)
		{
			var tol = Tolerance.Global;
			var result = this.IsOn( point, out value, tol );

			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOn(double value)
		{
			var tol = Tolerance.Global;
			var result = this.IsOn( value, tol );
			
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOn(Point3d point)
		{
			var tol = Tolerance.Global;
            var result = this.IsOn(point, tol);

            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPlanar(out Plane plane)
        {
            var tol = Tolerance.Global;
            var result = this.IsPlanar(out plane, tol);

            return result;
        }
    
		/// <summary>
		/// Not cached: each read asks the native curve again.
		/// </summary>
		public unsafe Point3d StartPoint
		{
			get { return Module1.Curve3dGetStartPoint( GetImpObj() ); }
		}

		public unsafe Point3d EndPoint
		{
			get { return Module1.Curve3dGetEndPoint( GetImpObj() ); }
		}

		public unsafe PointOnCurve3d GetClosestPointTo(Point3d point)
		{
			// Calls the native function directly with Tolerance.Global instead of going through a
			// tolerance overload, since none is declared for this query.
			var result = new PointOnCurve3d( (IntPtr)Module1.Curve3dGetClosestPointTo( GetImpObj(), point, Tolerance.Global ), true );

			return result;
		}

		/// <summary>
		/// The closest pair: the point on this curve, then the point on curve3d.
		/// </summary>
		public unsafe PointOnCurve3d[] GetClosestPointTo(Curve3d curve3d)
		{
			// Both points come back through out parameters. The returned array always has two
			// elements, and each is wrapped with autoDelete true.
			Module1.Curve3dGetClosestPointsTo( GetImpObj(), curve3d.GetImpObj(), Tolerance.Global, out var pointOnThis, out var pointOnOther );

			return new[] { new PointOnCurve3d( (IntPtr)pointOnThis, true ), new PointOnCurve3d( (IntPtr)pointOnOther, true ) };
		}

		public unsafe double GetArea(double startingParameter, double endingParameter, Tolerance tolerance)
		{
			return Module1.Curve3dGetArea( GetImpObj(), startingParameter, endingParameter, tolerance );
		}

		public unsafe PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance)
		{
			return new PointOnCurve3d( (IntPtr)Module1.Curve3dGetNormalPoint( GetImpObj(), point, tolerance ), true );
		}

		public unsafe Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance)
		{
			// Wrap returns null when the native call gives a null pointer or when no non-abstract
			// wrapper type matches the result's class, so callers must allow a null entity.
			return Wrap( (IntPtr)Module1.Curve3dGetOrthoProjectEntity( GetImpObj(), projectionPlane.GetImpObj(), tolerance ), true );
		}

		public unsafe double GetParameterOf(Point3d point, Tolerance tolerance)
		{
			return Module1.Curve3dGetParameterOf( GetImpObj(), point, tolerance );
		}

		public unsafe PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance)
		{
			return new PointOnCurve3d( (IntPtr)Module1.Curve3dGetProjectedClosestPointTo( GetImpObj(), point, projectDirection, tolerance ), true );
		}

		public unsafe PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance)
		{
			// Same two-element, this-curve-first layout as the unprojected GetClosestPointTo
			// above.
			Module1.Curve3dGetProjectedClosestPointsTo( GetImpObj(), curve3d.GetImpObj(), projectDirection, tolerance, out var pointOnThis, out var pointOnOther );

			return new[] { new PointOnCurve3d( (IntPtr)pointOnThis, true ), new PointOnCurve3d( (IntPtr)pointOnOther, true ) };
		}

		public unsafe Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance)
		{
			return Wrap( (IntPtr)Module1.Curve3dGetProjectedEntity( GetImpObj(), projectionPlane.GetImpObj(), projectDirection, tolerance ), true );
		}

		/// <summary>
		/// The native call gives the number of curves and fills as many as there is room for, so
		/// it is asked once for the count and once for the curves.
		/// </summary>
		public unsafe Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance)
		{
			// First pass: a null buffer of length 0 asks only for the count, which sizes the
			// array.
			var curves = new IntPtr[Module1.Curve3dGetTrimmedOffset( GetImpObj(), distance, planeNormal, extensionType, tolerance, null, 0 )];
			// Pins the array so the garbage collector cannot move it while native code writes
			// pointers into it. For a count of 0 the pinned pointer is null, so the second call
			// again gets a null buffer and length 0, and an empty array is returned.
			fixed (IntPtr* p = curves)
			{
				Module1.Curve3dGetTrimmedOffset( GetImpObj(), distance, planeNormal, extensionType, tolerance, (OdGeCurve3d**)p, curves.Length );
			}

			// Each native curve is wrapped with autoDelete true. A null entry becomes a null
			// element, because Wrap returns null for it and casting null to Curve3d succeeds.
			return Array.ConvertAll( curves, c => (Curve3d)Wrap( c, true ) );
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsClosed(Tolerance tolerance)
		{
			return Module1.Curve3dIsClosed( GetImpObj(), tolerance );
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance)
		{
			var result = Module1.Curve3dIsCoplanarWith( GetImpObj(), curve3d.GetImpObj(), out var p, tolerance );
			// The out plane is set only from a non-null native pointer and is otherwise null. The
			// code does not tie it to the boolean result, so test the plane itself before using
			// it.
			plane = p == null ? null : Plane.Create( (IntPtr)p, true );

			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDegenerate(out Entity3d result, Tolerance tolerance)
		{
			var isDegenerate = Module1.Curve3dIsDegenerate( GetImpObj(), out var p, tolerance );
			// No null test is needed here because Wrap itself returns null for a null pointer.
			result = Wrap( (IntPtr)p, true );

			return isDegenerate;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsLinear(out Line3d line, Tolerance tolerance)
		{
			var result = Module1.Curve3dIsLinear( GetImpObj(), out var p, tolerance );
			// Line3d.Create is used rather than Wrap, so the out value is a Line3d without any
			// lookup of the native class. It is null when the native call gives no line.
			line = p == null ? null : Line3d.Create( (IntPtr)p, true );

			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOn(Point3d point, out double value, Tolerance tolerance)
		{
			return Module1.Curve3dIsOnWithParameter( GetImpObj(), point, out value, tolerance );
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOn(double value, Tolerance tolerance)
		{
			// Goes to a separate native entry from the point overloads; the double is passed on as
			// a parameter value, not as a coordinate.
			return Module1.Curve3dIsOnParameter( GetImpObj(), value, tolerance );
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOn(Point3d point, Tolerance tolerance)
		{
			return Module1.Curve3dIsOn( GetImpObj(), point, tolerance );
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPlanar(out Plane plane, Tolerance tolerance)
		{
			var result = Module1.Curve3dIsPlanar( GetImpObj(), out var p, tolerance );
			plane = p == null ? null : Plane.Create( (IntPtr)p, true );

			return result;
		}

		/// <summary>
		/// Wraps a native curve it does not own, as the wrapper class of its own kind.
		/// </summary>
		internal static unsafe Curve3d Create(OdGeCurve3d* unmanagedPointer)
		{
			// Returns null for a null pointer or an unmatched class. A match that is an Entity3d
			// but not a Curve3d makes the cast throw InvalidCastException.
			return (Curve3d)Wrap( (IntPtr)unmanagedPointer, false );
		}

        /// <summary>
        /// The class is abstract, so only subclass constructors chain to this one. Their
        /// constructors are the ones Entity3d.Create finds by reflection with non-public binding
        /// flags.
        /// </summary>
        internal Curve3d( nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) : 
			base( unmanagedPointer, autoDelete )
		{
		}
		#endregion
	}
}
