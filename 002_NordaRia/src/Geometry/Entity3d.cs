using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeEntity3d" )]
	public abstract partial class Entity3d : DisposableWrapper, ICloneable
	{
		#region Methods

		/// <summary>
		/// The pointer is only as valid as the wrapper; disposing invalidates it.
		/// </summary>
		internal unsafe OdGeEntity3d* GetImpObj()
		{
			var result = (OdGeEntity3d*)(void*)UnmanagedObject;
			
			return result;
		}

		#endregion

		#region Constructors

		private protected Entity3d( nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) :
			base( unmanagedPointer, autoDelete )
		{
		}

		#endregion
    }
}
