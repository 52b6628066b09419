/*
 * An Android-registered bootstrapper subclass that takes both its flags and its initialization
 * work from the static DordelixBootstrapper, adding no logic of its own.
 */
using VelvoTix.Android.Native;

namespace LorbeTo.Shell.Platforms.Android;

[global::Android.Runtime.Register("com.selnerex.wallet.init")]
public class NativeBootstrapper : DordelixAsyncBootstrapperBase
{
    #region Constructors

    /// <summary>
    /// The .NET Android runtime calls this constructor when it wraps an existing Java object in a
    /// managed peer, so it must stay even though it adds nothing to the base constructor.
    /// </summary>
    public NativeBootstrapper(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public NativeBootstrapper()
    {
    }

    #endregion

    #region Properties

    protected override int Flags => DordelixBootstrapper.Flags;

    #endregion

    #region Methods

    protected override void Initialize() => DordelixBootstrapper.Initialize();

    #endregion
}
