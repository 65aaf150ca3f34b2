/*
 * Helpers that turn managed strings and CharSequence wrappers into what a JNI call takes.
 */
using System;
using Android.Runtime;

namespace Java.Lang {
	public static class CharSequence {
		public static ICharSequence[] ArrayFromStringArray (string[] val)
		{
			if (val == null)
				return null;
			var ret = new ICharSequence [val.Length];
			for (int i = 0; i < val.Length; i++)
				ret [i] = val [i] == null ? null : new String (val [i]);
			return ret;
		}

		public static IntPtr ToNative (ICharSequence value)
		{
			return JNIEnv.ToJniHandle (value);
		}
	}
}
