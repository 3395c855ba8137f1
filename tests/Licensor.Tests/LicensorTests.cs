/*
 * Tests the activation dialog, Licensing's time and key checks, and the LicenseWriter tool against
 * the real current-user registry and CommonApplicationData folder. Each test starts from a clean
 * state because the constructor runs Dispose, which removes the registry tree and data folder.
 * Parallel runs are disabled because every test shares that machine state. Dialog tests create a
 * form, click one named child button, and check what was or was not stored.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Licensor.Tests
{
    public class LicensorTests : IDisposable
    {
        private const string kszRegistryKey = @"SOFTWARE\RaldeDor";
        private static readonly string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RaldeDor");

        public LicensorTests()
        {
            // Running cleanup before each test as well as after it clears anything left behind by
            // an earlier run that was aborted.
            Dispose();
        }

        public void Dispose()
        {
            // The false argument makes deletion of a missing key a no-op instead of an error.
            Registry.CurrentUser.DeleteSubKeyTree(kszRegistryKey, false);
            if (Directory.Exists(dataFolder))
            {
                Directory.Delete(dataFolder, true);
            }
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        private static MainForm Click(string buttonName)
        {
            MainForm form = new MainForm();
            // The form is shown first because PerformClick only raises Click on a control that can
            // be selected, which requires the form to be visible.
            form.Show();
            ((Button)form.Controls.Find(buttonName, false)[0]).PerformClick();
            return form;
        }

        [Fact]
        public void BoxOpensWithItsImagesAndActivateCanBeChosen()
        {
            using (MainForm form = Click("activateButton"))
            {
                Assert.Equal(form.BackgroundImage.Size, form.ClientSize);
                foreach (string name in new[] { "okButton", "cancelButton", "buyButton" })
                {
                    Assert.NotNull(form.Controls.Find(name, false)[0].BackgroundImage);
                }
                Bitmap activateImage = (Bitmap)((Button)form.Controls.Find("activateButton", false)[0]).Image;
                Bitmap evaluateImage = (Bitmap)((Button)form.Controls.Find("evaluateButton", false)[0]).Image;
                Assert.Equal(Properties.Resources.activationbox_radiobutton_selected.GetPixel(0, 0), activateImage.GetPixel(0, 0));
                Assert.Equal(Properties.Resources.activationbox_radiobutton_unselected.GetPixel(0, 0), evaluateImage.GetPixel(0, 0));
            }
        }

        [Fact]
        public void EvaluateRecordsMagicAndKeepsTheFirstTime()
        {
            // With no choice clicked, OK takes the evaluate path, and closing a shown form
            // disposes it.
            Assert.True(Click("okButton").IsDisposed);
            RegistryKey prodKey = Registry.CurrentUser.OpenSubKey(kszRegistryKey + @"\0x13370A55\Something\Buried\Deeper");
            Assert.Equal(0x65, prodKey.GetValue("Magic"));
            // A default of 0 makes a missing stored time fail the range check instead of passing
            // by accident.
            uint first = Licensing.GetStoredTimeT(0);
            Assert.InRange(first, Now() - 5, Now() + 5);

            // Waiting past a full second ensures that a second write of the current time would
            // produce a different value.
            Thread.Sleep(1100);
            Click("okButton");
            Assert.Equal(first, Licensing.GetStoredTimeT(0));
        }

        [Fact]
        public void ValidateRefusesShortAndWrongKeys()
        {
            Assert.False(Licensing.Validate("user@example.com", "0123456789abcdef"));
            Assert.False(Licensing.Validate("user@example.com", "0123456789abcdef0123456789abcdef"));
        }

        [Fact]
        public void CancelWritesNothing()
        {
            Assert.True(Click("cancelButton").IsDisposed);
            // Cancel must not create even the top-level key.
            Assert.Null(Registry.CurrentUser.OpenSubKey(kszRegistryKey));
        }

        [Fact]
        public void CurrentTimeAgreesWithTheClock()
        {
            Assert.InRange(Licensing.GetCurrentTimeT(), Now() - 5, Now() + 5);
        }

        [Fact]
        public void StoredTimeIsTheDefaultWhenNothingIsStored()
        {
            // With a clean store, the default passed in comes back unchanged.
            Assert.Equal(12345u, Licensing.GetStoredTimeT(12345));
        }

        [Fact]
        public void LicenseWriterWritesTheDataFile()
        {
            // The tool is expected beside the test assembly, and its three space-separated
            // arguments become the file's three lines.
            string writer = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Licensing).Assembly.CodeBase).LocalPath), "LicenseWriter.exe");
            Process.Start(writer, "user@example.com SOMEKEY 1234567890").WaitForExit();

            Assert.Equal(new[] { "user@example.com", "SOMEKEY", "1234567890" }, File.ReadAllLines(Path.Combine(dataFolder, "data.dat")));
            // This shows that the stored time can come from the data file's third line.
            Assert.Equal(1234567890u, Licensing.GetStoredTimeT(0));
        }
    }
}
