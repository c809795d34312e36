using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api']/interface[@name='AuthorizationCallback']"
    [global::Android.Runtime.Register("com/belvitia/api/AuthorizationCallback", "", "Com.Belvitia.Api.IAuthorizationCallbackInvoker")]
    public partial interface IAuthorizationCallback : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='AuthorizationCallback']/method[@name='onAuthorizationResult' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.Authorization'] and parameter[2][@type='java.lang.Exception']]"
        [global::Android.Runtime.Register("onAuthorizationResult", "(Lcom/belvitia/api/Authorization;Ljava/lang/Exception;)V", "GetOnAuthorizationResult_Lcom_belvitia_api_Authorization_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IAuthorizationCallbackInvoker, Belvitia.Api")]
        void OnAuthorizationResult(global::Com.Belvitia.Api.Authorization? authorization, global::Java.Lang.Exception? error);
    }
}
