// Stand-in for the XNA Framework 4.0 (Windows only): keyboard and mouse state, read from
// Windows Forms (key messages are watched by a message filter).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Input
{
    /// <summary>XNA's key values, which are the Windows virtual-key codes.</summary>
    public enum Keys
    {
        None = 0, Back = 8, Tab = 9, Enter = 13, Pause = 19, CapsLock = 20, Escape = 27, Space = 32,
        PageUp = 33, PageDown = 34, End = 35, Home = 36, Left = 37, Up = 38, Right = 39, Down = 40,
        Insert = 45, Delete = 46,
        D0 = 48, D1, D2, D3, D4, D5, D6, D7, D8, D9,
        A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        F1 = 112, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        LeftShift = 160, RightShift = 161, LeftControl = 162, RightControl = 163, LeftAlt = 164, RightAlt = 165
    }

    public enum ButtonState { Released, Pressed }

    public struct KeyboardState
    {
        private readonly Keys[] pressedKeys;

        public KeyboardState(params Keys[] keys)
        {
            pressedKeys = keys;
        }

        public bool IsKeyDown(Keys key)
        {
            return pressedKeys != null && Array.IndexOf(pressedKeys, key) >= 0;
        }
    }

    public static class Keyboard
    {
        /// <summary>The keys held down, as seen in this application's key messages.</summary>
        public static KeyboardState GetState()
        {
            // Unlike XNA, which reads the whole keyboard, only key messages seen by this
            // application's message loop count, so a key released while another window has focus
            // stays down here.
            InputMessageFilter.EnsureInstalled();
            return new KeyboardState(InputMessageFilter.GetKeysDown());
        }
    }

    public struct MouseState
    {
        public MouseState(int x, int y, int scrollWheel, ButtonState leftButton, ButtonState middleButton,
            ButtonState rightButton, ButtonState xButton1, ButtonState xButton2)
            : this()
        {
            // The scroll wheel and extra buttons are dropped: this stub has no ScrollWheelValue,
            // XButton1 or XButton2, which XNA's MouseState keeps.
            X = x;
            Y = y;
            LeftButton = leftButton;
            MiddleButton = middleButton;
            RightButton = rightButton;
        }

        public int X { get; private set; }
        public int Y { get; private set; }
        public ButtonState LeftButton { get; private set; }
        public ButtonState MiddleButton { get; private set; }
        public ButtonState RightButton { get; private set; }
    }

    public static class Mouse
    {
        /// <summary>When set, positions are given relative to this window's client area.</summary>
        public static IntPtr WindowHandle { get; set; }

        public static MouseState GetState()
        {
            System.Drawing.Point position = Control.MousePosition;
            if (WindowHandle != IntPtr.Zero)
            {
                Control control = Control.FromHandle(WindowHandle);
                if (control != null) position = control.PointToClient(position);
            }
            MouseButtons buttons = Control.MouseButtons;
            return new MouseState(position.X, position.Y, 0,
                GetButton(buttons, MouseButtons.Left), GetButton(buttons, MouseButtons.Middle),
                GetButton(buttons, MouseButtons.Right), ButtonState.Released, ButtonState.Released);
        }

        private static ButtonState GetButton(MouseButtons buttons, MouseButtons button)
        {
            return (buttons & button) == button ? ButtonState.Pressed : ButtonState.Released;
        }
    }

    /// <summary>
    /// Watches the application's key messages; installed on first use of Keyboard. It never
    /// consumes a message.
    /// </summary>
    internal sealed class InputMessageFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;
        private const int VK_SHIFT = 16, VK_CONTROL = 17, VK_MENU = 18;

        private static readonly object sync = new object();
        private static readonly List<Keys> keysDown = new List<Keys>();
        private static bool installed;

        public static void EnsureInstalled()
        {
            lock (sync)
            {
                if (installed) return;
                installed = true;
            }
            Application.AddMessageFilter(new InputMessageFilter());
        }

        public static Keys[] GetKeysDown()
        {
            lock (sync) return keysDown.ToArray();
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    SetKey(ToKey(m.WParam), true);
                    break;
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    SetKey(ToKey(m.WParam), false);
                    break;
            }
            return false;
        }

        private static void SetKey(Keys key, bool down)
        {
            lock (sync)
            {
                if (down && !keysDown.Contains(key)) keysDown.Add(key);
                if (!down) keysDown.Remove(key);
            }
        }

        private static Keys ToKey(IntPtr wParam)
        {
            // Key messages name the shift, control and alt keys without a side; count them as left.
            int code = (int)(wParam.ToInt64() & 0xFF);
            switch (code)
            {
                // RightShift, RightControl and RightAlt therefore never show as down here, while
                // XNA reports them.
                case VK_SHIFT: return Keys.LeftShift;
                case VK_CONTROL: return Keys.LeftControl;
                case VK_MENU: return Keys.LeftAlt;
                default: return (Keys)code;
            }
        }
    }
}
