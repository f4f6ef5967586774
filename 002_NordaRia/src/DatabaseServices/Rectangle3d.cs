using System;
using NordaRia.Runtime;
using NordaRia.Geometry;

using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Describes an Rectangle3d
    /// </summary>
    public struct Rectangle3d
    {
        /// <summary>
        /// The corners are stored without checks, so nothing guarantees the four points form a
        /// rectangle.
        /// </summary>
        internal Point3d m_ll;
        internal Point3d m_lr;
        internal Point3d m_ul;
        internal Point3d m_ur;

        /// <summary>
        /// Describes an Rectangle3d
        /// </summary>
        public Rectangle3d(Point3d upperLeft, Point3d upperRight, Point3d lowerLeft, Point3d lowerRight)
        {
            m_ul = upperLeft;
            m_ur = upperRight;
            m_ll = lowerLeft;
            m_lr = lowerRight;
        }
        public string ToString(IFormatProvider provider)
        {
            string lr = m_lr.ToString((string)null, provider);
            string ll = m_ll.ToString((string)null, provider);
            string ur = m_ur.ToString((string)null, provider);
            // Concatenates the four points with no separator, in the order UL, UR, LL, LR.
            return m_ul.ToString((string)null, provider) + ur + ll + lr;
        }

        public override string ToString()
        {
            // A null provider falls back to the current culture.
            return ToString((IFormatProvider)null);
        }

        ///<summary>
        ///Lower left of the rectangle
        ///</summary>
        public Point3d LowerLeft
        {
            get
            {
                return m_ll;
            }
        }

        ///<summary>
        ///Lower right of the rectangle
        ///</summary>
        public Point3d LowerRight
        {
            get
            {
                return m_lr;
            }
        }

        ///<summary>
        ///Upper left of the rectangle
        ///</summary>
        public Point3d UpperLeft
        {
            get
            {
                return m_ul;
            }
        }

        ///<summary>
        ///Upper right of the rectangle
        ///</summary>
        public Point3d UpperRight
        {
            get
            {
                return m_ur;
            }
        }
    }
}
