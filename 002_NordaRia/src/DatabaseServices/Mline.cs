/*
 * Entity wrapper for a native OdDbMline whose Justification property reads and writes the native
 * value through Module1.aicr and Module1.aicq.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using NordaRia.Colors;
using NordaRia.Geometry;
using System.ComponentModel;

namespace NordaRia.DatabaseServices
{
	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Mline, TD_Mgd]], TD_Mgd"), Wrapper("AcDbMline")]
	public class Mline : Entity
	{
		protected internal Mline(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}


		internal unsafe OdDbMline* GetImpObj()
		{
			return (OdDbMline*)(void*)base.UnmanagedObject;
		}

		public unsafe MlineJustification Justification
		{
			get {
				// The native result is cast to MlineJustification without a range check.
				return (MlineJustification)Module1.aicr(this.GetImpObj());
			}
			set {
				// The enum is narrowed to sbyte in an unchecked cast, so a value outside -128..127
				// would wrap before it reaches native code.
				Module1.aicq(this.GetImpObj(), (sbyte)value);
			}
		}
	}
}
