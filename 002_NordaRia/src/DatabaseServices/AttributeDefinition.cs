/*
 * Exposes the settings of a native attribute definition through a managed DBText subclass. Each
 * property turns the wrapper's unmanaged handle into a typed pointer with GetImpObj and hands the
 * get or set straight to a matching Module1 call. The managed object keeps no copy of any flag, so
 * every read reflects the native object at that moment. Prompt, Tag and IsMTextAttributeDefinition
 * have only getters here.
 */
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
        /// Wraps an existing native object and adds nothing of its own. The pointer and the
        /// autoDelete choice of whether the wrapper owns that object pass unchanged to DBText.
        /// </summary>
        internal AttributeDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr,
                                                                                                       autoDelete)
        {
        }
        /// <summary>
        /// Reinterprets the inherited UnmanagedObject handle as an attribute-definition pointer
        /// without any type check. It is correct only when this wrapper was built around that
        /// native type.
        /// </summary>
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
                return Module1.AttributeDefinitionIsConstant(GetImpObj());
            }
            set
            {
                Module1.AttributeDefinitionSetConstant(GetImpObj(), value);
            }
        }

        ///<summary>Access the Field Length</summary>
        [Category("Misc")]
        public unsafe int FieldLength
        {
            get
            {
                return Module1.AttributeDefinitionGetFieldLength(GetImpObj());
            }
            set
            {
                // The int is narrowed with a ushort cast, so in an unchecked context only its low
                // 16 bits reach the native call. For example, 65536 arrives as 0 and -1 arrives as
                // 65535.
                Module1.AttributeDefinitionSetFieldLength(GetImpObj(), (ushort)value);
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
                return Module1.AttributeDefinitionIsInvisible(GetImpObj());
            }
            set
            {
                Module1.AttributeDefinitionSetInvisible(GetImpObj(), value);
            }
        }

        ///<summary>
        /// Returns whether an AttributeDefinition is of type MText
        ///</summary>
        public unsafe bool IsMTextAttributeDefinition
        {
            get
            {
                // Read-only here: whether the definition carries multiline text comes from the
                // native object and cannot be set through this wrapper.
                return Module1.AttributeDefinitionHasMText(GetImpObj());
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
                return Module1.AttributeDefinitionIsLockPositionInBlock(GetImpObj());
            }
            set
            {
                Module1.AttributeDefinitionSetLockPositionInBlock(GetImpObj(), value);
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
                return Module1.AttributeDefinitionIsPreset(GetImpObj());
            }
            set
            {
                Module1.AttributeDefinitionSetPreset(GetImpObj(), value);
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
                // Every read builds a new managed string from the native prompt, so callers get an
                // independent value and each access allocates again.
                return new string(Module1.AttributeDefinitionGetPrompt(GetImpObj()));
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
                // Like Prompt, this builds a fresh string on each access. There is no setter, so
                // the tag cannot be changed through this wrapper.
                return new string(Module1.AttributeDefinitionGetTag(GetImpObj()));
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
                return Module1.AttributeDefinitionIsVerifiable(GetImpObj());
            }
            set
            {
                Module1.AttributeDefinitionSetVerifiable(GetImpObj(), value);
            }
        }
    }
}
