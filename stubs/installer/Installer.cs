/*
 * Stand-in for the touchpad driver's installer: writes, through the registry API, the settings it
 * leaves behind. HKCU\Software\Brirarel gets the user's values, HKLM\Software\Brirarel the defaults
 * that "Restore defaults" takes, and HKCU\Control Panel\Mouse the system's button swap.
 */
using Microsoft.Win32;

static class Installer
{
    static readonly string[] GestureValues =
    {
        "Tap_One_Finger_Enable", "Tap_Activate_Enable", "Drag_Enable", "Tap_Two_Finger_Enable", "SC_Enable",
        "Zoom_Enable", "Rotation_Enable", "ThreeFingerMoveUp_Enable", "ThreeFingerMoveDown_Enable",
        "ThreeFingerMoveRight_Enable", "ThreeFingerMoveLeft_Enable", "Win8EdgeSwipeRight_Enable", "Win8EdgeSwipeTop_Enable",
        "Win8EdgeSwipeLeft_Enable", "Win8EdgeAdvance_Left_Return_End_Enable", "Win8EdgeAdvance_Left_Return_Middle_Enable",
        "Zoom_Display", "Rotation_Display", "Swipe_Display", "EdgeSwipeWin8_Display",
    };

    static void WriteSettings(RegistryKey root)
    {
        using (RegistryKey key = root.CreateSubKey(@"Software\Brirarel"))
        {
            foreach (string name in GestureValues)
                key.SetValue(name, 1, RegistryValueKind.DWord);
            key.SetValue("SwapButton_Enable", 0, RegistryValueKind.DWord);
            key.SetValue("DisableWhenDetectUSBMouse", 0, RegistryValueKind.DWord);
        }
    }

    static void Main()
    {
        WriteSettings(Registry.LocalMachine);
        WriteSettings(Registry.CurrentUser);
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Mouse"))
            key.SetValue("SwapMouseButtons", "0", RegistryValueKind.String);
    }
}
