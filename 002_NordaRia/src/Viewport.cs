using System;
using System .Runtime .InteropServices;
using NordaRia .DatabaseServices;
using NordaRia .Geometry;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{
	// Token: 0x02000086 RID: 134
	[Wrapper("OdGiViewport")]
	public abstract class Viewport : RXObject
	{
		// Token: 0x17000300 RID: 768
		// (get) Token: 0x06000745 RID: 1861
		public abstract int AcadWindowId { get; }

		// Token: 0x17000301 RID: 769
		// (get) Token: 0x06000746 RID: 1862
		public abstract Point3d CameraLocation { get; }

		// Token: 0x17000302 RID: 770
		// (get) Token: 0x06000747 RID: 1863
		public abstract Point3d CameraTarget { get; }

		// Token: 0x17000303 RID: 771
		// (get) Token: 0x06000748 RID: 1864
		public abstract Vector3d CameraUpVector { get; }

		// Token: 0x17000304 RID: 772
		// (get) Token: 0x06000749 RID: 1865
		public abstract Extents2d DeviceContextViewportCorners { get; }

		// Token: 0x17000305 RID: 773
		// (get) Token: 0x0600074A RID: 1866
		public abstract Matrix3d EyeToModelTransform { get; }

		// Token: 0x17000306 RID: 774
		// (get) Token: 0x0600074B RID: 1867
		public abstract Matrix3d EyeToWorldTransform { get; }

		// Token: 0x17000307 RID: 775
		// (get) Token: 0x0600074C RID: 1868
		public abstract FrontAndBackClipping FrontAndBackClipping { get; }

		// Token: 0x17000308 RID: 776
		// (get) Token: 0x0600074D RID: 1869
		public abstract bool IsPerspective { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Token: 0x17000309 RID: 777
		// (get) Token: 0x0600074E RID: 1870
		public abstract double LinetypeGenerationCriteria { get; }

		// Token: 0x1700030A RID: 778
		// (get) Token: 0x0600074F RID: 1871
		public abstract double LinetypeScaleMultiplier { get; }

		// Token: 0x1700030B RID: 779
		// (get) Token: 0x06000750 RID: 1872
		public abstract Matrix3d ModelToEyeTransform { get; }

		// Token: 0x1700030C RID: 780
		// (get) Token: 0x06000751 RID: 1873
		public abstract IntPtr ViewportId { get; }

		// Token: 0x1700030D RID: 781
		// (get) Token: 0x06000752 RID: 1874
		public abstract Matrix3d WorldToEyeTransform { get; }

		// Token: 0x06000753 RID: 1875
		public abstract Point3d DoInversePerspective(Point3d value);

		// Token: 0x06000754 RID: 1876
		public abstract Point3d DoPerspective(Point3d value);

		// Token: 0x06000755 RID: 1877
		public abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);

		// Token: 0x06000756 RID: 1878
		internal Viewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		// Token: 0x06000757 RID: 1879
		internal unsafe OdGiViewport* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGiViewport. It is only valid
			// while this wrapper keeps the native object alive.
			OdGiViewport* result = (OdGiViewport*)this.UnmanagedObject.ToPointer();
			return result;
		}
	}
}
