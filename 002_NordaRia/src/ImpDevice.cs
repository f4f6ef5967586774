/*
 * Implements each abstract Device member by passing the native device pointer from GetImpObj, plus
 * the arguments, to a matching Module1 call and returning the result, converted where needed.
 * Views and models coming back from native code are wrapped with an autoDelete flag: true for ones
 * just created, false for ones fetched from the device. Colors cross the boundary as packed ARGB
 * integers in both directions.
 */
using System;
using System .Collections .Generic;
using System .Drawing;
using System .Runtime .InteropServices;

namespace NordaRia .GraphicsSystem
{
	// Token: 0x020000EE RID: 238
	public class ImpDevice : Device
	{
		// Token: 0x06000C62 RID: 3170 RVA: 0x0001A9D6 File Offset: 0x00018BD6
		protected internal ImpDevice(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe override GraphicsInterface.Context UserGiContext
		{
			// RXObject.Create gets autoDelete false here, and the cast throws InvalidCastException
			// if the wrapper it builds is not a Context.
			get { return (GraphicsInterface.Context)Runtime.RXObject.Create(new IntPtr(Module1.DeviceGetUserGiContext(GetImpObj())), false); }
			// A null value throws NullReferenceException at value.GetImpObj() before the native
			// call is reached.
			set { Module1.DeviceSetUserGiContext(GetImpObj(), value.GetImpObj()); }
		}

		public unsafe override void Invalidate(Rectangle screenRect)
		{
			Module1.DeviceInvalidateRect(GetImpObj(), screenRect);
		}

		public unsafe override void Invalidate()
		{
			Module1.DeviceInvalidate(GetImpObj());
		}

		public unsafe override bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.DeviceIsValid(GetImpObj()); }
		}

		public unsafe override void Update(Rectangle pUpdatedRect)
		{
			Module1.DeviceUpdateRect(GetImpObj(), pUpdatedRect);
		}

		public unsafe override void Update()
		{
			Module1.DeviceUpdate(GetImpObj());
		}

		public unsafe override void OnSize(DatabaseServices.Extents2d outputRect)
		{
			Module1.DeviceOnSizeExtents(GetImpObj(), outputRect);
		}

		public unsafe override void OnSize(Rectangle outputRect)
		{
			Module1.DeviceOnSize(GetImpObj(), outputRect);
		}

		public unsafe override void OnRealizeForegroundPalette()
		{
			Module1.DeviceOnRealizeForegroundPalette(GetImpObj());
		}

		public unsafe override void OnRealizeBackgroundPalette()
		{
			Module1.DeviceOnRealizeBackgroundPalette(GetImpObj());
		}

		public unsafe override void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels)
		{
			Module1.DeviceOnDisplayChange(GetImpObj(), bitsPerPixel, xPixels, yPixels);
		}

		public unsafe override View CreateView(ClientViewInfo pViewInfo, [MarshalAs(UnmanagedType.U1)] bool enableLayerVisibilityPerView)
		{
			// &pViewInfo is the address of this method's own copy of the struct, so the pointer is
			// valid only during the call; the new View gets autoDelete true and autoCADView false.
			return View.Create(new IntPtr(Module1.DeviceCreateView(GetImpObj(), &pViewInfo, enableLayerVisibilityPerView)), true, false);
		}

		public override View CreateView(ClientViewInfo pViewInfo)
		{
			return CreateView(pViewInfo, false);
		}

		public unsafe override View CreateView()
		{
			// Same native call as the two-argument overload, but with a null info pointer and
			// false for per-view layer visibility.
			return View.Create(new IntPtr(Module1.DeviceCreateView(GetImpObj(), null, false)), true, false);
		}

		public unsafe override Model CreateModel()
		{
			return Model.Create(new IntPtr(Module1.DeviceCreateModel(GetImpObj())), true);
		}

		public unsafe override bool Add(View pView)
		{
			return Module1.DeviceAddView(GetImpObj(), pView.GetImpObj());
		}

		public unsafe override void InsertView(int viewIndex, View pView)
		{
			Module1.DeviceInsertView(GetImpObj(), viewIndex, pView.GetImpObj());
		}

		public unsafe override bool Erase(int viewIndex)
		{
			return Module1.DeviceEraseViewAt(GetImpObj(), viewIndex);
		}

		public unsafe override bool Erase(View pView)
		{
			return Module1.DeviceEraseView(GetImpObj(), pView.GetImpObj());
		}

		public unsafe override void EraseAll()
		{
			Module1.DeviceEraseAllViews(GetImpObj());
		}

		public unsafe override int NumViews
		{
			get { return Module1.DeviceNumViews(GetImpObj()); }
		}

		public unsafe override View ViewAt(int viewIndex)
		{
			// Unlike CreateView, the wrapper gets autoDelete false; viewIndex is passed on
			// unchecked.
			return View.Create(new IntPtr(Module1.DeviceViewAt(GetImpObj(), viewIndex)), false, false);
		}

		public unsafe override Color BackgroundColor
		{
			// FromArgb never yields a named color, so Color.Red (0xFFFF0000), if stored unchanged,
			// comes back as an unnamed color that Color.Equals treats as unequal to Color.Red;
			// compare ToArgb values instead.
			get { return Color.FromArgb(Module1.DeviceGetBackgroundColor(GetImpObj())); }
			set { Module1.DeviceSetBackgroundColor(GetImpObj(), value.ToArgb()); }
		}

		public unsafe override void SetLogicalPalette(Color[] logicalPalette)
		{
			// A null array throws NullReferenceException here and an empty one sends length 0;
			// {Color.Red, Color.Blue} becomes {-65536, -16776961} with count 2.
			int[] argb = new int[logicalPalette.Length];
			for (int i = 0; i < argb.Length; i++)
				argb[i] = logicalPalette[i].ToArgb();
			Module1.DeviceSetLogicalPalette(GetImpObj(), argb, argb.Length);
		}
	}
}
