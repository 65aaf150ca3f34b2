namespace Android.Views {
	/// <summary>The action of a MotionEvent; the pointer index rides in the high bits of some values.</summary>
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
	}
}
