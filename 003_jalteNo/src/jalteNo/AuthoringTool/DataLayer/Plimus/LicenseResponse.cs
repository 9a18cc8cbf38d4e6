using System;
using System.Xml.Serialization;
using System.Xml;
using Common;

namespace jalteNo.AuthoringTool.DataLayer.Plimus
{
  /// <summary>
  /// status enumeration
  /// </summary>
  public enum EStatus
  {
    /// <summary>
    /// invalid license key
    /// </summary>
    ERROR_INVALIDKEY,
    /// <summary>
    /// invalid product
    /// </summary>
    ERROR_INVALIDPRODUCT,
    /// <summary>
    /// expired license key
    /// </summary>
    ERROR_EXPIREDKEY,
    /// <summary>
    /// invalid machine
    /// </summary>
    ERROR_INVALIDMACHINE,
    /// <summary>
    /// validation max count reached
    /// </summary>
    ERROR_MAXCOUNT,
    /// <summary>
    /// license key valid
    /// </summary>
    SUCCESS
  }

  [Serializable()]
  [XmlRootAttribute("plimus_licensing_response")]
  public sealed class LicenseResponse
  {
    public LicenseResponse()
    {
      this.Status = EStatus.ERROR_INVALIDKEY;
    }

    /// <summary>
    /// Load the response from the xml file
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static LicenseResponse GetResponse(string path)
    {
      LicenseResponse response;
      try
      {
        response = new LicenseResponse();
        XmlDocument doc = new XmlDocument();
        doc.Load(path);

        //read the license key status
        XmlNode nodeStatus = doc.SelectSingleNode("/plimus_licensing_response/status");
        if (nodeStatus != null)
        {
          if (Enum.IsDefined(typeof(EStatus), nodeStatus.InnerText))
          {
            response.Status = (EStatus)Enum.Parse(typeof(EStatus),
              nodeStatus.InnerText, true);
          }
        }

        //read the days left for the license key
        XmlNode nodeDays = doc.SelectSingleNode("/plimus_licensing_response/days_till_expiration");
        if (nodeDays != null)
        {
          int days = int.MinValue;
          if (int.TryParse(nodeDays.InnerText, out days))
          {
            response.DaysTillExpiration = days;
          }
        }

        //read the number of validation times
        XmlNode nodeUseCount = doc.SelectSingleNode("/plimus_licensing_response/use_count");
        if (nodeUseCount != null)
        {
          uint useCount = 0;
          if (uint.TryParse(nodeUseCount.InnerText, out useCount))
          {
            response.UseCount = useCount;
          }
        }
      }
      catch (System.Net.WebException e)
      {
        LogError.WriteLog(e.ToString());
        LogError.WriteLogToFile(e.ToString());
        response = null;
        throw;
      }
      catch (Exception e)
      {
        LogError.WriteLog(e.ToString());
        LogError.WriteLogToFile(e.ToString());
        response = null;
      }
      return response;
    }

    /// <summary>
    /// License key response status
    /// </summary>
    [XmlElement("status")]
    public EStatus Status { get; set; }

    /// <summary>
    /// number of days till license key expired
    /// </summary>
    [XmlElement("days_till_expiration")]
    public int DaysTillExpiration { get; set; }

    /// <summary>
    /// the number of validation times
    /// </summary>
    [XmlElement("use_count")]
    public uint UseCount { get; set; }
  }
}
