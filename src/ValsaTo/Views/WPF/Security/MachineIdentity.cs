/*
 * Builds hardware identification data for this machine from WMI queries, exposed in several forms.
 * CollectHardwareReport turns the first result of each query into named sections of a report and
 * serializes the report to bytes. The Build*HardwareKey methods join identifiers from separate
 * getters into one key string, and BuildHashedHardwareKey replaces each identifier with digest
 * bytes. The static Hash* methods take the UTF-16 bytes of a string and compute SHA-256 over them,
 * then return the digest as a string, as raw bytes or as Base64.
 */
using System;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using ProtectedStrings;

namespace ValsaTo.Views.WPF.Security
{
  internal sealed partial class MachineIdentity
  {
    /// <summary>
    /// Runs up to four WMI queries and gives each one a section in a fresh report. A query with no
    /// results adds no section. The report is then saved through a writer over a memory stream, and
    /// the stream's bytes are returned.
    /// </summary>
    public byte[] CollectHardwareReport()
    {
      MachineIdentity.HardwareReport report = new MachineIdentity.HardwareReport();
      ManagementObjectSearcher managementObjectSearcher1 = new ManagementObjectSearcher(StringTable.Get(unchecked (-1570454508 + -994022215) ^ 1730485801));
      // The break at the end of the body means only the first returned object is read.
      foreach (ManagementObject managementObject1 in managementObjectSearcher1.Get())
      {
        MachineIdentity.HardwareSection section1 = new MachineIdentity.HardwareSection(StringTable.Get(1007773645 ^ 1007765809));
        // Each property gets an entry either way: its value as text if present, otherwise an empty
        // string. This keeps the section's entry count the same whether or not WMI fills the
        // property.
        if (managementObject1.Properties[StringTable.Get(1893908765 ^ 1893920277)].Value != null)
          section1.AddEntry(StringTable.Get(-416702189 ^ -416707045), managementObject1.Properties[StringTable.Get(598004212 ^ 598015740)].Value.ToString(), "");
        else
          section1.AddEntry(StringTable.Get(1669338065 ^ -967867923 ^ -1513112268), "", "");
        if (managementObject1.Properties[StringTable.Get(~545179805 ^ -545187770)].Value != null)
          section1.AddEntry(StringTable.Get(unchecked (-(913959160)) ^ -913950676), managementObject1.Properties[StringTable.Get(797919036 ^ 797927448)].Value.ToString(), "");
        else
          section1.AddEntry(StringTable.Get(-894851554 ^ -894858950), "", "");
        if (managementObject1.Properties[StringTable.Get(600895083 ^ 600883549)].Value != null)
          section1.AddEntry(StringTable.Get(-62648358 ^ -62643988), managementObject1.Properties[StringTable.Get(unchecked (-293004625 - -821318751) ^ 528302136)].Value.ToString(), "");
        else
          section1.AddEntry(StringTable.Get(unchecked (-753105858 + -1684102112) ^ 1857750888), "", "");
        report.GetSections().Append(section1);
        break;
      }
      ManagementObjectSearcher managementObjectSearcher2 = new ManagementObjectSearcher(StringTable.Get(293522717 ^ 293528129));
      // Same first-object-only pattern as above, with a single property.
      foreach (ManagementObject managementObject2 in managementObjectSearcher2.Get())
      {
        MachineIdentity.HardwareSection section2 = new MachineIdentity.HardwareSection(StringTable.Get(-344389601 ^ -344381599));
        if (managementObject2.Properties[StringTable.Get(183762857 ^ 183750817)].Value != null)
          section2.AddEntry(StringTable.Get(unchecked (-(-1406531437)) ^ 1406523493), managementObject2.Properties[StringTable.Get(-2006637485 ^ -320600439 ^ 1686179282)].Value.ToString(), "");
        else
          section2.AddEntry(StringTable.Get(~805060312 ^ -805048785), "", "");
        report.GetSections().Append(section2);
        break;
      }
      // If the query, its enumeration or building its section throws, the catch block runs a
      // different query to build a substitute section. In that case the section below is never
      // appended, because the append is the last step in the try.
      try
      {
        ManagementObjectCollection collection = new ManagementObjectSearcher(StringTable.Get(-1358952256 ^ -1358944436)).Get();
        // All three values start as empty strings, so a read that fails leaves "" rather than
        // null.
        string str1 = "";
        string str2 = "";
        string path = "";
        foreach (ManagementObject managementObject in collection.OfType<ManagementObject>())
        {
          // Each read has its own try, so a missing or null property on one read does not stop the
          // others.
          try
          {
            str1 = managementObject[StringTable.Get(-1111014727 ^ -1111002433)].ToString();
          }
          catch
          {
          }
          try
          {
            str2 = managementObject[StringTable.Get(205712463 ^ 205708399)].ToString();
          }
          catch
          {
          }
          // Both the success path and the catch break here, so only the first object in the
          // collection is examined.
          try
          {
            path = managementObject[StringTable.Get(1116963402 << 6 ^ -1528775288)].ToString();
            break;
          }
          catch
          {
            break;
          }
        }
        MachineIdentity.HardwareSection section3 = new MachineIdentity.HardwareSection(StringTable.Get(-10193281 ^ -10205613));
        // The entries go in the order path, str2, str1, which is the reverse of the order the
        // values were read.
        if (path != null)
          section3.AddEntry(StringTable.Get(1024946024 >> 1 ^ 512465084), path, "");
        else
          section3.AddEntry(StringTable.Get(-1358952256 ^ -1358944312), "", "");
        if (str2 != null)
          section3.AddEntry(StringTable.Get(2098486730 << 2 ^ -195999992), str2, "");
        else
          section3.AddEntry(StringTable.Get(-1822354355 ^ 916187366 ^ -1510290293), "", "");
        if (str1 != null)
          section3.AddEntry(StringTable.Get(unchecked (-1059832865 + 708787633) ^ -351057514), str1, "");
        else
          section3.AddEntry(StringTable.Get(1300515014 << 3 ^ 1814197814), "", "");
        report.GetSections().Append(section3);
      }
      catch
      {
        // Fallback section, built the same way as the first one: first object only, one entry per
        // property, and an empty value when a property is null.
        ManagementObjectSearcher managementObjectSearcher3 = new ManagementObjectSearcher(StringTable.Get(unchecked (-(-616357957)) ^ 616353799));
        foreach (ManagementObject managementObject in managementObjectSearcher3.Get())
        {
          MachineIdentity.HardwareSection section4 = new MachineIdentity.HardwareSection(StringTable.Get(unchecked (-753105858 + -1684102112) ^ 1857755250));
          if (managementObject.Properties[StringTable.Get(615336104 ^ 615344032)].Value != null)
            section4.AddEntry(StringTable.Get(~-1469663097 ^ 1469671536), managementObject.Properties[StringTable.Get(unchecked (897892584 - 92194097) ^ 805688511)].Value.ToString(), "");
          else
            section4.AddEntry(StringTable.Get(797919036 ^ 797927476), "", "");
          if (managementObject.Properties[StringTable.Get(-2100553004 ^ -2100548876)].Value != null)
          {
            unchecked
            {
              section4.AddEntry(StringTable.Get(-(-698278515) ^ 698274387), managementObject.Properties[StringTable.Get(1377187453 + -1183970125 ^ 193229584)].Value.ToString(), "");
            }
          }
          else
            section4.AddEntry(StringTable.Get(-1022930884 ^ -1022926820), "", "");
          if (managementObject.Properties[StringTable.Get(-662184160 ^ -662180058)].Value != null)
            section4.AddEntry(StringTable.Get(unchecked (897892584 - 92194097) ^ 805686193), managementObject.Properties[StringTable.Get(469413252 ^ 469409154)].Value.ToString(), "");
          else
            section4.AddEntry(StringTable.Get(-500511438 ^ -500499148), "", "");
          report.GetSections().Append(section4);
          break;
        }
      }
      // The report writes through streamWriter into memoryStream. ToArray then copies whatever has
      // reached the stream.
      MemoryStream memoryStream = new MemoryStream();
      StreamWriter streamWriter = new StreamWriter(memoryStream);
      report.Save(streamWriter);
      return memoryStream.ToArray();
    }

