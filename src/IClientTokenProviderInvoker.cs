/*
 * Lets managed code ask a Java client-token provider for a token, and lets Java ask a managed
 * provider. GetClientToken passes the callback object's handle to the Java method, and the
 * provider answers later through that callback instead of returning a value. The static n_ method
 * handles the reverse direction: it wraps the Java callback in a managed peer and forwards it to
 * the managed provider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [global::Android.Runtime.Register("com/belvitia/api/ClientTokenProvider", DoNotGenerateAcw = true)]
    internal class IClientTokenProviderInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IClientTokenProvider
    {
        static readonly global::Java.Interop.JniPeerMembers _members_com_belvitia_api_ClientTokenProvider = new XAPeerMembers("com/belvitia/api/ClientTokenProvider", typeof(IClientTokenProviderInvoker));

        static IntPtr java_class_ref => _members_com_belvitia_api_ClientTokenProvider.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_belvitia_api_ClientTokenProvider;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_belvitia_api_ClientTokenProvider.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_belvitia_api_ClientTokenProvider.ManagedPeerType;


        public IClientTokenProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        static Delegate? cb_getClientToken_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_;
        #pragma warning disable CS0169
        /// <summary>
        /// Caches the delegate, so the native registration for getClientToken wraps
        /// n_GetClientToken only once.
        /// </summary>
        static Delegate GetGetClientToken_Lcom_belvitia_api_ClientTokenCallback_Handler()
        {
            if (cb_getClientToken_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_ == null)
                cb_getClientToken_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_);
            return cb_getClientToken_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_;
        }

        static void n_GetClientToken_Lcom_belvitia_api_ClientTokenCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The callback reference is borrowed from the Java caller (DoNotTransfer), so this
            // method takes no ownership of it.
            var callback = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IClientTokenCallback>(native_callback, JniHandleOwnership.DoNotTransfer)!;
            __this.GetClientToken(callback);
        }
#pragma warning restore CS0169

        public unsafe void GetClientToken(global::Com.Belvitia.Api.IClientTokenCallback? callback)
        {
            const string __id = "getClientToken.(Lcom/belvitia/api/ClientTokenCallback;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The interface value is cast to Java.Lang.Object to reach its Handle, so any
                // callback passed here must be a Java peer. A null callback is sent as a zero
                // handle.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?) callback)?.Handle ?? IntPtr.Zero);
                _members_com_belvitia_api_ClientTokenProvider.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the callback's managed wrapper reachable until Java returns, because only
                // its raw handle went into the argument block.
                global::System.GC.KeepAlive(callback);
            }
        }

    }
}
