/*
 * Shows a borderless, topmost dialog that captures one key, mouse button or wheel notch into
 * m_Binding and refuses values that are already in use. Before showing it, the caller passes a
 * FormKeyboardMouse and the binding being replaced. The FormKeyboardMouse decides whether the
 * cursor is clipped and whether a binding already exists. Each input writes into m_Binding and
 * then calls CheckDuplication, which either lets the dialog close or shows a red warning.
 * TickTimer hides that warning after 20 ticks. After the dialog closes, m_Binding holds the new
 * value, an empty Binding after Unbind, or null after Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Launcher
{
    public partial class BindingInputA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saved on every Shown, but restored in FormClosed only when IsMouseClip is set.
        /// </summary>
        private System.Drawing.Rectangle m_PreClip;
        private FormKeyboardMouse m_KeyboardMouse;
        /// <summary>
        /// Number of timer ticks left before the duplicate warning hides; 0 means no warning is
        /// showing.
        /// </summary>
        private int m_WarningTimer;
        /// <summary>
        /// Binding being replaced; entering it again is accepted even though it already exists.
        /// </summary>
        private Binding m_PreBinding;

        public Binding m_Binding = new Binding();

        // virtual key code
        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(System.Windows.Forms.Keys vKey);

        //=========================================================
        // LifeCycle
        //=========================================================
        public BindingInputA()
        {
            InitializeComponent();
            MouseWheel += new System.Windows.Forms.MouseEventHandler(BindingInputA_MouseWheel);
            PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(BindingInputA_PreviewKeyDown);
            MouseDown += new MouseEventHandler(EventMouseDown);
            // The labels receive their own mouse events, so each one forwards to the same handler
            // as the form. The buttons are not wired this way and keep their Click behavior.
            labelMessage.MouseDown += new MouseEventHandler(EventMouseDown);
            labelWarning.MouseDown += new MouseEventHandler(EventMouseDown);
            labelDuplicate.MouseDown += new MouseEventHandler(EventMouseDown);

            // The warning labels stay hidden or empty until CheckDuplication fills them.
            labelWarning.Visible = false;
            labelDuplicate.Text = "";
        }

        //=========================================================
        // Setter
        //=========================================================
        public void SetKeyboardMouse(FormKeyboardMouse keyboardMouse)
        {
            // If this is never set, the cursor is not clipped and no duplicate check is made.
            m_KeyboardMouse = keyboardMouse;
        }

        public void SetPreBinding(Binding bind)
        {
            // If this is never set, re-entering the current binding is checked like any other
            // input.
            m_PreBinding = bind;
        }

        //=========================================================
        // EventHandler
        //=========================================================
        private void BindingInputA_Shown(object sender, EventArgs e)
        {
            // Lock mouse on full screen mode
            m_PreClip = System.Windows.Forms.Cursor.Clip;
            // The clip is applied only when the FormKeyboardMouse asks for it.
            if ((m_KeyboardMouse != null) && m_KeyboardMouse.IsMouseClip)
            {
                System.Windows.Forms.Cursor.Clip = Bounds;
            }

            // Language Setting
            ControlExtensions.ForAllControls(this, c => { c.Text = Translator.translate(c.Text); });
        }

        /// <summary>
        /// Returns true when the dialog may close. The result is false only when m_Binding differs
        /// from the previous binding and IsBindingExist reports it is already in use.
        /// </summary>
        private bool CheckDuplication()
        {
            // Allow same binding
            if ((m_PreBinding != null) && m_PreBinding.Equals(m_Binding))
            {
                return true;
            }

            // Check key duplication
            if ((m_KeyboardMouse != null) && m_KeyboardMouse.IsBindingExist(m_Binding))
            {
                labelWarning.Visible = true;
                labelDuplicate.Text = m_Binding.ToString();
                // TickTimer keeps the default 100 ms interval, so 20 ticks is about 2 seconds;
                // another duplicate restarts the count at 20.
                m_WarningTimer = 20; // about 2 sec
                return false;
            }

            return true;
        }

        private void EventMouseDown(object sender, MouseEventArgs e)
        {
            // If CheckDuplication rejects the value, m_Binding keeps it and the dialog stays open
            // until the next input sets it again.
            m_Binding.SetMouse(e.Button);
            if (CheckDuplication())
            {
                Close();
            }
        }

        private void BindingInputA_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the sign of Delta matters: +120 gives WheelUp, and zero or any negative value
            // gives WheelDown.
            m_Binding.SetMouse(e.Delta > 0 ? Binding.Mouse.WheelUp : Binding.Mouse.WheelDown);
            if (CheckDuplication())
            {
                Close();
            }
        }

        private void BindingInputA_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            Keys key = e.KeyCode;

            // Tab and the arrow keys (Left..Down covers Left, Up, Right and Down) normally move
            // focus between controls. Marking them as input keys lets them be bound. The test uses
            // the raw KeyCode, before the left/right resolution below.
            if (
                (key == Keys.Tab) ||
                (key >= Keys.Left) && (key <= Keys.Down)
                )
            {
                // Receive Tab and arrow keys as input keys
                e.IsInputKey = true;
            }

            // For L-R distinction
            if (key == Keys.ShiftKey)
            {
                // GetAsyncKeyState is negative while a key is held. The right side is tested last,
                // so it wins when both sides are down. If neither side reads as down, the generic
                // code is kept.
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

            // A key that IsValidKey rejects is ignored, and the dialog keeps waiting.
            if(Binding.IsValidKey(key))
            {
                m_Binding.SetKey(key);
                if (CheckDuplication())
                {
                    Close();
                }
            }
        }

        private void BindingInputA_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Mirrors the condition in Shown, so the clip is restored only when it was set.
            if ((m_KeyboardMouse != null) && m_KeyboardMouse.IsMouseClip)
            {
                System.Windows.Forms.Cursor.Clip = m_PreClip;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // null tells the caller that nothing was chosen, as opposed to the empty Binding that
            // Unbind returns.
            m_Binding = null;
            Close();
        }

        private void buttonUnbind_Click(object sender, EventArgs e)
        {
            m_Binding = new Binding();
            Close();
        }

        private void TickTimer_Tick(object sender, EventArgs e)
        {
            // The timer runs all the time, but only a positive counter counts down; reaching 0
            // hides the warning and clears the duplicate text.
            if(m_WarningTimer > 0)
            {
                m_WarningTimer -= 1;
                if(m_WarningTimer == 0)
                {
                    labelWarning.Visible = false;
                    labelDuplicate.Text = "";
                }
            }
        }
    }
}
