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

        /// <summary>
        /// The runtime class of a wrapper type: the native class its [Wrapper] names.
        /// </summary>
        public static unsafe RXClass GetClass(Type type)
        {
            WrapperAttribute wrapper = (WrapperAttribute)Attribute.GetCustomAttribute(type, typeof(WrapperAttribute), true);
            return new RXClass(new IntPtr(Module1.RxClassGetByName(wrapper.WrappedClass)), false);
        }

        /// <summary>
        /// A copy of the native object, owned by the new wrapper.
        /// </summary>
        public virtual unsafe object Clone()
        {
            return RXObject.Create(new IntPtr(Module1.RxObjectClone(GetImpObj())), true);
        }
    }

    public interface IRxObject
    {
        IntPtr UnmanagedObject { get; }
    }
}
