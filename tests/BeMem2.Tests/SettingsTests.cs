/*
 * Saves a few values through one Properties.Settings object and checks that a second object reads
 * them back, resetting to defaults before and after so that later tests see the defaults.
 */
using System.Drawing;
using Xunit;

namespace BeMem2.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void A_saved_setting_is_read_again_by_a_new_settings_object()
        {
            var saved = new Properties.Settings();
            _ = saved.CpuBackColor; // Mono's Reset sets back only the values already read
            saved.Reset();
            // Black is the CpuBackColor default after Reset.
            Assert.Equal(Color.Black.ToArgb(), saved.CpuBackColor.ToArgb());
            saved.CpuGridColor = Color.Blue;
            saved.ChartTypeCPU = "Spline";
            saved.Location = new Point(33, 44);
            saved.Save();

            // A separate Settings object must load these values from the saved store rather than
            // share them in memory.
            var read = new Properties.Settings();
            Assert.Equal(Color.Blue.ToArgb(), read.CpuGridColor.ToArgb());
            Assert.Equal("Spline", read.ChartTypeCPU);
            Assert.Equal(new Point(33, 44), read.Location);
            // Resetting at the end puts the defaults back for the following tests.
            read.Reset();
        }
    }
}
