#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS9223
#pragma warning disable CA1062, CA1716
#pragma warning disable CS0436, CS0169
#pragma warning disable CA1304, CA2201, CA1308, CA1309
#nullable enable
using System;
using EventHandler = global::System.EventHandler;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Android.Views;
using VelvoTix.Bindings.Members;

namespace VelvoTix.Android.Members
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    [UnconditionalSuppressMessage("Trimming", "IL2067")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    public static class IMenuItemBaseBindableMembers
    {
        #region Methods

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<IMenuItem> ClickEventBuilder()
        {
            return new EventBuilder<IMenuItem>("Click", typeof(IMenuItem), typeof(EventHandler));
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<IMenuItem, string> TitlePropertyBuilder()
        {
            return new PropertyBuilder<IMenuItem, string>("Title", typeof(IMenuItem));
        }

        #endregion
    }
}
