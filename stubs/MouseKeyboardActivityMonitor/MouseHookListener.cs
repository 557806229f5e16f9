// Stand-in for the MouseKeyboardActivityMonitor library: there are no global hooks here, so while
// Enabled it reports mouse presses in all of this program's windows; only the members the program uses.
using System;
using System.Windows.Forms;
using MouseKeyboardActivityMonitor.WinApi;

namespace MouseKeyboardActivityMonitor.WinApi
{
    /// <summary>The hook source that a listener is made with.</summary>
    public class GlobalHooker { }
}

namespace MouseKeyboardActivityMonitor
{
    public class MouseHookListener : IMessageFilter, IDisposable
    {
        private bool enabled;

        public MouseHookListener(GlobalHooker hooker) { }

        public event MouseEventHandler MouseDown;

        public bool Enabled
        {
            get => enabled;
            set
            {
                if (value == enabled) return;
                enabled = value;
                if (value) Application.AddMessageFilter(this); else Application.RemoveMessageFilter(this);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button;
            switch (m.Msg)
            {
                case 0x201: case 0xA1: button = MouseButtons.Left; break;
                case 0x204: case 0xA4: button = MouseButtons.Right; break;
                case 0x207: case 0xA7: button = MouseButtons.Middle; break;
                default: return false;
            }
            var p = Cursor.Position;
            MouseDown?.Invoke(this, new MouseEventArgs(button, 1, p.X, p.Y, 0));
            return false;
        }

        public void Dispose() { Enabled = false; }
    }
}
