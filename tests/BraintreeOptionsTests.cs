/*
 * Checks that each BraintreeOptions constructor puts its arguments into the matching properties
 * and ComponentN accessors and leaves the rest null. It also checks that Copy returns a separate
 * object built wholly from its six arguments and leaves the original unchanged. Both tests share
 * Application.Context, so they see the same context object.
 */
using Android.App;
using Com.Belvitia.Api;
using Xunit;

public class BraintreeOptionsTests
{
    [Fact]
    public void ConstructorsPutEachValueInItsPlace()
    {
        var context = Application.Context;

        var withContext = new BraintreeOptions(context);
        Assert.Same(context, withContext.Context);
        Assert.Same(context, withContext.Component1());
        Assert.Null(withContext.ReturnUrlScheme);
        Assert.Null(withContext.InitialAuthString);

        var withKey = new BraintreeOptions(context, "sandbox_key1");
        Assert.Equal("sandbox_key1", withKey.InitialAuthString);
        Assert.Equal("sandbox_key1", withKey.Component6());
        Assert.Null(withKey.ReturnUrlScheme);

        var withScheme = new BraintreeOptions(context, "sandbox_key2", "com.example.app");
        Assert.Equal("sandbox_key2", withScheme.InitialAuthString);
        Assert.Equal("com.example.app", withScheme.ReturnUrlScheme);
        Assert.Equal("com.example.app", withScheme.Component2());

        // With four arguments the second is the return URL scheme, not an auth string as in the
        // two- and three-argument forms, so InitialAuthString stays null here.
        var withSession = new BraintreeOptions(context, "scheme", "custom", "session-1");
        Assert.Equal("scheme", withSession.ReturnUrlScheme);
        Assert.Equal("custom", withSession.IntegrationType);
        Assert.Equal("custom", withSession.Component3());
        Assert.Equal("session-1", withSession.SessionId);
        Assert.Equal("session-1", withSession.Component4());
        Assert.Null(withSession.ClientTokenProvider);
        Assert.Null(withSession.Component5());
        Assert.Null(withSession.InitialAuthString);
    }

    [Fact]
    public void CopyGivesANewObjectAndLeavesTheOldOne()
    {
        var context = Application.Context;
        var options = new BraintreeOptions(context, "scheme", "custom", "session-1");

        // Copy takes its arguments in Component1 to Component6 order: context, scheme, integration
        // type, session id, token provider, auth string. A null argument gives null in the copy,
        // as copy.Context shows, and does not keep the old value.
        var copy = options.Copy(null, "other", "dropIn", "session-2", null, "sandbox_key3")!;

        Assert.NotSame(options, copy);
        Assert.Null(copy.Context);
        Assert.Equal("other", copy.ReturnUrlScheme);
        Assert.Equal("dropIn", copy.IntegrationType);
        Assert.Equal("session-2", copy.SessionId);
        Assert.Equal("sandbox_key3", copy.InitialAuthString);
        Assert.Same(context, options.Context);
        Assert.Equal("scheme", options.ReturnUrlScheme);
        Assert.Equal("session-1", options.SessionId);
        Assert.Null(options.InitialAuthString);
    }
}
