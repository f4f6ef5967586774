/*
 * Wraps a native multiline style. Reset, Set, Description, Name and the FillColor setter each
 * forward to Module1, using the typed pointer from GetImpObj. Elements is the only state held on
 * the managed side, and it is built from this wrapper on first use.
 */
using System;
using System.ComponentModel;

using NordaRia.Runtime;
using NordaRia.Colors;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Represents a multiline style, the settings used to draw an Mline.
    /// </summary>
    
    [Wrapper("AcDbMlineStyle")]
    public partial class MlineStyle : DBObject
    {
        /// <summary>
        /// Stays null until Elements is first read. The collection is then created once and reused,
        /// so later reads on this wrapper return the same instance.
        /// </summary>
        private MlineStyleElementCollection m_elements;
        internal unsafe OdDbMlineStyle* GetImpObj()
        {
            return (OdDbMlineStyle*)UnmanagedObject.ToPointer();
        }

        protected internal MlineStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        public unsafe void Reset()
        {
            Module1.MlineStyleReset(GetImpObj());
        }
        public unsafe void Set(MlineStyle source, bool checkIfReferenced)
        {
            // Calls source.GetImpObj() directly, so a null source throws NullReferenceException
            // before any native call is made.
            Module1.MlineStyleSet(GetImpObj(), source.GetImpObj(), checkIfReferenced);
        }
        public unsafe string Description
        {
            get
            {
                return new string(Module1.MlineStyleGetDescription(GetImpObj()));
            }
        }
        /// <summary>
        /// Collecction of Mline style elements of MlineStyle.
        /// </summary>
        public MlineStyleElementCollection Elements
        {
            get
            {
                if (m_elements == null)
                    m_elements = new MlineStyleElementCollection(this);
                return m_elements;
            }
        }
        /// <summary>
        /// Fill color of the MlineStyle object
        /// </summary>
        public unsafe Color FillColor
        {
            set
            {
                // FillColor has only a setter. The native call receives the native object behind
                // the Color passed in, obtained through its GetImpObj.
                Module1.MlineStyleSetFillColor(GetImpObj(), value.GetImpObj());
            }
        }
        /// <summary>
        /// Name of the MlineStyle object.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                return new string(Module1.MlineStyleGetName(GetImpObj()));
            }
        }
    }
}
