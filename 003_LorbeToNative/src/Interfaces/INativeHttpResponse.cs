using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// HTTP response backed by Java objects; Close ends it.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IHttpResponse", "", "LorbeTo.Native.Interfaces.INativeHttpResponseInvoker")]
    public interface INativeHttpResponse : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The Java InputStream is wrapped as a .NET Stream by the binding.
        /// </summary>
        Stream Body
        {
            [Register("getBody", "()Ljava/io/InputStream;", "GetGetBodyHandler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Check this before reading Body.
        /// </summary>
        bool HasBody
        {
            [Register("hasBody", "()Z", "GetHasBodyHandler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
            get;
        }

        /// <summary>
        /// Registered as the Java close method.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
        void Close();

        /// <summary>
        /// Returns the numeric HTTP status, such as 200 or 404.
        /// </summary>
        [Register("code", "()I", "GetCodeHandler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
        int Code();

        /// <summary>
        /// Marshalled from a java.util.Set, so key order is not defined by this contract.
        /// </summary>
        [Register("headerKeys", "()Ljava/util/Set;", "GetHeaderKeysHandler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
        ICollection<string> HeaderKeys();

        /// <summary>
        /// A List because one header name can carry several values.
        /// </summary>
        [Register("headerValues", "(Ljava/lang/String;)Ljava/util/List;", "GetHeaderValues_Ljava_lang_String_Handler:LorbeTo.Native.Interfaces.INativeHttpResponseInvoker, LorbeTo.Support")]
        IList<string> HeaderValues(string p0);
    }
}
