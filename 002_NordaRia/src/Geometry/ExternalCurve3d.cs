/*
 * Sealed wrapper for a native external 3D curve; it adds only typed pointer access and a Create
 * factory.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for ExternalCurve3d.
	[WrapperAttribute("OdGeExternalCurve3d")]
	public sealed class ExternalCurve3d : Curve3d
	{
		internal unsafe OdGeExternalCurve3d* GetImpObj() { return (OdGeExternalCurve3d*)UnmanagedObject.ToPointer(); }
		protected internal ExternalCurve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		/// <summary>
		/// Builds the wrapper around an existing native pointer; autoDelete is handed to Curve3d.
		/// </summary>
		public static new ExternalCurve3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new ExternalCurve3d(unmanagedPointer, autoDelete); }
	}
}
