// Stands in for the Android host: Java.Interop's per-class cache of Java members. There is no
// JVM here, so every call and field read made through it returns the default of its type and
// every write is dropped, but for the static calls that ask Android to do something, which go to
// Android.App.HostRequests, and the instance void calls on a peer of an object the stand-in made
// in Java's place, which go to that object (JavaSideObject).
namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType (jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods ();
            StaticMethods = new JniStaticMethods (jniPeerTypeName);
            InstanceFields = new JniInstanceFields ();
            StaticFields = new JniStaticFields ();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            internal JniInstanceMethods ()
            {
            }

            public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSideObject.Invoke (self, encodedMember, parameters);
            public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSideObject.Invoke (self, encodedMember, parameters);
            public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly string type;

            internal JniStaticMethods (string type)
            {
                this.type = type;
            }

            object? Invoke (string encodedMember, JniArgumentValue* parameters) => Android.App.HostRequests.Invoke (type, encodedMember, parameters);

            public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
            public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters) is true;
            public char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => default;
            public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters) is int i ? i : default;
            public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => default;
            public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
                Invoke (encodedMember, parameters) is Android.Runtime.IJavaObject value ? new JniObjectReference (value.Handle) : default;
        }

        public sealed class JniInstanceFields
        {
            internal JniInstanceFields ()
            {
            }

            public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
            public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
            public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }

        public sealed class JniStaticFields
        {
            internal JniStaticFields ()
            {
            }

            public bool GetBooleanValue (string encodedMember) => default;
            public JniObjectReference GetObjectValue (string encodedMember) => default;
            public void SetValue (string encodedMember, bool value) { }
            public void SetValue (string encodedMember, JniObjectReference value) { }
        }
    }
}
