/*
 * Keeps the touchpad settings that the pages show. RegUserSetting mirrors HKCU\Software\Brirarel,
 * RegDefaultSetting mirrors HKLM\Software\Brirarel, both written by the driver installer. Every
 * value is a DWORD 0/1, read and saved under the same name through the ValueNames table.
 */
using System;
using System.Reflection;
using Microsoft.Win32;

namespace TELSAFEN.Library
{
    /// <summary>
    /// RegUserSetting and RegDefaultSetting are static and shared by every caller. GetUserReg and
    /// GetDefaultReg fill them, and changes to RegUserSetting's fields reach the registry only
    /// through SaveAllRegDataToHCU.
    /// </summary>
    public static class ElanRegistry
    {
        /// <summary>
        /// The same path is opened under HKCU or HKLM, depending on the root the caller passes.
        /// </summary>
        private const string BrirarelKey = @"Software\Brirarel";
        /// <summary>
        /// Used only under HKCU, for reading and writing values as strings.
        /// </summary>
        private const string CtrlPanelMouseKey = @"Control Panel\Mouse";

        /// <summary>
        /// Fields are object so that ReadReg can store through reflection whatever the registry
        /// returns, an int for a DWORD; they start as a boxed 0. Each name must match column 1 of
        /// ValueNames exactly.
        /// </summary>
        public class OneFingerSet
        {
            public object Tap_En = 0, Tap_Activate_En = 0, DnD_En = 0;
        }

        public class TwoFingerSet
        {
            public object Tap_En = 0, Scroll_En = 0, Zoom_En = 0, Rotation_En = 0, Zoom_Display = 0, Rotation_Display = 0;
        }

        public class ThreeFingerSet
        {
            public object Swipe_Up_En = 0, Swipe_Down_En = 0, Swipe_Page_En = 0, Swipe_Display = 0;
        }

        /// <summary>
        /// CtrlPanelSwapButton_Enable has no ValueNames row, so only GetHCUCtrlPanelReg fills it
        /// and SaveAllRegDataToHCU never writes it.
        /// </summary>
        public class ButtonSetting
        {
            public object SwapButton_Enable = 0, CtrlPanelSwapButton_Enable = 0;
        }

        public class OtherSetting
        {
            public object DisableTPWhenMousePlugIn_En = 0;
        }

        public class Win8EdgeSwipeSet
        {
            public object EdgeSwipeWin8_Display = 0, Win8EdgeSwipeRight_Enable = 0, Win8EdgeSwipeTop_Enable = 0, Win8EdgeSwipeLeft_Enable = 0,
                          Win8EdgeAdvance_Left_Return_End_Enable = 0, Win8EdgeAdvance_Left_Return_Middle_Enable = 0;
        }

        /// <summary>
        /// Field names here must match column 0 of ValueNames, which Group looks up by name.
        /// </summary>
        public class RegSetting
        {
            public OneFingerSet OneFinger = new OneFingerSet();
            public TwoFingerSet TwoFinger = new TwoFingerSet();
            public ThreeFingerSet ThreeFinger = new ThreeFingerSet();
            public ButtonSetting ButtonSet = new ButtonSetting();
            public OtherSetting OtherSet = new OtherSetting();
            public Win8EdgeSwipeSet Win8EdgeSwipe = new Win8EdgeSwipeSet();
        }

        public static RegSetting RegUserSetting = new RegSetting();
        /// <summary>
        /// Filled from HKLM; nothing in this class writes it back.
        /// </summary>
        public static RegSetting RegDefaultSetting = new RegSetting();

        /// <summary>
        /// Group, field and the registry value each field is stored under. The *_Display flags
        /// are only read.
        /// </summary>
        private static readonly string[,] ValueNames =
        {
            { "OneFinger", "Tap_En", "Tap_One_Finger_Enable" },
            { "OneFinger", "Tap_Activate_En", "Tap_Activate_Enable" },
            { "OneFinger", "DnD_En", "Drag_Enable" },
            { "TwoFinger", "Tap_En", "Tap_Two_Finger_Enable" },
            { "TwoFinger", "Scroll_En", "SC_Enable" },
            { "TwoFinger", "Zoom_En", "Zoom_Enable" },
            { "TwoFinger", "Rotation_En", "Rotation_Enable" },
            { "TwoFinger", "Zoom_Display", "Zoom_Display" },
            { "TwoFinger", "Rotation_Display", "Rotation_Display" },
            { "ThreeFinger", "Swipe_Up_En", "ThreeFingerMoveUp_Enable" },
            { "ThreeFinger", "Swipe_Down_En", "ThreeFingerMoveDown_Enable" },
            { "ThreeFinger", "Swipe_Page_En", "ThreeFingerMoveRight_Enable" },
            { "ThreeFinger", "Swipe_Display", "Swipe_Display" },
            { "ButtonSet", "SwapButton_Enable", "SwapButton_Enable" },
            { "OtherSet", "DisableTPWhenMousePlugIn_En", "DisableWhenDetectUSBMouse" },
            { "Win8EdgeSwipe", "EdgeSwipeWin8_Display", "EdgeSwipeWin8_Display" },
            { "Win8EdgeSwipe", "Win8EdgeSwipeRight_Enable", "Win8EdgeSwipeRight_Enable" },
            { "Win8EdgeSwipe", "Win8EdgeSwipeTop_Enable", "Win8EdgeSwipeTop_Enable" },
            { "Win8EdgeSwipe", "Win8EdgeSwipeLeft_Enable", "Win8EdgeSwipeLeft_Enable" },
            { "Win8EdgeSwipe", "Win8EdgeAdvance_Left_Return_End_Enable", "Win8EdgeAdvance_Left_Return_End_Enable" },
            { "Win8EdgeSwipe", "Win8EdgeAdvance_Left_Return_Middle_Enable", "Win8EdgeAdvance_Left_Return_Middle_Enable" },
        };

