/*
 * Answers each abstract Viewport query by reading the native viewport through GetImpObj on every
 * access. Nothing is cached, so two reads can differ if the native viewport changes between them.
 * The overrides are sealed, so subclasses cannot replace them.
 */
using NordaRia .DatabaseServices;
using NordaRia .Geometry;
using System;
using System .Runtime .InteropServices;

namespace NordaRia .GraphicsInterface
{
	// Token: 0x02000032 RID: 50
	internal class ImpViewport : Viewport
	{
		// Token: 0x06001F3C RID: 7996 RVA: 0x000AC1C2 File Offset: 0x000AA3C2
		public ImpViewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public sealed override unsafe int AcadWindowId
		{
			get { return Module1.ViewportGetAcadWindowId(GetImpObj()); }
		}

		public sealed override unsafe Point3d CameraLocation
		{
			get { return Module1.ViewportGetCameraLocation(GetImpObj()); }
		}

		public sealed override unsafe Point3d CameraTarget
		{
			get { return Module1.ViewportGetCameraTarget(GetImpObj()); }
		}

		public sealed override unsafe Vector3d CameraUpVector
		{
			get { return Module1.ViewportGetCameraUpVector(GetImpObj()); }
		}

		public sealed override unsafe Extents2d DeviceContextViewportCorners
		{
			get { return Module1.ViewportGetDeviceContextViewportCorners(GetImpObj()); }
		}

		public sealed override unsafe Matrix3d EyeToModelTransform
		{
			// Each transform property is a separate native query returning a fresh Matrix3d, so
			// reading both ModelToEyeTransform and EyeToModelTransform costs two calls.
			get { return Module1.ViewportGetEyeToModelTransform(GetImpObj()); }
		}

		public sealed override unsafe Matrix3d EyeToWorldTransform
		{
			get { return Module1.ViewportGetEyeToWorldTransform(GetImpObj()); }
		}

		public sealed override unsafe FrontAndBackClipping FrontAndBackClipping
		{
			// The struct comes back by value; comparing two results with == uses the
			// Tolerance.Global check in FrontAndBackClipping, not exact equality.
			get { return Module1.ViewportGetFrontAndBackClipping(GetImpObj()); }
		}

		public sealed override unsafe bool IsPerspective
		{
			[return: MarshalAs(UnmanagedType.U1)] get { return Module1.ViewportGetIsPerspective(GetImpObj()); }
		}

		public sealed override unsafe double LinetypeGenerationCriteria
		{
			get { return Module1.ViewportGetLinetypeGenerationCriteria(GetImpObj()); }
		}

		public sealed override unsafe double LinetypeScaleMultiplier
		{
			get { return Module1.ViewportGetLinetypeScaleMultiplier(GetImpObj()); }
		}

		public sealed override unsafe Matrix3d ModelToEyeTransform
		{
			get { return Module1.ViewportGetModelToEyeTransform(GetImpObj()); }
		}

		public sealed override unsafe IntPtr ViewportId
		{
			// The id is returned as a raw IntPtr with no wrapper around it.
			get { return Module1.ViewportGetViewportId(GetImpObj()); }
		}

		public sealed override unsafe Matrix3d WorldToEyeTransform
		{
			get { return Module1.ViewportGetWorldToEyeTransform(GetImpObj()); }
		}

		/// <summary>
		/// The point goes over by value and the native result is returned as is; DoPerspective
		/// below is the matching forward call.
		/// </summary>
		public sealed override unsafe Point3d DoInversePerspective(Point3d value)
		{
			return Module1.ViewportDoInversePerspective(GetImpObj(), value);
		}

		public sealed override unsafe Point3d DoPerspective(Point3d value)
		{
			return Module1.ViewportDoPerspective(GetImpObj(), value);
		}

		public sealed override unsafe Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint)
		{
			// The Point2d is the native result for the given world point, with no conversion here.
			return Module1.ViewportGetNumPixelsInUnitSquare(GetImpObj(), givenWorldPoint);
		}
	}
}
