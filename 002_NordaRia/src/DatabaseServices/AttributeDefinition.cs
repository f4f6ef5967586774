using System;
using System.ComponentModel;

using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Colors;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Represents an AttributeDefinition
    /// </summary>

    [Wrapper("AcDbAttributeDefinition")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.AttributeDefinition, TD_Mgd]], TD_Mgd")]
    public partial class AttributeDefinition : DBText
    {
        /// <summary>
        /// Only code inside the assembly can wrap a native attribute definition.
        /// </summary>
        internal AttributeDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr,
                                                                                                       autoDelete)
        {
        }
        internal unsafe OdDbAttributeDefinition* GetImpObj()
        {
            return (OdDbAttributeDefinition*)UnmanagedObject.ToPointer();
        }

        ///<summary>Access the "constant" flag for the attribute.</summary>
        [Category("Misc")]
        public unsafe bool Constant
        {
            get
            {
                return isConstant(GetImpObj());
            }
            set
            {
                putConstant(GetImpObj(), value);
            }
        }

        ///<summary>Access the Field Length</summary>
        [Category("Misc")]
        public unsafe int FieldLength
        {
            get
            {
                return getFieldLength(GetImpObj());
            }
            set
            {
                // The value is cast to ushort without a check, so negative values and values above
                // 65535 wrap. For example, 65536 becomes 0 and -1 becomes 65535.
                putFieldLength(GetImpObj(), (ushort)value);
            }
        }

        /// <summary>
        /// Access the "invisible" flag for the Attribute.
        /// </summary>
        [Category("Misc")]
        public unsafe bool Invisible
        {
            get
            {
                return getInvisible(GetImpObj());
            }
            set
            {
                putInvisible(GetImpObj(), value);
            }
        }

        ///<summary>
        /// Returns whether an AttributeDefinition is of type MText
        ///</summary>
        public unsafe bool IsMTextAttributeDefinition
        {
            get
            {
                return hasMTextAttributeDefinition(GetImpObj());
            }
        }

        /// <summary>
        /// Access the "lockPositionInBlock" flag for the Attribute.
        /// </summary>
        [Category("Geometry")]
        public unsafe bool LockPositionInBlock
        {
            get
            {
                return IsLockingPositionInBlock(GetImpObj());
            }
            set
            {
                setLockPositionInBlock(GetImpObj(), value);
            }
        }

        /// <summary>
        /// Access the preset flag.
        /// </summary>
        [Category("Misc")]
        public unsafe bool Preset
        {
            get
            {
                return getPreset(GetImpObj());
            }
            set
            {
                putPreset(GetImpObj(), value);
            }
        }

        /// <summary>
        /// Gets the prompt string.
        /// </summary>
        [Category("Text")]
        public unsafe string Prompt
        {
            get
            {
                // Prompt is read-only here and returns a fresh copy of the native string.
                return new string(getPrompt(GetImpObj()));
            }
        }

        /// <summary>
        /// Gets the tag of the attribute.
        /// </summary>
        [Category("Text")]
        public unsafe string Tag
        {
            get
            {
                // Tag is read-only here and is copied on every read.
                return new string(getTag(GetImpObj()));
            }
        }

        /// <summary>
        /// Access the "verifiable" flag for the attribute.
        /// </summary>
        [Category("Misc")]
        public unsafe bool Verifiable
        {
            get
            {
                return getVerifiable(GetImpObj());
            }
            set
            {
                putVerifiable(GetImpObj(), value);
            }
        }
    }
}
