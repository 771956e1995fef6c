/*
 * Checks through SOAP calls that signs 1 and 12 get dated horoscope text and sign 13 gets a fixed
 * message.
 */
using System;
using System.ServiceModel;
using WcfService;
using Xunit;

// Calls the service that ./start runs, which reads the feed's stand-in.
public class ZodiacPhoneTests
{
    /// <summary>
    /// Each call opens a new channel over basic HTTP to a fixed local address.
    /// </summary>
    static string GetPrevision(int sign) =>
        new ChannelFactory<IZodiacPhone>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8080/ZodiacPhone.svc")).CreateChannel().GetPrevision(sign);

    [Fact]
    public void SignGetsItsTextFromTheFeed()
    {
        // Expected date uses the local clock, in yyyy-MM-dd form.
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        Assert.Equal("Aries horoscope for " + today, GetPrevision(1));
        Assert.Equal("Pisces horoscope for " + today, GetPrevision(12));
    }

    [Fact]
    public void NumberOutsideTheSignsGetsServiceOff()
    {
        // 13 is one past Pisces, which is 12.
        Assert.Equal("service off...", GetPrevision(13));
    }
}
