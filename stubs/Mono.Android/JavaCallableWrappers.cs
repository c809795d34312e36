// Stand-in for the Java callable wrappers that the Android build generates: made here at run time,
// once per managed type, compiled inside the JVM by mono.android.CallableWrapperCompiler, and their
// native methods bound to the delegates that the binding's connectors return.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Runtime;

namespace Java.Interop {
	internal static unsafe class JavaCallableWrappers {
		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();
		static readonly JniPeerMembers compiler = new JniPeerMembers ("mono/android/CallableWrapperCompiler", typeof (JavaCallableWrappers));

		static RegisterAttribute? BoundAs (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true } register ? register : null;

		/// <summary>
		/// The wrapper class of a managed type, made on first use; zero for a bound type.
		/// </summary>
		internal static IntPtr ClassOf (Type type)
		{
			if (BoundAs (type) != null)
				return IntPtr.Zero;
			lock (classes) {
				if (!classes.TryGetValue (type, out var wrapper))
					classes [type] = wrapper = Make (type);
				return wrapper;
			}
		}

		static IntPtr Make (Type type)
		{
			var bound = type.BaseType!;
			while (BoundAs (bound) == null)
				bound = bound.BaseType!;
			var natives = new List<(string Name, string Signature, Delegate Function)> ();
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var method in type.GetMethods (all).Where (m => m.DeclaringType!.IsSubclassOf (bound))) {
				var declared = method.GetBaseDefinition ();
				if (declared.GetCustomAttribute<RegisterAttribute> () is { Connector: { Length: > 0 } } register)
					natives.Add ((register.Name, register.Signature!, Connect (register.Connector, declared.DeclaringType!)));
			}
			var interfaces = type.GetInterfaces ()
				.Where (i => i.GetCustomAttribute<RegisterAttribute> () != null && !i.IsAssignableFrom (bound)).ToList ();
			foreach (var method in interfaces.SelectMany (i => i.GetMethods ())) {
				if (method.GetCustomAttribute<RegisterAttribute> () is { Connector: { Length: > 0 } } register)
					natives.Add ((register.Name, register.Signature!, Connect (register.Connector, method.DeclaringType!)));
			}

			// The Android build names a wrapper with a hash-based package by default, but this
			// stub puts a mangled full type name in the default package.
			var name = "acw_" + string.Concat (type.FullName!.Select (c => char.IsLetterOrDigit (c) ? c : '_'));
			var source = new StringBuilder ($"public class {name} extends {JavaName (BoundAs (bound)!.Name)}");
			if (interfaces.Count > 0)
				source.Append (" implements ").AppendJoin (", ", interfaces.Select (i => JavaName (i.GetCustomAttribute<RegisterAttribute> ()!.Name)));
			source.AppendLine (" {");
			foreach (var constructor in bound.GetConstructors (all)) {
				if (constructor.GetCustomAttribute<RegisterAttribute> () is { Name: ".ctor" } register) {
					var parameters = JavaTypes (register.Signature!);
					var names = Enumerable.Range (0, parameters.Count - 1).Select (i => "p" + i);
					// A build-generated wrapper constructor also activates the managed peer when
					// Java creates the object, but here each constructor only calls super.
					source.AppendLine ($"\tpublic {name} ({Parameters (parameters)}) {{ super ({string.Join (", ", names)}); }}");
				}
			}
			foreach (var native in natives) {
				var types = JavaTypes (native.Signature);
				source.AppendLine ($"\tpublic native {types [^1]} {native.Name} ({Parameters (types)});");
			}
			source.AppendLine ("}");

			IntPtr javaName = Jni.NewString (name), javaSource = Jni.NewString (source.ToString ());
			try {
				var args = stackalloc JniArgumentValue [2] { new JniArgumentValue (javaName), new JniArgumentValue (javaSource) };
				var local = compiler.StaticMethods.InvokeObjectMethod ("compile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", args).Handle;
				var wrapper = Jni.NewGlobalRef (local);
				Jni.DeleteLocalRef (local);
				if (natives.Count > 0)
					Jni.RegisterNatives (wrapper, natives);
				return wrapper;
			} finally {
				Jni.DeleteLocalRef (javaName);
				Jni.DeleteLocalRef (javaSource);
			}
		}

		/// <summary>
		/// Runs a connector: "GetXHandler" on the type that declares the member, or
		/// "GetXHandler:Type, Assembly".
		/// </summary>
		static Delegate Connect (string connector, Type declaringType)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true)! : declaringType;
			var handler = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) handler.Invoke (null, null)!;
		}

		static string JavaName (string jniName) => jniName.Replace ('/', '.').Replace ('$', '.');

		static string Parameters (List<string> types) =>
			string.Join (", ", types.Take (types.Count - 1).Select ((t, i) => $"{t} p{i}"));

		/// <summary>
		/// The Java types of a method descriptor's parameters, then of its return.
		/// </summary>
		static List<string> JavaTypes (string signature)
		{
			var types = new List<string> ();
			for (int i = 0; i < signature.Length; i++) {
				switch (signature [i]) {
				case '(':
				case ')':
					break;
				case 'L':
					var end = signature.IndexOf (';', i);
					types.Add (JavaName (signature.Substring (i + 1, end - i - 1)));
					i = end;
					break;
				case 'I':
					types.Add ("int");
					break;
				case 'V':
					types.Add ("void");
					break;
				default:
					// The build's wrapper generator handles every JNI type, but this one knows
					// only object, int and void and throws on any other, such as a boolean 'Z' or
					// an array '['.
					throw new NotSupportedException ($"JNI type '{signature [i]}' in {signature}");
				}
			}
			return types;
		}
	}
}
