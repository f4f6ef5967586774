using System;
using System .Collections .Generic;
using System .Drawing;
using System .Runtime .InteropServices;
using NordaRia .DatabaseServices;
using NordaRia .GraphicsInterface;
using NordaRia .Runtime;

namespace NordaRia .GraphicsSystem
{
	// Token: 0x02000098 RID: 152
	[Wrapper("OdGsDevice")]
	public abstract class Device : RXObject
	{
		// Token: 0x170003ED RID: 1005
		// (get) Token: 0x06000958 RID: 2392
		// (set) Token: 0x06000959 RID: 2393
		public abstract Context UserGiContext { get; set; }

		// Token: 0x0600095A RID: 2394
		public abstract void Invalidate(Rectangle screenRect);

		// Token: 0x0600095B RID: 2395
		public abstract void Invalidate();

		// Token: 0x170003EE RID: 1006
		// (get) Token: 0x0600095C RID: 2396
		public abstract bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Token: 0x0600095D RID: 2397
		public abstract void Update(Rectangle pUpdatedRect);

		// Token: 0x0600095E RID: 2398
		public abstract void Update();

		// Token: 0x0600095F RID: 2399
		public abstract void OnSize(Extents2d outputRect);

		// Token: 0x06000960 RID: 2400
		public abstract void OnSize(Rectangle outputRect);

		// Token: 0x06000961 RID: 2401
		public abstract void OnRealizeForegroundPalette();

		// Token: 0x06000962 RID: 2402
		public abstract void OnRealizeBackgroundPalette();

		// Token: 0x06000963 RID: 2403
		public abstract void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels);

		// Token: 0x06000964 RID: 2404
		public abstract View CreateView(ClientViewInfo pViewInfo, [MarshalAs(UnmanagedType.U1)] bool enableLayerVisibilityPerView);

		// Token: 0x06000965 RID: 2405
		public abstract View CreateView(ClientViewInfo pViewInfo);

		// Token: 0x06000966 RID: 2406
		public abstract View CreateView();

		// Token: 0x06000967 RID: 2407
		public abstract Model CreateModel();

		// Token: 0x06000968 RID: 2408
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Add(View pView);

		// Token: 0x06000969 RID: 2409
		public abstract void InsertView(int viewIndex, View pView);

		// Token: 0x0600096A RID: 2410
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Erase(int viewIndex);

		// Token: 0x0600096B RID: 2411
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Erase(View pView);

		// Token: 0x0600096C RID: 2412
		public abstract void EraseAll();

		// Token: 0x170003EF RID: 1007
		// (get) Token: 0x0600096D RID: 2413
		public abstract int NumViews { get; }

		// Token: 0x0600096E RID: 2414
		public abstract View ViewAt(int viewIndex);

		// Token: 0x170003F0 RID: 1008
		// (get) Token: 0x0600096F RID: 2415
		// (set) Token: 0x06000970 RID: 2416
		public abstract Color BackgroundColor { get; set; }

		// Token: 0x06000971 RID: 2417
		public abstract void SetLogicalPalette(Color[] logicalPalette);

		// Token: 0x06000972 RID: 2418 RVA: 0x0001199C File Offset: 0x0000FB9C
		internal unsafe OdGsDevice* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGsDevice, valid while this
			// wrapper holds it.
			OdGsDevice* result = (OdGsDevice*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000973 RID: 2419
		protected internal Device(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe Bitmap GetSnapshot(Rectangle rectangle)
		{
			return System.Drawing.Image.FromHbitmap(Module1.DeviceGetSnapshot(this.GetImpObj(), rectangle));
		}

		// Token: 0x06000974 RID: 2420 RVA: 0x000119C0 File Offset: 0x0000FBC0
		public static Device Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			// Every device created through this factory is an ImpDevice. Ownership of the native
			// object follows autoDelete.
			Device result = new ImpDevice(unmanagedPointer, autoDelete);
			return result;
		}
	}
}
