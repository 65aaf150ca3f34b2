/*
 * Ties a managed type or member to its Java name. On a member the signature is the JNI signature
 * and the connector names the static Get...Handler method, optionally followed by ":Type, Assembly"
 * where the handler lives on another type, that hands the runtime the callback for Java calls.
 */
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		/// <summary>True on bindings of framework classes: no Java class is generated for them.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}
}
