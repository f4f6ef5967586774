using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeEntity2d" )]
	public abstract partial class Entity2d : DisposableWrapper, ICloneable
	{
		#region Methods

		/// <summary>
		/// Reinterprets the native handle; valid only while the wrapper is alive and not disposed.
		/// </summary>
		internal unsafe OdGeEntity2d* GetImpObj()
		{
			var result = (OdGeEntity2d*)(void*)UnmanagedObject;

			return result;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// autoDelete is marshalled as a one-byte bool and tells the base whether to free the
		/// native object.
		/// </summary>
		private protected Entity2d( nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) :
			base( unmanagedPointer, autoDelete )
		{
		}

		#endregion
    }
}
