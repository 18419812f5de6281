using System.Windows.Forms;
using System.ComponentModel;

namespace Launcher
{
    partial class BindingInput
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.Button buttonUnbind;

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
            this.labelDesc = new System.Windows.Forms.Label();
            this.buttonUnbind = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDesc
            // 
            this.labelDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDesc.Location = new System.Drawing.Point(0, 0);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(284, 95);
            this.labelDesc.TabIndex = 0;
            this.labelDesc.Text = "Enter the new binding \r\n(key, mouse button, or mouse wheel)";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDesc_MouseDown);
            // 
            // buttonUnbind
            // 
            this.buttonUnbind.Location = new System.Drawing.Point(203, 66);
            this.buttonUnbind.Name = "buttonUnbind";
            this.buttonUnbind.Size = new System.Drawing.Size(75, 23);
            this.buttonUnbind.TabIndex = 1;
            this.buttonUnbind.TabStop = false;
            this.buttonUnbind.Text = "Unbind";
            this.buttonUnbind.UseVisualStyleBackColor = true;
            this.buttonUnbind.Click += new System.EventHandler(this.buttonUnbind_Click);
            // 
            // BindingInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 95);
            this.Controls.Add(this.buttonUnbind);
            this.Controls.Add(this.labelDesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "BindingInput";
            this.Text = "BindingInput";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BindingInput_FormClosed);
            this.Shown += new System.EventHandler(this.BindingInput_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
