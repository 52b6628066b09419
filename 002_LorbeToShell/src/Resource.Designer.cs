using _Microsoft.Android.Resource.Designer;

namespace LorbeTo.Shell {
	
	public class Resource : ResourceConstant {
		
		public Resource () {
		}
	}
}
