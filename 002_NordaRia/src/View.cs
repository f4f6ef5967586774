using System;
using System .Collections .Generic;
using System .Drawing;
using System .Runtime .InteropServices;
using NordaRia .Colors;
using NordaRia .DatabaseServices;
using NordaRia .Geometry;
using NordaRia .GraphicsInterface;
using NordaRia .Runtime;

namespace NordaRia .GraphicsSystem
{
	// Token: 0x020000C3 RID: 195
	[Wrapper("OdGsView")]
	public partial class View : RXObject
	{
		// Token: 0x06000B59 RID: 2905 RVA: 0x00016B90 File Offset: 0x00014D90
		internal unsafe OdGsView* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGsView.
			OdGsView* result = (OdGsView*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000B5B RID: 2907 RVA: 0x00016BBC File Offset: 0x00014DBC
		protected internal View(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			// If anything after the base constructor throws, the finally block disposes the base.
			// This releases the native object held by a half-built view.
			bool flag = false;
			try
			{
				// Views made through this constructor are always marked as not being AutoCAD
				// views.
				this.m_bAutoCADView = false;
				flag = true;
			}
			finally
			{
				bool flag2 = !flag;
				if (flag2)
				{
					base.Dispose(true);
				}
			}
		}

		// Token: 0x06000B5C RID: 2908 RVA: 0x00016C10 File Offset: 0x00014E10
		public View(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView) : base(unmanagedPointer, autoDelete)
		{
			// This uses the same guard as the other constructor: a failure after base construction
			// disposes the base.
			bool flag = false;
			try
			{
				this.m_bAutoCADView = autoCADView;
				flag = true;
			}
			finally
			{
				bool flag2 = !flag;
				if (flag2)
				{
					base.Dispose(true);
				}
			}
		}

		// Token: 0x06000B61 RID: 2913 RVA: 0x00016F04 File Offset: 0x00015104
		public virtual void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight)
		{
			// The five-argument form always uses parallel projection.
			this.SetView(position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel);
		}

		public virtual unsafe void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Projection projection)
		{
			Module1.ViewSetView(this.GetImpObj(), position, target, upVector, fieldWidth, fieldHeight, projection);
		}

		public unsafe Device Device
		{
			get
			{
				return (Device)RXObject.Create(new IntPtr(Module1.ViewGetDevice(this.GetImpObj())), false);
			}
		}

		// Token: 0x1700042A RID: 1066
		// (get) Token: 0x06000B64 RID: 2916 RVA: 0x00016F38 File Offset: 0x00015138
		public bool IsInteractive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = false;
				return result;
			}
		}

		// Token: 0x06000B65 RID: 2917 RVA: 0x00016F50 File Offset: 0x00015150
		public void ThawLayer(int layerID)
		{
		}

		// Token: 0x06000B66 RID: 2918 RVA: 0x00016F54 File Offset: 0x00015154
		public static View Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView)
		{
			View result = new View(unmanagedPointer, autoDelete, autoCADView);
			return result;
		}

		// Token: 0x06000B67 RID: 2919 RVA: 0x00016F74 File Offset: 0x00015174
		public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable, DefaultLightingType type)
		{
		}

		// Token: 0x06000B68 RID: 2920 RVA: 0x00016F78 File Offset: 0x00015178
		public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable)
		{
		}

		// Token: 0x06000B69 RID: 2921 RVA: 0x00016F7C File Offset: 0x0001517C
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ExtentsInView(Point3d minPoint, Point3d maxPoint)
		{
			bool result = false;
			return result;
		}

		// Token: 0x06000B6B RID: 2923 RVA: 0x00016FAC File Offset: 0x000151AC
		public Bitmap GetSnapshot(Rectangle rectangle)
		{
			// The snapshot is taken by the view's device, so the rectangle is interpreted in that
			// device's terms.
			Bitmap snapshot = this.Device.GetSnapshot(rectangle);
			return snapshot;
		}

		// Token: 0x06000B6C RID: 2924 RVA: 0x00016FCC File Offset: 0x000151CC
		public Bitmap RenderToImage()
		{
			return null;
		}

		// Token: 0x06000B6D RID: 2925 RVA: 0x00016FDC File Offset: 0x000151DC
		public Bitmap RenderToImage(Drawable settings, Rectangle rectScreen)
		{
			return null;
		}

		// Token: 0x06000B6E RID: 2926 RVA: 0x00016FEC File Offset: 0x000151EC
		[return: MarshalAs(UnmanagedType.U1)]
		public bool PointInView(Point3d point)
		{
			bool result = true;
			return result;
		}

		// Token: 0x0400030B RID: 779
		private bool m_bAutoCADView;
	}
}
