using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ClientTokenProvider']"
    [global::Android.Runtime.Register("com/belvitia/api/ClientTokenProvider", "", "Com.Belvitia.Api.IClientTokenProviderInvoker")]
    public partial interface IClientTokenProvider : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ClientTokenProvider']/method[@name='getClientToken' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.ClientTokenCallback']]"
        [global::Android.Runtime.Register("getClientToken", "(Lcom/belvitia/api/ClientTokenCallback;)V", "GetGetClientToken_Lcom_belvitia_api_ClientTokenCallback_Handler:Com.Belvitia.Api.IClientTokenProviderInvoker, Belvitia.Api")]
        void GetClientToken(global::Com.Belvitia.Api.IClientTokenCallback? callback);
    }
}
