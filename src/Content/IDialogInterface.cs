using Android.Runtime;

namespace Android.Content {
	[global::Android.Runtime.Register ("android/content/DialogInterface", DoNotGenerateAcw=true)]
	public partial interface IDialogInterface : global::Android.Runtime.IJavaObject {
	}
}
