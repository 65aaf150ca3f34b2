/*
 * Tests view wrappers against the VM. It covers MotionEvent actions and parceling, the invoker
 * types for abstract Java classes, the two text views of TwoLineListItem, the ViewAnimator child
 * and animations, and stopping a ViewFlipper.
 */
using System;
using Android.Views;
using Android.Widget;
using DeviceVM;
using Xunit;
using static DeviceTests;

public class ViewTests {
	[Fact]
	public void MotionEventReportsItsActionAndParcelsItself ()
	{
		var touch = Wrap<MotionEvent> (JavaVM.New ("android/view/MotionEvent", ("action", 2), ("x", 10f), ("y", 20f)));
		Assert.Equal (MotionEventActions.Move, touch.Action);
		// The parcel gets the action, then x, then y.
		Assert.Equal (new object [] { 2, 10f, 20f }, Written (p => touch.WriteToParcel (p, 0)));
		// ACTION_POINTER_DOWN for the second pointer: the index rides in the high bits, no member names it
		Assert.Equal ((MotionEventActions) 0x105, Wrap<MotionEvent> (JavaVM.New ("android/view/MotionEvent", ("action", 0x105))).Action);
	}

	[Fact]
	public void JavaInflaterAndDescriptorComeOutAsTheirWrappers ()
	{
		// A Java LayoutInflater with no managed subclass comes out as its invoker, whereas
		// FileDescriptor wraps as the concrete type.
		Assert.Equal ("LayoutInflaterInvoker", Wrap<LayoutInflater> (JavaVM.New ("android/view/LayoutInflater")).GetType ().Name);
		Assert.IsType<Java.IO.FileDescriptor> (Wrap<Java.IO.FileDescriptor> (JavaVM.New ("java/io/FileDescriptor")));
	}

	[Fact]
	public void TwoLineListItemGivesItsTwoTextViews ()
	{
		// Both constructor overloads must expose text1 and text2 as two different wrappers over
		// the Java fields.
		foreach (var item in new [] { new TwoLineListItem (DialogTests.Context, null), new TwoLineListItem (DialogTests.Context, null, 0) }) {
			var java = JavaVM.Deref (item.Handle);
			Assert.Same (java ["text1"], JavaVM.Deref (item.Text1.Handle));
			Assert.Same (java ["text2"], JavaVM.Deref (item.Text2.Handle));
			Assert.NotSame (item.Text1, item.Text2);
		}
	}

	[Fact]
	public void ViewAnimatorKeepsTheDisplayedChildAndAnimations ()
	{
		var animator = new ViewAnimator (DialogTests.Context, null);
		var java = JavaVM.Deref (animator.Handle);
		// Adds three children through the Java method, so index 2, the last child, is a valid
		// DisplayedChild.
		for (int i = 0; i < 3; i++)
			JavaVM.CallVirtual (java, "addView", "(Landroid/view/View;)V", JavaVM.Deref (JavaVM.New ("android/view/View")));
		animator.DisplayedChild = 2;
		Assert.Equal (2, animator.DisplayedChild);
		// Each animation keeps its resource id. The in animation is read through the property and
		// the out animation through the raw field.
		animator.SetInAnimation (DialogTests.Context, 0x10a0000);
		animator.SetOutAnimation (DialogTests.Context, 0x10a0001);
		Assert.Equal (0x10a0000, JavaVM.Deref (animator.InAnimation.Handle) ["resourceId"]);
		Assert.Equal (0x10a0001, java.Get<JavaObject> ("outAnimation") ["resourceId"]);
	}

	[Fact]
	public void StopFlippingStopsTheFlipper ()
	{
		foreach (var flipper in new [] { new ViewFlipper (DialogTests.Context), new ViewFlipper (DialogTests.Context, null) }) {
			// A new flipper starts with flipping set to true, and StopFlipping clears it while the
			// displayed child stays at 0.
			Assert.Equal (true, JavaVM.Deref (flipper.Handle) ["flipping"]);
			flipper.StopFlipping ();
			Assert.Equal (false, JavaVM.Deref (flipper.Handle) ["flipping"]);
			Assert.Equal (0, flipper.DisplayedChild);
		}
	}
}
