/*
 * Provides a concrete managed wrapper for Java payment-method objects when a non-abstract managed
 * type is needed, since PaymentMethod itself is abstract. Its only added behaviour is ApiPath,
 * which calls the Java getApiPath and converts the returned string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    [global::Android.Runtime.Register("com/belvitia/api/PaymentMethod", DoNotGenerateAcw = true)]
    internal class PaymentMethodInvoker : global::Com.Belvitia.Api.PaymentMethod
    {

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/PaymentMethod", typeof(PaymentMethodInvoker));

        public PaymentMethodInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;


        public override unsafe string? ApiPath
        {
            [global::Android.Runtime.Register("getApiPath", "()Ljava/lang/String;", "GetGetApiPathHandler")]
            get
            {
                const string __id = "getApiPath.()Ljava/lang/String;";
                try
                {
                    // Abstract invocation dispatches on the Java object's actual class, so that
                    // class's getApiPath implementation runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Converts the Java string and frees its local reference; a null Java result
                    // becomes null.
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

    }
}
