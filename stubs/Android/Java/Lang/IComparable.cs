// Stands in for the Android host: java.lang.Comparable.
namespace Java.Lang
{
    public interface IComparable : IObject
    {
        int CompareTo (Java.Lang.Object? another);
    }
}
