using NordaRia.Runtime;
using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Defines a graphical entity object in the database.
    /// </summary>
    /// <include file='apiRefExamples.xml' path='API_Reference/Classes[@name="Entity"]/Class/*' />
    /// <include file='ODA_API_Reference.xml' path='ODA_API/Classes[@name="OdDbEntity"]/Class/*' />
    [Wrapper("AcDbEntity")]
    [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Entity, TD_Mgd]], TD_Mgd")]
    public abstract class Entity : DBObject
    {
        /// <summary>
        /// Constructor of Entity.
        /// </summary>
        protected internal Entity(IntPtr unmanagedObjPtr, bool autoDelete): base(unmanagedObjPtr, autoDelete)
        {
        }
        /// <summary>
        /// Reinterprets the held pointer as a native entity. This is the same native type that
        /// HyperLinkCollection stores for the entity that owns its hyperlinks.
        /// </summary>
        internal unsafe OdDbEntity* GetImpObj()
        {
            return ( OdDbEntity* )this.UnmanagedObject.ToPointer();
        }
        public void Draw()
        {
            throw new NordaRia.Runtime.Exception(NordaRia.Runtime.ErrorStatus.NotImplementedYet);
        }
    }
}
