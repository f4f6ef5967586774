/*
 * Base for wrappers of native 2D geometry entities, giving each a typed native pointer, cloning
 * and a factory. Clone and Wrap both build wrappers through reflection, so every concrete subclass
 * needs a constructor that takes a pointer and an autoDelete flag, public or not. Wrap scans the
 * assembly on each call and returns the first non-abstract subclass whose Wrapper attribute names
 * a class the native entity belongs to.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeEntity2d" )]
	public abstract partial class Entity2d : DisposableWrapper, ICloneable
	{
		#region Methods

		internal unsafe OdGeEntity2d* GetImpObj()
		{
			var result = (OdGeEntity2d*)(void*)UnmanagedObject;

			return result;
		}

		public unsafe object Clone()
		{
			// Uses the runtime type, so a clone keeps the subclass of the original. The native
			// copy is wrapped with autoDelete true.
			var result = (Entity2d)Activator.CreateInstance( this.GetType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { (IntPtr)Module1.Entity2dClone( GetImpObj() ), true }, null );

			return result;
		}

		/// <summary>
		/// A wrapper of the native entity's own class, the one whose [Wrapper] names it; null for a
		/// null pointer.
		/// </summary>
		internal static unsafe Entity2d Wrap( IntPtr unmanagedPointer, bool autoDelete )
		{
			if (unmanagedPointer == IntPtr.Zero)
			{
				return null;
			}

			foreach (var type in typeof( Entity2d ).Assembly.GetTypes())
			{
				var wrapper = (WrapperAttribute)Attribute.GetCustomAttribute( type, typeof( WrapperAttribute ), false );
				if (wrapper != null && !type.IsAbstract && type.IsSubclassOf( typeof( Entity2d ) ) && Module1.Entity2dIsOfClass( (OdGeEntity2d*)unmanagedPointer, wrapper.WrappedClass ))
				{
					return (Entity2d)Activator.CreateInstance( type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null );
				}
			}

			return null;
		}

		/// <summary>
		/// The first count points, or null when there are none.
		/// </summary>
		private protected static unsafe Point2d[] ToArray( Point2d* points, int count )
		{
			// A zero count gives null, not an empty array, so callers must test for null.
			if (count == 0)
			{
				return null;
			}

			var result = new Point2d[count];
			for (int i = 0; i < count; i++)
			{
				result[i] = points[i];
			}

			return result;
		}

		#endregion

		#region Constructors

		private protected Entity2d( nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) :
			base( unmanagedPointer, autoDelete )
		{
		}

		#endregion
    }
}
