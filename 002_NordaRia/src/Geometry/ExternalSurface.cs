/*
 * Sealed wrapper for a native external surface that exposes only typed pointer access and a Create
 * factory.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for OdGeExternalSurface.
	/// </summary>
	[WrapperAttribute("OdGeExternalSurface")]
	public sealed class ExternalSurface : Surface
	{
		internal unsafe OdGeExternalSurface* GetImpObj() { return (OdGeExternalSurface*)UnmanagedObject.ToPointer(); }
		protected ExternalSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		/// <summary>
		/// Creates the wrapper around an existing native pointer; autoDelete passes to Surface.
		/// </summary>
		public static new ExternalSurface Create(IntPtr unmanagedPointer, bool autoDelete) { return new ExternalSurface(unmanagedPointer, autoDelete); }
	}
}
