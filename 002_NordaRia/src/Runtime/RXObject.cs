using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Base of the wrappers of reference-counted native runtime objects (OdRxObject).
    /// </summary>
    [Wrapper("OdRxObject")]
    public abstract class RXObject : DisposableWrapper, IRxObject
    {
        protected internal RXObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdRxObject* GetImpObj()
        {
            return (OdRxObject*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// A wrapper of the native object's own class, the one whose [Wrapper] names it; null for a
        /// null pointer or a class no wrapper names.
        /// </summary>
        public static unsafe RXObject Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
            {
                return null;
            }

            foreach (Type type in typeof(RXObject).Assembly.GetTypes())
            {
                WrapperAttribute wrapper = (WrapperAttribute)Attribute.GetCustomAttribute(type, typeof(WrapperAttribute), false);
                if (wrapper != null && !type.IsAbstract && type.IsSubclassOf(typeof(RXObject)) && Module1.RxObjectIsOfClass((OdRxObject*)unmanagedPointer, wrapper.WrappedClass))
                {
                    return (RXObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null);
                }
            }

            return null;
        }
    }

    public interface IRxObject
    {
        IntPtr UnmanagedObject { get; }
    }
}
