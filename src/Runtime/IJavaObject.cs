using System;

namespace Android.Runtime {
	/// <summary>A managed object that stands for a Java object, reached through Handle.</summary>
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}
}
