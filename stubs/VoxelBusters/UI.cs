// Stands in for the device's native dialogs (plain stand-in): a dialog logs its title, message and buttons and waits for a test to press one.
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public delegate void AlertDialogCompletion(string _buttonPressed);

    public class UI
    {
        AlertDialogCompletion pending;

        public void ShowAlertDialogWithMultipleButtons(string _title, string _message, string[] _buttons, AlertDialogCompletion _onCompletion)
        {
            Debug.Log("Dialog: " + _title + " - " + _message + " [" + string.Join(" | ", _buttons) + "]");
            pending = _onCompletion;
        }

        /// <summary>Presses the button with this title on the open dialog, which closes it.</summary>
        public void PressButton(string buttonTitle) // stand-in only
        {
            AlertDialogCompletion callback = pending;
            pending = null;
            if (callback != null) callback(buttonTitle);
        }
    }
}
