/*
 * Names the native class a managed wrapper stands for; RXObject.Create matches objects against it
 * and RXObject.GetClass looks the class up by it.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Create ignores inheritance here; GetClass honours it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false, Inherited = true)]
    public sealed class WrapperAttribute : Attribute
    {
        private string m_WrappedClass;

        public string WrappedClass
        {
            get
            {
                string wrappedClass = m_WrappedClass;
                return wrappedClass;
            }
        }

        public WrapperAttribute(string wrappedClass)
        {
            m_WrappedClass = wrappedClass;
        }
    }
}
