// Stands in for the Android host: one argument of a JNI call.
using System.Runtime.InteropServices;

namespace Java.Interop
{
    [StructLayout (LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset (0)] bool z;
        [FieldOffset (0)] sbyte b;
        [FieldOffset (0)] char c;
        [FieldOffset (0)] int i;
        [FieldOffset (0)] long j;
        [FieldOffset (0)] float f;
        [FieldOffset (0)] IntPtr l;

        public JniArgumentValue (bool value) : this () { z = value; }
        public JniArgumentValue (sbyte value) : this () { b = value; }
        public JniArgumentValue (char value) : this () { c = value; }
        public JniArgumentValue (int value) : this () { i = value; }
        public JniArgumentValue (long value) : this () { j = value; }
        public JniArgumentValue (float value) : this () { f = value; }
        public JniArgumentValue (IntPtr value) : this () { l = value; }

        // What the host reads back from a call it does in Java's place.
        internal bool Boolean => z;
        internal int Int32 => i;
        internal IntPtr Reference => l;
    }
}
