/*
 * Maps a sign number from 1 to 12 to an English sign name, appends that name to a feed base
 * address and loads the result as XML. The base address comes from the FEED_URL environment
 * variable, or a built-in default when it is unset. The method returns the description text of the
 * feed's item elements, or "service off..." for an unknown number or a feed with no items. Load
 * and parse errors are passed on to the caller.
 */
using System;
using System.Xml.Linq;
using System.Linq;

namespace WcfService
{
    // 注意: 如果您變更此處的類別名稱 "ZodiacPhone"，也必須更新 Web.config 中 對 "ZodiacPhone" 的參考。
    public class ZodiacPhone : IZodiacPhone
    {
       /// <summary>
       /// 獲得星座的每日運勢 結果為英文
       /// </summary>
       /// <param name="p_nSign">星座 共12個星座 1為牡羊座 依序排列至 12 雙魚座</param>
        public string GetPrevision(int p_nSign)
        {
            string Result = "";
            // The name also serves as the query value: for example, 3 yields "Gemini", which is
            // appended directly after the base address with no encoding or separator added.
            switch (p_nSign)
            {
                case 1:
                    Result = "Aries";
                    break;
                    
                case 2:
                    Result = "Taurus";
                    break;
                
                case 3:
                    Result = "Gemini";
                    break;
                
                case 4:
                    Result =  "Cancer";
                    break;
                
                case 5:
                    Result = "Leo";
                    break;
               
                case 6:
                    Result = "Virgo";
                    break;
                
                case 7:
                    Result = "Libra";
                    break;
                
                case 8:
                    Result =  "Scorpio";
                    break;
                
                case 9:
                    Result = "Sagittarius"; 
                    break;
                
                case 10:
                    Result = "Capricorn";
                    break;
                
                case 11:
                    Result =  "Aquarius";
                    break;
                
                case 12:
                    Result = "Pisces";
                    break;
                
                // Other numbers, zero and negatives included, get this text without a feed request.
                default:
                    return "service off...";
            }
            try
            {
                XDocument xdoc = XDocument.Load((Environment.GetEnvironmentVariable("FEED_URL") ?? "http://www.findyourfate.com/rss/dailyhoroscope-feed.asp?sign=") + Result);
                // Result is reused here: once the name has gone into the request, it is reset so
                // that a feed with no items yields the fallback text.
                Result = "service off...";
                // The query is lazy, so an item lacking a description element fails inside the
                // loop below, and that exception reaches the catch.
                var rssItems = from rss in xdoc.Descendants("item") select new { Description = rss.Element("description").Value };
                // Each item overwrites Result, so the last description wins; with no items
                // "service off..." is returned.
                foreach (var p in rssItems)
                {
                    Result = p.Description;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

       
    }
}
