/*
 * Wrapper whose only members reinterpret the base handle as a native image pointer and pass
 * construction to DisposableWrapper.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
	[Wrapper("OdGiImageBGRA32")]
	public class ImageBGRA32 : DisposableWrapper
	{
		internal unsafe OdGiImageBGRA32* GetImpObj()
		{
			return (OdGiImageBGRA32*)(void*)base.UnmanagedObject;
		}

		protected ImageBGRA32(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
