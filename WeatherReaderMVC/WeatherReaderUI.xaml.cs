using System;
using System.Configuration;
using System.Windows.Controls;

namespace WeatherReaderMVC
{
    /// <summary>
    /// Interaction logic for WeatherReaderUI.xaml
    /// </summary>
    public partial class WeatherReaderUI : UserControl
    {
        public WeatherReaderUI()
        {
            InitializeComponent();
            try
            {
                DataContext = WeatherReport.Read(ConfigurationManager.AppSettings["WeatherFeed"]);
            }
            catch (Exception e)
            {
                // Shows why there is no report, and the window still opens.
                Content = e.Message;
            }
        }
    }
}
