/*
 * Starts the WPF application: Main creates the App, points its startup window at Window1.xaml
 * through InitializeComponent, then Run enters the message loop until the application exits.
 */
using System;
using System.Windows;

namespace GridViewCountGeneration
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class App : Application
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            App app = new App();
            // This must precede Run, because StartupUri is read when the application starts.
            app.InitializeComponent();
            app.Run();
        }
    }
}
