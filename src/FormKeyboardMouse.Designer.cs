namespace Launcher
{
	partial class FormKeyboardMouse
	{
		/// <summary>
		/// 必要なデザイナー変数
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップ
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナー サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.labelH1 = new System.Windows.Forms.Label();
			this.labelH2 = new System.Windows.Forms.Label();
			this.labelH3 = new System.Windows.Forms.Label();
			this.labelH4 = new System.Windows.Forms.Label();
			this.labelExplanation = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonDefaults = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel.Location = new System.Drawing.Point(1, 24);
			this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new System.Drawing.Size(584, 510);
			this.flowLayoutPanel.TabIndex = 4;
			// 
			// labelH1
			// 
			this.labelH1.Location = new System.Drawing.Point(15, -1);
			this.labelH1.Name = "labelH1";
			this.labelH1.Size = new System.Drawing.Size(198, 25);
			this.labelH1.TabIndex = 0;
			this.labelH1.Text = "Action";
			this.labelH1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelH2
			// 
			this.labelH2.Location = new System.Drawing.Point(219, -1);
			this.labelH2.Name = "labelH2";
			this.labelH2.Size = new System.Drawing.Size(108, 25);
			this.labelH2.TabIndex = 1;
			this.labelH2.Text = "Primary_Binding";
			this.labelH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelH3
			// 
			this.labelH3.Location = new System.Drawing.Point(333, -1);
			this.labelH3.Name = "labelH3";
			this.labelH3.Size = new System.Drawing.Size(108, 25);
			this.labelH3.TabIndex = 2;
			this.labelH3.Text = "Secondary_Binding";
			this.labelH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelH4
			// 
			this.labelH4.Location = new System.Drawing.Point(447, -1);
			this.labelH4.Name = "labelH4";
			this.labelH4.Size = new System.Drawing.Size(108, 25);
			this.labelH4.TabIndex = 3;
			this.labelH4.Text = "Tertiary_Binding";
			this.labelH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExplanation
			// 
			this.labelExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelExplanation.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelExplanation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExplanation.Location = new System.Drawing.Point(12, 529);
			this.labelExplanation.Name = "labelExplanation";
			this.labelExplanation.Padding = new System.Windows.Forms.Padding(4);
			this.labelExplanation.Size = new System.Drawing.Size(288, 44);
			this.labelExplanation.TabIndex = 7;
			this.labelExplanation.Text = "You_can_assign_up_to_3_bindings";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(521, 552);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 21);
			this.buttonOK.TabIndex = 11;
			this.buttonOK.Text = "Save";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(451, 552);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(64, 21);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonDefaults
			// 
			this.buttonDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDefaults.Location = new System.Drawing.Point(306, 552);
			this.buttonDefaults.Name = "buttonDefaults";
			this.buttonDefaults.Size = new System.Drawing.Size(135, 21);
			this.buttonDefaults.TabIndex = 9;
			this.buttonDefaults.Text = "Restore_Defaults";
			this.buttonDefaults.UseVisualStyleBackColor = true;
			this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
			// 
			// FormKeyboardMouse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(590, 581);
			this.Controls.Add(this.labelExplanation);
			this.Controls.Add(this.buttonDefaults);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelH4);
			this.Controls.Add(this.labelH3);
			this.Controls.Add(this.labelH2);
			this.Controls.Add(this.labelH1);
			this.Controls.Add(this.flowLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(597, 478);
			this.Name = "FormKeyboardMouse";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Mouse / Keyboard Controls Configuration";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKeyboardMouse_FormClosed);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
		private System.Windows.Forms.Label labelH1;
		private System.Windows.Forms.Label labelH2;
		private System.Windows.Forms.Label labelH3;
		private System.Windows.Forms.Label labelH4;
		private System.Windows.Forms.Label labelExplanation;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonDefaults;
	}
}
