/*
 * Fills the settings controls from stored preferences each time the panel is enabled and writes a
 * control's state back when its handler runs. The notification, poop and cat pin toggles are
 * stored inverted as blocked flags, where 1 means off and 0 means on. catPinEnabled is a static
 * copy of the cat pin toggle.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour {

    public Slider VolumeSlider;
    public Toggle NotificationToggle;
    public Toggle PoopToogle;
    public Toggle CatPin;

    public static bool catPinEnabled = false;

    void OnEnable () {
        VolumeSlider.value = SoundManager.instance.GetMusicVolume();
        int notifStatus = PlayerPrefs.GetInt("NOTIFLOCK");
        // GetInt returns 0 for a missing key, so the toggle starts on until the player turns it
        // off.
        NotificationToggle.isOn = !(notifStatus == 1);
        int poopBlockedStatus = PlayerPrefs.GetInt("PoopBlocked");
        PoopToogle.isOn = !(poopBlockedStatus == 1);
        int catPinBlockedStatus = PlayerPrefs.GetInt("CatPinBlocked");
        CatPin.isOn = !(catPinBlockedStatus == 1);
        catPinEnabled = CatPin.isOn;
    }

    public void SetVolume()
    {
        // Snaps the volume down to a multiple of 0.05, so 0.537 becomes 10.74, then 10, then 0.5.
        float valueToSave = (int)(VolumeSlider.value * 20) / 20f;
        SoundManager.instance.SetMusicVolume(valueToSave);
    }

    public void SetEnglish()
    {
        LanguageWizard.SetLanguage(SystemLanguage.English); 
    }

    public void SetSpanish()
    {
        LanguageWizard.SetLanguage(SystemLanguage.Spanish);
    }

    public void ToggleNotification()
    {
        int valueToSave = NotificationToggle.isOn ? 0 : 1;
        PlayerPrefs.SetInt("NOTIFLOCK", valueToSave);
    }

    public void TogglePoop()
    {
        int valueToSave = PoopToogle.isOn ? 0 : 1;
        PlayerPrefs.SetInt("PoopBlocked", valueToSave);
    }
    public void ToogleCatPin()
    {
        int valueToSave = CatPin.isOn ? 0 : 1;
        PlayerPrefs.SetInt("CatPinBlocked", valueToSave);
        // Keeps the static copy in step with the saved flag without reopening the panel.
        catPinEnabled = CatPin.isOn;
    }
}
