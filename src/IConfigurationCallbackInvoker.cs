/*
 * Connects the configuration-result callback across the Java boundary. Managed code calls OnResult
 * to hand a configuration, an error, or both to a Java implementation. Java hands them to a
 * managed implementation through the static n_OnResult method. The outgoing path packs the two
 * peers' handles into a two-slot argument block in the order of the Java signature. The incoming
 * path rebuilds managed wrappers from the raw handles before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [global::Android.Runtime.Register("com/belvitia/api/ConfigurationCallback", DoNotGenerateAcw = true)]
    internal class IConfigurationCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.IConfigurationCallback
    {
        /// <summary>
        /// Both directions use this table. JniPeerMembers, ThresholdClass and ThresholdType all
        /// resolve through it, so the Java name given here sets which class method IDs are looked
        /// up on.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members_com_belvitia_api_ConfigurationCallback = new XAPeerMembers("com/belvitia/api/ConfigurationCallback", typeof(IConfigurationCallbackInvoker));

        static IntPtr java_class_ref => _members_com_belvitia_api_ConfigurationCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_belvitia_api_ConfigurationCallback;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_belvitia_api_ConfigurationCallback.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_belvitia_api_ConfigurationCallback.ManagedPeerType;


        public IConfigurationCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        static Delegate? cb_onResult_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_;
        #pragma warning disable CS0169
        /// <summary>
        /// Lazily created delegate over n_OnResult, reused on every later request.
        /// </summary>
        static Delegate GetOnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_Handler()
        {
            if (cb_onResult_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_ == null)
                cb_onResult_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_);
            return cb_onResult_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Configuration and error are wrapped separately, and either may be null when Java passes
        /// null.
        /// </summary>
        static void n_OnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_error)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.IConfigurationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var configuration = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Configuration>(native_configuration, JniHandleOwnership.DoNotTransfer);
            var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnResult(configuration, error);
        }
#pragma warning restore CS0169

        public unsafe void OnResult(global::Com.Belvitia.Api.Configuration? configuration, global::Java.Lang.Exception? error)
        {
            const string __id = "onResult.(Lcom/belvitia/api/Configuration;Ljava/lang/Exception;)V";
            try
            {
                // Slot order must follow the signature, configuration first and error second;
                // swapping them would pass objects of the wrong Java type.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(configuration?.Handle ?? IntPtr.Zero);
                __args[1] = new JniArgumentValue(error?.Handle ?? IntPtr.Zero);
                _members_com_belvitia_api_ConfigurationCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers stay reachable until the Java method has returned.
                global::System.GC.KeepAlive(configuration);
                global::System.GC.KeepAlive(error);
            }
        }

    }
}
