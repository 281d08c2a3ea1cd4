using System.Xml.Linq;

namespace WeatherReaderMVC
{
    /// <summary>
    /// The weather that an RSS 2.0 feed reports: its channel's title and its newest item.
    /// </summary>
    public class WeatherReport
    {
        public string Title { get; set; }
        public string Conditions { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Loads the feed from a path or a URL; feeds list the newest item first.
        /// </summary>
        public static WeatherReport Read(string feed)
        {
            XElement channel = XDocument.Load(feed).Root.Element("channel");
            XElement item = channel.Element("item");
            return new WeatherReport
            {
                Title = (string)channel.Element("title"),
                Conditions = (string)item.Element("title"),
                Description = (string)item.Element("description")
            };
        }
    }
}
