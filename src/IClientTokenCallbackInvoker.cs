/*
 * Bridges the client-token callback between managed and Java code in both directions, with a
 * success path carrying a string and a failure path carrying an exception. Managed callers use
 * OnSuccess or OnFailure, which marshal their argument and invoke the Java interface method by its
 * name and signature. Java callers reach the static n_ methods, which look up the managed
 * implementation behind the Java reference and forward to it. Both directions share one static
 * JniPeerMembers table for the Java interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [global::Android.Runtime.Register("com/belvitia/api/ClientTokenCallback", DoNotGenerateAcw = true)]
    internal class IClientTokenCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IClientTokenCallback
    {
        static readonly global::Java.Interop.JniPeerMembers _members_com_belvitia_api_ClientTokenCallback = new XAPeerMembers("com/belvitia/api/ClientTokenCallback", typeof(IClientTokenCallbackInvoker));

        static IntPtr java_class_ref => _members_com_belvitia_api_ClientTokenCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_belvitia_api_ClientTokenCallback;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_belvitia_api_ClientTokenCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_belvitia_api_ClientTokenCallback.ManagedPeerType;


        public IClientTokenCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        static Delegate? cb_onFailure_OnFailure_Ljava_lang_Exception_;
        #pragma warning disable CS0169
        /// <summary>
        /// Built lazily and cached in the static field above, so every handler request after the
        /// first gets the same delegate.
        /// </summary>
        static Delegate GetOnFailure_Ljava_lang_Exception_Handler()
        {
            if (cb_onFailure_OnFailure_Ljava_lang_Exception_ == null)
                cb_onFailure_OnFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnFailure_Ljava_lang_Exception_);
            return cb_onFailure_OnFailure_Ljava_lang_Exception_;
        }

        /// <summary>
        /// The Java exception reference is borrowed, not owned (DoNotTransfer), and a Java null
        /// becomes a null error for the managed implementation.
        /// </summary>
        static void n_OnFailure_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(error);
        }
#pragma warning restore CS0169

        public unsafe void OnFailure(global::Java.Lang.Exception? error)
        {
            const string __id = "onFailure.(Ljava/lang/Exception;)V";
            try
            {
                // The single slot holds the error's handle, or a zero handle when error is null,
                // which Java sees as null.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(error?.Handle ?? IntPtr.Zero);
                _members_com_belvitia_api_ClientTokenCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(error);
            }
        }

        static Delegate? cb_onSuccess_OnSuccess_Ljava_lang_String_;
        #pragma warning disable CS0169
        static Delegate GetOnSuccess_Ljava_lang_String_Handler()
        {
            if (cb_onSuccess_OnSuccess_Ljava_lang_String_ == null)
                cb_onSuccess_OnSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSuccess_Ljava_lang_String_);
            return cb_onSuccess_OnSuccess_Ljava_lang_String_;
        }

        static void n_OnSuccess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientToken)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string's characters into a managed string; the Java reference itself
            // stays with the caller and is not freed here.
            var clientToken = global::Android.Runtime.JNIEnv.GetString(native_clientToken, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSuccess(clientToken);
        }
#pragma warning restore CS0169

        public unsafe void OnSuccess(string? clientToken)
        {
            const string __id = "onSuccess.(Ljava/lang/String;)V";
            // A string has no peer handle, so a fresh Java string is made for each call. It is
            // created before the try block so the finally block can always release it.
            var native_clientToken = global::Android.Runtime.JNIEnv.NewString(clientToken);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_clientToken);
                _members_com_belvitia_api_ClientTokenCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the per-call local reference; without this, repeated calls on a
                // long-lived native thread would keep filling the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_clientToken);
            }
        }

    }
}
