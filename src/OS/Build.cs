/*
 * Reads the platform's build descriptors and OS version by fetching static fields of the Java
 * classes android/os/Build and android/os/Build$VERSION through JNI. Each class resolves its Java
 * class handle once, when the managed type is initialized. Each property looks up its field ID on
 * first read and keeps it in a static. It then reads the field's current value on every call.
 * String fields arrive as JNI local references that are converted to managed strings and released,
 * while the SDK level is read as a raw int.
 */
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// <para>Various version strings that we make available.</para>
	/// </summary>
	/// <java-name>android/os/Build</java-name>
	[global::Android.Runtime.Register ("android/os/Build", DoNotGenerateAcw=true)]
	public class Build : global::Java.Lang.Object {
		/// <summary>
		/// This is resolved once in the static initializer, and every field ID below is looked up
		/// against it. The `new` modifier hides the inherited member so this binding reports its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/os/Build");

		/// <summary>
		/// Zero until Brand is first read; it then holds the JNI ID of the static String field
		/// BRAND, so later reads skip the by-name lookup.
		/// </summary>
		static IntPtr BRAND_jfieldId;
		/// <summary>
		/// <para>The brand the product is associated with.</para>
		/// </summary>
		/// <java-name>BRAND</java-name>
		[global::Android.Runtime.Register ("BRAND")]
		public static string Brand {
			get {
				// The descriptor "Ljava/lang/String;" must match the Java field's declared type
				// exactly, or the lookup fails.
				if (BRAND_jfieldId == IntPtr.Zero)
					BRAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRAND", "Ljava/lang/String;");
				// This yields a local reference to the Java string, which stays valid only within
				// the current JNI frame until it is released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BRAND_jfieldId);
				// TransferLocalRef hands the reference to GetString, which copies the characters
				// into a managed string and deletes the local reference, so repeated reads don't
				// build up local references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This follows the same lazy lookup as Brand. Each property keeps its own ID field, even
		/// though all of them are resolved against the same class_ref.
		/// </summary>
		static IntPtr DEVICE_jfieldId;
		/// <summary>
		/// <para>The name of the industrial design.</para>
		/// </summary>
		/// <java-name>DEVICE</java-name>
		[global::Android.Runtime.Register ("DEVICE")]
		public static string Device {
			get {
				if (DEVICE_jfieldId == IntPtr.Zero)
					DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DISPLAY_jfieldId;
		/// <summary>
		/// <para>A build ID string meant for displaying to the user</para>
		/// </summary>
		/// <java-name>DISPLAY</java-name>
		[global::Android.Runtime.Register ("DISPLAY")]
		public static string Display {
			get {
				if (DISPLAY_jfieldId == IntPtr.Zero)
					DISPLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FINGERPRINT_jfieldId;
		/// <summary>
		/// <para>A string that uniquely identifies this build. Do not attempt to parse this value.</para>
		/// </summary>
		/// <java-name>FINGERPRINT</java-name>
		[global::Android.Runtime.Register ("FINGERPRINT")]
		public static string Fingerprint {
			get {
				if (FINGERPRINT_jfieldId == IntPtr.Zero)
					FINGERPRINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINGERPRINT", "Ljava/lang/String;");
				// The value is fetched from Java on every read; only the field ID is cached on the
				// managed side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FINGERPRINT_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HARDWARE_jfieldId;
		/// <summary>
		/// <para>The name of the hardware (from the kernel command line or /proc).</para>
		/// </summary>
		/// <java-name>HARDWARE</java-name>
		[global::Android.Runtime.Register ("HARDWARE")]
		public static string Hardware {
			get {
				if (HARDWARE_jfieldId == IntPtr.Zero)
					HARDWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HARDWARE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HARDWARE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MANUFACTURER_jfieldId;
		/// <summary>
		/// <para>The manufacturer of the product/hardware.</para>
		/// </summary>
		/// <java-name>MANUFACTURER</java-name>
		[global::Android.Runtime.Register ("MANUFACTURER")]
		public static string Manufacturer {
			get {
				if (MANUFACTURER_jfieldId == IntPtr.Zero)
					MANUFACTURER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUFACTURER", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MANUFACTURER_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MODEL_jfieldId;
		/// <summary>
		/// <para>The end-user-visible name for the end product.</para>
		/// </summary>
		/// <java-name>MODEL</java-name>
		[global::Android.Runtime.Register ("MODEL")]
		public static string Model {
			get {
				if (MODEL_jfieldId == IntPtr.Zero)
					MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODEL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MODEL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRODUCT_jfieldId;
		/// <summary>
		/// <para>The name of the overall product.</para>
		/// </summary>
		/// <java-name>PRODUCT</java-name>
		[global::Android.Runtime.Register ("PRODUCT")]
		public static string Product {
			get {
				if (PRODUCT_jfieldId == IntPtr.Zero)
					PRODUCT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer telling whether the wrapper takes over the
		/// handle or only borrows it. The static properties above never need an instance.
		/// </summary>
		protected Build (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Reports the Java class this binding stands for. Together with ThresholdType, this lets
		/// the runtime tell an instance of exactly this type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (Build);
			}
		}

		/// <summary>
		/// <para>Various version strings that we make available.</para>
		/// </summary>
		/// <java-name>android/os/Build$VERSION</java-name>
		[global::Android.Runtime.Register ("android/os/Build$VERSION", DoNotGenerateAcw=true)]
		public class VERSION : global::Java.Lang.Object {
			/// <summary>
			/// The `$` is the JNI spelling of a nested Java class. Hiding the outer class_ref makes
			/// Release and SdkInt resolve their IDs against Build$VERSION rather than Build.
			/// </summary>
			internal static new IntPtr class_ref = JNIEnv.FindClass ("android/os/Build$VERSION");

			static IntPtr RELEASE_jfieldId;
			/// <summary>
			/// <para>The user-visible version string (like "1.0" or "3.4b5").</para>
			/// </summary>
			/// <java-name>RELEASE</java-name>
			[global::Android.Runtime.Register ("RELEASE")]
			public static string Release {
				get {
					if (RELEASE_jfieldId == IntPtr.Zero)
						RELEASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RELEASE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RELEASE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SDK_INT_jfieldId;
			/// <summary>
			/// <para>The SDK version of the framework.</para>
			/// </summary>
			/// <java-name>SDK_INT</java-name>
			[global::Android.Runtime.Register ("SDK_INT")]
			public static int SdkInt {
				get {
					if (SDK_INT_jfieldId == IntPtr.Zero)
						SDK_INT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_INT", "I");
					// GetStaticIntField returns the value directly, with no reference to convert
					// or release. On a device at API level 21, for example, this returns 21.
					return JNIEnv.GetStaticIntField (class_ref, SDK_INT_jfieldId);
				}
			}

			/// <summary>
			/// Same wrapping constructor as the outer class; the threshold overrides below report
			/// VERSION's own class and type.
			/// </summary>
			protected VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (VERSION);
				}
			}

		}
	}
}
