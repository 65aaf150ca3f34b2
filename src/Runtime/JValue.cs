/*
 * One JNI argument: a union of the Java primitive types and an object reference in eight bytes,
 * the layout of JNI's jvalue.
 */
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) {}

		/// <summary>The eight bytes as one slot, as the VM reads them by the method's signature.</summary>
		internal long Slot => j;
	}
}
