namespace Launcher
{
    partial class BindingControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ActionName = new System.Windows.Forms.Label();
            this.ButtonBind2 = new System.Windows.Forms.Button();
            this.ButtonBind1 = new System.Windows.Forms.Button();
            this.ButtonBind3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ActionName
            // 
            this.ActionName.Location = new System.Drawing.Point(0, 0);
            this.ActionName.Name = "ActionName";
            this.ActionName.Size = new System.Drawing.Size(228, 23);
            this.ActionName.TabIndex = 0;
            this.ActionName.Text = "ActionName";
            this.ActionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButtonBind2
            // 
            this.ButtonBind2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonBind2.Location = new System.Drawing.Point(353, 1);
            this.ButtonBind2.Name = "ButtonBind2";
            this.ButtonBind2.Size = new System.Drawing.Size(108, 18);
            this.ButtonBind2.TabIndex = 2;
            this.ButtonBind2.Text = "-";
            this.ButtonBind2.UseVisualStyleBackColor = true;
            this.ButtonBind2.Click += new System.EventHandler(this.ButtonBind_Click);
            this.ButtonBind2.MouseEnter += new System.EventHandler(this.ButtonBind_MouseEnter);
            this.ButtonBind2.MouseLeave += new System.EventHandler(this.ButtonBind_MouseLeave);
            // 
            // ButtonBind1
            // 
            this.ButtonBind1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonBind1.Location = new System.Drawing.Point(239, 1);
            this.ButtonBind1.Name = "ButtonBind1";
            this.ButtonBind1.Size = new System.Drawing.Size(108, 18);
            this.ButtonBind1.TabIndex = 1;
            this.ButtonBind1.Text = "-";
            this.ButtonBind1.UseVisualStyleBackColor = true;
            this.ButtonBind1.Click += new System.EventHandler(this.ButtonBind_Click);
            this.ButtonBind1.MouseEnter += new System.EventHandler(this.ButtonBind_MouseEnter);
            this.ButtonBind1.MouseLeave += new System.EventHandler(this.ButtonBind_MouseLeave);
            // 
            // ButtonBind3
            // 
            this.ButtonBind3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonBind3.Location = new System.Drawing.Point(467, 1);
            this.ButtonBind3.Name = "ButtonBind3";
            this.ButtonBind3.Size = new System.Drawing.Size(108, 18);
            this.ButtonBind3.TabIndex = 3;
            this.ButtonBind3.Text = "-";
            this.ButtonBind3.UseVisualStyleBackColor = true;
            this.ButtonBind3.Click += new System.EventHandler(this.ButtonBind_Click);
            this.ButtonBind3.MouseEnter += new System.EventHandler(this.ButtonBind_MouseEnter);
            this.ButtonBind3.MouseLeave += new System.EventHandler(this.ButtonBind_MouseLeave);
            // 
            // BindingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonBind1);
            this.Controls.Add(this.ButtonBind3);
            this.Controls.Add(this.ButtonBind2);
            this.Controls.Add(this.ActionName);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BindingControl";
            this.Size = new System.Drawing.Size(578, 20);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label ActionName;
        private System.Windows.Forms.Button ButtonBind2;
        private System.Windows.Forms.Button ButtonBind1;
        private System.Windows.Forms.Button ButtonBind3;
    }
}
