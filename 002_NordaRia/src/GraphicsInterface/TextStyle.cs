/*
 * Wrapper around a native text style that can only be made through Create, which returns null for
 * a zero pointer instead of wrapping it.
 */
using NordaRia.DatabaseServices;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface
{
	[Wrapper("OdGiTextStyle")]
	public sealed class TextStyle : RXObject
	{
		private TextStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Reinterprets the base class's unmanaged handle as the native style pointer.
		/// </summary>
		internal unsafe OdGiTextStyle* GetImpObj()
		{
			OdGiTextStyle* nativeValue;
			IntPtr unmanagedObject = base.UnmanagedObject;
			nativeValue = (OdGiTextStyle*)unmanagedObject.ToPointer();
			return nativeValue;
		}

		public static TextStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			TextStyle textStyle;
			if (unmanagedPointer == IntPtr.Zero)
			{
				textStyle = null;
			}
			else {
				textStyle = new TextStyle(unmanagedPointer, autoDelete);
			}
			TextStyle textStyle1 = textStyle;
			return textStyle1;
		}

		/// <summary>
		/// Forwards the value unchanged to the native style; no range check is made here.
		/// </summary>
		public unsafe void SetTrackKerning(double trackPercent)
		{
			Module1.SetTrackKerning(this.GetImpObj(), trackPercent);
		}
	}
}
