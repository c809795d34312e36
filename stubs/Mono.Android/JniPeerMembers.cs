// Stand-in for Java.Interop's peer members: the class, method and field lookups that a bound type
// makes, and the calls it makes through them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Java.Interop's JniObjectReference also carries the reference's kind (local, global or weak
	/// global), but this one holds only the handle.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI jvalue: a union of every argument type.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		/// <summary>
		/// Java.Interop's JniArgumentValue overlays every jvalue member and has a constructor for
		/// each Java type, but this stub keeps only the object and int members.
		/// </summary>
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (Jni.FindClass (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? jniPeerType;
		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType {
			get {
				lock (ids)
					return jniPeerType ??= new JniType (jniPeerTypeName);
			}
		}

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Resolves an encoded member, "name.descriptor", once; a constructor is its descriptor
		/// alone.
		/// </summary>
		IntPtr Id (string encodedMember, char kind)
		{
			var type = Class;
			lock (ids) {
				if (ids.TryGetValue (kind + encodedMember, out var id))
					return id;
				var dot = encodedMember.IndexOf ('.');
				var name = kind == 'c' ? "<init>" : encodedMember.Substring (0, dot);
				var signature = kind == 'c' ? encodedMember : encodedMember.Substring (dot + 1);
				id = kind == 'f' ? Jni.GetStaticFieldID (type, name, signature) : Jni.GetMethodID (type, name, signature, kind == 's');
				return ids [kind + encodedMember] = id;
			}
		}

		/// <summary>
		/// Virtual when the object's managed type is the managed peer type of its own members (a
		/// bound type or an Invoker); else a managed subclass calls the declared Java method.
		/// </summary>
		static bool UsesVirtualDispatch (IJavaPeerable self) => self.GetType () == self.JniPeerMembers.ManagedPeerType;

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var wrapper = JavaCallableWrappers.ClassOf (declaringType);
				if (wrapper != IntPtr.Zero)
					return new JniObjectReference (Jni.AllocObject (wrapper));
				return new JniObjectReference (Jni.NewObject (members.Class, members.Id (constructorSignature, 'c'), parameters));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var wrapper = JavaCallableWrappers.ClassOf (self.GetType ());
				if (wrapper != IntPtr.Zero)
					Jni.CallNonvirtualVoidMethod (self.PeerReference.Handle, wrapper, Jni.GetMethodID (wrapper, "<init>", constructorSignature, false), parameters);
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (Jni.CallObjectMethod (self.PeerReference.Handle, members.Id (encodedMember, 'm'), parameters));

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				UsesVirtualDispatch (self) ? InvokeAbstractObjectMethod (encodedMember, self, parameters) : InvokeNonvirtualObjectMethod (encodedMember, self, parameters);

			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (Jni.CallNonvirtualObjectMethod (self.PeerReference.Handle, members.Class, members.Id (encodedMember, 'm'), parameters));

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jni.CallVoidMethod (self.PeerReference.Handle, members.Id (encodedMember, 'm'), parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				if (UsesVirtualDispatch (self))
					InvokeAbstractVoidMethod (encodedMember, self, parameters);
				else
					InvokeNonvirtualVoidMethod (encodedMember, self, parameters);
			}

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jni.CallNonvirtualVoidMethod (self.PeerReference.Handle, members.Class, members.Id (encodedMember, 'm'), parameters);
		}

		/// <summary>
		/// Unlike Java.Interop, this stub can call only static methods that return an object.
		/// </summary>
		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (Jni.CallStaticObjectMethod (members.Class, members.Id (encodedMember, 's'), parameters));
		}

		/// <summary>
		/// Java.Interop's JniStaticFields reads and writes static fields of every type, but this
		/// one only reads object fields.
		/// </summary>
		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (Jni.GetStaticObjectField (members.Class, members.Id (encodedMember, 'f')));
		}
	}
}
