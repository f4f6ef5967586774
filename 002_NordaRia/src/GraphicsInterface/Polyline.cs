/*
 * Holds the inputs for one polyline draw: a point collection, a normal vector and a sub-entity
 * marker, in internal fields that ImpViewportGeometry passes straight to native code.
 */
using System;
using System.Security;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
    [Wrapper("OdGiPolyline")]
    public class Polyline
    {
        internal IntPtr m_ipBaseSubEntMarker;
        internal NordaRia.Geometry.Vector3d m_vNormal;
        /// <summary>
        /// Stores the caller's collection reference, not a copy, so later edits to that collection
        /// show up in the next draw.
        /// </summary>
        internal NordaRia.Geometry.Point3dCollection m_arPoints;

        public Polyline(NordaRia.Geometry.Point3dCollection pPoints, 
                        NordaRia.Geometry.Vector3d normal, 
                        System.IntPtr pBaseSubEntMarker)
        {
            m_ipBaseSubEntMarker = pBaseSubEntMarker;
            m_vNormal = normal;
            m_arPoints = pPoints;
        }

        /// <summary>
        /// Starts with a zero marker, a zero-length normal and a new empty point collection rather
        /// than null.
        /// </summary>
        public Polyline()
        {
            System.IntPtr temp0 = new IntPtr(0);
            m_ipBaseSubEntMarker = temp0;
            NordaRia.Geometry.Vector3d temp2 = new Vector3d(0, 0, 0);
            m_vNormal = temp2;
            m_arPoints = new NordaRia.Geometry.Point3dCollection();
        }

        public IntPtr BaseSubEntMarker
        {
            get
            {
                return m_ipBaseSubEntMarker;
            }

            set
            {
                m_ipBaseSubEntMarker = value;
            }
        }

        public 
               NordaRia.Geometry.Vector3d Normal
        {
            get
            {
                return m_vNormal;
            }

            set
            {
                m_vNormal = value;
            }
        }

        public 
               NordaRia.Geometry.Point3dCollection Points
        {
            get
            {
                return m_arPoints;
            }

            set
            {
                m_arPoints = value;
            }
        }
    }
}
