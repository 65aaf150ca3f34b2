using Android.Runtime;

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/CharSequence", DoNotGenerateAcw=true)]
	public partial interface ICharSequence : global::Android.Runtime.IJavaObject {
	}
}
