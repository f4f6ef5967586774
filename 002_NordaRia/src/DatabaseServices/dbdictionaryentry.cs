/*
 * Stores one string key and ObjectId pair as returned by dictionary enumeration. Explicit
 * conversions map it to and from the non-generic DictionaryEntry.
 */
namespace NordaRia.DatabaseServices
{
    using System;
    using System.Collections;

    [Serializable]
    public struct DBDictionaryEntry
    {
        public string m_key;
        public ObjectId m_value;
        public DBDictionaryEntry(string key, ObjectId value)
        {
            this.m_key = key;
            this.m_value = value;
        }

        public static explicit operator DictionaryEntry(DBDictionaryEntry entry)
        {
            string key = entry.Key;
            ObjectId id2 = entry.Value;
            // The ObjectId is boxed into the DictionaryEntry's object Value.
            return new DictionaryEntry(key, id2);
        }

        public static explicit operator DBDictionaryEntry(DictionaryEntry entry)
        {
            // Casts the untyped key and value back to string and ObjectId; an entry whose Value is
            // not an ObjectId fails the cast.
            return new DBDictionaryEntry((string) entry.Key, (ObjectId) entry.Value);
        }

        public string ToString(IFormatProvider provider)
        {
            object[] args = new object[] { this.m_key, this.m_value };
            // Produces "(key,value)", with each part formatted through the given provider; a null
            // provider falls back to the current culture.
            return string.Format(provider, "({0},{1})", args);
        }

        public override string ToString()
        {
            return this.ToString(null);
        }

        public string Key
        {
            get
            {
                return this.m_key;
            }
            set
            {
                this.m_key = value;
            }
        }

        public ObjectId Value
        {
            get
            {
                return this.m_value;
            }
            set
            {
                this.m_value = value;
            }
        }
    }
}
