// Stand-ins for the few Android and org.json classes of Mono.Android that the binding and its
// callers use, bound the way the binding binds its own classes.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	/// <summary>
	/// Unlike Mono.Android's Context, this one binds none of the Java class's methods.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {
	[global::Android.Runtime.Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Application", typeof (Application));

		static global::Android.Content.Context? context;

		public override JniPeerMembers JniPeerMembers => _members;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The application's context, as the runtime hands it to an app: one Java Application,
		/// made on first use.
		/// </summary>
		public static unsafe global::Android.Content.Context Context {
			get {
				// Mono.Android gives the context the app was started with, but this stub creates a
				// plain android.app.Application through its no-argument constructor.
				lock (_members)
					return context ??= new Application (_members.InstanceMethods.StartCreateInstance ("()V", typeof (Application), null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Android.OS {
	[global::Android.Runtime.Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));

		public override JniPeerMembers JniPeerMembers => _members;

		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("obtain", "()Landroid/os/Parcel;", "")]
		public static unsafe Parcel Obtain () =>
			GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		[global::Android.Runtime.Register ("setDataPosition", "(I)V", "")]
		public unsafe void SetDataPosition (int pos)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDataPosition.(I)V", this, __args);
		}
	}
}

namespace Org.Json {
	[global::Android.Runtime.Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		public override JniPeerMembers JniPeerMembers => _members;

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
