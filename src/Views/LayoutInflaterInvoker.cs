/*
 * Wraps a native layout-inflater handle in a concrete managed type, passing the handle and its
 * ownership straight to the base constructor.
 */
namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/LayoutInflater", DoNotGenerateAcw=true)]
	internal class LayoutInflaterInvoker : LayoutInflater {
		public LayoutInflaterInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (LayoutInflaterInvoker); }
		}
	}
}
