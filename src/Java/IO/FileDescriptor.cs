/*
 * Wraps a Java file handle object as a sealed .NET type that can be created only internally, from
 * an existing Java reference. Its class_ref and threshold overrides tie the wrapper to that Java
 * class.
 */
using System;
using System.Linq.Expressions;

using Android.Runtime;

namespace Java.IO {
	// Metadata.xml XPath class reference: path="/api/package[@name='java.io']/class[@name='FileDescriptor']"
	[global::Android.Runtime.Register ("java/io/FileDescriptor", DoNotGenerateAcw=true)]
	public sealed class FileDescriptor : global::Java.Lang.Object {
		internal FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref = JNIEnv.FindClass ("java/io/FileDescriptor");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FileDescriptor); }
		}
	}
}
