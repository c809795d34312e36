// Reads an authorization string as an app would, then starts the options with it.
using System;
using Android.App;
using Com.Belvitia.Api;

var key = args.Length > 0 ? args [0] : "sandbox_example123";

var authorization = Authorization.FromString (key);
if (authorization == null) {
	Console.WriteLine ($"'{key}' is no authorization");
} else {
	Console.WriteLine ($"Bearer: {authorization.Bearer}");
	Console.WriteLine ($"ConfigUrl: {authorization.ConfigUrl}");
}

var options = new BraintreeOptions (Application.Context, key, "com.example.payments");
Console.WriteLine ($"InitialAuthString: {options.InitialAuthString}");
Console.WriteLine ($"ReturnUrlScheme: {options.ReturnUrlScheme}");
Console.WriteLine ($"Context: {options.Context}");
