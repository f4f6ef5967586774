using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace NordaRia.GraphicsInterface
{
    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiLightTraits <para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiLightTraits")]
    public abstract class LightTraits : NonEntityTraits
    {
        /// <summary>
        /// OdGiLightTraits class constructor.
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal protected LightTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiLightTraits* GetImpObj()
        {
            // Reinterprets the shared unmanaged pointer as the light-traits type; each subclass
            // hides this with its own more derived cast.
            OdGiLightTraits* ptr = (OdGiLightTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }

        /// <summary>
        /// The property is on/off flag of light source.
        /// </summary>
        public abstract bool On { get; set; }
    }

    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiStandardLightTraits <para/>
    /// The corresponding C++ library: TD_Gi
    /// </summary>
    [Wrapper("OdGiStandardLightTraits")]
    public abstract class StandardLightTraits : LightTraits
    {
        /// <summary>
        /// OdGiStandardLightTraits class constructor.
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal protected StandardLightTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiStandardLightTraits* GetImpObj()
        {
            OdGiStandardLightTraits* ptr = (OdGiStandardLightTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiDistantLightTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiDistantLightTraits")]
    public abstract class DistantLightTraits : StandardLightTraits
    {
        /// <summary>
        /// OdGiDistantLightTraits class constructor.
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal protected DistantLightTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiDistantLightTraits* GetImpObj()
        {
            OdGiDistantLightTraits* ptr = (OdGiDistantLightTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class: OdGiDrawableOverrule<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiDrawableOverrule")]
    public abstract class DrawableOverrule : Overrule
    {
        internal DrawableOverrule(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiDrawableOverrule* GetImpObj()
        {
            return (OdGiDrawableOverrule*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Sets custom filter (for objects only) to do not apply overrule 
        /// for objects which have custom overrules installed.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object
        /// or for entities not inherited from OdDbCustomOsnapMode.
        /// </summary>
        public sealed override unsafe void SetCustomFilter()
        {
            // Each filter setter casts the native overrule pointer to MgDrawableOverruleBase, the
            // type the native helpers accept. The cast assumes the unmanaged object really is of
            // that layout.
            Module1.OdGiDrawableOverrulesetCustomFilter((MgDrawableOverruleBase*)GetImpObj());
        }

        /// <summary>
        /// Sets extension dictionary entry filter for objects.
        /// Overrule will be not applied for entries which:
        /// - do not exist in an extension dictionary of global DBRO.
        /// - exist in an extension dictionary of global DBRO, but are not the objects
        /// - exist in an extension dictionary of global DBRO and are the objects, but not persistent ones
        /// </summary>
        /// <param name="entryName">Extension dictionary entry name.</param>
        public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
        {
            Module1.OdGiDrawableOverrulesetExtensionDictionaryEntryFilter((MgDrawableOverruleBase*)GetImpObj(), entryName);
        }

        /// <summary>
        /// Sets id filter (for objects only) for overrule.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object.
        /// </summary>
        /// <param name="ids">ObjectIds to filter.</param>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            // The managed ObjectId array is handed straight to the native helper; this method does
            // no null or empty check of its own.
            Module1.OdGiDrawableOverrulesetIdFilter((MgDrawableOverruleBase*)GetImpObj(), ids);
        }

        /// <summary>
        /// Resets filters for DBRO which may be installed using one of three SetXXXFilter functions.
        /// </summary>
        public sealed override unsafe void SetNoFilter()
        {
            Module1.OdGiDrawableOverrulesetNoFilter((MgDrawableOverruleBase*)GetImpObj());
        }

        /// <summary>
        /// Sets Xdata filter for Dbro.
        /// </summary>
        /// <param name="registeredApplicationName">Registered application names.</param>
        public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
        {
            Module1.OdGiDrawableOverrulesetXDataFilter((MgDrawableOverruleBase*)GetImpObj(), registeredApplicationName);
        }

        /// <summary>
        /// When overruled, replicates OdGiDrawable::setAttributes() for a specified OdGiDrawable object. <para/>
        /// </summary>
        /// <param name="drawable"> is a drawable object. It is unchanged when the OdGiDrawable::setAttributes() function is overruled. </param>
        /// <param name="traits"> is a pointer to a traits object. </param>
        /// <returns> <para/>
        /// Returns one of: Set the OdGiDrawable::kStopAttributes bit to halt further processing of setAttributes() calls on the stack. <para/>
        /// Set the OdGiDrawable::kCompressedPoint bit to indicate that the vertex data is provided in a compressed format. <para/>
        /// Set the OdGiDrawable::kDrawableIsInvisible bit to indicate that the drawable is invisible. <para/>
        /// </returns>
        /// <remarks>
        /// When not overruled, the OdGiDrawable::setAttributes() function notifies the drawable relative to attributes specified in 
        /// the provided OdGiDrawableTraits. This is performed when setAttributes() is called during the draw process before the vertex data is accessed. <para/>
        /// You can completely overrule this callback to filter attributes relative to the state of the drawable. 
        /// For instance, you can specify that individual handle lists (tangents, caps, or faces) are available 
        /// only if the drawable is selected. Or, by accessing the face list from the traits, you can choose not to have one 
        /// available for a drawable that is located beyond a certain distance, in order to improve performance. <para/>
        /// When the drawable is a viewport, the OdGiDrawableTraits will also be the OdGiViewportGeometry. 
        /// This accepts the return from the function since the drawable is a viewport.</remarks>
        public virtual unsafe int SetAttributes(Drawable drawable, DrawableTraits traits)
        {
            // Null drawable or traits are passed on as null native pointers instead of throwing.
            // WorldDraw, ViewportDraw and ViewportDrawLogicalFlags dereference their arguments
            // without such a guard.
            OdGiDrawableTraits* trtraits = null;
            OdGiDrawable* trdrawable = null;
            if (drawable != null)
            {
                trdrawable = drawable.GetImpObj();
            }
            if (traits != null)
            {
                trtraits = traits.GetImpObj();
            }
            // The native flags come back as an unsigned value and are cast to int, so a set high
            // bit shows up as a negative result.
            return (int)Module1.OverruleGetDrawableFlags((MgDrawableOverrule*)GetImpObj(), trdrawable, trtraits);
        }

        /// <summary>
        /// When overruled, replicates OdGiDrawable::worldDraw() for a specified OdGiDrawable object. <para/>
        /// </summary>
        /// <param name="drawable"> is a drawable object. It is unchanged when the OdGiDrawable::worldDraw() function is overruled. </param>
        /// <param name="wd"> is a pointer to a OdGiWorldDraw object. It contains the parameters with which the base version of this function will replicate the drawable. </param>
        /// <returns> Returns true if drawing of this drawable has been successfully completed, otherwise is returns false.</returns>
        /// <remarks> When not overruled, the OdGiDrawable::worldDraw() function provides the basic mechanism for vectorizing drawable into the graphics system window. <para/>
        /// OdGiWorldDraw has been partitioned into four separate, independent interfaces with the following functionality: <para/>
        /// OdGiWorldGeometry: provides the geometry of the drawable, see OdGiWorldGeometry. <para/>
        /// OdGiWorldStatistics: provides information about degradation in the graphics system window during the draw process, see OdGiWorldStatistics. <para/>
        /// OdGiRegenAbort: allows you to abort the vectorization and regeneration process, see OdGiRegenAbort. <para/>
        /// OdGiWorldContext: provides additional functionality, see OdGiWorldContext. <para/>
        /// You can overrule the OdGiDrawable::worldDraw() function to achieve specific results.<para/>
        /// </remarks>
        public virtual unsafe bool WorldDraw(Drawable drawable, WorldDraw wd)
        {
            // Calls the base, non-overruled drawing through the native helper. An override usually
            // calls this to keep the default geometry, then adds to it.
            return Module1.OverruleWorldDraw((MgDrawableOverrule*)GetImpObj(), drawable.GetImpObj(), wd.GetImpObj());
        }

        /// <summary>
        /// When overruled, replicates OdGiDrawable::viewportDraw() for a specified OdGiDrawable object. <para/>
        /// </summary>
        /// <param name="drawable"> is a drawable object. It is unchanged when the OdGiDrawable::viewportDraw() function is overruled. </param>
        /// <param name="vd"> is a pointer to a OdGiViewportDraw object. It contains the parameters with which the base version of this function will replicate the drawable. </param>
        /// <remarks> When OdGiDrawable::viewportDraw() is not overruled by default it does nothing. Reactor mechanism can be used to overrule drawable's function. <para/>
        /// </remarks>
        public virtual unsafe void ViewportDraw(Drawable drawable, ViewportDraw vd)
        {
            Module1.OverruleViewportDraw((MgDrawableOverrule*)GetImpObj(), drawable.GetImpObj(), vd.GetImpObj());
        }

        /// <summary>
        /// When overruled, replicates OdGiDrawable::viewportDrawLogicalFlags() for a specified OdGiDrawable object. <para/>
        /// </summary>
        /// <param name="drawable"> is a drawable object. It is unchanged when the OdGiDrawable::viewportDrawLogicalFlags() function is overruled. </param>
        /// <param name="vd"> is a pointer to a OdGiViewportDraw object. It contains the parameters with which the base version of this function will replicate the drawable. </param>
        /// <returns> Returns a combination of Oda.OdGiDrawable.OdGi_ViewportLogicalFlags. </returns>
        /// <remarks> OdGiDrawable::viewportDrawLogicalFlags() returns a different combination of 
        /// Oda.OdGiDrawable.OdGi_ViewportLogicalFlags based on the state of the drawable instance. 
        /// Oda.OdGiDrawable.OdGi_ViewportLogicalFlags is an OdInt32 you can use to specify detailed drawing resources, 
        /// such as custom graphics system windows, when the drawable instance is being drawn in a viewport.
        /// When overruled, this function can be used to specify the flag based on the implementation of the overrule. </remarks>
        public virtual unsafe int ViewportDrawLogicalFlags(Drawable drawable, ViewportDraw vd)
        {
            // The native flags are cast to int, as in SetAttributes.
            return (int)Module1.OverruleViewportFlags((MgDrawableOverrule*)GetImpObj(), drawable.GetImpObj(), vd.GetImpObj());
        }
    }

    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiGradientBackgroundTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiGradientBackgroundTraits")]
    public abstract class GradientBackgroundTraits : NonEntityTraits
    {
        protected internal GradientBackgroundTraits(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiGradientBackgroundTraits* GetImpObj()
        {
            OdGiGradientBackgroundTraits* ptr = (OdGiGradientBackgroundTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiGroundPlaneBackgroundTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiGroundPlaneBackgroundTraits")]
    public abstract class GroundPlaneBackgroundTraits : NonEntityTraits
    {
        protected internal GroundPlaneBackgroundTraits(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiGroundPlaneBackgroundTraits* GetImpObj()
        {
            OdGiGroundPlaneBackgroundTraits* ptr = (OdGiGroundPlaneBackgroundTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// Represents some traits for non-entity drawables.<para/>
    /// The corresponding ObjectARX class: OdGiImageBackgroundTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("AcGiImageBackgroundTraits")]
    public abstract class ImageBackgroundTraits : NonEntityTraits
    {
        protected internal ImageBackgroundTraits(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The Wrapper attribute names the Ac class, while the pointer is cast to the Od type.
        /// </summary>
        internal unsafe OdGiImageBackgroundTraits* GetImpObj()
        {
            OdGiImageBackgroundTraits* ptr = (OdGiImageBackgroundTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// This class has been added to support light attenuation equality comparison.
    /// </summary>
    [Wrapper("OdGiLightAttenuation")]
    public sealed class LightAttenuation : RXObject
    {
        internal protected LightAttenuation(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The new modifier hides the base Create so this factory returns the sealed
        /// LightAttenuation type.
        /// </summary>
        internal static new LightAttenuation Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            LightAttenuation ptr = new LightAttenuation((IntPtr)unmanagedPointer, bAutoDelete);
            return ptr;
        }

        internal unsafe OdGiLightAttenuation* GetImpObj()
        {
            OdGiLightAttenuation* ptr = (OdGiLightAttenuation*)this.UnmanagedObject.ToPointer();
            return ptr;
        }

        /// <summary>
        /// Checks the equality of the current LightAttenuation object with an object specified.
        /// </summary>
        /// <param name="obj">
        /// The object to be compared with the current LightAttenuation instance.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if the specified object is equal to the current instance of LightAttenuation
        /// otherwise it returns <c>false</c>.
        /// </returns>
        public sealed override unsafe Boolean Equals(Object obj)
        {
            LightAttenuation p = null;
            p = obj as LightAttenuation;
            if (p == null)
                return false;
            Boolean temp_;
            // Equality is identity of the native object: two wrappers are equal only when they
            // point at the same unmanaged attenuation, not when their values match.
            if (GetImpObj() == p.GetImpObj())
                temp_ = true;
            else
                temp_ = false;
            return temp_;
        }

        /// <summary>
        /// The hash code is the hash value computed from the value of the current LightAttenuation instance.
        /// </summary>
        public sealed override int GetHashCode()
        {
            // The hash is derived from the pointer, consistent with pointer-identity
            // Equals. It works for any address on both 32-bit and 64-bit processes.
            return UnmanagedObject.GetHashCode();
        }

        public unsafe void SetLimits(double startLimit, double endLimit)
        {
            // The start and end limits are passed through unchecked; any ordering rule is left to
            // the engine.
            Module1.OdGiLightAttenuationsetLimits(GetImpObj(), startLimit, endLimit);
        }

        public unsafe AttenuationType AttenuationType
        {
            get => (AttenuationType)Module1.OdGiLightAttenuationattenuationType(GetImpObj());
            // Maps the managed enum onto the native enum by numeric value, so both must keep
            // matching members.
            set => Module1.OdGiLightAttenuationsetAttenuationType(GetImpObj(), (OdGiLightAttenuation.AttenuationType)value);
        }
    }

    /// <summary>
    /// Represents 4-byte RGBA value. <para/>
    /// The corresponding ObjectARX class: OdGiPixelBGRA32<para/>
    /// </summary>
    [Wrapper("OdGiPixelBGRA32")]
    public struct PixelBGRA32
    {
        internal byte m_blue;
        internal byte m_green;
        internal byte m_red;
        internal byte m_alpha;
        /// <summary>
        /// Field order blue, green, red, alpha follows the BGRA32 naming.
        /// </summary>
        public PixelBGRA32(byte blue, byte green, byte red, byte alpha)
        {
            m_blue = blue;
            m_green = green;
            m_red = red;
            m_alpha = alpha;
        }
        /// <summary>
        /// The highest byte is taken as blue and the lowest as alpha. Example: 0x11223344 gives
        /// blue 0x11, green 0x22, red 0x33, alpha 0x44.
        /// </summary>
        public PixelBGRA32(uint bgra)
        {
            m_blue = (byte)((bgra & 0xff000000) >> 24);
            m_green = (byte)((bgra & 0x00ff0000) >> 16);
            m_red = (byte)((bgra & 0x0000ff00) >> 8);
            m_alpha = (byte)(bgra & 0x000000ff);
        }
        /// <summary>
        /// Resets to opaque black: colour channels 0 and alpha 255.
        /// </summary>
        public void init()
        {
            m_blue = 0;
            m_green = 0;
            m_red = 0;
            m_alpha = 255;
        }
        public byte Alpha
        {
            get { return m_alpha; }
            // The setter only accepts the value the channel already has and throws
            // Runtime.Exception for any other, so the channels can only be changed through the
            // constructors or init.
            set
            {
                if (value != m_alpha)
                    throw new Runtime.Exception();
            }
        }
        public byte Blue
        {
            get { return m_blue; }
            set
            {
                if (value != m_blue)
                    throw new Runtime.Exception();
            }
        }
        public byte Green
        {
            get { return m_green; }
            set
            {
                if (value != m_green)
                    throw new Runtime.Exception();
            }
        }
        public byte Red
        {
            get { return m_red; }
            set
            {
                if (value != m_red)
                    throw new Runtime.Exception();
            }
        }
    }

    /// <summary>
    /// This class has been added to support shadow parameters equality comparison.
    /// </summary>
    [Wrapper("AcGiShadowParameters2")]
    public sealed class ShadowParameters2 : ShadowParameters
    {
        internal protected ShadowParameters2(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal static new ShadowParameters2 Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            ShadowParameters2 ptr = new ShadowParameters2((IntPtr)unmanagedPointer, bAutoDelete);
            return ptr;
        }

        internal unsafe OdGiShadowParameters2* GetImpObj()
        {
            return (OdGiShadowParameters2*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Checks the equality of an object with the current ShadowParameters2 object.
        /// </summary>
        /// <param name="obj">
        /// Is an object to be compared with the current ShadowParameters2 instance.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if the specified object is equal to the current instance of ShadowParameters2
        /// otherwise it returns <c>false</c>.
        /// </returns>
        public sealed override unsafe Boolean Equals(Object obj)
        {
            ShadowParameters2 p = null;
            p = obj as ShadowParameters2;
            // The object cast is needed because == is overloaded on this type below; using it here
            // would recurse into operator ==.
            if ((object)p == null)
                return false;
            Boolean temp_;
            // Equality is by native pointer, as in LightAttenuation.
            if (GetImpObj() == p.GetImpObj())
                temp_ = true;
            else
                temp_ = false;
            return temp_;
        }

        /// <summary>
        /// The hash code is the hash value computed from the value of the current ShadowParameters2.
        /// </summary>
        public sealed override int GetHashCode()
        {
            // Hashes the pointer like LightAttenuation.GetHashCode; this works for any
            // address on both 32-bit and 64-bit processes.
            return UnmanagedObject.GetHashCode();
        }

        // Equals operator.
        public static Boolean operator ==(ShadowParameters2 left, ShadowParameters2 right)
        {
            // Two nulls are equal, and null is never equal to a non-null instance. Otherwise the
            // result comes from Equals.
            if ((object)left == null)
                return (object)right == null;
            Boolean temp_ = left.Equals(right);
            return temp_;
        }

        // Not equals operator.
        public static Boolean operator !=(ShadowParameters2 left, ShadowParameters2 right)
        {
            // Mirrors operator == so that != is always its negation, including for null operands.
            if ((object)left == null)
                return (object)right != null;
            Boolean temp_;
            if (left.Equals(right) != true)
                temp_ = true;
            else
                temp_ = false;
            return temp_;
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class: OdGiViewportTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("AcGiViewportTraits")]
    public abstract class ViewportTraits : SubEntityTraits
    {
        protected internal ViewportTraits(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiViewportTraits* GetImpObj()
        {
            OdGiViewportTraits* ptr = (OdGiViewportTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class: OdGiVisualStyleTraits<para/>
    /// The corresponding C++ library: TD_Gi<para/>
    /// </summary>
    [Wrapper("OdGiVisualStyleTraits")]
    public abstract class VisualStyleTraits : SubEntityTraits
    {
        protected internal VisualStyleTraits(IntPtr unmanagedPointer, Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGiVisualStyleTraits* GetImpObj()
        {
            OdGiVisualStyleTraits* ptr = (OdGiVisualStyleTraits*)UnmanagedObject.ToPointer();
            return ptr;
        }
    }
}
