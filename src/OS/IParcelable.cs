using Android.Runtime;

namespace Android.OS {
	[global::Android.Runtime.Register ("android/os/Parcelable", DoNotGenerateAcw=true)]
	public partial interface IParcelable : global::Android.Runtime.IJavaObject {
	}
}
