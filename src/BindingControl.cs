/*
 * Shows one action name beside three buttons, each holding one input binding for that action.
 * Clicking a button opens a modal BindingInputA dialog centred on that button. The dialog is given
 * the button's current binding and whatever FormKeyboardMouse reference SetKeyboardMouse stored,
 * which is null if it was never called. If the dialog returns a binding, it is stored in that
 * slot. Hovering any button bolds the action label until the pointer leaves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Launcher
{
    public partial class BindingControl : UserControl
    {
        public BindingControl()
        {
            this.InitializeComponent();

            // Index 0 to 2 maps to ButtonBind1 to ButtonBind3, and the click handler, GetBinding
            // and SetBinding all rely on this order.
            m_Buttons[0] = this.ButtonBind1;
            m_Buttons[1] = this.ButtonBind2;
            m_Buttons[2] = this.ButtonBind3;

            for (int i = 0; i < m_Bindings.Length; i++)
            {
                // Every slot starts with a default Binding so GetBinding has a value before any
                // SetBinding call, while the button captions keep their designer text "-".
                m_Bindings[i] = new Binding();
            }
        }

        /// <summary>
        /// 绑定了几个键盘鼠标事件
        /// </summary>
        public const int MAPPING_NUM = 3;

        FormKeyboardMouse m_KeyboardMouse = null;

        public Binding.GamePad GamePad 
        {
            get { return m_GamePad; }
            set { m_GamePad = value; }
        }
        private Binding.GamePad m_GamePad = Binding.GamePad.None;
        private Binding[] m_Bindings = new Binding[MAPPING_NUM];

        public Button[] m_Buttons = new Button[MAPPING_NUM];
        
        public void SetKeyboardMouse(FormKeyboardMouse keyboardMouse)
        {
            m_KeyboardMouse = keyboardMouse;
        }
        
        public void SetActionName(string name)
        {
            ActionName.Text = name;
        }

        // 绑定某个键
        private void ButtonBind_Click(object sender, EventArgs e)
        {
            // Any sender other than ButtonBind2 or ButtonBind3 falls through to index 0, which is
            // ButtonBind1.
            int indexSender = 0;
            if (sender == ButtonBind2)
            {
                indexSender = 1;
            }
            if (sender == ButtonBind3)
            {
                indexSender = 2;
            }

            // 准备输入窗口的摆放位置
            Point location = this.PointToScreen(new Point(
                m_Buttons[indexSender].Left + m_Buttons[indexSender].Width / 2,
                m_Buttons[indexSender].Top + m_Buttons[indexSender].Height / 2));
            
            BindingInputA bindingInput = new BindingInputA();
            bindingInput.SetKeyboardMouse(m_KeyboardMouse);
            bindingInput.SetPreBinding(GetBinding(indexSender));

            // Subtracting half the dialog's size puts its centre on the button's centre. For
            // example, a 200x100 dialog with the button centre at screen (800,400) is placed at
            // (700,350).
            location.X -= bindingInput.Width / 2;
            location.Y -= bindingInput.Height / 2;
            bindingInput.StartPosition = FormStartPosition.Manual;
            bindingInput.Location = location;

            bindingInput.ShowDialog();

            // If the dialog leaves m_Binding null, the previous binding and caption stay as they
            // were.
            if (bindingInput.m_Binding != null)
            {
                SetBinding(indexSender, bindingInput.m_Binding);
            }
            bindingInput.Dispose();
        }
        
        // 方法

        /// <summary>
        /// 获取触发此Control的键
        /// </summary>
        /// <param name="index">指定键</param>
        /// <returns></returns>
        public Binding GetBinding(int index)
        {
            return m_Bindings[index];
        }

        /// <summary>
        /// 设置Control界面和触发此Control的键
        /// </summary>
        /// <param name="index">指定键</param>
        /// <param name="binding">新绑定的键</param>
        public void SetBinding(int index, Binding binding)
        {
            m_Bindings[index] = binding;
            // The button caption is refreshed from the new binding's ToString, so it always
            // reflects the stored value.
            m_Buttons[index].Text = binding.ToString();
        }


        public void SetBindings(Binding[] bindings)
        {
            for (int i = 0; i < MAPPING_NUM; i++)
            {
                // A shorter input resets the remaining slots to a default Binding, and entries
                // past MAPPING_NUM are ignored. For example, two bindings fill slots 0 and 1, and
                // slot 2 becomes new Binding().
                if (i < bindings.Length)
                {
                    SetBinding(i, bindings[i]);
                }
                else
                {
                    SetBinding(i, new Binding());
                }
            }
        }

        public void SetBindings(List<Binding> bindings)
        {
            SetBindings(bindings.ToArray());
        }

        private void ButtonBind_MouseEnter(object sender, EventArgs e)
        {
            // Each hover builds a new bold Font from the label's current one, so the font it
            // replaces is released below.
            Font oldFont = ActionName.Font;
            ActionName.Font = new Font(oldFont, FontStyle.Bold);
            // The first font is the inherited one, not ours to dispose.
            if (oldFont != Font)
            {
                oldFont.Dispose();
            }
        }

        private void ButtonBind_MouseLeave(object sender, EventArgs e)
        {
            Font oldFont = ActionName.Font;
            // Mirrors the hover handler, restoring regular style with a fresh Font.
            ActionName.Font = new Font(oldFont, FontStyle.Regular);
            // The first font is the inherited one, not ours to dispose.
            if (oldFont != Font)
            {
                oldFont.Dispose();
            }
        }
    }
}
