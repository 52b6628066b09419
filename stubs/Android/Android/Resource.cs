// Stands in for the Android host: the framework's own resource ids (android.R), the ones the code
// names.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int ColorPressedHighlight = 0x01010390;
            public const int ColorLongPressedHighlight = 0x01010391;
            public const int ColorFocusedHighlight = 0x01010392;
        }
    }
}
