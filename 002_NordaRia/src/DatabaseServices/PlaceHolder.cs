/*
 * Sealed DBObject wrapper for native OdDbPlaceHolder objects; it only forwards the pointer and
 * autoDelete flag and defines no typed accessor of its own.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.GraphicsInterface;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbPlaceHolder")]
	public sealed class PlaceHolder : DBObject
	{
		internal PlaceHolder(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

	}
}
