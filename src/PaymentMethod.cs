/*
 * Gives managed code a peer for an abstract Java payment-method class, both to call its Java
 * implementation and to let managed subclasses supply parts of it. The constructors create the
 * Java instance in two steps around SetHandle, so the peer is bound before the Java constructor
 * runs. The setters and JSON builders forward to Java through the shared _members table. The
 * static n_ methods carry Java's calls to getApiPath, buildJSON and writeToParcel back into
 * managed overrides, each through a lazily cached delegate. A nested Companion peer wraps the
 * class's static Companion field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// <para>Payment method interface for methods of payment.</para>
    /// </summary>
    [global::Android.Runtime.Register("com/belvitia/api/PaymentMethod", DoNotGenerateAcw = true)]
    public abstract class PaymentMethod : global::Java.Lang.Object
    {


        /// <summary>
        /// Method, field and constructor lookups for this class all go through this table; the
        /// nested Companion keeps its own.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/PaymentMethod", typeof(PaymentMethod));

        /// <summary>
        /// Raw JNI class reference, read through the shared table on each access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
                // and managed type these member lookups belong to.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; the transfer mode says whether the peer takes
        /// ownership of javaReference.
        /// </summary>
        protected PaymentMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// <para>Payment method interface for methods of payment.</para>
        /// </summary>
        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PaymentMethod() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object was created first and this managed peer
            // is being attached to it, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                const string __id = "()V";

                // Passing GetType() lets a managed subclass get an instance of its own Java
                // counterpart rather than of the abstract class. The handle is stored before
                // FinishCreateInstance runs the Java constructor, so calls that constructor makes
                // back into getApiPath or buildJSON can already find this peer.
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The peer takes over the local reference, so it must not be deleted separately.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// <para>Payment method interface for methods of payment.</para>
        /// </summary>
        /// <param name="parcel">a <see cref="global::Android.OS.Parcel" />.</param>
        [global::Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe PaymentMethod(global::Android.OS.Parcel? parcel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                const string __id = "(Landroid/os/Parcel;)V";
                var __args = stackalloc JniArgumentValue[1];
                // A null parcel reaches the Java constructor as null.
                __args[0] = new JniArgumentValue(parcel?.Handle ?? IntPtr.Zero);
                var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the parcel's wrapper alive until both creation steps have used its handle.
                global::System.GC.KeepAlive(parcel);
            }
        }

        /// <summary>
        /// Holds the getApiPath delegate once it is built; it is null until the handler is first
        /// requested.
        /// </summary>
        static Delegate? cb_getApiPath_GetApiPath_Ljava_lang_String_;
#pragma warning disable CS0169
        /// <summary>
        /// Returns one cached delegate for getApiPath, so the registration wraps n_GetApiPath only
        /// once.
        /// </summary>
        static Delegate GetGetApiPathHandler()
        {
            if (cb_getApiPath_GetApiPath_Ljava_lang_String_ == null)
                cb_getApiPath_GetApiPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApiPath);
            return cb_getApiPath_GetApiPath_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls getApiPath on an instance backed by a managed subclass. It finds
        /// the managed peer for the Java reference and returns that peer's ApiPath as a new Java
        /// string, as a local reference handed to the Java caller.
        /// </summary>
        static IntPtr n_GetApiPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.PaymentMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString(__this.ApiPath);
        }

#pragma warning restore CS0169

        /// <summary>
        /// Every concrete subclass must supply this, and Java calls to getApiPath on a managed
        /// subclass are answered from it.
        /// </summary>
        public abstract string ApiPath
        {
            [global::Android.Runtime.Register("getApiPath", "()Ljava/lang/String;", "GetGetApiPathHandler")]
            get;
        }

        static Delegate? cb_buildJSON_BuildJSON_Lorg_json_JSONObject_;
#pragma warning disable CS0169
        /// <summary>
        /// Cached the same way as the getApiPath handler, but around n_BuildJSON.
        /// </summary>
        static Delegate GetBuildJSONHandler()
        {
            if (cb_buildJSON_BuildJSON_Lorg_json_JSONObject_ == null)
                cb_buildJSON_BuildJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_BuildJSON);
            return cb_buildJSON_BuildJSON_Lorg_json_JSONObject_;
        }

        static IntPtr n_BuildJSON(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.PaymentMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the managed BuildJSON result back to Java as a local reference; a null result
            // becomes Java null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.BuildJSON());
        }

#pragma warning restore CS0169

        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("buildJSON", "()Lorg/json/JSONObject;", "GetBuildJSONHandler")]
        public virtual unsafe global::Org.Json.JSONObject? BuildJSON()
        {
            const string __id = "buildJSON.()Lorg/json/JSONObject;";
            try
            {
                // Virtual invocation dispatches to the Java override when the peer is a plain Java
                // object. When the peer is a managed subclass, it calls this class's Java body
                // directly, so a managed override that calls base.BuildJSON() does not loop back
                // into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is handed to the wrapper (TransferLocalRef), which
                // frees it; a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("buildMetadataJSON", "()Lorg/json/JSONObject;", "")]
        public unsafe global::Org.Json.JSONObject? BuildMetadataJSON()
        {
            const string __id = "buildMetadataJSON.()Lorg/json/JSONObject;";
            try
            {
                // Nonvirtual invocation always runs the body declared on the Java PaymentMethod
                // class, even when a Java subclass overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("setIntegration", "(Ljava/lang/String;)V", "")]
        public unsafe void SetIntegration(string? integration)
        {
            const string __id = "setIntegration.(Ljava/lang/String;)V";
            // The Java string is created before the try block so the finally block can delete it
            // whatever the call does. A null integration gives a zero handle, which Java receives
            // as null.
            var native_integration = global::Android.Runtime.JNIEnv.NewString(integration);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_integration);
                // Nonvirtual, like the other setters, so a Java subclass override of
                // setIntegration is bypassed.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_integration);
            }
        }

        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("setSessionId", "(Ljava/lang/String;)V", "")]
        public unsafe void SetSessionId(string? sessionId)
        {
            // Follows the SetIntegration pattern: sessionId travels as a per-call Java string that
            // is deleted afterwards, so no reference outlives the call.
            const string __id = "setSessionId.(Ljava/lang/String;)V";
            var native_sessionId = global::Android.Runtime.JNIEnv.NewString(sessionId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_sessionId);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sessionId);
            }
        }

        [global::System.Obsolete(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("setSource", "(Ljava/lang/String;)V", "")]
        public unsafe void SetSource(string? source)
        {
            const string __id = "setSource.(Ljava/lang/String;)V";
            var native_source = global::Android.Runtime.JNIEnv.NewString(source);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_source);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_source);
            }
        }

        /// <summary>
        /// Reads the Java static field on every access and wraps the returned local reference; the
        /// property itself stores nothing between reads.
        /// </summary>
        [global::Android.Runtime.Register("Companion")]
        public static global::Com.Belvitia.Api.PaymentMethod.Companion CompanionField
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.PaymentMethod.Companion>(_members.StaticFields.GetObjectValue("Companion.Lcom/belvitia/api/PaymentMethod$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
#pragma warning disable CS0169
        /// <summary>
        /// Cached delegate for writeToParcel; its native shape takes an extra int argument for
        /// flags.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
                cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
        }

        /// <summary>
        /// Called from Java's writeToParcel for a managed subclass. Flags arrive as a plain int,
        /// and dest is wrapped without taking its reference.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.PaymentMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteToParcel(dest, flags);
        }

#pragma warning restore CS0169

        /// <summary>
        /// <para>Method for putting values of the payment method into a parcel to prepare for transfer between activities. See [`Parcelable`](https://developer.android.com/reference/android/os/Parcelable) for more details.</para>
        /// </summary>
        /// <param name="dest">A [`Parcel`](https://developer.android.com/reference/android/os/Parcel) for storing and retrieving raw data during API transfer.</param>
        /// <param name="flags">Additional flags about how the object should be written.</param>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel? dest, int flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Arguments follow the signature order, the parcel handle first and then the int
                // flags.
                __args[0] = new JniArgumentValue(dest?.Handle ?? IntPtr.Zero);
                __args[1] = new JniArgumentValue(flags);
                // Virtual call with the same managed-subclass rule as BuildJSON, so a managed
                // override can call base.WriteToParcel to reach the Java body.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// <para>Companion class to <c>PaymentMethod</c>.</para>
        /// </summary>
        [global::System.Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Xamarin.Android.Diagnostics.BindingObsolescence", "XAOBS001:Type or member is obsolete", Justification = "Internal consumer of a deprecated API.")]
        [global::Android.Runtime.Register("com/belvitia/api/PaymentMethod$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {


            /// <summary>
            /// Separate lookup table for the nested Java class; its members resolve against that
            /// class, not against PaymentMethod.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/PaymentMethod$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// The only constructor is internal and only wraps an existing reference, so code
            /// outside this assembly cannot create one directly. CompanionField is the shown way to
            /// obtain one.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

        }
    }
}
