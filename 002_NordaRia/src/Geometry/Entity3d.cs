using System;
using System.Reflection;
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

		public unsafe object Clone()
		{
			var result = Create( this.GetType(), (IntPtr)Module1.Entity3dClone( GetImpObj() ), true );

			return result;
		}

		/// <summary>
		/// Transforms this entity in place and returns it.
		/// </summary>
		public unsafe Entity3d TransformBy( Matrix3d leftSide )
		{
			Module1.Entity3dTransformBy( GetImpObj(), leftSide );

			return this;
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.Entity3dDelete( GetImpObj() );
		}

		/// <summary>
		/// A wrapper of the given managed type over the native entity.
		/// </summary>
		internal static Entity3d Create( Type type, IntPtr unmanagedPointer, bool autoDelete )
		{
			var result = (Entity3d)Activator.CreateInstance( type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null );

			return result;
		}

		/// <summary>
		/// A wrapper of the native entity's own class, the one whose [Wrapper] names it; null for a
		/// null pointer.
		/// </summary>
		internal static unsafe Entity3d Wrap( IntPtr unmanagedPointer, bool autoDelete )
		{
			if (unmanagedPointer == IntPtr.Zero)
			{
				return null;
			}

			foreach (var type in typeof( Entity3d ).Assembly.GetTypes())
			{
				var wrapper = (WrapperAttribute)Attribute.GetCustomAttribute( type, typeof( WrapperAttribute ), false );
				if (wrapper != null && !type.IsAbstract && type.IsSubclassOf( typeof( Entity3d ) ) && Module1.Entity3dIsOfClass( (OdGeEntity3d*)unmanagedPointer, wrapper.WrappedClass ))
				{
					return Create( type, unmanagedPointer, autoDelete );
				}
			}

			return null;
		}

		/// <summary>
		/// The first count points, or null when there are none.
		/// </summary>
		private protected static unsafe Point3d[] ToArray( Point3d* points, int count )
		{
			if (count == 0)
			{
				return null;
			}

			var result = new Point3d[count];
			for (int i = 0; i < count; i++)
			{
				result[i] = points[i];
			}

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
