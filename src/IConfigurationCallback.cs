using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ConfigurationCallback']"
    [global::Android.Runtime.Register("com/belvitia/api/ConfigurationCallback", "", "Com.Belvitia.Api.IConfigurationCallbackInvoker")]
    public partial interface IConfigurationCallback : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='ConfigurationCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.Configuration'] and parameter[2][@type='java.lang.Exception']]"
        [global::Android.Runtime.Register("onResult", "(Lcom/belvitia/api/Configuration;Ljava/lang/Exception;)V", "GetOnResult_Lcom_belvitia_api_Configuration_Ljava_lang_Exception_Handler:Com.Belvitia.Api.IConfigurationCallbackInvoker, Belvitia.Api")]
        void OnResult(global::Com.Belvitia.Api.Configuration? configuration, global::Java.Lang.Exception? error);
    }
}
