/*
 * Shows a borderless dialog that waits for one key, mouse button or wheel notch, stores it in
 * m_Binding and closes. While it is shown the cursor is held inside the dialog: Shown saves the
 * old clip rectangle and FormClosed puts it back. Key presses arrive through PreviewKeyDown, where
 * a generic Shift, Ctrl or Alt code is turned into its left or right form. A key closes the dialog
 * only if Binding.IsValidKey accepts it. Unbind closes it with a fresh, empty Binding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Launcher
{
    public partial class BindingInput : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clip rectangle in effect before the dialog appeared, saved in Shown and restored in
        /// FormClosed.
        /// </summary>
        private System.Drawing.Rectangle m_PreClip;

        /// <summary>
        /// The caller reads the result here after the dialog closes.
        /// </summary>
        public Binding m_Binding = new Binding();

        // virtual key code
        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(System.Windows.Forms.Keys vKey);

        //=========================================================
        // LifeCycle
        //=========================================================
        public BindingInput()
        {
            InitializeComponent();
            MouseWheel += new System.Windows.Forms.MouseEventHandler(BindingInput_MouseWheel);
            PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(BindingInput_PreviewKeyDown);
        }

        private void BindingInput_Shown(object sender, EventArgs e)
        {
            m_PreClip = System.Windows.Forms.Cursor.Clip;
            // Bounds is in screen coordinates, as Cursor.Clip expects, so the pointer stays inside
            // the dialog until FormClosed.
            System.Windows.Forms.Cursor.Clip = Bounds;
        }

        private void labelDesc_MouseDown(object sender, MouseEventArgs e)
        {
            // labelDesc is docked to fill the client area, so its MouseDown is the one that
            // receives clicks; a click on Unbind goes to that button's Click handler instead.
            m_Binding.SetMouse(e.Button);
            Close();
        }

        private void BindingInput_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the sign of Delta matters: one notch up (+120) gives WheelUp, and zero or any
            // negative value gives WheelDown.
            m_Binding.SetMouse(e.Delta > 0 ? Binding.Mouse.WheelUp : Binding.Mouse.WheelDown);
            Close();
        }

        private void BindingInput_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            Keys key = e.KeyCode;

            // KeyCode does not say which side Shift, Ctrl or Alt came from. GetAsyncKeyState is
            // negative while a key is held. The right side is tested second, so it wins when both
            // sides are down. If neither side reads as down, the generic code is kept.
            if(key == Keys.ShiftKey)
            {
                if (GetAsyncKeyState(Keys.LShiftKey) < 0)
                {
                    key = Keys.LShiftKey;
                }
                if (GetAsyncKeyState(Keys.RShiftKey) < 0)
                {
                    key = Keys.RShiftKey;
                }
            }
            else if (key == Keys.ControlKey)
            {
                if (GetAsyncKeyState(Keys.LControlKey) < 0)
                {
                    key = Keys.LControlKey;
                }
                if (GetAsyncKeyState(Keys.RControlKey) < 0)
                {
                    key = Keys.RControlKey;
                }
            }
            else if (key == Keys.Menu)
            {
                if (GetAsyncKeyState(Keys.LMenu) < 0)
                {
                    key = Keys.LMenu;
                }
                if (GetAsyncKeyState(Keys.RMenu) < 0)
                {
                    key = Keys.RMenu;
                }
            }

            // A key that IsValidKey rejects is ignored, and the dialog stays open for another
            // input.
            if (Binding.IsValidKey(key))
            {
                m_Binding.SetKey(key);
                Close();
            }
        }

        private void BindingInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Cursor.Clip = m_PreClip;
        }

        private void buttonUnbind_Click(object sender, EventArgs e)
        {
            m_Binding = new Binding();
            Close();
        }
    }
}