        /// <summary>
        /// Returns the RegSetting field named in column 0; for example, row 3 gives
        /// setting.TwoFinger. A name that matches no field makes GetField return null, and the
        /// GetValue call then throws.
        /// </summary>
        private static object Group(RegSetting setting, int row)
        {
            return typeof(RegSetting).GetField(ValueNames[row, 0]).GetValue(setting);
        }

        /// <summary>
        /// Column 1 names the field inside that group, so row 3 gives TwoFingerSet.Tap_En.
        /// </summary>
        private static FieldInfo Field(object group, int row)
        {
            return group.GetType().GetField(ValueNames[row, 1]);
        }

        private static void ReadReg(RegistryKey root, RegSetting setting)
        {
            // Opened read-only. If the key is absent, key is null and every field in the table is
            // set to 0.
            using (RegistryKey key = root.OpenSubKey(BrirarelKey, false))
            {
                for (int i = 0; i < ValueNames.GetLength(0); i++)
                {
                    object group = Group(setting, i);
                    // A missing value also yields 0, through GetValue's default argument. The
                    // groups are reference types, so SetValue changes the instance that setting
                    // already holds.
                    Field(group, i).SetValue(group, key?.GetValue(ValueNames[i, 2], 0) ?? 0);
                }
            }
        }

        public static void GetUserReg()
        {
            ReadReg(Registry.CurrentUser, RegUserSetting);
        }

        public static void GetDefaultReg()
        {
            ReadReg(Registry.LocalMachine, RegDefaultSetting);
        }

        /// <summary>
        /// The Control Panel keeps SwapMouseButtons as the string "0" or "1".
        /// </summary>
        public static void GetHCUCtrlPanelReg()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CtrlPanelMouseKey, false))
            {
                // A missing key or value gives "0". Convert.ToInt32 turns "1" into 1, and a
                // non-numeric string throws FormatException.
                RegUserSetting.ButtonSet.CtrlPanelSwapButton_Enable = Convert.ToInt32(key?.GetValue("SwapMouseButtons", "0") ?? "0");
            }
        }

        /// <summary>
        /// Writes the first count name/value pairs as DWORD 0/1.
        /// </summary>
        public static void SaveDataToHCU(string[] names, object[] values, int count)
        {
            // CreateSubKey opens the key with write access, creating it if it is absent.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BrirarelKey))
            {
                for (int i = 0; i < count; i++)
                {
                    // Convert.ToInt32 accepts bools and numeric strings, so true and "1" both
                    // store 1. count may be lower than the array lengths but must not exceed
                    // either of them.
                    key.SetValue(names[i], Convert.ToInt32(values[i]), RegistryValueKind.DWord);
                }
            }
        }

        public static void SaveOtherDataToHCU(string[] names, object[] values, int count)
        {
            // Forwards unchanged, so it writes to the same key with the same DWORD conversion.
            SaveDataToHCU(names, values, count);
        }

        public static void SaveDataToHCUCtrlPanel(string[] names, object[] values, int count)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CtrlPanelMouseKey))
            {
                for (int i = 0; i < count; i++)
                {
                    // Written as strings to match how the Control Panel key stores
                    // SwapMouseButtons, for example "1" rather than DWORD 1.
                    key.SetValue(names[i], values[i].ToString(), RegistryValueKind.String);
                }
            }
        }

        public static void SaveAllRegDataToHCU()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BrirarelKey))
            {
                // Of the 21 rows, the 4 whose registry name ends in "_Display" are skipped, so 17
                // DWORDs are written.
                for (int i = 0; i < ValueNames.GetLength(0); i++)
                {
                    if (ValueNames[i, 2].EndsWith("_Display"))
                        continue;
                    object group = Group(RegUserSetting, i);
                    // Convert.ToInt32 turns the boxed field back into the DWORD; a field never
                    // read from the registry still writes its initial 0.
                    key.SetValue(ValueNames[i, 2], Convert.ToInt32(Field(group, i).GetValue(group)), RegistryValueKind.DWord);
                }
            }
        }
    }
}
