using System;
using System.IO;

namespace LicenseWriter
{
    static class Program
    {
        /// <summary>
        /// Writes the e-mail, the key and the time as the three lines of RaldeDor\data.dat under CommonApplicationData.
        /// </summary>
        static void Main(string[] args)
        {
            String folder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            String name = System.IO.Path.Combine(folder, "RaldeDor");
            Directory.CreateDirectory(name);
            File.WriteAllLines(System.IO.Path.Combine(name, "data.dat"), new[] { args[0], args[1], args[2] }, System.Text.Encoding.ASCII);
        }
    }
}
