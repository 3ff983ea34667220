/*
 * Binds a window property two-way, through a converter, to the default user settings object, and
 * saves those settings when the application's main window closes.
 */
using Swine.Data;
using System;
using System.Windows;
using System.Windows.Data;
using VoidV3.Config;

namespace VoidV3
{
    public class SaveWindowSize : Binding
    {
        public SaveWindowSize()
        {
            this.Settings = AppSettings.GetDefaultAppSettings<UserSettings>();

            this.Converter = new SaveWindowSizeConverter();
            this.Source = this.Settings;
            this.Mode = BindingMode.TwoWay;

            this.RegisterCloseEvent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so only the path is added here.
        /// </summary>
        public SaveWindowSize(String path) : this()
        {
            this.Path = new PropertyPath(path);
        }

        private void RegisterCloseEvent()
        {
            Window window = Application.Current.MainWindow;
            // With no main window at construction, no handler is attached, so this binding never
            // saves.
            if (!(window is null))
            {
                window.Closed += new EventHandler(this.OnCurrentWindowClosed);
            }
        }

        private void OnCurrentWindowClosed(Object sender, EventArgs e)
        {
            this.Settings.Save();
        }

        private UserSettings Settings { get; set; }
    }
}
