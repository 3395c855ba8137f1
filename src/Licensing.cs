/*
 * Validates a license key against an e-mail address, records the outcome and a time_t value under
 * a fixed current-user registry key, and reads that time value back later. WriteLicense calls
 * Validate first, writes the registry values, and only on success starts LicenseWriter.exe beside
 * the assembly with quoted arguments built by QuoteArgument. GetStoredTimeT reads the same
 * registry key first and falls back to a data file under the common application data folder.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace Licensor
{
    static class Licensing
    {
        /// <summary>
        /// Shared by WriteLicense (create and write) and GetStoredTimeT (open and read), so both
        /// must use this same path.
        /// </summary>
        private const string kszRegistryKey204 = @"SOFTWARE\RaldeDor\0x13370A55\Something\Buried\Deeper";

        /// <summary>
        /// Gets the current time as time_t. P/Invoke to msvcrt.dll.
        /// </summary>
        [DllImport("msvcrt.dll", EntryPoint = "time")]
        private static extern ulong time(ulong timer);


        public static bool Validate(string eMail, string key)
        {
            // The length is checked before trimming, so a key shorter than a 32-character hex
            // digest is rejected without hashing.
            if (key.Length < 32)
            {
                return false;
            }

            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            string str = "11172861" + eMail.Trim();
            Int32 length = str.Length;
            byte[] data = new byte[length];

            // ASCII encoding gives one byte per character, so the buffer length equals the string
            // length; any non-ASCII character becomes '?'.
            System.Text.Encoding.ASCII.GetBytes(str, 0, length, data, 0);
            byte[] result = md5.ComputeHash(data);

            String sResult = "";
            for (int i = 0; i < result.Length; i++)
            {
                // Each of the 16 MD5 bytes becomes two lowercase hex digits, so the digest is 32
                // characters, e.g. byte 0x0A gives "0a".
                sResult += result[i].ToString("x2");
            }

            return (key.ToLower().Trim() == sResult);
        }


        public static void WriteLicense(string eMail, string key, UInt32 timeT)
        {
            bool bValid = Validate(eMail, key);

            RegistryKey prodKey = Registry.CurrentUser.CreateSubKey(kszRegistryKey204);
            // Magic records the check result as 0x42 when the key is valid and 0x65 when it is
            // not; Number is written either way.
            prodKey.SetValue("Magic", bValid ? 0x42 : 0x65, RegistryValueKind.DWord);
            prodKey.SetValue("Number", timeT, RegistryValueKind.QWord);
            prodKey.Flush();
            prodKey.Close();


            if (bValid)
            {
                // An empty value is replaced by "." so the launched program still receives three
                // positional arguments.
                string eMailString = ( eMail == "" ? "." : eMail );
                string keyString = ( key == "" ? "." : key );

                string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string systemLocation = Path.Combine(Path.GetDirectoryName(assemblyLocation), "LicenseWriter.exe");
                ProcessStartInfo info = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    WorkingDirectory = Path.GetDirectoryName(assemblyLocation),
                    FileName = systemLocation,
                    Arguments = QuoteArgument(eMailString) + " " + QuoteArgument(keyString) + " " + System.Convert.ToString(timeT),
                };

                Process.Start(info);
            }
        }


        /// <summary>
        /// Wraps the argument in quotes using Windows command-line escaping: backslashes are
        /// doubled only when they come before a quote. For example, a\"b becomes "a\\\"b" and ab\
        /// becomes "ab\\".
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in argument)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    quoted.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    quoted.Append('\\', backslashes);
                }
                backslashes = 0;
                quoted.Append(c);
            }
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }


        public static uint GetCurrentTimeT()
        {
            // Get time_t based time
            ulong longtime = time(0);
            // The 64-bit time_t is truncated to 32 bits to match the uint stored and passed
            // elsewhere.
            uint uintTime = (uint)longtime;
            return uintTime;
        }


        public static uint GetStoredTimeT(uint defaultReturn)
        {
            // Get time_t based time
            uint uintTime = defaultReturn;

            // First check for registry value
            RegistryKey prodKey = Registry.CurrentUser.OpenSubKey(kszRegistryKey204);
            if (prodKey != null)
            {
                object regVal = prodKey.GetValue("Number");
                if (regVal != null)
                {
                    uintTime = (uint)((long)regVal);
                }
            }

            // Then, fall back to the data file
            if (uintTime == defaultReturn)
            {
                String folder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                String name = System.IO.Path.Combine(folder, "RaldeDor");
                String fileName = System.IO.Path.Combine(name, "data.dat");
                if (File.Exists(fileName))
                {
                    string[] fileLines = File.ReadAllLines(fileName, System.Text.Encoding.ASCII);
                    // Only a file of exactly three lines is used, and its third line is parsed as
                    // the time.
                    if (fileLines.Length == 3)
                    {
                        uintTime = System.Convert.ToUInt32(fileLines[2]);
                    }
                }
            }


            return uintTime;
        }
    }
}
