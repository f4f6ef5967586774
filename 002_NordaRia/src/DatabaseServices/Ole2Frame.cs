using System;
using System.ComponentModel;

using NordaRia.Runtime;
using NordaRia.Colors;
using NordaRia.Geometry;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// A frame used in an OLE2 graphic entity.
    /// </summary>
    [Wrapper("AcDbOle2Frame")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Ole2Frame, TD_Mgd]], TD_Mgd")]
    public class Ole2Frame : Entity
    {
        internal unsafe OdDbOle2Frame* GetImpObj()
        {
            return (OdDbOle2Frame*)UnmanagedObject.ToPointer();
        }
        protected internal Ole2Frame(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        ///<summary>Type of item in OLE frame.</summary>
        public enum ItemType
        {
            /// <summary>
            /// The numeric values are not in declaration order: Link is 1, Embedded 2 and Static 3.
            /// </summary>
            Link = 1,
            Static = 3,
            Embedded = 2,
        }

        /// <summary>
        /// Whether to change the draw resolution based on the field of view changes when DXF->DWG.
        /// </summary>
        public unsafe Byte AutoOutputQuality
        {
            get { return Module1.Ole2FrameAutoOutputQuality(GetImpObj()) ? (byte)1 : (byte)0; }
            set
            {
                // Any nonzero byte switches the setting on, and reading it back always returns
                // exactly 0 or 1. For example, setting 5 reads back as 1.
                bool on;
                if (value > 0)
                    on = true;
                else
                    on = false;
                Module1.Ole2FrameSetAutoOutputQuality(GetImpObj(), on);
            }
        }
    }
}
