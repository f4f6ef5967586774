using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using System;

namespace NordaRia.Runtime
{
    /// <summary>
    /// RxOverrule is a utility structure support class for 'overruling' any ObjectARX object's function. <para/>
    /// The new virtual function takes precedence over the base object function with its private overruling mechanism.<para/>
    /// You can add overruling by calling AddOverrule for an any ObjectARX's object. <para/>
    /// The RemoveOverrule command removes an overrule added for the overule's class. <para/>
    /// The static Boolean member function overruling(Boolean) enables/disables the  overruling mechanism.<para/>
    /// The corresponding C++ library: TD_Root <para/>
    /// </summary>
    [Wrapper("OdRxOverrule")]
    public abstract class Overrule : RXObject
    {
        /// <summary>
        /// Overrule class constructor.<para/>
        /// </summary>
        /// <param name="unmanagedPointer">Pointer into ODA unmanaged world.</param>
        /// <param name="autoDelete">Shows is wrapping object deleting after unmanaged one or not</param>
        internal Overrule(IntPtr unmanagedPointer, bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdRxOverrule* GetImpObj()
        {
            return (OdRxOverrule*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Adds an overrule.<para/>
        /// </summary>
        /// <param name="targetClass">is a class wants using an overrule.</param>
        /// <param name="overrule">is a new overrule.</param>
        /// <param name="bAtLast">is a flag Specifying that overruling functions of the overrule should be called before the overruling functions of previously installed overrules (for a particular overruling function).</param>
        public static unsafe void AddOverrule(RXClass targetClass, Overrule overrule, bool bAtLast)
        {
            // Verification of requried parameters
            if (targetClass == null || overrule == null)
                throw new System.ArgumentNullException();
            // Both arguments must be non-null, or ArgumentNullException is thrown before the
            // native call. The native call's result is not checked, so a failed add is not
            // reported here.
            Module1.OdRxOverruleaddOverrule(targetClass.GetImpObj(), overrule.GetImpObj(), bAtLast);
        }

        /// <summary>
        /// Determines whether an object uses an overrule.<para/>
        /// </summary>
        /// <param name="overruledSubject">is an object in question.</param>
        /// <param name="targetClass">specifies an overrule of which target class should be checked against the object.</param>
        /// <returns>returns <c>true</c> if the object uses the specified overrule and <c>false</c> otherwise.</returns>
        public static unsafe bool HasOverrule(RXObject overruledSubject, RXClass targetClass)
        {
            // Verification of requried parameters
            if (targetClass == null || overruledSubject == null)
                throw new System.ArgumentNullException();
            // overruledSubject is passed first to the native call and targetClass second, the
            // reverse of this method's parameter order.
            return Module1.OdRxOverrulehasOverrule(overruledSubject.GetImpObj(), targetClass.GetImpObj());
        }

        /// <summary>
        /// Removes an overrule.<para/>
        /// </summary>
        /// <param name="targetClass">is the overrule's class.</param>
        /// <param name="overrule">is the removing overrule.</param>
        public static unsafe void RemoveOverrule(RXClass targetClass, Overrule overrule)
        {
            // Verification of requried parameters
            if (targetClass == null || overrule == null)
                throw new System.ArgumentNullException();
            // Unlike AddOverrule, removal checks the native result and turns any status other than
            // eOk into a Runtime.Exception carrying that ErrorStatus.
            Oda.OdResult res = Module1.OdRxOverruleremoveOverrule(targetClass.GetImpObj(), overrule.GetImpObj());
            if (res != Oda.OdResult.eOk)
                throw new Exception((ErrorStatus)res);
        }

        /// <summary>
        /// Property is the current state of overruling mechanism: enabled, or disabled.<para/>
        /// </summary>
        public static bool Overruling
        {
            // The getter and setter go through different native entry points: a global flag read
            // on get, the overruling switch on set.
            get
            {
                return Module1.ReadGlobalFlag();
            }
            set
            {
                Module1.OdRxOverruleoverruling(value);
            }
        }

        /// <summary>
        /// Indicates if the overrule should be applied to the overruled subject at all.
        /// Each overrule, which is required to check, should override this function.
        /// </summary>
        /// <remarks>By default overrule is assumed to be always applicable.
        /// </remarks>
        /// <param name="overruledSubject">Overruled object in question.</param>
        /// <returns>Returns <c>true</c> if overrule is applicable, otherwise it returns <c>false</c>.</returns>
        public virtual bool IsApplicable(RXObject overruledSubject)
        {
            // Subclasses override this to narrow where the overrule applies; the base version
            // accepts every subject.
            return true;
        }

        /// <summary>
        /// Sets custom filter (for objects only) to do not apply overrule 
        /// for objects which have custom overrules installed.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object
        /// or for entities not inherited from OdDbCustomOsnapMode.
        /// </summary>
        public abstract void SetCustomFilter();

        /// <summary>
        /// Sets extension dictionary entry filter for objects.
        /// Overrule will be not applied for entries which:
        /// - do not exist in an extension dictionary of global DBRO.
        /// - exist in an extension dictionary of global DBRO, but are not the objects
        /// - exist in an extension dictionary of global DBRO and are the objects, but not persistent ones
        /// </summary>
        /// <param name="entryName">Extension dictionary entry name.</param>
        public abstract void SetExtensionDictionaryEntryFilter(string entryName);

        /// <summary>
        /// Sets id filter (for objects only) for overrule.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object.
        /// </summary>
        /// <param name="ids">ObjectIds to filter.</param>
        public abstract void SetIdFilter(ObjectId[] ids);

        /// <summary>
        /// Resets filters for DBRO which may be installed using one of three SetXXXFilter functions.
        /// </summary>
        public abstract void SetNoFilter();

        /// <summary>
        /// Sets Xdata filter for Dbro.
        /// </summary>
        /// <param name="registeredApplicationName">Registered application names.</param>
        public abstract void SetXDataFilter(string registeredApplicationName);
    }
}
