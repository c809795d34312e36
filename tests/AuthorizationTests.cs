/*
 * Checks Authorization.FromString, both the static method and the one on CompanionField, on two
 * shapes of input: a key whose bearer is the key itself and whose config URL is built from its two
 * parts, and a JSON client token whose bearer and configUrl fields are read as they stand. Blank,
 * keyless or cut-off JSON input must give null from both methods.
 */
using Com.Belvitia.Api;
using Xunit;

public class AuthorizationTests
{
    [Fact]
    public void FromStringReadsATokenizationKey()
    {
        var authorization = Authorization.FromString("sandbox_merchant42")!;

        Assert.Equal("sandbox_merchant42", authorization.Bearer);
        // In sandbox_merchant42, sandbox becomes the host's first label and merchant42 the segment
        // after merchants in the path.
        Assert.Equal("https://sandbox.belvitia.test/merchants/merchant42/configuration", authorization.ConfigUrl);
    }

    [Fact]
    public void FromStringReadsAClientToken()
    {
        var authorization = Authorization.FromString("{\"bearer\": \"token-7\", \"configUrl\": \"https://config.test/c\"}")!;

        Assert.Equal("token-7", authorization.Bearer);
        Assert.Equal("https://config.test/c", authorization.ConfigUrl);
    }

    [Theory]
    [InlineData("   ")]
    [InlineData("no key here")]
    [InlineData("{\"bearer\": ")]
    public void FromStringGivesNullForNoAuthorization(string? value)
    {
        Assert.Null(Authorization.FromString(value));
        Assert.Null(Authorization.CompanionField.FromString(value));
    }

    [Fact]
    public void CompanionFromStringAgrees()
    {
        var authorization = Authorization.CompanionField.FromString("production_m1")!;

        Assert.Equal("production_m1", authorization.Bearer);
        Assert.Equal("https://production.belvitia.test/merchants/m1/configuration", authorization.ConfigUrl);
    }
}
