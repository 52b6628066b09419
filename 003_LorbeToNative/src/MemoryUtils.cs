/*
 * Adds static JNI bindings to the partial `MemoryUtils` peer: two `getAvailableMemory` overloads
 * and a `register`/`unregister` pair for a memory-manager object. Each call finds its Java method
 * in the class's shared static peer-members table by name and JNI signature. The memory-manager
 * methods pass the object by handle and keep it alive until Java returns.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using LorbeTo.Native.Interfaces;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Exception = Java.Lang.Exception;
using IComparable = Java.Lang.IComparable;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    public sealed partial class MemoryUtils : Object
    {
        /// <summary>
        /// The `sbyte` maps to a Java byte, which matches the `(B)J` signature; the Java method
        /// decides what the level value means.
        /// </summary>
        [Register("getAvailableMemory", "(B)J", "")]
        public static unsafe long GetAvailableMemory(sbyte level)
        {
            const string __id = "getAvailableMemory.(B)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(level);
            return _members.StaticMethods.InvokeInt64Method(__id, __args);
        }
        
        /// <summary>
        /// This is a separate Java overload, selected by the `()J` signature, with null in place of
        /// an argument array.
        /// </summary>
        [Register("getAvailableMemory", "()J", "")]
        public static unsafe long GetAvailableMemory()
        {
            const string __id = "getAvailableMemory.()J";
            return _members.StaticMethods.InvokeInt64Method(__id, null);
        }
        
        /// <summary>
        /// A null manager is sent to Java as a null reference; a non-null one must be a
        /// `Java.Lang.Object` peer, or the cast throws.
        /// </summary>
        [Register("register", "(Lcom/selnerex/wallet/interfaces/IMemoryManager;)V", "")]
        public static unsafe void Register(global::LorbeTo.Native.Interfaces.IAndroidMemoryManager memoryManager)
        {
            const string __id = "register.(Lcom/selnerex/wallet/interfaces/IMemoryManager;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((memoryManager == null) ? IntPtr.Zero : ((Java.Lang.Object) memoryManager).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                GC.KeepAlive(memoryManager);
            }
        }
        
        [Register("unregister", "(Lcom/selnerex/wallet/interfaces/IMemoryManager;)V", "")]
        public static unsafe void Unregister(global::LorbeTo.Native.Interfaces.IAndroidMemoryManager memoryManager)
        {
            // Uses the same handle-passing and keep-alive pattern as `Register`, so the manager
            // passed here reaches Java as the same peer handle.
            const string __id = "unregister.(Lcom/selnerex/wallet/interfaces/IMemoryManager;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((memoryManager == null) ? IntPtr.Zero : ((Java.Lang.Object) memoryManager).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                GC.KeepAlive(memoryManager);
            }
        }
    }
}
