/*
 * Tests that calls made through Java-side wrappers reach managed C# overrides and interface
 * implementations of the bound payment API. Each test builds a managed object, wraps its JNI
 * Handle in an Invoker, and calls through that wrapper, so the call goes through Java and back
 * into the managed code. The nested classes are test doubles: some return fixed values, some
 * throw, and some record calls or keep what they receive in public fields for the asserts to read.
 * The parcel tests write a card, rewind the parcel to position 0, and build a new card from it.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Belvitia.Api;
using Xunit;

public class ManagedPeerTests
{
    class KeyAuthorization : Authorization
    {
        public KeyAuthorization(string rawValue) : base(rawValue) { }

        public override string? Bearer => "managed-bearer";

        public override string? ConfigUrl => "https://managed.test/config";
    }

    class FailingAuthorization : Authorization
    {
        /// <summary>
        /// Kept as a field so the test can use Assert.Same to check that Java rethrows this exact
        /// object rather than a wrapped copy.
        /// </summary>
        public readonly Java.Lang.Exception NoConfigUrl = new Java.Lang.Exception("no config url");

        public FailingAuthorization() : base("raw") { }

        /// <summary>
        /// Throws a managed System exception, which the test expects to reach the caller as a
        /// Java.Lang.Exception whose message contains "no bearer".
        /// </summary>
        public override string? Bearer => throw new System.InvalidOperationException("no bearer");

        public override string? ConfigUrl => throw NoConfigUrl;
    }

    class Card : PaymentMethod
    {
        public Card() { }

        /// <summary>
        /// Used to rebuild a card from a parcel that an earlier card wrote.
        /// </summary>
        public Card(Parcel parcel) : base(parcel) { }

        public override string ApiPath => "credit_cards";
    }

    /// <summary>
    /// Records each override it runs, so a test can show that Java's calls reached managed code
    /// while the base calls still produce the inherited results.
    /// </summary>
    class TracedCard : Card
    {
        public readonly List<string> Calls = new List<string>();

        public override Org.Json.JSONObject? BuildJSON()
        {
            Calls.Add("BuildJSON");
            return base.BuildJSON();
        }

        public override void WriteToParcel(Parcel? dest, int flags)
        {
            Calls.Add("WriteToParcel");
            base.WriteToParcel(dest, flags);
        }
    }

    class TokenCallback : Java.Lang.Object, IClientTokenCallback
    {
        public string? Token;
        public Java.Lang.Exception? Error;

        public void OnSuccess(string? clientToken) => Token = clientToken;

        public void OnFailure(Java.Lang.Exception? error) => Error = error;
    }

    class TokenProvider : Java.Lang.Object, IClientTokenProvider
    {
        public IClientTokenCallback? Callback;

        /// <summary>
        /// Stores the callback instead of invoking it, so the test can check that the same managed
        /// object arrived.
        /// </summary>
        public void GetClientToken(IClientTokenCallback? callback) => Callback = callback;
    }

    /// <summary>
    /// One object serves both callback interfaces and shares Error, so each result overwrites the
    /// error from the one before.
    /// </summary>
    class ResultCallback : Java.Lang.Object, IAuthorizationCallback, IConfigurationCallback
    {
        public string? Bearer;
        public Configuration? Configuration;
        public Java.Lang.Exception? Error;

        public void OnAuthorizationResult(Authorization? authorization, Java.Lang.Exception? error)
        {
            // A null authorization sets Bearer to null, and the second authorization check relies
            // on that.
            Bearer = authorization?.Bearer;
            Error = error;
        }

        public void OnResult(Configuration? configuration, Java.Lang.Exception? error)
        {
            Configuration = configuration;
            Error = error;
        }
    }

    [Fact]
    public void JavaReachesAManagedAuthorization()
    {
        var authorization = new KeyAuthorization("raw");
        // DoNotTransfer makes the invoker borrow the handle, so the managed authorization keeps
        // owning the reference.
        var java = new AuthorizationInvoker(authorization.Handle, JniHandleOwnership.DoNotTransfer);

        Assert.Equal("managed-bearer", java.Bearer);
        Assert.Equal("https://managed.test/config", java.ConfigUrl);
    }

    [Fact]
    public void AManagedOverrideThatThrowsGivesJavaAnException()
    {
        var authorization = new FailingAuthorization();
        var java = new AuthorizationInvoker(authorization.Handle, JniHandleOwnership.DoNotTransfer);

        Assert.Contains("no bearer", Assert.Throws<Java.Lang.Exception>(() => java.Bearer).Message);
        Assert.Same(authorization.NoConfigUrl, Assert.Throws<Java.Lang.Exception>(() => java.ConfigUrl));
    }

    [Fact]
    public void JavaReachesAManagedPaymentMethodsApiPath()
    {
        var card = new Card();

        Assert.Equal("credit_cards", new PaymentMethodInvoker(card.Handle, JniHandleOwnership.DoNotTransfer).ApiPath);
    }

    [Fact]
    public void PaymentMethodMetadataHoldsWhatWasSetAndSurvivesAParcel()
    {
        var card = new Card();
        card.SetIntegration("custom");
        card.SetSource("form");

        // Only the keys that were set appear, integration before source, and BuildJSON nests them
        // under "metadata".
        Assert.Equal("{\"integration\":\"custom\",\"source\":\"form\"}", card.BuildMetadataJSON()!.ToString());
        Assert.Equal("{\"metadata\":{\"integration\":\"custom\",\"source\":\"form\"}}", card.BuildJSON()!.ToString());

        // Set after the JSON checks, so it is covered only by the parcel round trip below.
        card.SetSessionId("session-9");
        var parcel = Parcel.Obtain();
        card.WriteToParcel(parcel, 0);
        // Rewinds to the start so the parcel constructor reads what was just written.
        parcel.SetDataPosition(0);

        Assert.Equal(card.BuildMetadataJSON()!.ToString(), new Card(parcel).BuildMetadataJSON()!.ToString());
    }

    [Fact]
    public void JavaReachesPaymentMethodOverridesWhoseBaseCallsReachJava()
    {
        var card = new TracedCard();
        card.SetSource("form");
        var java = new PaymentMethodInvoker(card.Handle, JniHandleOwnership.DoNotTransfer);

        Assert.Equal("{\"metadata\":{\"source\":\"form\"}}", java.BuildJSON()!.ToString());
        var parcel = Parcel.Obtain();
        java.WriteToParcel(parcel, 0);
        parcel.SetDataPosition(0);

        // Exactly one call to each override, in this order, shows that each call from Java reached
        // the managed override.
        Assert.Equal(new[] { "BuildJSON", "WriteToParcel" }, card.Calls);
        Assert.Equal("{\"source\":\"form\"}", new Card(parcel).BuildMetadataJSON()!.ToString());
    }

    [Fact]
    public void AManagedClientTokenProviderIsKeptAndCalledByJava()
    {
        var provider = new TokenProvider();
        var options = new BraintreeOptions(Application.Context, "scheme", "custom", "session", provider);
        // Same arguments plus a sixth, an authorization string.
        var withAuth = new BraintreeOptions(Application.Context, "scheme", "custom", "session", provider, "sandbox_k");

        Assert.Same(provider, options.ClientTokenProvider);
        // Component5 returns the fifth constructor argument, which is the provider.
        Assert.Same(provider, withAuth.Component5());
        // A copy given the provider still holds the same managed instance.
        Assert.Same(provider, options.Copy(null, null, null, null, provider, null)!.ClientTokenProvider);

        var callback = new TokenCallback();
        // Java calls GetClientToken on the managed provider, which keeps the callback it is given.
        new IClientTokenProviderInvoker(provider.Handle, JniHandleOwnership.DoNotTransfer).GetClientToken(callback);

        Assert.Same(callback, provider.Callback);
    }

    [Fact]
    public void JavaReachesAManagedClientTokenCallback()
    {
        var callback = new TokenCallback();
        var java = new IClientTokenCallbackInvoker(callback.Handle, JniHandleOwnership.DoNotTransfer);

        java.OnSuccess("token-1");
        // The two calls set separate fields, so both results can be checked afterwards.
        java.OnFailure(new Java.Lang.Exception("no token"));

        Assert.Equal("token-1", callback.Token);
        Assert.Equal("no token", callback.Error!.Message);
    }

    [Fact]
    public void JavaReachesManagedResultCallbacks()
    {
        var callback = new ResultCallback();
        var authorizationCallback = new IAuthorizationCallbackInvoker(callback.Handle, JniHandleOwnership.DoNotTransfer);
        // Two invokers share one handle, one for each interface that ResultCallback implements.
        var configurationCallback = new IConfigurationCallbackInvoker(callback.Handle, JniHandleOwnership.DoNotTransfer);

        authorizationCallback.OnAuthorizationResult(Authorization.FromString("sandbox_m7"), null);
        Assert.Equal("sandbox_m7", callback.Bearer);
        Assert.Null(callback.Error);

        authorizationCallback.OnAuthorizationResult(null, new Java.Lang.Exception("bad key"));
        Assert.Null(callback.Bearer);
        Assert.Equal("bad key", callback.Error!.Message);

        // This failure replaces the error left by the failed authorization, so the message shows
        // that OnResult ran.
        configurationCallback.OnResult(null, new Java.Lang.Exception("no configuration"));
        Assert.Null(callback.Configuration);
        Assert.Equal("no configuration", callback.Error!.Message);
    }
}
