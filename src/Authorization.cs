/*
 * Exposes a Java class and its nested Companion object to C# through JNI. Calls from C# into Java
 * go through a static peer-member table that looks up methods and fields by name-and-signature
 * strings. Outgoing C# strings become Java local references, which are freed in finally blocks.
 * Calls from Java into a C# subclass go the other way: the Register attributes on the abstract
 * Bearer and ConfigUrl getters name handler methods, which hand back cached delegates to
 * n_GetBearer and n_GetConfigUrl. AuthorizationInvoker gives the abstract type a concrete wrapper
 * that forwards both getters to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	[global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/Authorization", DoNotGenerateAcw=true)]
	public abstract class Authorization : global::Java.Lang.Object {
		/// <summary>
		/// Every call, field read and class lookup in this class resolves through this table, so
		/// the JNI class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/Authorization", typeof (Authorization));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding how ownership of that handle is
		/// taken; AuthorizationInvoker's constructor chains here.
		/// </summary>
		protected Authorization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Authorization (string? authorization)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached before this body ran, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference is released in the finally block whether construction
			// succeeds or throws.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// One stack slot, matching the single String parameter in the
				// (Ljava/lang/String;)V constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authorization);
				// Passing GetType() rather than a fixed type lets a managed subclass be created as
				// its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance, which then runs the Java
				// constructor against this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authorization);
			}
		}

		/// <summary>
		/// Lazily filled cache for the delegate that Java calls of getBearer reach;
		/// GetGetBearerHandler is the name given in the Register attribute on Bearer.
		/// </summary>
		static Delegate? cb_getBearer_GetBearer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBearerHandler ()
		{
			if (cb_getBearer_GetBearer_Ljava_lang_String_ == null)
				cb_getBearer_GetBearer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBearer);
			return cb_getBearer_GetBearer_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the Java receiver to its managed object without taking ownership of native__this,
		/// reads the overridden Bearer, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetBearer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Authorization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Bearer);
		}
#pragma warning restore 0169

		static Delegate? cb_getConfigUrl_GetConfigUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConfigUrlHandler ()
		{
			if (cb_getConfigUrl_GetConfigUrl_Ljava_lang_String_ == null)
				cb_getConfigUrl_GetConfigUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigUrl);
			return cb_getConfigUrl_GetConfigUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_GetBearer, but for ConfigUrl and getConfigUrl.
		/// </summary>
		static IntPtr n_GetConfigUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Authorization> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ConfigUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply this value; Java callers of getBearer reach the override through
		/// n_GetBearer.
		/// </summary>
		public abstract string? Bearer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization']/method[@name='getBearer' and count(parameter)=0]"
			[Register ("getBearer", "()Ljava/lang/String;", "GetGetBearerHandler")]
			get;
		}

		public abstract string? ConfigUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization']/method[@name='getConfigUrl' and count(parameter)=0]"
			[Register ("getConfigUrl", "()Ljava/lang/String;", "GetGetConfigUrlHandler")]
			get;
		}

		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/belvitia/api/Authorization;", "")]
		public static unsafe global::Com.Belvitia.Api.Authorization? FromString (string? authorization)
		{
			// Calls the static Java method fromString, freeing the argument string afterwards.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authorization);
				// The member key is the method name and JNI signature joined by a dot.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/belvitia/api/Authorization;", __args);
				// TransferLocalRef makes the wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Authorization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_authorization);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Com.Belvitia.Api.Authorization.Companion CompanionField {
			get {
				// Reads the static Companion field on each access and wraps the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Authorization.Companion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/belvitia/api/Authorization$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization.Companion']"
		[global::Android.Runtime.Register ("com/belvitia/api/Authorization$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate table keyed by the nested JNI name with the $ separator, so Companion
			/// lookups do not use the outer class's members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/Authorization$Companion", typeof (global::Com.Belvitia.Api.Authorization.Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so C# code reaches a Companion only through CompanionField or other Java
			/// references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/belvitia/api/Authorization;", "")]
			public unsafe global::Com.Belvitia.Api.Authorization? FromString (string? authorization)
			{
				IntPtr native_authorization = JNIEnv.NewString (authorization);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_authorization);
					// A nonvirtual call on the companion instance with the same name and signature
					// as the outer static FromString.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromString.(Ljava/lang/String;)Lcom/belvitia/api/Authorization;", this, __args);
					return global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Authorization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_authorization);
				}
			}
		}
	}

	[global::Android.Runtime.Register ("com/belvitia/api/Authorization", DoNotGenerateAcw=true)]
	internal class AuthorizationInvoker : Authorization {
		/// <summary>
		/// Keyed to the same Java class but to its own managed type, so ThresholdType reports
		/// AuthorizationInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/Authorization", typeof (AuthorizationInvoker));

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public handle constructor through which a Java reference can be wrapped as this concrete
		/// type.
		/// </summary>
		public AuthorizationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe string? Bearer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization']/method[@name='getBearer' and count(parameter)=0]"
			[Register ("getBearer", "()Ljava/lang/String;", "GetGetBearerHandler")]
			get {
				const string __id = "getBearer.()Ljava/lang/String;";
				// Dispatches virtually on the Java object, so whichever Java implementation of
				// getBearer it has runs. The returned local reference is converted to a C# string
				// and released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string? ConfigUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='Authorization']/method[@name='getConfigUrl' and count(parameter)=0]"
			[Register ("getConfigUrl", "()Ljava/lang/String;", "GetGetConfigUrlHandler")]
			get {
				const string __id = "getConfigUrl.()Ljava/lang/String;";
				// Same dispatch and conversion as Bearer, for getConfigUrl.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
