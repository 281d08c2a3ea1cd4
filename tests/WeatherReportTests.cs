/*
 * Writes a two-item RSS feed to a temporary file, reads it with WeatherReport.Read, and checks
 * that the report holds the channel title and the first item, not the second.
 */
using System.IO;
using WeatherReaderMVC;
using Xunit;

namespace Tests
{
    public class WeatherReportTests
    {
        [Fact]
        public void ReadTakesChannelTitleAndFirstItem()
        {
            string feed = Path.GetTempFileName();
            File.WriteAllText(feed, "<rss version=\"2.0\"><channel><title>Town</title>"
                + "<item><title>Rain</title><description>Wet</description></item>"
                + "<item><title>Sun</title><description>Dry</description></item></channel></rss>");
            WeatherReport report = WeatherReport.Read(feed);
            // Deleting before the asserts means a failed assertion leaves no temporary file
            // behind.
            File.Delete(feed);
            Assert.Equal("Town", report.Title);
            Assert.Equal("Rain", report.Conditions);
            Assert.Equal("Wet", report.Description);
        }
    }
}
