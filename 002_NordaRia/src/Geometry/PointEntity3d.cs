/*
 * Abstract wrapper for native point entities. It adds only a pointer accessor typed to the native
 * point class and a constructor that passes its arguments to Entity3d.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGePointEnt3d" )]
    public abstract class PointEntity3d : Entity3d
    {
        /// <summary>
        /// Hides Entity3d.GetImpObj; both read the same handle.
        /// </summary>
        internal unsafe OdGePointEnt3d* GetImpObj()
        {
            var result = (OdGePointEnt3d*)(void*)UnmanagedObject;

            return result;
        }

        internal PointEntity3d( nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) : 
			base( unmanagedPointer, autoDelete )
		{
		}
	}
}
