// Stand-in for the Android.Runtime part of Mono.Android that the binding calls.
using System;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		/// <summary>
		/// The static method that gives a member's marshal delegate ("GetXHandler", or
		/// "GetXHandler:Type, Assembly"); on an interface, the name of its Invoker type.
		/// </summary>
		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The marshal method itself is handed to RegisterNatives; the caller keeps it alive.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jni.NewString (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = Jni.GetString (value);
			Jni.Release (value, transfer);
			return text;
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				Jni.DeleteLocalRef (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) =>
			value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);
	}
}