    /// <summary>
    /// Encodes the input as UTF-16 little-endian, hashes it with SHA-256 and hands the 32-byte
    /// digest to BytesToString for formatting.
    /// </summary>
    public static string HashToString(string sImel)
    {
      byte[] bytes = Encoding.Unicode.GetBytes(sImel);
      HashAlgorithm hashAlgorithm = null;
      // If the CSP-backed constructor throws, SHA256.Create() supplies the default implementation,
      // so a hash algorithm is still obtained. The same fallback appears in each Hash* method.
      try
      {
        hashAlgorithm = new SHA256CryptoServiceProvider();
      }
      catch (Exception ex)
      {
        hashAlgorithm = SHA256.Create();
      }
      return BytesToString(hashAlgorithm.ComputeHash(bytes));
    }

    /// <summary>
    /// Returns the raw 32-byte SHA-256 digest of the UTF-16 bytes of sImel.
    /// </summary>
    public static byte[] HashBytes(string sImel)
    {
      byte[] bytes = Encoding.Unicode.GetBytes(sImel);
      HashAlgorithm hashAlgorithm = null;
      try
      {
        hashAlgorithm = new SHA256CryptoServiceProvider();
      }
      catch (Exception ex)
      {
        hashAlgorithm = SHA256.Create();
      }
      return hashAlgorithm.ComputeHash(bytes);
    }

