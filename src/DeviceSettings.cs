/*
 * Acts as a static hub for device capabilities and user settings. Each setter stores a value and
 * then raises the matching Action with that stored value. The Fire methods let the host announce
 * screen-mode changes to whoever subscribed. All state is static, so every subscriber sees the
 * same values.
 */
namespace TorriRo.WindowsPlugin
{
	public class DeviceSettings
	{
		public static System.Action<float> OnLeanSensitivityChanged;
		public static System.Action<float> OnSoundVolumeChanged;
		public static System.Action<float> OnMusicVolumeChanged;
        public static System.Action OnSettingsRequested;

        public static System.Action ScreenResizedNotFullScreen = null;
        public static System.Action ScreenResizedIsFullScreen = null;

        /// <summary>
        /// Raises the full-screen handler synchronously if one is assigned. With none assigned, the
        /// call does nothing.
        /// </summary>
        public static void FireFullScreen()
        {
            if (ScreenResizedIsFullScreen != null)
                ScreenResizedIsFullScreen();
        }

        /// <summary>
        /// Same pattern as FireFullScreen, for the not-full-screen handler.
        /// </summary>
        public static void FireNotFullScreen()
        {
            if (ScreenResizedNotFullScreen != null)
                ScreenResizedNotFullScreen();
        }


        public static void RequestSettings()
        {
            // Goes through Utility.DispatchAction, which invokes the handler synchronously on the
            // calling thread.
            if (OnSettingsRequested != null)
                Utility.DispatchAction( OnSettingsRequested );
        }

		/// <summary>
		/// Each capability query returns true regardless of the device.
		/// </summary>
		public static bool HasTouchscreen() {
			return true;
		}
		
		public static bool HasKeyboard() {
			return true;
		}
		
		public static bool HasAccelerometer() {
			return true;
		}

		/// <summary>
		/// These start at 0 until a setter runs.
		/// </summary>
		public static float LeanSensitivity;
		public static float SoundVolume;
		public static float MusicVolume;

		public static void SetLeanSensitivity(float value) {
			// The field is assigned before the event fires, so a handler that reads
			// LeanSensitivity sees the new value. No range check is made, so a value such as 1.5
			// is stored and passed on unchanged.
			LeanSensitivity = value;
			if ( OnLeanSensitivityChanged != null ) OnLeanSensitivityChanged(LeanSensitivity);
		}

		public static void SetSoundVolume(float value) {
			SoundVolume = value;
			if ( OnSoundVolumeChanged != null ) OnSoundVolumeChanged(SoundVolume);
		}

		public static void SetMusicVolume(float value) {
			MusicVolume = value;
			if ( OnMusicVolumeChanged != null ) OnMusicVolumeChanged(MusicVolume);
		}
	}
}
