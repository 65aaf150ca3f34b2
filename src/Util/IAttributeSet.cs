using Android.Runtime;

namespace Android.Util {
	[global::Android.Runtime.Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	public partial interface IAttributeSet : global::Android.Runtime.IJavaObject {
	}
}
