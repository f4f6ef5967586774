/*
 * Managed wrapper around a native graphics-system node pointer. The constructor passes the pointer
 * and the autoDelete ownership flag to DisposableWrapper.
 */
using System;
using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia.GraphicsInterface;
using NordaRia;

namespace NordaRia.GraphicsSystem
{
	public
	class Node : DisposableWrapper
	{
		/// <summary>
		/// Casts the stored unmanaged pointer to the native node type for native calls.
		/// </summary>
		internal unsafe OdGsNode* GetImpObj()
		{	return (OdGsNode*)UnmanagedObject.ToPointer();
		}
		internal Node(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		public Drawable Drawable
		{	get 
			{	Drawable ret = null;
				return ret;
			}
		}
	}
}
