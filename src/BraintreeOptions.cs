/*
 * Wraps a Java options object so .NET code can build it, read its values and ask it for a changed
 * copy, with every call going across JNI. Each constructor turns its .NET arguments into JNI
 * values, creates the Java instance through one fixed constructor signature and binds the new
 * reference to this peer. Each getter calls one Java method and turns the returned reference back
 * into a .NET string or wrapper. All calls go through the shared _members table, which looks up
 * the Java class and its method IDs by the signature strings given. Java local references made for
 * string arguments are freed in finally blocks, and managed arguments are kept alive until the
 * Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	/// <java-name>
	/// com/belvitia/api/BraintreeOptions
	/// </java-name>
	[global::Android.Runtime.Register ("com/belvitia/api/BraintreeOptions", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public sealed partial class BraintreeOptions : global::Java.Lang.Object {
		/// <summary>
		/// One table per type that ties this managed type to its Java class. Every constructor and
		/// getter below finds its JNI method by passing a signature or a "name.signature" string to
		/// it, so those strings must match the Java declarations exactly or the lookup fails at
		/// runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BraintreeOptions", typeof (BraintreeOptions));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. It hides the base
		/// member of the same name, so code in this assembly gets this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this type's member table, so inherited
		/// operations resolve against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Java class that the base class compares against when it decides how calls and
		/// construction are dispatched; here it is this exact class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the exact managed type bound to the table, used
		/// in the same comparison.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class whether it takes over javaReference, and so must release it, or only borrows it.
		/// References that come back from Java, such as the result of Copy, are surfaced through
		/// this path rather than the public constructors.
		/// </summary>
		internal BraintreeOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor leaves the peer unbound. If a handle is already set here, a
			// Java instance already backs this peer, and creating a second one would leave it
			// orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and is valid only during this call. It has
				// one slot per parameter in the JNI signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's raw handle is passed, and that handle is only valid while the wrapper
				// stays alive, hence the KeepAlive below.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Creates the Java instance for the given signature. The result is a JNI local
				// reference that belongs to the current frame.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds this peer to the new object. TransferLocalRef makes the wrapper take over
				// the local reference, so it needs no separate delete and __r must not be used
				// again.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction against the now-bound peer. It receives this, so it has to
				// come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls end. Without this, the
				// collector could finalize context after its handle was copied into __args and
				// release the Java reference mid-call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context, string? tokenizationKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: if a handle already exists, nothing is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a new Java string local reference before the try. A null tokenizationKey
			// becomes a null Java reference rather than an empty string.
			var native_tokenizationKey = global::Android.Runtime.JNIEnv.NewString (tokenizationKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Slot order follows the signature string: context first, then the key.
				__args [1] = new JniArgumentValue (native_tokenizationKey);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Once the Java constructor has returned, the string's local reference is no
				// longer needed. Deleting it stops local references piling up in the frame when
				// many objects are constructed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tokenizationKey);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context, string? tokenizationKey, string? returnUrlScheme) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_tokenizationKey = global::Android.Runtime.JNIEnv.NewString (tokenizationKey);
			// Each string argument gets its own local reference. Both are released in finally,
			// whether creation succeeds or throws.
			var native_returnUrlScheme = global::Android.Runtime.JNIEnv.NewString (returnUrlScheme);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_tokenizationKey);
				// Third slot, matching the second Ljava/lang/String in the signature.
				__args [2] = new JniArgumentValue (native_returnUrlScheme);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tokenizationKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context, string? returnUrlScheme, string? integrationType, string? sessionId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This overload takes no tokenization key. Its second slot is returnUrlScheme,
			// followed by integrationType and sessionId, so callers must not pass a key here by
			// position.
			var native_returnUrlScheme = global::Android.Runtime.JNIEnv.NewString (returnUrlScheme);
			var native_integrationType = global::Android.Runtime.JNIEnv.NewString (integrationType);
			var native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_returnUrlScheme);
				__args [2] = new JniArgumentValue (native_integrationType);
				__args [3] = new JniArgumentValue (native_sessionId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three string references are freed here once the Java object exists or
				// creation has failed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.belvitia.api.ClientTokenProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context, string? returnUrlScheme, string? integrationType, string? sessionId, global::Com.Belvitia.Api.IClientTokenProvider? clientTokenProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_returnUrlScheme = global::Android.Runtime.JNIEnv.NewString (returnUrlScheme);
			var native_integrationType = global::Android.Runtime.JNIEnv.NewString (integrationType);
			var native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_returnUrlScheme);
				__args [2] = new JniArgumentValue (native_integrationType);
				__args [3] = new JniArgumentValue (native_sessionId);
				// The provider is passed as the handle of its Java peer. The explicit cast needs
				// the object to derive from Java.Lang.Object; any other implementation throws
				// InvalidCastException before the Java object is created, and the finally block
				// still frees the strings.
				__args [4] = new JniArgumentValue (clientTokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
				GC.KeepAlive (context);
				// Kept alive for the same reason as context: its raw handle sits in __args until
				// the Java constructor returns.
				GC.KeepAlive (clientTokenProvider);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/constructor[@name='BraintreeOptions' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.belvitia.api.ClientTokenProvider'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", "")]
		public unsafe BraintreeOptions (global::Android.Content.Context? context, string? returnUrlScheme, string? integrationType, string? sessionId, global::Com.Belvitia.Api.IClientTokenProvider? clientTokenProvider, string? initialAuthString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_returnUrlScheme = global::Android.Runtime.JNIEnv.NewString (returnUrlScheme);
			var native_integrationType = global::Android.Runtime.JNIEnv.NewString (integrationType);
			var native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
			// initialAuthString takes the last slot, after the provider, following the order of
			// the signature's parameters.
			var native_initialAuthString = global::Android.Runtime.JNIEnv.NewString (initialAuthString);
			try {
				// Six slots, one per parameter. Copy below takes the same parameter list in the
				// same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_returnUrlScheme);
				__args [2] = new JniArgumentValue (native_integrationType);
				__args [3] = new JniArgumentValue (native_sessionId);
				__args [4] = new JniArgumentValue (clientTokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				__args [5] = new JniArgumentValue (native_initialAuthString);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialAuthString);
				GC.KeepAlive (context);
				// Both managed arguments stay reachable until construction has finished.
				GC.KeepAlive (clientTokenProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getClientTokenProvider' and count(parameter)=0]"
		public unsafe global::Com.Belvitia.Api.IClientTokenProvider? ClientTokenProvider {
			[global::Android.Runtime.Register ("getClientTokenProvider", "()Lcom/belvitia/api/ClientTokenProvider;", "")]
			get {
				// Lookup key for the member table: the Java method name and its JNI signature,
				// joined by a dot.
				const string __id = "getClientTokenProvider.()Lcom/belvitia/api/ClientTokenProvider;";
				// A nonvirtual call runs this class's own getClientTokenProvider rather than any
				// Java override. The call takes no arguments, hence null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result gives null. Otherwise GetObject wraps the reference, or may
				// reuse an existing wrapper for the same Java object, and takes ownership of the
				// local reference, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context? Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Each read goes across JNI and asks Java again; the value is not cached on the
				// .NET side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getInitialAuthString' and count(parameter)=0]"
		public unsafe string? InitialAuthString {
			[global::Android.Runtime.Register ("getInitialAuthString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInitialAuthString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a new .NET string and, under
				// TransferLocalRef, deletes the local reference. A null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getIntegrationType' and count(parameter)=0]"
		public unsafe string? IntegrationType {
			[global::Android.Runtime.Register ("getIntegrationType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIntegrationType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same call-and-convert path as InitialAuthString, against getIntegrationType.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getReturnUrlScheme' and count(parameter)=0]"
		public unsafe string? ReturnUrlScheme {
			[global::Android.Runtime.Register ("getReturnUrlScheme", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getReturnUrlScheme.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same path again, for getReturnUrlScheme. The value can differ from what a
				// constructor received if the Java side changes it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='getSessionId' and count(parameter)=0]"
		public unsafe string? SessionId {
			[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads getSessionId through the same nonvirtual call and string conversion.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context? Component1 ()
		{
			const string __id = "component1.()Landroid/content/Context;";
			// Positional accessor: calls the Java component1 method and wraps the Context it
			// returns, by the same path as the Context property.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Returns the string from component2, converted and released as in the string getters
			// above.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			// component3 follows the same string path; its Java result decides what is returned
			// here.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			// component4, again a string call with the reference released by GetString.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/belvitia/api/ClientTokenProvider;", "")]
		public unsafe global::Com.Belvitia.Api.IClientTokenProvider? Component5 ()
		{
			const string __id = "component5.()Lcom/belvitia/api/ClientTokenProvider;";
			// component5 returns a provider reference, wrapped through GetObject as in the
			// ClientTokenProvider property.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			// component6, the last positional accessor, returns a string by the same path.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeOptions']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.belvitia.api.ClientTokenProvider'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)Lcom/belvitia/api/BraintreeOptions;", "")]
		public unsafe global::Com.Belvitia.Api.BraintreeOptions? Copy (global::Android.Content.Context? context, string? returnUrlScheme, string? integrationType, string? sessionId, global::Com.Belvitia.Api.IClientTokenProvider? clientTokenProvider, string? initialAuthString)
		{
			// Copy passes all six values to the Java copy method and returns the BraintreeOptions
			// that method produces, wrapped for .NET.
			const string __id = "copy.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/ClientTokenProvider;Ljava/lang/String;)Lcom/belvitia/api/BraintreeOptions;";
			// String arguments are converted before the try, as in the constructors, and released
			// in finally after the result has been wrapped.
			var native_returnUrlScheme = global::Android.Runtime.JNIEnv.NewString (returnUrlScheme);
			var native_integrationType = global::Android.Runtime.JNIEnv.NewString (integrationType);
			var native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
			var native_initialAuthString = global::Android.Runtime.JNIEnv.NewString (initialAuthString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_returnUrlScheme);
				__args [2] = new JniArgumentValue (native_integrationType);
				__args [3] = new JniArgumentValue (native_sessionId);
				// Same cast rule as the constructors: a provider that does not derive from
				// Java.Lang.Object throws before the Java call.
				__args [4] = new JniArgumentValue (clientTokenProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				__args [5] = new JniArgumentValue (native_initialAuthString);
				// Unlike the constructors, this is an ordinary call on the existing instance, with
				// __args as its arguments. The result is a local reference to the returned object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The return sits inside try, so the finally block runs afterwards and frees the
				// argument strings only after GetObject has taken the result's local reference. A
				// null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BraintreeOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_returnUrlScheme);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialAuthString);
				// Both managed arguments stay reachable until the Java copy call has returned,
				// because their raw handles were passed in __args.
				GC.KeepAlive (context);
				GC.KeepAlive (clientTokenProvider);
			}
		}

	}
}
