/*
 * Gives Settings an empty constructor and two empty handlers for setting changes and saves, which
 * the constructor leaves unattached.
 */
namespace USB_VFO_Controller.Properties {

    internal sealed partial class Settings {

        public Settings() {
        }

        private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
        }
    }
}
