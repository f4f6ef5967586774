/*
 * Wraps a native Gc3dDwfNavTreeNode object for managed code: RXObject keeps the unmanaged pointer,
 * and GetImpObj casts it to the native node type.
 */
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.Publishing
{
    [Wrapper("Gc3dDwfNavTreeNode")]
    public sealed class Dwf3dNavigationTreeNode : RXObject
    {
        /// <summary>
        /// Reads base.UnmanagedObject on every call rather than caching it, so the result follows
        /// whatever pointer the base currently holds.
        /// </summary>
        internal unsafe Gc3dDwfNavTreeNode* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (Gc3dDwfNavTreeNode*)unmanagedObject.ToPointer();
        }

        /// <summary>
        /// Both arguments go unchanged to RXObject; MarshalAs U1 gives autoDelete a one-byte
        /// boolean form for interop.
        /// </summary>
        internal Dwf3dNavigationTreeNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public int GetKeys()
        {
            return 0;
        }

        public void SetKeys(int keys)
        {
        }

        public Dwf3dNavigationTreeNodeCollection Children
        {
            get
            {
                return null;
            }
        }
    }

}