    public static byte[] HashReversedBytes(string sImel)
    {
      byte[] bytes = Encoding.Unicode.GetBytes(sImel);
      // Reversing the encoded bytes swaps the byte order inside each character as well as the
      // character order. For example, "AB" encodes as 41 00 42 00 and becomes 00 42 00 41, so the
      // digest differs from HashBytes for the same input.
      Array.Reverse(bytes);
      HashAlgorithm hashAlgorithm = null;
      try
      {
        hashAlgorithm = new SHA256CryptoServiceProvider();
      }
      catch (Exception ex)
      {
        hashAlgorithm = SHA256.Create();
      }
      return hashAlgorithm.ComputeHash(bytes);
    }

    /// <summary>
    /// SHA-256 always yields 32 bytes, so the Base64 result is always 44 characters and ends in one
    /// '=' pad character.
    /// </summary>
    public static string HashToBase64(string sImel)
    {
      byte[] bytes = Encoding.Unicode.GetBytes(sImel);
      HashAlgorithm hashAlgorithm = null;
      try
      {
        hashAlgorithm = new SHA256CryptoServiceProvider();
      }
      catch (Exception ex)
      {
        hashAlgorithm = SHA256.Create();
      }
      return Convert.ToBase64String(hashAlgorithm.ComputeHash(bytes));
    }

    /// <summary>
    /// Encodes GetReportData with ReportEncoder and writes the result to sFileName. FileMode.Create
    /// truncates any existing file of that name.
    /// </summary>
    public static void WriteReportFile(string sFileName)
    {
      byte[] numArray = MachineIdentity.ReportEncoder.Encode(GetReportData());
      FileStream fileStream = new FileStream(sFileName, FileMode.Create, FileAccess.ReadWrite);
      fileStream.Write(numArray, 0, numArray.Length);
      fileStream.Close();
    }

    /// <summary>
    /// Joins the disk, BIOS, board and MAC identifiers, in that fixed order, for each flag that is
    /// set. A separator goes in only when str is already non-empty, so the key never starts with
    /// one. With every flag false the result is "".
    /// </summary>
    internal static string BuildHardwareKey(bool bDisk, bool bBios, bool bBoard, bool bMac)
    {
      string str = "";
      if (bDisk)
        str = GetDiskId();
      if (bBios)
      {
        // If an earlier getter returned "", str is still empty, and no separator is added for that
        // component.
        if (str.Length > 0)
          str += StringTable.Get(183762857 ^ 183750605);
        str += GetBiosId();
      }
      if (bBoard)
      {
        if (str.Length > 0)
          str += StringTable.Get(1438703128 ^ 1438707324);
        str += GetBoardId();
      }
      if (bMac)
      {
        if (str.Length > 0)
          str += StringTable.Get(-1136597720 ^ -1136601780);
        str += GetMacAddress();
      }
      return str;
    }

