/*
 * Wraps a native annotation scale object: the constructor hands the unmanaged pointer to
 * ObjectContext, GetImpObj reinterprets it as the native type, and Scale reads its value through
 * one native call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbAnnotationScale")]
	public class AnnotationScale : ObjectContext
	{
		internal AnnotationScale(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdDbAnnotationScale* GetImpObj()
		{
			return (OdDbAnnotationScale*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		/// <summary>
		/// Paper units per drawing unit: 0.02 for 1:50.
		/// </summary>
		public unsafe double Scale
		{
			get { return Module1.AnnotationScaleGetScale(GetImpObj()); }
		}
	}
}
