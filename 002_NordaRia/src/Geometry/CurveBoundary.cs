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

        /// <summary>
        /// Write-only property that passes numElements and both curve arrays to Set. Both
        /// orientation arguments come from orientation2d.
        /// </summary>
        public CurveBoundaryData Contour { set { var orient = value.orientation2d; Set(value.numElements, value.curve3ds, value.curve2ds, orient, orient); } }
    }
}
