/*
 * Lets managed code call a Java object that implements the authorization callback interface, and
 * lets Java call a managed implementation of the same interface. Outgoing calls go through
 * OnAuthorizationResult, which packs both arguments as JNI handles and invokes the Java method by
 * its name and signature. Incoming calls arrive at the static n_ method, which finds the managed
 * object behind the Java reference and calls its OnAuthorizationResult. Every lookup shares the
 * one static JniPeerMembers table, keyed to the Java interface name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [global::Android.Runtime.Register("com/belvitia/api/AuthorizationCallback", DoNotGenerateAcw = true)]
    internal class IAuthorizationCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IAuthorizationCallback
    {
        /// <summary>
        /// Method IDs are resolved and cached per Java class through this table, so the class name
        /// given here decides which Java type every call below is looked up on.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members_com_belvitia_api_AuthorizationCallback = new XAPeerMembers("com/belvitia/api/AuthorizationCallback", typeof(IAuthorizationCallbackInvoker));

        static IntPtr java_class_ref => _members_com_belvitia_api_AuthorizationCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_belvitia_api_AuthorizationCallback;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_belvitia_api_AuthorizationCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_belvitia_api_AuthorizationCallback.ManagedPeerType;


        /// <summary>
        /// The runtime uses this to wrap an existing Java reference; transfer decides whether the
        /// wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        public IAuthorizationCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        static Delegate? cb_onAuthorizationResult_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_;
        #pragma warning disable CS0169
        /// <summary>
        /// Creates the native-callable delegate on first request and returns the same one on every
        /// later request.
        /// </summary>
        static Delegate GetOnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_Handler()
        {
            if (cb_onAuthorizationResult_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ == null)
                cb_onAuthorizationResult_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_);
            return cb_onAuthorizationResult_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Runs when Java calls the method on a managed implementation. DoNotTransfer leaves the
        /// caller's references untouched, and a Java null arrives as a managed null, so either
        /// authorization or error may be null here.
        /// </summary>
        static void n_OnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_authorization, IntPtr native_error)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IAuthorizationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var authorization = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Authorization>(native_authorization, JniHandleOwnership.DoNotTransfer);
            var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnAuthorizationResult(authorization, error);
        }
#pragma warning restore CS0169

        public unsafe void OnAuthorizationResult(global::Com.Belvitia.Api.Authorization? authorization, global::Java.Lang.Exception? error)
        {
            const string __id = "onAuthorizationResult.(Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V";
            try
            {
                // A null authorization or error is passed as a zero handle, which Java receives as
                // null.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(authorization?.Handle ?? IntPtr.Zero);
                __args[1] = new JniArgumentValue(error?.Handle ?? IntPtr.Zero);
                _members_com_belvitia_api_AuthorizationCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // KeepAlive holds both managed wrappers until the Java call returns, because only
                // their raw handles went into the argument block.
                global::System.GC.KeepAlive(authorization);
                global::System.GC.KeepAlive(error);
            }
        }

    }
}
