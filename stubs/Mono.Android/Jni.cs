// Stand-in for the native half of the Android runtime: starts a desktop JVM in this process
// (JNI_CreateJavaVM from libjvm.so) on first use, attaches each calling thread, makes the raw JNI
// calls through the JNIEnv function table, and keeps the table of managed peers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {
	internal static unsafe class Jni {
		const int JNI_VERSION_1_8 = 0x00010008;

		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static IntPtr system_class, exception_class, runtime_exception_class;
		static IntPtr identity_hash_code;

		/// <summary>
		/// The managed peers, by the Java object's identity hash code; the first peer of a Java
		/// object stays.
		/// </summary>
		static readonly Dictionary<int, List<IJavaPeerable>> peers = new Dictionary<int, List<IJavaPeerable>> ();

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static IntPtr Attach ()
		{
			lock (peers) {
				if (vm == IntPtr.Zero) {
					// The JVM is started on a thread of its own, as the java launcher does, since
					// HotSpot does not like to run on a process's first thread.
					var starter = new Thread (Start, 16 << 20);
					starter.Start ();
					starter.Join ();
				}
			}
			IntPtr e;
			var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7];
			if (attach (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed");
			return e;
		}

		/// <summary>
		/// The VM here is a desktop JVM that this class creates inside the process on first use,
		/// from the JDK that JavaHome finds and with the class path taken from the assembly's
		/// JavaClassPath metadata. On Android, the app process already runs the ART runtime, so no
		/// VM is created and no libjvm.so is loaded.
		/// </summary>
		static void Start ()
		{
			var classPath = typeof (Jni).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ()
				.First (a => a.Key == "JavaClassPath").Value;
			var jvm = NativeLibrary.Load (Path.Combine (JavaHome (), "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (jvm, "JNI_CreateJavaVM");
			var option = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath);
			var options = stackalloc IntPtr [2] { option, IntPtr.Zero };
			var args = new InitArgs { Version = JNI_VERSION_1_8, Count = 1, Options = options };
			IntPtr newVm, newEnv;
			if (create (&newVm, &newEnv, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			var detach = (delegate* unmanaged<IntPtr, int>) (*(IntPtr**) newVm) [5];
			detach (newVm);
			vm = newVm;
		}

		/// <summary>
		/// JAVA_HOME, else the JDK of the java on PATH; never a path with an architecture in it.
		/// </summary>
		static string JavaHome ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName (java.ResolveLinkTarget (true)?.FullName ?? java.FullName))!;
			}
			throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH");
		}

		[StructLayout (LayoutKind.Sequential)]
		struct InitArgs {
			public int Version;
			public int Count;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct NativeMethod {
			public IntPtr Name;
			public IntPtr Signature;
			public IntPtr Function;
		}

		/// <summary>
		/// Throws a pending Java exception as Java.Lang.Exception where the Java object is one,
		/// else as Java.Lang.Throwable.
		/// </summary>
		static void Check ()
		{
			var ex = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			if (ex == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			if (exception_class == IntPtr.Zero)
				exception_class = FindClass ("java/lang/Exception");
			if (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, ex, exception_class) != 0)
				throw global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (ex, JniHandleOwnership.TransferLocalRef)!;
			throw global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (ex, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Raises a managed exception in Java: a Java exception's own object, else a
		/// java.lang.RuntimeException with the exception's text.
		/// </summary>
		internal static void Throw (Exception e)
		{
			if (e is global::Java.Lang.Throwable throwable) {
				((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (13)) (Env, throwable.Handle);
				return;
			}
			// A managed exception that is not a Java one reaches Java here as a plain
			// java.lang.RuntimeException carrying only the exception's ToString text. The Android
			// runtime instead wraps it in a Java proxy throwable that keeps a reference to the
			// managed exception.
			if (runtime_exception_class == IntPtr.Zero)
				runtime_exception_class = FindClass ("java/lang/RuntimeException");
			var message = Utf8 (e.ToString ());
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (14)) (Env, runtime_exception_class, message);
			Marshal.FreeCoTaskMem (message);
		}

		static T Checked<T> (T value)
		{
			Check ();
			return value;
		}

		static IntPtr Utf8 (string value) => Marshal.StringToCoTaskMemUTF8 (value);

		/// <summary>
		/// A global reference to the class; the local one that FindClass gives is released.
		/// </summary>
		internal static IntPtr FindClass (string name)
		{
			var utf8 = Utf8 (name);
			try {
				var local = Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Env, utf8));
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (utf8);
			}
		}

		internal static IntPtr GetMethodID (IntPtr type, string name, string signature, bool isStatic) =>
			GetMemberID (isStatic ? 113 : 33, type, name, signature);

		internal static IntPtr GetStaticFieldID (IntPtr type, string name, string signature) =>
			GetMemberID (144, type, name, signature);

		/// <summary>
		/// GetMethodID, GetStaticMethodID or GetStaticFieldID, by the index of the JNI function.
		/// </summary>
		static IntPtr GetMemberID (int function, IntPtr type, string name, string signature)
		{
			IntPtr n = Utf8 (name), s = Utf8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (function)) (Env, type, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal static IntPtr NewGlobalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, handle);

		internal static void DeleteGlobalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, handle);

		internal static void DeleteLocalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, handle);

		internal static IntPtr NewLocalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, handle);

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		internal static IntPtr AllocObject (IntPtr type) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, type));

		internal static IntPtr NewObject (IntPtr type, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (30)) (Env, type, method, args));

		internal static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (36)) (Env, self, method, args));

		internal static void CallVoidMethod (IntPtr self, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (63)) (Env, self, method, args);
			Check ();
		}

		internal static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr type, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (66)) (Env, self, type, method, args));

		internal static void CallNonvirtualVoidMethod (IntPtr self, IntPtr type, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (93)) (Env, self, type, method, args);
			Check ();
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr type, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (116)) (Env, type, method, args));

		internal static IntPtr GetStaticObjectField (IntPtr type, IntPtr field) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, type, field));

		internal static IntPtr NewString (string value)
		{
			fixed (char* chars = value)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, value.Length));
		}

		internal static string GetString (IntPtr handle)
		{
			var length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, handle);
			var chars = new char [length];
			fixed (char* buffer = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Env, handle, 0, length, buffer);
			return new string (chars);
		}

		internal static void RegisterNatives (IntPtr type, IList<(string Name, string Signature, Delegate Function)> methods)
		{
			var table = stackalloc NativeMethod [methods.Count];
			for (int i = 0; i < methods.Count; i++)
				table [i] = new NativeMethod {
					Name = Utf8 (methods [i].Name),
					Signature = Utf8 (methods [i].Signature),
					Function = Marshal.GetFunctionPointerForDelegate (methods [i].Function),
				};
			try {
				((delegate* unmanaged<IntPtr, IntPtr, NativeMethod*, int, int>) Fn (215)) (Env, type, table, methods.Count);
				Check ();
			} finally {
				for (int i = 0; i < methods.Count; i++) {
					Marshal.FreeCoTaskMem (table [i].Name);
					Marshal.FreeCoTaskMem (table [i].Signature);
				}
			}
		}

		/// <summary>
		/// Gives up a reference that the caller handed over.
		/// </summary>
		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		static int IdentityHashCode (IntPtr handle)
		{
			if (system_class == IntPtr.Zero) {
				system_class = FindClass ("java/lang/System");
				identity_hash_code = GetMethodID (system_class, "identityHashCode", "(Ljava/lang/Object;)I", true);
			}
			var args = stackalloc JniArgumentValue [1] { new JniArgumentValue (handle) };
			var result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (131)) (Env, system_class, identity_hash_code, args);
			Check ();
			return result;
		}

		internal static IJavaPeerable? PeerOf (IntPtr handle) => PeerOf (IdentityHashCode (handle), handle);

		static IJavaPeerable? PeerOf (int hash, IntPtr handle)
		{
			lock (peers)
				return peers.TryGetValue (hash, out var list) ? list.Find (p => IsSameObject (p.PeerReference.Handle, handle)) : null;
		}

		/// <summary>
		/// Takes a global reference of the peer's own, releases the one handed over, and registers
		/// the peer unless the Java object has one already.
		/// </summary>
		internal static IntPtr Adopt (IJavaPeerable peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var global = NewGlobalRef (handle);
			Release (handle, transfer);
			var hash = IdentityHashCode (global);
			lock (peers) {
				if (PeerOf (hash, global) == null) {
					if (!peers.TryGetValue (hash, out var list))
						peers [hash] = list = new List<IJavaPeerable> ();
					list.Add (peer);
				}
			}
			return global;
		}
	}
}
