using System;

namespace Android.Runtime {
	public static class JNINativeWrapper {
		/// <summary>Gives the delegate that the runtime registers as a Java method's native body.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
