/*
 * Derives a machine code and a registration code from the processor ID read through WMI, and
 * stores or reads a registration number under the local-machine Software\PriteRix registry key.
 * GetCPUReg passes the raw ID to cDes.EncryptDES, then GetStr strips punctuation and spaces before
 * GetJQM and GetZCM cut fixed positions from the result. ConfigBing only reports whether
 * SysConfig.dll exists in the application base directory.
 */
using System;
using System.IO;
using System.Management;
using Microsoft.Win32;

namespace PriteRix
{
      public class cReg
      {
            private static string ConfigPath =System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "SysConfig.dll";
            private static string GetCPUReg()
            {
                  string asd = "";
                  ManagementClass cimobject1 = new ManagementClass("Win32_Processor");
                  ManagementObjectCollection moc1 = cimobject1.GetInstances();
                  // With several processors the last instance's ID wins; with none, an empty
                  // string is passed on.
                  foreach (ManagementObject mo in moc1)
                  {
                        asd = mo.Properties["ProcessorId"].Value.ToString();
                        mo.Dispose();
                  }
                  
                  return cDes.EncryptDES(asd, "KEY_PLACEHOLDER");
            }
            private static string GetHDReg()
            {
                  string asd = "";
                  ManagementClass cimobject1 = new ManagementClass("Win32_DiskDrive");
                  ManagementObjectCollection moc1 = cimobject1.GetInstances();
                  // As with the processor, the last drive's Model overwrites earlier ones.
                  foreach (ManagementObject mo in moc1)
                  {
                        asd = (string)mo.Properties["Model"].Value;
                        mo.Dispose();
                  }
                  return cDes.EncryptDES(asd,"KEY_PLACEHOLDER") ;
            }
            /// <summary>
            /// 过滤特殊字符
            /// </summary>
            public static string GetStr(string str)
            {
                  // Each entry is removed everywhere in array order, so later multi-character
                  // entries see the already shortened string.
                  string[] searcharry = {"'", "<", ">", "%", "\"\"", ",", ".", ">=", "=<", "-", "_", ";", "||", "[", "]", "&", "/", "-", "|", " ", "+", "=" };
                  for (int i = 0; i < searcharry.Length; i++)
                  {
                        str = str.Replace(searcharry[i], string.Empty);
                  }
                  return str;
            }
            public static string GetJQM()
            {
                  string asd = GetStr(GetCPUReg());
                  // Takes 15 characters from index 3, so the filtered string needs at least 18
                  // characters or Substring throws.
                  return asd.Substring(3,15).ToUpper();
            }
            public static string GetZCM()
            {
                  string asd=GetStr(GetCPUReg());
                  // Builds 8 characters from the first two, four starting at index 3, and the last
                  // two; "ABCDEFGHIJ" gives "ABDEFGIJ".
                  return asd.ToUpper().Substring(0, 2) + asd.ToUpper().Substring(3, 4) + asd.ToUpper().Substring(asd.Length - 2, 2);
            }
            public static bool ConfigBing()
            {
                  if (File.Exists(ConfigPath))
                  {
                        return true;
                  }
                  return false;
            }
            public static bool WriteReg(string RegNo)
            {
                  try
                  {
                        // Any exception here, such as denied write access or a missing key,
                        // returns false.
                        RegistryKey rKLm = Registry.LocalMachine.OpenSubKey("Software", true);
                        RegistryKey rkName = rKLm.CreateSubKey("PriteRix");
                        rkName.SetValue("RegNo", RegNo);
                        return true;
                  }
                  catch
                  {
                        return false;
                  }
            }
            public static string GetRegNo()
            {
                  try
                  {
                        RegistryKey key1 = Registry.LocalMachine;
                        // If the key or value is absent, the null access throws and the catch
                        // returns an empty string.
                        key1 = key1.OpenSubKey(@"SOFTWARE\PriteRix");

                        object value1 = key1.GetValue("RegNo");
                        return value1.ToString();
                  }
                  catch
                  {
                        return "";
                  }
            }

      }
}