    /// <summary>
    /// Same joining rule as BuildHardwareKey, except that the bDisk flag takes GetVolumeId instead
    /// of GetDiskId.
    /// </summary>
    internal static string BuildVolumeHardwareKey(bool bDisk, bool bBios, bool bBoard, bool bMac)
    {
      string str = "";
      if (bDisk)
        str = GetVolumeId();
      if (bBios)
      {
        if (str.Length > 0)
          str += StringTable.Get(unchecked (1856926606 + 339822610) ^ -2098230332);
        str += GetBiosId();
      }
      if (bBoard)
      {
        if (str.Length > 0)
          str += StringTable.Get(unchecked (518221773 - -842158721) ^ 1360392746);
        str += GetBoardId();
      }
      if (bMac)
      {
        if (str.Length > 0)
          str += StringTable.Get(-1037648770 ^ -1037661158);
        str += GetMacAddress();
      }
      return str;
    }

    /// <summary>
    /// Same joining rule, but bBios and bBoard take the serial getters, and bMac appends
    /// GetVolumeId rather than a MAC value.
    /// </summary>
    internal static string BuildSerialHardwareKey(bool bDisk, bool bBios, bool bBoard, bool bMac)
    {
      string str = "";
      if (bDisk)
        str = GetDiskId();
      if (bBios)
      {
        if (str.Length > 0)
          str += StringTable.Get(2130922675 ^ 2130934999);
        str += GetBiosSerial();
      }
      if (bBoard)
      {
        if (str.Length > 0)
          str += StringTable.Get(-567956738 ^ -567960934);
        str += GetBoardSerial();
      }
      if (bMac)
      {
        if (str.Length > 0)
          str += StringTable.Get(615336104 ^ 615348428);
        str += GetVolumeId();
      }
      return str;
    }

    /// <summary>
    /// Same joining rule as BuildSerialHardwareKey, except that bMac appends GetNetworkId.
    /// </summary>
    internal static string BuildNetworkHardwareKey(bool bDisk, bool bBios, bool bBoard, bool bMac)
    {
      string str = "";
      if (bDisk)
        str = GetDiskId();
      if (bBios)
      {
        if (str.Length > 0)
          str += StringTable.Get(-458256786 ^ -458244598);
        str += GetBiosSerial();
      }
      if (bBoard)
      {
        if (str.Length > 0)
          str += StringTable.Get(797919036 ^ 797931352);
        str += GetBoardSerial();
      }
      if (bMac)
      {
        if (str.Length > 0)
          str += StringTable.Get(-608137315 ^ -608124935);
        str += GetNetworkId();
      }
      return str;
    }

