// Plain stand-in for the native dialog plug-in (VoxelBusters.NativePlugins), a device service that
// is not rebuilt here: an alert is logged with its title, message and button, and its callback,
// when given, is called with that button. Left out: every other native feature.
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public delegate void AlertDialogCompletion(string buttonPressed);

    public static class NPBinding
    {
        public static NativeUI UI { get; } = new NativeUI();
    }

    public class NativeUI
    {
        public void ShowAlertDialogWithSingleButton(string title, string message, string button, AlertDialogCompletion onCompletion)
        {
            Debug.Log("Alert: " + title + " | " + message + " [" + button + "]");
            onCompletion?.Invoke(button);
        }
    }
}
