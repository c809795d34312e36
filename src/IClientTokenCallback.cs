using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ClientTokenCallback']"
    [global::Android.Runtime.Register("com/belvitia/api/ClientTokenCallback", "", "Com.Belvitia.Api.IClientTokenCallbackInvoker")]
    public partial interface IClientTokenCallback : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ClientTokenCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [global::Android.Runtime.Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IClientTokenCallbackInvoker, Belvitia.Api")]
        void OnFailure(global::Java.Lang.Exception? error);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ClientTokenCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Belvitia.Api.IClientTokenCallbackInvoker, Belvitia.Api")]
        void OnSuccess(string? clientToken);
    }
}
