/*
 * Gathers machine inventory as display strings from WMI queries, environment values and the
 * registry. The hardware and OS methods catch any exception, log it and return an empty string.
 * The network, disk, .NET and machine-GUID readers have no catch, so their exceptions reach the
 * caller. Multi-value results are pipe-delimited with a leading and a trailing pipe, as in
 * "|a|b|", and are just "|" when nothing matches. GetDotNetInstalledVersions combines the two
 * private registry readers into one line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace CR.Common
{
    public static class SystemInfo
    {
        public static string GetManufacturer()
        {
            try
            {
                // WMI object path for the Win32_ComputerSystem instance whose Name is this
                // machine's name; GetModel reads the same instance.
                ManagementObject item = new ManagementObject("ROOT\\CIMV2:Win32_ComputerSystem.Name='" + Environment.MachineName + "'");
                if (item?["Manufacturer"] != null)
                {
                    return item["Manufacturer"].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return string.Empty;
        }

        public static string GetModel()
        {
            try
            {
                ManagementObject item = new ManagementObject("ROOT\\CIMV2:Win32_ComputerSystem.Name='" + Environment.MachineName + "'");
                if (item?["Model"] != null)
                {
                    return item["Model"].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return string.Empty;
        }

        public static string GetOS()
        {
            try
            {
                // The "@" key selects the singleton Win32_OperatingSystem instance, whose Caption
                // is the OS display name.
                ManagementObject item = new ManagementObject("Win32_OperatingSystem=@");
                if (item?["Caption"] != null)
                {
                    return item["Caption"].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return string.Empty;
        }

        public static string GetProcessors()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                ManagementObjectCollection items = searcher.Get();
                // Returns on the first non-null processor, so only that processor's name and core
                // count are shown, prefixed by the total instance count: two processors with 8
                // cores each give "2 x <name> (8c)".
                foreach (ManagementObject item in items.OfType<ManagementObject>())
                {
                    if (item != null)
                    {
                        return $"{items.Count} x {item["Name"]} ({item["NumberOfCores"]}c)";
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return string.Empty;
        }

        public static string GetMemory()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");
                string resp = "|";
                foreach (ManagementObject item in searcher.Get().OfType<ManagementObject>())
                {
                    if (item != null)
                    {
                        // A Capacity that fails to parse leaves capacity at 0, so that module is
                        // reported as 0 GB.
                        long.TryParse(item["Capacity"].ToString(), out long capacity);
                        // Integer division from bytes to GiB truncates: 8589934592 gives 8, and a
                        // 512 MB module gives 0.
                        var memory = capacity / 1024 / 1024 / 1024;
                        // Each module appends "<locator>:<n> GB|" with " #" removed from the
                        // locator, so a single 8 GB module at "DIMM #1" yields "|DIMM1:8 GB|".
                        resp += item["DeviceLocator"].ToString().Replace(" #", "") + $":{memory} GB|";
                    }
                }

                return resp;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return string.Empty;
        }

        public static string GetComputerName()
        {
            string hostName = Environment.MachineName;
            // When this variable is unset or empty, the bare machine name is returned; otherwise
            // the host and domain are joined with a dot.
            string domainName = Environment.GetEnvironmentVariable("USERDNSDOMAIN");
            if (string.IsNullOrEmpty(domainName))
            {
                return hostName;
            }

            return hostName + "." + domainName;
        }

        public static string GetIPAddresses()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            string resp = "|";
            foreach (ManagementObject item in searcher.Get().OfType<ManagementObject>())
            {
                if (item != null)
                {
                    // Adapters whose IPAddress is null or empty contribute nothing.
                    string[] address = (string[])item["IPAddress"];
                    if (address != null && address.Any())
                    {
                        // Only dotted-quad strings pass the pattern, so IPv6 entries are dropped;
                        // the pattern checks digit counts only. An adapter that has only IPv6
                        // addresses still appends a lone "|", which turns "|" into "||".
                        resp += string.Join("|", address.Where(x => Regex.IsMatch(x, @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$"))) + "|";
                    }
                }
            }

            return resp;
        }

        public static string GetMACAddresses()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");
            string resp = "|";
            foreach (ManagementObject item in searcher.Get().OfType<ManagementObject>())
            {
                // Lists only physical adapters whose connection name does not contain "Bluetooth",
                // compared case-sensitively.
                if (item != null && (bool)item["PhysicalAdapter"] && !item["NetConnectionID"].ToString().Contains("Bluetooth"))
                {
                    // A null MACAddress still appends a bare "|".
                    resp += item["MACAddress"]?.ToString() + "|";
                }
            }

            return resp;
        }

        public static string GetDiskSerial()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Volume");
            foreach (ManagementObject item in searcher.Get().OfType<ManagementObject>())
            {
                // Matches the volume named C:\ regardless of case and returns that volume's
                // DeviceID; the first match wins, and an empty string is returned when none
                // matches.
                if (string.Equals(item?["Name"].ToString(), "C:\\", StringComparison.OrdinalIgnoreCase))
                {
                    return item["DeviceID"].ToString();
                }
            }

            return string.Empty;
        }

        public static string GetUser()
        {
            // Gives user@domain, where the domain part is the logon domain or, for a local
            // account, the machine name.
            return Environment.UserName + "@" + Environment.UserDomainName;
        }

        public static string GetDotNetInstalledVersions()
        {
            return "NET Framework: " + GetDotNetFrameworkInstalledVersion() + " - NET Core: " + string.Join("|", GetDotNetCoreInstalledVersions());
        }

        static string GetDotNetFrameworkInstalledVersion()
        {
            // Opening the 32-bit view explicitly means the same registry view is read whether the
            // process runs as 32-bit or 64-bit.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (ndpKey != null)
                {
                    // A missing Release value defaults to 0, which meets no threshold and falls
                    // through to the fallback message, as does any value below 378389.
                    int releaseKey = (int)ndpKey?.GetValue("Release", 0);
                    // Thresholds are tested from highest to lowest, so the first match is the
                    // newest version: a Release of 461808 returns "4.7.2", while 461807 returns
                    // "4.7.1".
                    if (releaseKey >= 528040)
                    {
                        return "4.8 or later";
                    }

                    if (releaseKey >= 461808)
                    {
                        return "4.7.2";
                    }

                    if (releaseKey >= 461308)
                    {
                        return "4.7.1";
                    }

                    if (releaseKey >= 460798)
                    {
                        return "4.7";
                    }

                    if (releaseKey >= 394802)
                    {
                        return "4.6.2";
                    }

                    if (releaseKey >= 394254)
                    {
                        return "4.6.1";
                    }

                    if (releaseKey >= 393295)
                    {
                        return "4.6";
                    }

                    if (releaseKey >= 379893)
                    {
                        return "4.5.2";
                    }

                    if (releaseKey >= 378675)
                    {
                        return "4.5.1";
                    }

                    if (releaseKey >= 378389)
                    {
                        return "4.5";
                    }
                }
            }

            return "No 4.5 or later version detected";
        }

        static List<string> GetDotNetCoreInstalledVersions()
        {
            List<string> resp = new List<string>();
            // Returns an empty list when the key is missing or has no subkeys, which the caller
            // joins to an empty string.
            RegistryKey installedVersions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\dotnet\Setup\InstalledVersions");
            if (installedVersions == null || installedVersions.SubKeyCount == 0)
            {
                return resp;
            }

            foreach (string sharedHostKeyName in installedVersions.GetSubKeyNames())
            {
                using (RegistryKey sharedHost = installedVersions.OpenSubKey(sharedHostKeyName))
                {
                    // Subkeys without a sharedhost subkey are skipped.
                    RegistryKey sharedHostKey = sharedHost?.OpenSubKey("sharedhost");
                    if (sharedHostKey == null)
                    {
                        continue;
                    }

                    // The platform label is the last segment of the subkey's full registry path,
                    // which is the subkey's own name.
                    string plataformName = sharedHost.Name.Split('\\').LastOrDefault();
                    // Only values named Version, compared case-insensitively, are reported, each
                    // as one "Plataform: ... - NET Version: ..." entry.
                    foreach (string valueName in sharedHostKey.GetValueNames().Where(x => x.Equals("Version", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        resp.Add($"Plataform: {plataformName} - NET Version: {sharedHostKey.GetValue(valueName)}");
                    }
                }
            }

            return resp;
        }

        public static string GetMachineGuid()
        {
            // Registry.GetValue returns null when the key or value is absent, so this method
            // returns null rather than an empty string in that case.
            return Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null)?.ToString();
        }
    }
}
