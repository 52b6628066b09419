internal static partial class Sections2
{
    private sealed partial class EmptySection
    {
        /// <summary>The one shared empty section, set by the static constructor.</summary>
        public static readonly EmptySection Instance2;
    }
}
