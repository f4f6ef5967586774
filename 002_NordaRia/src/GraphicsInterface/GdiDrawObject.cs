/*
 * Abstract base for an object that draws itself into a device-context handle within given bounds
 * and has a settable width and height; its constructors and unmanaged-object hooks have empty
 * bodies.
 */
using System;
using System.Drawing;
using System.Security;

namespace NordaRia.GraphicsInterface
{
#pragma warning disable 1591

    [NordaRia.Runtime.Wrapper("OdGiGdiDrawObject")]
    public abstract class GdiDrawObject
    {
        protected unsafe GdiDrawObject(IntPtr unmanagedPointer, bool autoDelete)
		{
		}

		protected GdiDrawObject()
		{
		}

        public abstract bool Draw(IntPtr hDC, Rectangle bounds);

        protected virtual void DeleteUnmanagedObject()
		{
		}

		private void InitUnmanagedObject()
		{
		}

        public abstract int Height { get; set; }

        public abstract int Width { get; set; }
    }

    #pragma warning restore 1591
}
