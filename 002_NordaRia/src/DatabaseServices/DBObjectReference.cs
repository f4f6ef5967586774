/*
 * Pairs an object id with an integer kind. The constructor stores both as given, and the getters
 * return the internal fields, which other code in this assembly can still write directly.
 */
using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Reference to a persistent DBObject and it type
    /// </summary>
    public struct DBObjectReference
    {
        internal ObjectId m_id;
        internal int m_kind;

        public DBObjectReference(ObjectId id, Int32 kind)
        {
            m_id = id;
            m_kind = kind;
        }

        public Int32 Kind
        {
            get
            {
                Int32 num = this.m_kind;
                return num;
            }
        }

        public ObjectId ObjectId
        {
            get
            {
                ObjectId objectId = this.m_id;
                return objectId;
            }
        }
    }
}
