/*
 * Declares a non-sealed managed peer with no members, bound to a Java class; the type registration
 * table maps that class to this type.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Security.Keystore;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/CryptoUtils", DoNotGenerateAcw = true)]
    public class NativeCryptoUtils : Object
    {
    }
}
