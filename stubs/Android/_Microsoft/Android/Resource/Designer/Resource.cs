// Stands in for the Android build: the designer's Resource class, which holds the same ids as
// ResourceConstant.
namespace _Microsoft.Android.Resource.Designer
{
    public class Resource : ResourceConstant
    {
    }
}
