namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for CurveBoundary.
    [WrapperAttribute("OdGeCurveBoundary")]
    public sealed partial class CurveBoundary : DisposableWrapper, ICloneable
    {
        /// <summary>
        /// Reinterprets the wrapped pointer as the native curve-boundary type.
        /// </summary>
        unsafe internal OdGeCurveBoundary* GetImpObj() { return (OdGeCurveBoundary*)UnmanagedObject.ToPointer(); }
        protected CurveBoundary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
        static internal CurveBoundary Create(IntPtr unmanagedPointer, bool autoDelete) { return new CurveBoundary(unmanagedPointer, autoDelete); }

        public unsafe object Clone() { return Create((IntPtr)Module1.CurveBoundaryClone(GetImpObj()), true); }

        /// <summary>
        /// The native boundary takes the curves as two arrays of numElements pointers.
        /// </summary>
        public unsafe void Set(int numElements, Entity3d[] curve3ds, Curve2d[] curve2ds, bool orientation3d, bool orientation2d)
        {
            IntPtr[] c3 = Array.ConvertAll(curve3ds, c => c.UnmanagedObject);
            IntPtr[] c2 = Array.ConvertAll(curve2ds, c => c.UnmanagedObject);
            fixed (IntPtr* p3 = c3, p2 = c2)
            {
                Module1.CurveBoundarySet(GetImpObj(), numElements, (OdGeEntity3d**)p3, (OdGeCurve2d**)p2, orientation3d, orientation2d);
            }
        }

        /// <summary>
        /// Write-only property that passes numElements and both curve arrays to Set. The
        /// orientation arguments come from orientation3d and orientation2d.
        /// </summary>
        public CurveBoundaryData Contour { set { Set(value.numElements, value.curve3ds, value.curve2ds, value.orientation3d, value.orientation2d); } }
    }
}
