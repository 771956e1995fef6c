<%@ WebHandler Language="C#" Class="Feed" %>
// Stand-in for the daily horoscope RSS feed, which can't be reached from here.
using System;
using System.Web;
using System.Xml.Linq;

public class Feed : IHttpHandler
{
    static readonly string[] Signs = { "Aries", "Taurus", "Gemini", "Cancer", "Leo", "Virgo", "Libra", "Scorpio", "Sagittarius", "Capricorn", "Aquarius", "Pisces" };

    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        string sign = context.Request.QueryString["sign"];
        XElement channel = new XElement("channel");
        if (Array.IndexOf(Signs, sign) >= 0)
            channel.Add(new XElement("item", new XElement("description", sign + " horoscope for " + DateTime.Today.ToString("yyyy-MM-dd"))));
        context.Response.ContentType = "text/xml";
        context.Response.Write(new XElement("rss", channel));
    }
}
