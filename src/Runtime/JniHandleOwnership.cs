namespace Android.Runtime {
	/// <summary>Whether a wrapper that receives a JNI reference takes it over.</summary>
	public enum JniHandleOwnership {
		/// <summary>The caller keeps the reference; the wrapper makes its own.</summary>
		DoNotTransfer = 0,
		/// <summary>The wrapper takes the local reference and deletes it once it holds its own.</summary>
		TransferLocalRef = 1,
	}
}
