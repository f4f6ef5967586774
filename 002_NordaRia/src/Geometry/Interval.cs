/*
 * Wraps a native interval object. The public constructor creates one natively and builds its
 * wrapper with autoDelete true, while the internal constructor adopts an existing pointer with the
 * caller's flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeInterval" )]
	public sealed partial class Interval : DisposableWrapper
	{
		#region Methods

		internal unsafe OdGeInterval* GetImpObj()
		{
			var result = (OdGeInterval*)(void*)UnmanagedObject;
			
			return result;
		}

		/// <summary>
		/// Static form that reads the handle of the given instance; a null value throws
		/// NullReferenceException.
		/// </summary>
		internal static unsafe OdGeInterval* GetImpObj(Interval value)
		{
			var result = (OdGeInterval*)(void*)value.UnmanagedObject;

			return result;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// An unbounded interval.
		/// </summary>
		public unsafe Interval() :
			base( (IntPtr)Module1.CreateInterval(), true )
		{
		}

		internal Interval( nint obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete ) : 
			base( obj, autoDelete )
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Creates a new native interval on every read, so repeated reads give distinct objects.
		/// </summary>
		public static Interval Unbounded
		{
			get
			{
				var result = new Interval();
				
				return result;
			}
		}

		#endregion
	}
}