    /// <summary>
    /// Builds the key in four stages (disk, BIOS, board, MAC) and ends with digest bytes of the
    /// whole string. Each enabled stage formats bytes 3 and 11 of the digest of its identifier and
    /// adds a suffix. A disabled stage instead digests the key built so far and uses other byte
    /// positions. The indexes used need StringTable.Digest to return at least 16 bytes.
    /// </summary>
    internal static string BuildHashedHardwareKey(bool bDisk, bool bBios, bool bBoard, bool bMac)
    {
      string str1 = "";
      // UseMachineKeyStore is static, so this switches RSA key storage to the machine store for
      // the whole process, not just for this call.
      RSACryptoServiceProvider.UseMachineKeyStore = true;
      if (bDisk)
      {
        byte[] diskDigest = StringTable.Digest(Encoding.Unicode.GetBytes(GetDiskId()));
        str1 += diskDigest[3].ToString(StringTable.Get(unchecked (-1274481614 - -776609753) ^ -497867679));
        str1 = str1 + diskDigest[11].ToString(StringTable.Get(999564604 ^ 999560534)) + StringTable.Get(unchecked (-1358161388 - 1095930309) ^ 1840887851);
      }
      else
      {
        // With disk disabled, the key starts from a fixed string instead of "". The later disabled
        // stages then digest this string, so even an all-false call gives a non-empty result.
        str1 = StringTable.Get(-1259625962 ^ -1259629980);
      }
      if (bBios)
      {
        byte[] biosDigest = StringTable.Digest(Encoding.Unicode.GetBytes(GetBiosSerial()));
        str1 += biosDigest[3].ToString(StringTable.Get(1686126377 << 2 ^ -1845441330));
        str1 = str1 + biosDigest[11].ToString(StringTable.Get(1110630523 ^ 1110626321)) + StringTable.Get(1007773645 ^ 1007769513);
      }
      else
      {
        // The filler for a disabled stage depends on everything before it. For example, with disk
        // enabled and BIOS disabled, bytes 15 and 7 come from the digest of the disk portion. So
        // the same flags give different keys on machines with different disks.
        byte[] biosDigest = StringTable.Digest(Encoding.Unicode.GetBytes(str1));
        str1 += biosDigest[15].ToString(StringTable.Get(1162463697 ^ 1162475963));
        str1 = str1 + biosDigest[7].ToString(StringTable.Get(~53595807 ^ -53608182)) + StringTable.Get(600895083 ^ 600890895);
      }
      if (bBoard)
      {
        byte[] boardDigest = StringTable.Digest(Encoding.Unicode.GetBytes(GetBoardSerial()));
        str1 += boardDigest[3].ToString(StringTable.Get(~1783985079 ^ -1783972830));
        str1 = str1 + boardDigest[11].ToString(StringTable.Get(-1358952256 ^ -1358939990)) + StringTable.Get(-458256786 ^ -458244598);
      }
      else
      {
        byte[] boardDigest = StringTable.Digest(Encoding.Unicode.GetBytes(str1));
        // Each disabled stage reads its own byte pair: 15 and 7 for BIOS, 2 and 14 for board, 1
        // and 9 for MAC. These positions differ from the 3 and 11 used by enabled stages.
        str1 += boardDigest[2].ToString(StringTable.Get(~-123689609 ^ 123693794));
        str1 = str1 + boardDigest[14].ToString(StringTable.Get(-1103259084 >> 6 ^ -17250814)) + StringTable.Get(600895083 ^ 600890895);
      }
      if (bMac)
      {
        // This stage uses GetMacId, which is a different getter from the GetMacAddress used by the
        // unhashed builders.
        byte[] macDigest = StringTable.Digest(Encoding.Unicode.GetBytes(GetMacId()));
        str1 += macDigest[3].ToString(StringTable.Get(-706740603 ^ -706752785));
        str1 = str1 + macDigest[11].ToString(StringTable.Get(2130922675 ^ 2130935001)) + StringTable.Get(1024946024 >> 1 ^ 512460752);
      }
      else
      {
        byte[] macDigest = StringTable.Digest(Encoding.Unicode.GetBytes(str1));
        str1 += macDigest[1].ToString(StringTable.Get(293522717 ^ 293535095));
        str1 = str1 + macDigest[9].ToString(StringTable.Get(544284300 << 1 ^ 1088556402)) + StringTable.Get(unchecked (518221773 - -842158721) ^ 1360392746);
      }
      // The final digest covers the complete string. Bytes 1 and 9 are appended with no suffix, so
      // any change in an earlier stage also changes these last characters.
      byte[] numArray = StringTable.Digest(Encoding.Unicode.GetBytes(str1));
      str1 += numArray[1].ToString(StringTable.Get(598004212 ^ 598008222));
      str1 += numArray[9].ToString(StringTable.Get(unchecked (-(-1406531437)) ^ 1406519047));
      return str1;
    }
  }
}
