using System.Windows.Forms;
using System.ComponentModel;

namespace Launcher
{
    partial class BindingInputA
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Button buttonUnbind;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Timer TickTimer;
        private System.Windows.Forms.Label labelDuplicate;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelWarning = new System.Windows.Forms.Label();
            this.buttonUnbind = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.TickTimer = new System.Windows.Forms.Timer(this.components);
            this.labelDuplicate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(9, 23);
            this.labelMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(251, 21);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Enter_the_new_binding";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWarning
            // 
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(9, 44);
            this.labelWarning.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(251, 21);
            this.labelWarning.TabIndex = 1;
            this.labelWarning.Text = "Multiple";
            this.labelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUnbind
            // 
            this.buttonUnbind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUnbind.Location = new System.Drawing.Point(164, 90);
            this.buttonUnbind.Margin = new System.Windows.Forms.Padding(2);
            this.buttonUnbind.Name = "buttonUnbind";
            this.buttonUnbind.Size = new System.Drawing.Size(96, 21);
            this.buttonUnbind.TabIndex = 3;
            this.buttonUnbind.TabStop = false;
            this.buttonUnbind.Text = "Unbind";
            this.buttonUnbind.UseVisualStyleBackColor = true;
            this.buttonUnbind.Click += new System.EventHandler(this.buttonUnbind_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(64, 90);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 21);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TickTimer
            // 
            this.TickTimer.Enabled = true;
            this.TickTimer.Tick += new System.EventHandler(this.TickTimer_Tick);
            // 
            // labelDuplicate
            // 
            this.labelDuplicate.ForeColor = System.Drawing.Color.Red;
            this.labelDuplicate.Location = new System.Drawing.Point(9, 65);
            this.labelDuplicate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDuplicate.Name = "labelDuplicate";
            this.labelDuplicate.Size = new System.Drawing.Size(251, 21);
            this.labelDuplicate.TabIndex = 4;
            this.labelDuplicate.Text = "Duplicate";
            this.labelDuplicate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BindingInputA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(267, 119);
            this.ControlBox = false;
            this.Controls.Add(this.labelDuplicate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUnbind);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BindingInputA";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BindingInputA_FormClosed);
            this.Shown += new System.EventHandler(this.BindingInputA_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
