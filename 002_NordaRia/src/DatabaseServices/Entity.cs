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

        /// <summary>
        /// The layer by name; an entity not in a database finds it in the working database.
        /// </summary>
        public unsafe string Layer
        {
            get { return Module1.EntityGetLayer(GetImpObj()); }
            set { Module1.EntitySetLayer(GetImpObj(), value); }
        }

        public unsafe ObjectId LayerId
        {
            get { return new ObjectId((IntPtr)Module1.EntityGetLayerId(GetImpObj())); }
            set { Module1.EntitySetLayerId(GetImpObj(), (OdDbStub*)value.m_id); }
        }

        public unsafe Colors.Color Color
        {
            get
            {
                Colors.Color color = new Colors.Color();
                color.m_color.m_RGBM = Module1.EntityGetColor(GetImpObj());
                return color;
            }
            set { Module1.EntitySetColor(GetImpObj(), value.m_color.m_RGBM); }
        }

        public unsafe ObjectId LinetypeId
        {
            get { return new ObjectId((IntPtr)Module1.EntityGetLinetypeId(GetImpObj())); }
            set { Module1.EntitySetLinetypeId(GetImpObj(), (OdDbStub*)value.m_id); }
        }

        public unsafe double LinetypeScale
        {
            get { return Module1.EntityGetLinetypeScale(GetImpObj()); }
            set { Module1.EntitySetLinetypeScale(GetImpObj(), value); }
        }

        public unsafe LineWeight LineWeight
        {
            get { return Module1.EntityGetLineWeight(GetImpObj()); }
            set { Module1.EntitySetLineWeight(GetImpObj(), value); }
        }

        /// <summary>
        /// The entity's coordinate system: that of its plane for planar entities, else the world's.
        /// </summary>
        public unsafe Geometry.Matrix3d Ecs
        {
            get { return Module1.EntityGetEcs(GetImpObj()); }
        }

        public unsafe void TransformBy(Geometry.Matrix3d transform)
        {
            Module1.EntityTransformBy(GetImpObj(), transform);
        }

        /// <summary>
        /// Adds the pieces to entitySet, new objects the caller owns.
        /// </summary>
        public unsafe void Explode(DBObjectCollection entitySet)
        {
            foreach (IntPtr piece in Module1.EntityExplode(GetImpObj()))
                entitySet.Add((DBObject)RXObject.Create(piece, true));
        }

        public unsafe void Highlight()
        {
            Module1.EntityHighlight(GetImpObj(), true);
        }

        public unsafe void Unhighlight()
        {
            Module1.EntityHighlight(GetImpObj(), false);
        }

        /// <summary>
        /// Layer, color, linetype, linetype scale and lineweight (and a dimension's style) from the
        /// current values of the entity's database, or of the working database.
        /// </summary>
        public unsafe void SetDatabaseDefaults()
        {
            Module1.EntitySetDatabaseDefaults(GetImpObj(), null);
        }
    }
}
