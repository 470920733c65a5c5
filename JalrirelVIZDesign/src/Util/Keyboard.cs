/*
 * Reports whether a key is held down or toggled by calling the Win32 GetKeyState and splitting its
 * 16-bit result into flags; each public method makes a fresh call and masks one flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Util
{
    public abstract class Keyboard
    {
        [Flags]
        private enum KeyStates
        {
            None = 0,
            Down = 1,
            Toggled = 2
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern short GetKeyState(int keyCode);

        private static KeyStates GetKeyState(Keys key)
        {
            KeyStates state = KeyStates.None;

            // Example: a held Caps Lock that is toggled on returns 0x8001 as a negative short.
            // Widened to int, bit 15 still tests as 0x8000 and bit 0 as 1, giving Down and
            // Toggled.
            short retVal = GetKeyState((int)key);

            //If the high-order bit is 1, the key is down
            //otherwise, it is up.
            if ((retVal & 0x8000) == 0x8000)
                state |= KeyStates.Down;

            //If the low-order bit is 1, the key is toggled.
            if ((retVal & 1) == 1)
                state |= KeyStates.Toggled;

            return state;
        }

        public static bool IsKeyDown(Keys key)
        {
            return KeyStates.Down == (GetKeyState(key) & KeyStates.Down);
        }

        public static bool IsKeyToggled(Keys key)
        {
            return KeyStates.Toggled == (GetKeyState(key) & KeyStates.Toggled);
        }
    }
}
