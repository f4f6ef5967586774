using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;
using NordaRia.EditorInput;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Wraps a block attribute instance, and inherits all text behaviour from DBText.
	/// </summary>
	[Wrapper("AcDbAttribute")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.AttributeReference, TD_Mgd]], TD_Mgd")]
	public class AttributeReference : DBText
	{
		internal AttributeReference(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe OdDbAttribute* GetImpObj()
		{
			return (OdDbAttribute*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Boolean representing if the attribute is constant, i.e., it has been defined as constant in 
		/// block.
		/// </summary>
		
		[System.ComponentModel.Category("Misc")]
		public unsafe bool IsConstant
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The getter is marshalled as a one-byte bool so it matches the native boolean
				// size.
				bool retVal_tmp = NativeMethods.GetIsConstant(GetImpObj());
				bool retVal = retVal_tmp;
				return retVal;
			}
		}

		/// <summary>
		/// Returns the field length associated with this object.
		/// </summary>

		[System.ComponentModel.Category("Misc")]
		public unsafe int FieldLength
		{
			get
			{
				// The getter widens the native value to int, so it is never negative.
				int retVal_tmp = NativeMethods.GetFieldLength(GetImpObj());
				int retVal = retVal_tmp;
				return retVal;
			}
			set
			{
				// The setter truncates to 16 bits without a check: 65536 is stored as 0, and -1 is
				// stored as 65535.
				NativeMethods.SetFieldLength(GetImpObj(), unchecked((ushort)value));
			}
		}

		/// <summary>
		/// Boolean representing if the attribute is invisible.
		/// </summary>
		[System.ComponentModel.Category("Misc")]
		public unsafe bool Invisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retVal_tmp = NativeMethods.GetInvisible(GetImpObj());
				bool retVal = retVal_tmp;
				return retVal;
			}
			// The setter passes a one-byte bool to match the native parameter.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				NativeMethods.SetInvisible(GetImpObj(), value);
			}
		}

		/// <summary>
		/// Boolean representing if the attribute is a MText object.
		/// </summary>

        public unsafe bool IsMTextAttribute
        {
            // This flag can only be read here; no setter is exposed.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal_tmp = NativeMethods.GetMTextAttribute(GetImpObj());
                bool retVal = retVal_tmp;
                return retVal;
            }
        }


        /// <summary>
        /// Boolean representing if the attribute position is locked within the block.
        /// </summary>

        [System.ComponentModel.Category("Geometry")]
		public unsafe bool LockPositionInBlock
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retVal_tmp = NativeMethods.GetLockPositionInBlock(GetImpObj());
				bool retVal = retVal_tmp;
				return retVal;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				NativeMethods.SetLockPositionInBlock(GetImpObj(), value);
			}
		}

		/// <summary>
		/// Boolean representing if the reference has been defined as a preset.
		/// </summary>

		[System.ComponentModel.Category("Misc")]
		public unsafe bool IsPreset
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retVal_tmp = NativeMethods.GetIsPreset(GetImpObj());
				bool retVal = retVal_tmp;
				return retVal;
			}
		}

		/// <summary>
		/// Returns the tag string for the AttributeReference.
		/// </summary>

		[System.ComponentModel.Category("Text")]
		public unsafe string Tag
		{
			get
			{
				// A new managed string is copied from the native character pointer on every read.
				string retVal = new string(NativeMethods.GetTag(GetImpObj()));
				return retVal;
			}
		}
		
		/// <summary>
		/// Boolean representing if the reference has been defined as verifyable.
		/// </summary>

		[System.ComponentModel.Category("Misc")]
		public unsafe bool IsVerifiable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool retVal_tmp = NativeMethods.GetIsVerifiable(GetImpObj());
				bool retVal = retVal_tmp;
				return retVal;
			}
		}
	}
}
