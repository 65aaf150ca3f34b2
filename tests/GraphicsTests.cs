/*
 * Tests graphics wrappers against the VM. Bitmap drawables keep their bitmap and gravity, paths
 * record round rectangles with their direction, Direction.ValueOf behaves like Java's enum lookup,
 * and points and rectangles write their coordinates to a parcel. The last test builds managed
 * subclasses whose overrides append to the shared static calls list. It then calls their Java
 * methods directly and checks the call order, the recorded values and the combined parcel
 * contents.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using DeviceVM;
using Xunit;
using static DeviceTests;

public class GraphicsTests {
	[Fact]
	public void BitmapDrawableKeepsItsBitmapAndGravityAndAJavaDrawableComesOutAsInvoker ()
	{
		var bitmap = Wrap<Bitmap> (JavaVM.New ("android/graphics/Bitmap"));
		// The gravity value is stored on the Java object as given, and the test reads it back from
		// the "gravity" field.
		var drawable = new BitmapDrawable (bitmap) { Gravity = 17 };
		Assert.Same (JavaVM.Deref (bitmap.Handle), JavaVM.Deref (drawable.Handle) ["bitmap"]);
		Assert.Equal (17, JavaVM.Deref (drawable.Handle) ["gravity"]);
		// Looking up the handle of a managed-created drawable returns the same managed instance,
		// not a new wrapper.
		Assert.Same (drawable, Java.Lang.Object.GetObject<Drawable> (drawable.Handle, JniHandleOwnership.DoNotTransfer));
		// A Java ColorDrawable has no managed class of its own, so it comes out as the invoker
		// type for the abstract Drawable.
		Assert.Equal ("DrawableInvoker", Wrap<Drawable> (JavaVM.New ("android/graphics/drawable/ColorDrawable")).GetType ().Name);
	}

	[Fact]
	public void PathKeepsRoundRectsWithTheirDirection ()
	{
		var path = new Path ();
		path.AddRoundRect (new RectF (0, 0, 100, 50), 8, 4, Path.Direction.Cw);
		path.AddRoundRect (new RectF (1, 2, 3, 4), 0.5f, 0.5f, Path.Direction.Ccw);
		// Directions are stored by their Java names, so Cw becomes "CW" and Ccw becomes "CCW".
		Assert.Equal (new [] { new RoundRect (0, 0, 100, 50, 8, 4, "CW"), new RoundRect (1, 2, 3, 4, 0.5f, 0.5f, "CCW") },
			JavaVM.Deref (path.Handle).Get<List<RoundRect>> ("roundRects"));
	}

	[Fact]
	public void DirectionValueOfGivesTheSameConstantOrFailsAsJava ()
	{
		Assert.Same (Path.Direction.Cw, Path.Direction.ValueOf ("CW"));
		Assert.Same (Path.Direction.Ccw, Path.Direction.ValueOf ("CCW"));
		Assert.Equal ("CCW", Path.Direction.Ccw.ToString ());
		// An unknown name throws a JavaException whose ClassName is IllegalArgumentException, the
		// error Java's enum valueOf raises.
		var e = Assert.Throws<JavaException> (() => Path.Direction.ValueOf ("XX"));
		Assert.Equal ("java/lang/IllegalArgumentException", e.ClassName);
	}

	[Fact]
	public void PointRectAndRectFWriteTheirCoordinates ()
	{
		// JavaVM.New takes field name and value pairs, so this point starts with x 3 and y 4.
		var point = Wrap<Point> (JavaVM.New ("android/graphics/Point", ("x", 3), ("y", 4)));
		var rect = Wrap<Rect> (JavaVM.New ("android/graphics/Rect", ("left", 1), ("top", 2), ("right", 5), ("bottom", 6)));
		var rectF = new RectF (0.5f, 1, 2, 3.5f);
		Assert.Equal (new [] { 0, 0, 0 }, new [] { point.DescribeContents (), rect.DescribeContents (), rectF.DescribeContents () });
		Assert.Equal (new object [] { 3, 4 }, Written (p => point.WriteToParcel (p, 0)));
		Assert.Equal (new object [] { 1, 2, 5, 6 }, Written (p => rect.WriteToParcel (p, 0)));
		// RectF writes floats in the order left, top, right, bottom, so (0.5, 1, 2, 3.5) gives
		// those four values.
		Assert.Equal (new object [] { 0.5f, 1f, 2f, 3.5f }, Written (p => rectF.WriteToParcel (p, 0)));
	}

	[Fact]
	public void DefaultTypefaceIsOneWrapper ()
	{
		Assert.NotNull (Typeface.Default);
		Assert.Same (Typeface.Default, Typeface.Default);
	}

	/// <summary>
	/// This list is shared by every subclass below, so it records the order of calls across
	/// objects, and a test must clear it before use.
	/// </summary>
	static readonly List<string> calls = new List<string> ();

	class OwnPath : Path {
		public override void AddRoundRect (RectF rect, float rx, float ry, Direction dir)
		{
			calls.Add ($"addRoundRect {dir}");
			base.AddRoundRect (rect, rx, ry, dir);
		}
	}

	class OwnRectF : RectF {
		/// <summary>
		/// Fixed coordinates, written to the parcel later as 1f, 2f, 3f and 4f.
		/// </summary>
		public OwnRectF () : base (1, 2, 3, 4) {}
		public override int DescribeContents () { calls.Add ("rectF.describeContents"); return base.DescribeContents (); }
		public override void WriteToParcel (Parcel @out, int flags) { calls.Add ("rectF.writeToParcel"); base.WriteToParcel (@out, flags); }
	}

	class OwnDrawable : BitmapDrawable {
		public OwnDrawable (Bitmap bitmap) : base (bitmap) {}
		/// <summary>
		/// Only the setter is overridden, so Java's setGravity is recorded and still stored through
		/// the base.
		/// </summary>
		public override int Gravity {
			set { calls.Add ("setGravity " + value); base.Gravity = value; }
		}
	}

	/// <summary>
	/// Uses the same handle pattern as OwnDialog, so the Java peer dispatches to these overrides.
	/// </summary>
	class OwnPoint : Point {
		public OwnPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns 9 instead of the base's 0, so the test can tell the override's result apart from
		/// the base result.
		/// </summary>
		public override int DescribeContents () { calls.Add ("point.describeContents"); return 9; }
		public override void WriteToParcel (Parcel @out, int flags) { calls.Add ("point.writeToParcel"); base.WriteToParcel (@out, flags); }
	}

	[Fact]
	public void JavaSideCallsReachTheOverridesOfManagedSubclasses ()
	{
		calls.Clear ();
		var path = JavaVM.Deref (new OwnPath ().Handle);
		var rect = JavaVM.Deref (new OwnRectF ().Handle);
		var drawable = JavaVM.Deref (new OwnDrawable (Wrap<Bitmap> (JavaVM.New ("android/graphics/Bitmap"))).Handle);
		var point = JavaVM.Deref (new OwnPoint ().Handle);
		point ["x"] = 7;
		point ["y"] = 8;
		var parcel = JavaVM.Deref (JavaVM.New ("android/os/Parcel"));

		// The Java call passes the OwnRectF and the Ccw constant, which the override records and
		// the path stores as RoundRect(1, 2, 3, 4, 2, 2, "CCW").
		JavaVM.CallVirtual (path, "addRoundRect", "(Landroid/graphics/RectF;FFLandroid/graphics/Path$Direction;)V",
			rect, 2f, 2f, JavaVM.Deref (Path.Direction.Ccw.Handle));
		Assert.Equal (0, JavaVM.CallVirtual (rect, "describeContents", "()I"));
		JavaVM.CallVirtual (rect, "writeToParcel", "(Landroid/os/Parcel;I)V", parcel, 0);
		JavaVM.CallVirtual (drawable, "setGravity", "(I)V", 48);
		Assert.Equal (9, JavaVM.CallVirtual (point, "describeContents", "()I"));
		JavaVM.CallVirtual (point, "writeToParcel", "(Landroid/os/Parcel;I)V", parcel, 0);

		Assert.Equal (new [] { "addRoundRect CCW", "rectF.describeContents", "rectF.writeToParcel", "setGravity 48", "point.describeContents", "point.writeToParcel" }, calls);
		Assert.Equal (new RoundRect (1, 2, 3, 4, 2, 2, "CCW"), Assert.Single (path.Get<List<RoundRect>> ("roundRects")));
		Assert.Equal (48, drawable ["gravity"]);
		// Both objects wrote to one parcel, so the RectF's four floats come first, followed by the
		// point's 7 and 8.
		Assert.Equal (new object [] { 1f, 2f, 3f, 4f, 7, 8 }, parcel ["values"]);
	}
}
