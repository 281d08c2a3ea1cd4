/*
 * Drags the application's main window around the screen with four thumb controls: the body and
 * three corners. A running top/left position is read from the main window on load, and each drag
 * step is added to it. The close button closes this window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WeatherReaderMVC;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Cached main-window position. It stays 0,0 until Loaded fires, so any drag before that
        /// would start from the screen origin.
        /// </summary>
        double top = 0, left = 0;
        public Window1()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(Window1_Loaded);
            body.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(thumb_DragDelta);
            topleft.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(thumb_DragDelta);
            bottomleft.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(thumb_DragDelta);
            bottomright.DragDelta += new System.Windows.Controls.Primitives.DragDeltaEventHandler(thumb_DragDelta);
        }

        void body_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = false;
        }

        void thumb_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            // The change is added to the cached values rather than to the window's live Top/Left.
            left += e.HorizontalChange;
            top += e.VerticalChange;

            
            Application.Current.MainWindow.Top = top;
            Application.Current.MainWindow.Left = left;
        }

        void Window1_Loaded(object sender, RoutedEventArgs e)
        {
            // Seeding here keeps the first drag relative to where the main window actually sits.
            top = Application.Current.MainWindow.Top;
            left = Application.Current.MainWindow.Left;
        }

        private void close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
