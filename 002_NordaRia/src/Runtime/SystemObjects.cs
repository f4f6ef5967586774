using NordaRia.DatabaseServices;
using NordaRia.GraphicsInterface;
using System;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Provides static singletons for commonly used system objects.<para/>
    /// The corresponding C++ library: TD_Db<para/>
    /// </summary>
    public sealed class SystemObjects
    {
        /// <summary>
        /// Cached wrapper for the engine's dynamic linker, created lazily on the first property
        /// read. It is not synchronized, so concurrent first reads may each create a wrapper.
        /// </summary>
        internal static DynamicLinker m_dynamicLinker;

        static SystemObjects()
        {
        }

        /// <summary>
        /// A private constructor keeps the class static-only.
        /// </summary>
        private SystemObjects()
        {
        }

        /// <summary>
        /// The property is DynamicLinker object.
        /// </summary>
        public static unsafe DynamicLinker DynamicLinker
        {
            get
            {
                // The wrapper is created with autoDelete false, so disposing it never deletes the
                // engine-owned linker.
                if (m_dynamicLinker == null)
                {
                    m_dynamicLinker = new DynamicLinker(new IntPtr(Module1.odrxDynamicLinker()), false);
                }
                return m_dynamicLinker;
            }
        }
    }
}
