/*
 * Checks that JNIEnv lookups of an unknown method, static field or class throw a JavaException
 * named after the matching Java error. The second case fails even though addRoundRect exists,
 * because the lookup matches the signature as well as the name.
 */
using Android.Runtime;
using DeviceVM;
using Xunit;

public class RuntimeTests {
	[Fact]
	public void UnknownMembersFailAsJavaDoes ()
	{
		var cls = JNIEnv.FindClass ("android/graphics/Path");
		Assert.Equal ("java/lang/NoSuchMethodError", Assert.Throws<JavaException> (() => JNIEnv.GetMethodID (cls, "addCircle", "(FFF)V")).ClassName);
		Assert.Equal ("java/lang/NoSuchMethodError", Assert.Throws<JavaException> (() => JNIEnv.GetMethodID (cls, "addRoundRect", "()V")).ClassName);
		Assert.Equal ("java/lang/NoSuchFieldError", Assert.Throws<JavaException> (() => JNIEnv.GetStaticFieldID (JNIEnv.FindClass ("android/os/Build"), "SERIAL", "Ljava/lang/String;")).ClassName);
		Assert.Equal ("java/lang/NoClassDefFoundError", Assert.Throws<JavaException> (() => JNIEnv.FindClass ("android/graphics/Region")).ClassName);
	}
}
