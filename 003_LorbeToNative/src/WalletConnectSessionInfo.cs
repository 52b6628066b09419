/*
 * Holds one session's data as plain auto-properties. Unlike the other registered types, it does
 * not derive from `Java.Lang.Object`, so its Register attributes name Java fields while the values
 * live only in managed memory. Accounts map a string key to a JSON object.
 */
using System.Collections.Generic;
using Android.Runtime;
using Org.Json;
using WalletConnect.Android;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/WalletConnectSessionInfo", DoNotGenerateAcw = true)]
    public class WalletConnectSessionInfo
    {
        [Register("a")]
        public string SessionPath { get; set; }
        [Register("b")]
        public string topic { get; set; }
        [Register("c")]
        public CoreInterface.Metadata Metadata { get; set; }
        [Register("d")]
        public IList<string> Methods { get; set; }
        [Register("e")]
        public IDictionary<string, string> State { get; set; }
        [Register("f")]
        public int Timestamp { get; set; }
        [Register("g")]
        public IDictionary<string, JSONObject> Accounts { get; set; }
    }
}
