using System.ServiceModel;

namespace WcfService
{
    // 注意: 如果您在此變更介面名稱 "IZodiacPhone"，您也必須更新 Web.config 中 對 "IZodiacPhone" 的參考。
    [ServiceContract]
    public interface IZodiacPhone
    {
       /// <summary>
       /// Takes sign number 1 to 12, returns its daily horoscope text.
       /// </summary>
       [OperationContract]
        string GetPrevision(int value);
    }
    
}
