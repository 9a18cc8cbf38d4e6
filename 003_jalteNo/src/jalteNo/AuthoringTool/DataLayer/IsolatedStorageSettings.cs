/*
 * Keeps a license key and license number in an XML file in machine- and assembly-scoped isolated
 * storage, encrypted with DES through a crypto stream. Default lazily loads one shared instance on
 * first access, and falls back to an empty instance when the file is missing or unreadable. Save
 * writes that shared instance, not the instance it is called on, so callers edit Default and then
 * call Save. Failures are logged, not thrown.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using System.Text;
using Common;

namespace jalteNo.AuthoringTool.DataLayer
{
  /// <summary>
  /// the setting that saved in the isolated storage file
  /// </summary>
  [Serializable()]
  public class IsolatedStorageSettings
  {
    private const string ISOLATED_FILE_NAME = "ATSettings.xml";
    /// <summary>
    /// Used as both DES key and IV when writing and reading, so it must encode to exactly eight
    /// bytes and must stay the same, or existing files no longer decrypt.
    /// </summary>
    private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("PLACEHLD");
    //the license key
    private string licenseKey;
    //the license information
    private uint licenseInfo;
    /// <summary>
    /// Filled by Default and written by Save; null until Default is first read.
    /// </summary>
    private static IsolatedStorageSettings defaultIsolatedStorageSettings;

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to deserialize this type.
    /// </summary>
    public IsolatedStorageSettings()
    {
    }

    /// <summary>
    /// Save to file
    /// </summary>
    public void Save()
    {
      try
      {
        // If Default was never read, Save writes nothing.
        if (defaultIsolatedStorageSettings != null)
        {
          using (IsolatedStorageFile isolatedStorageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine, null, null))
          {
            // FileMode.Create truncates an existing file, so no old ciphertext is left after the
            // new data.
            using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(ISOLATED_FILE_NAME, FileMode.Create, isolatedStorageFile))
            {
              DESCryptoServiceProvider des = new DESCryptoServiceProvider();
              // Disposing the crypto stream writes the final padded block, so it must close before
              // the file stream does.
              using (CryptoStream encStream = new CryptoStream(fileStream, des.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write))
              {
                XmlSerializer serializer = new XmlSerializer(defaultIsolatedStorageSettings.GetType());
                serializer.Serialize(encStream, defaultIsolatedStorageSettings);
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        string message = "Unable to save isolated storage file: " + e.ToString();
        LogError.WriteLog(message);
        LogError.WriteLogToFile(message);
      }
    }

    /// <summary>
    /// Lazy loading for the isolated storage
    /// </summary>
    public static IsolatedStorageSettings Default
    {
      get
      {
        try
        {

          // Loading happens once, and later reads return the cached instance.
          if (defaultIsolatedStorageSettings == null)
          {
            using (IsolatedStorageFile isolatedStorageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.Assembly | IsolatedStorageScope.Machine, null, null))
            {
              string[] fileNames = isolatedStorageFile.GetFileNames(ISOLATED_FILE_NAME);
              // With no file, nothing is read and the finally block supplies empty settings.
              if (fileNames.Length > 0)
              {
                using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(ISOLATED_FILE_NAME, FileMode.Open, isolatedStorageFile))
                {
                  DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                  using (CryptoStream decStream = new CryptoStream(fileStream, des.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read))
                  {
                    XmlSerializer serializer = new XmlSerializer(typeof(IsolatedStorageSettings));
                    using (TextReader stringReader = new StreamReader(decStream))
                    {
                      defaultIsolatedStorageSettings = (IsolatedStorageSettings)serializer.Deserialize(stringReader);
                    }
                  }
                }
              }
            }
          }
        }
        catch (Exception e)
        {
          LogError.WriteLog(e.ToString());
          LogError.WriteLogToFile(e.ToString());
        }
        finally
        {
          // Ensures a non-null result; for example, a file that fails to decrypt or deserialize
          // leaves the field null, so blank settings replace it.
          defaultIsolatedStorageSettings = defaultIsolatedStorageSettings ?? new IsolatedStorageSettings();
        }
        return defaultIsolatedStorageSettings;
      }
    }

    /// <summary>
    /// the license key
    /// </summary>
    public string LicenseKey
    {
      get
      {
        return licenseKey;
      }
      set
      {
        licenseKey = value;
      }
    }
    /// <summary>
    /// the license information
    /// </summary>
    public uint LicenseInfo
    {
      get
      {
        return licenseInfo;
      }
      set
      {
        licenseInfo = value;
      }
    }
  }
}
