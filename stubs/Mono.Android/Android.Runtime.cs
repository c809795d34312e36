// Stand-in for the Android.Runtime part of Mono.Android that the binding calls.
using System;
using System.Linq;
using System.Linq.Expressions;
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
		/// Wraps a marshal method for RegisterNatives, so that an exception it throws is raised in
		/// Java, not let out into the JVM's frames; the caller keeps the wrapper alive.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke")!;
			var parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			var error = Expression.Parameter (typeof (Exception), "e");
			var raise = Expression.Call (((Action<Exception>) Jni.Throw).Method, error);
			var body = Expression.TryCatch (Expression.Invoke (Expression.Constant (dlg), parameters),
				Expression.Catch (error, Expression.Block (invoke.ReturnType, raise, Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
		}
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
