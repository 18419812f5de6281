namespace Launcher
{
    partial class LauncherForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherForm));
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.labelRes = new System.Windows.Forms.Label();
            this.buttonSaveLaunch = new System.Windows.Forms.Button();
            this.buttonSaveQuit = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMSAA = new System.Windows.Forms.Label();
            this.comboBoxMSAA = new System.Windows.Forms.ComboBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.checkBoxVSync = new System.Windows.Forms.CheckBox();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.labelExpandType = new System.Windows.Forms.Label();
            this.comboBoxExpandType = new System.Windows.Forms.ComboBox();
            this.groupBoxIQ = new System.Windows.Forms.GroupBox();
            this.checkBoxSSR = new System.Windows.Forms.CheckBox();
            this.checkBoxSSAO = new System.Windows.Forms.CheckBox();
            this.comboBoxShadows = new System.Windows.Forms.ComboBox();
            this.labelShadowResolution = new System.Windows.Forms.Label();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.buttonController = new System.Windows.Forms.Button();
            this.buttonKeyboardMouse = new System.Windows.Forms.Button();
            this.labelControl = new System.Windows.Forms.Label();
            this.comboBoxControl = new System.Windows.Forms.ComboBox();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.labelSensitivity = new System.Windows.Forms.Label();
            this.checkBoxSkipLogos = new System.Windows.Forms.CheckBox();
            this.checkBoxMoveCameraWithMouse = new System.Windows.Forms.CheckBox();
            this.trackBarSensitivity = new System.Windows.Forms.TrackBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxPresets = new System.Windows.Forms.GroupBox();
            this.buttonMaximum = new System.Windows.Forms.Button();
            this.buttonHigh = new System.Windows.Forms.Button();
            this.buttonConsole = new System.Windows.Forms.Button();
            this.buttonPortable = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelSystemInfo = new System.Windows.Forms.Label();
            this.groupBoxDisplay.SuspendLayout();
            this.groupBoxIQ.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).BeginInit();
            this.groupBoxPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(72, 17);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(160, 20);
            this.comboBoxResolution.TabIndex = 0;
            this.comboBoxResolution.Enter += new System.EventHandler(this.ShowResolutionInfo);
            this.comboBoxResolution.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.comboBoxResolution.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowResolutionInfo);
            this.comboBoxResolution.MouseHover += new System.EventHandler(this.comboBoxResolution_MouseHover);
            // 
            // labelRes
            // 
            this.labelRes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRes.Location = new System.Drawing.Point(6, 17);
            this.labelRes.Name = "labelRes";
            this.labelRes.Size = new System.Drawing.Size(60, 19);
            this.labelRes.TabIndex = 0;
            this.labelRes.Text = "Resolution";
            this.labelRes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRes.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.labelRes.MouseHover += new System.EventHandler(this.comboBoxResolution_MouseHover);
            // 
            // buttonSaveLaunch
            // 
            this.buttonSaveLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveLaunch.Location = new System.Drawing.Point(683, 509);
            this.buttonSaveLaunch.Name = "buttonSaveLaunch";
            this.buttonSaveLaunch.Size = new System.Drawing.Size(97, 21);
            this.buttonSaveLaunch.TabIndex = 8;
            this.buttonSaveLaunch.Text = "Save_and_Launch";
            this.buttonSaveLaunch.UseVisualStyleBackColor = true;
            this.buttonSaveLaunch.Click += new System.EventHandler(this.buttonSaveLaunch_Click);
            // 
            // buttonSaveQuit
            // 
            this.buttonSaveQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveQuit.Location = new System.Drawing.Point(587, 509);
            this.buttonSaveQuit.Name = "buttonSaveQuit";
            this.buttonSaveQuit.Size = new System.Drawing.Size(90, 21);
            this.buttonSaveQuit.TabIndex = 7;
            this.buttonSaveQuit.Text = "Save_and_Quit";
            this.buttonSaveQuit.UseVisualStyleBackColor = true;
            this.buttonSaveQuit.Click += new System.EventHandler(this.buttonSaveQuit_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(491, 509);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 21);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMSAA
            // 
            this.labelMSAA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMSAA.Location = new System.Drawing.Point(6, 43);
            this.labelMSAA.Name = "labelMSAA";
            this.labelMSAA.Size = new System.Drawing.Size(103, 19);
            this.labelMSAA.TabIndex = 2;
            this.labelMSAA.Text = "Anti_Aliasing";
            this.labelMSAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMSAA.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.labelMSAA.MouseHover += new System.EventHandler(this.labelMSAA_MouseHover);
            // 
            // comboBoxMSAA
            // 
            this.comboBoxMSAA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSAA.FormattingEnabled = true;
            this.comboBoxMSAA.Location = new System.Drawing.Point(115, 43);
            this.comboBoxMSAA.Name = "comboBoxMSAA";
            this.comboBoxMSAA.Size = new System.Drawing.Size(117, 20);
            this.comboBoxMSAA.TabIndex = 1;
            this.comboBoxMSAA.Enter += new System.EventHandler(this.ShowMSAAInfo);
            this.comboBoxMSAA.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.comboBoxMSAA.MouseHover += new System.EventHandler(this.labelMSAA_MouseHover);
            this.comboBoxMSAA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowMSAAInfo);
            // 
            // labelMode
            // 
            this.labelMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMode.Location = new System.Drawing.Point(4, 18);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(105, 19);
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "Screen_Mode";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Location = new System.Drawing.Point(115, 17);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(117, 20);
            this.comboBoxMode.TabIndex = 0;
            this.comboBoxMode.Enter += new System.EventHandler(this.ShowScreenModeInfo);
            this.comboBoxMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowScreenModeInfo);
            // 
            // checkBoxVSync
            // 
            this.checkBoxVSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVSync.Checked = true;
            this.checkBoxVSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVSync.Location = new System.Drawing.Point(6, 69);
            this.checkBoxVSync.Name = "checkBoxVSync";
            this.checkBoxVSync.Size = new System.Drawing.Size(226, 16);
            this.checkBoxVSync.TabIndex = 2;
            this.checkBoxVSync.Text = "Vertical_Synchronization";
            this.checkBoxVSync.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVSync.UseVisualStyleBackColor = true;
            this.checkBoxVSync.Enter += new System.EventHandler(this.ShowVSyncInfo);
            this.checkBoxVSync.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.checkBoxVSync.MouseHover += new System.EventHandler(this.checkBoxVSync_MouseHover);
            this.checkBoxVSync.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowVSyncInfo);
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Controls.Add(this.labelExpandType);
            this.groupBoxDisplay.Controls.Add(this.checkBoxVSync);
            this.groupBoxDisplay.Controls.Add(this.comboBoxMode);
            this.groupBoxDisplay.Controls.Add(this.labelMode);
            this.groupBoxDisplay.Controls.Add(this.comboBoxExpandType);
            this.groupBoxDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxDisplay.Location = new System.Drawing.Point(3, 58);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new System.Drawing.Size(238, 97);
            this.groupBoxDisplay.TabIndex = 1;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "Display";
            // 
            // labelExpandType
            // 
            this.labelExpandType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExpandType.Location = new System.Drawing.Point(6, 45);
            this.labelExpandType.Name = "labelExpandType";
            this.labelExpandType.Size = new System.Drawing.Size(103, 19);
            this.labelExpandType.TabIndex = 0;
            this.labelExpandType.Text = "_Aspect_Ratio";
            this.labelExpandType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExpandType.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.labelExpandType.MouseHover += new System.EventHandler(this.comboBoxExpandType_MouseHover);
            // 
            // comboBoxExpandType
            // 
            this.comboBoxExpandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExpandType.FormattingEnabled = true;
            this.comboBoxExpandType.Location = new System.Drawing.Point(115, 43);
            this.comboBoxExpandType.Name = "comboBoxExpandType";
            this.comboBoxExpandType.Size = new System.Drawing.Size(117, 20);
            this.comboBoxExpandType.TabIndex = 1;
            this.comboBoxExpandType.Enter += new System.EventHandler(this.ShowExpandTypeInfo);
            this.comboBoxExpandType.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.comboBoxExpandType.MouseHover += new System.EventHandler(this.comboBoxExpandType_MouseHover);
            this.comboBoxExpandType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowExpandTypeInfo);
            // 
            // groupBoxIQ
            // 
            this.groupBoxIQ.Controls.Add(this.checkBoxSSR);
            this.groupBoxIQ.Controls.Add(this.checkBoxSSAO);
            this.groupBoxIQ.Controls.Add(this.comboBoxResolution);
            this.groupBoxIQ.Controls.Add(this.labelRes);
            this.groupBoxIQ.Controls.Add(this.labelMSAA);
            this.groupBoxIQ.Controls.Add(this.comboBoxMSAA);
            this.groupBoxIQ.Controls.Add(this.comboBoxShadows);
            this.groupBoxIQ.Controls.Add(this.labelShadowResolution);
            this.groupBoxIQ.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxIQ.Location = new System.Drawing.Point(3, 161);
            this.groupBoxIQ.Name = "groupBoxIQ";
            this.groupBoxIQ.Size = new System.Drawing.Size(238, 121);
            this.groupBoxIQ.TabIndex = 2;
            this.groupBoxIQ.TabStop = false;
            this.groupBoxIQ.Text = "Image_Quality";
            // 
            // checkBoxSSR
            // 
            this.checkBoxSSR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSSR.Checked = true;
            this.checkBoxSSR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSSR.Location = new System.Drawing.Point(164, 95);
            this.checkBoxSSR.Name = "checkBoxSSR";
            this.checkBoxSSR.Size = new System.Drawing.Size(68, 17);
            this.checkBoxSSR.TabIndex = 4;
            this.checkBoxSSR.Text = "SSR";
            this.checkBoxSSR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSSR.UseVisualStyleBackColor = true;
            this.checkBoxSSR.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.checkBoxSSR.MouseHover += new System.EventHandler(this.checkBoxSSR_MouseHover);
            // 
            // checkBoxSSAO
            // 
            this.checkBoxSSAO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSSAO.Checked = true;
            this.checkBoxSSAO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSSAO.Location = new System.Drawing.Point(91, 95);
            this.checkBoxSSAO.Name = "checkBoxSSAO";
            this.checkBoxSSAO.Size = new System.Drawing.Size(67, 17);
            this.checkBoxSSAO.TabIndex = 3;
            this.checkBoxSSAO.Text = "SSAO";
            this.checkBoxSSAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSSAO.UseVisualStyleBackColor = true;
            this.checkBoxSSAO.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.checkBoxSSAO.MouseHover += new System.EventHandler(this.checkBoxSSAO_MouseHover);
            // 
            // comboBoxShadows
            // 
            this.comboBoxShadows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShadows.FormattingEnabled = true;
            this.comboBoxShadows.Location = new System.Drawing.Point(115, 69);
            this.comboBoxShadows.Name = "comboBoxShadows";
            this.comboBoxShadows.Size = new System.Drawing.Size(117, 20);
            this.comboBoxShadows.TabIndex = 2;
            this.comboBoxShadows.Enter += new System.EventHandler(this.ShowShadowInfo);
            this.comboBoxShadows.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.comboBoxShadows.MouseHover += new System.EventHandler(this.labelShadowResolution_MouseHover);
            this.comboBoxShadows.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowShadowInfo);
            // 
            // labelShadowResolution
            // 
            this.labelShadowResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelShadowResolution.Location = new System.Drawing.Point(4, 68);
            this.labelShadowResolution.Name = "labelShadowResolution";
            this.labelShadowResolution.Size = new System.Drawing.Size(105, 19);
            this.labelShadowResolution.TabIndex = 0;
            this.labelShadowResolution.Text = "Shadow_Resolution";
            this.labelShadowResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelShadowResolution.MouseLeave += new System.EventHandler(this.mouseLeave_DefaultImage);
            this.labelShadowResolution.MouseHover += new System.EventHandler(this.labelShadowResolution_MouseHover);
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.buttonController);
            this.groupBoxInput.Controls.Add(this.buttonKeyboardMouse);
            this.groupBoxInput.Controls.Add(this.labelControl);
            this.groupBoxInput.Controls.Add(this.comboBoxControl);
            this.groupBoxInput.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxInput.Location = new System.Drawing.Point(247, 59);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(200, 97);
            this.groupBoxInput.TabIndex = 3;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Input";
            // 
            // buttonController
            // 
            this.buttonController.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonController.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonController.Location = new System.Drawing.Point(6, 43);
            this.buttonController.Name = "buttonController";
            this.buttonController.Size = new System.Drawing.Size(188, 21);
            this.buttonController.TabIndex = 1;
            this.buttonController.Text = "Remap_Controller_Buttons";
            this.buttonController.UseVisualStyleBackColor = true;
            this.buttonController.Click += new System.EventHandler(this.buttonController_Click);
            this.buttonController.Enter += new System.EventHandler(this.ShowControllerInfo);
            this.buttonController.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowControllerInfo);
            // 
            // buttonKeyboardMouse
            // 
            this.buttonKeyboardMouse.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonKeyboardMouse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonKeyboardMouse.Location = new System.Drawing.Point(6, 70);
            this.buttonKeyboardMouse.Name = "buttonKeyboardMouse";
            this.buttonKeyboardMouse.Size = new System.Drawing.Size(188, 21);
            this.buttonKeyboardMouse.TabIndex = 2;
            this.buttonKeyboardMouse.Text = "Configure_Mouse/Keyboard_Controls";
            this.buttonKeyboardMouse.UseVisualStyleBackColor = true;
            this.buttonKeyboardMouse.Click += new System.EventHandler(this.buttonKeyboardMouse_Click);
            this.buttonKeyboardMouse.Enter += new System.EventHandler(this.ShowKeyboardMouseInfo);
            this.buttonKeyboardMouse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowKeyboardMouseInfo);
            // 
            // labelControl
            // 
            this.labelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl.Location = new System.Drawing.Point(11, 17);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(75, 19);
            this.labelControl.TabIndex = 0;
            this.labelControl.Text = "Button_Prompts";
            this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxControl
            // 
            this.comboBoxControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl.FormattingEnabled = true;
            this.comboBoxControl.Location = new System.Drawing.Point(92, 17);
            this.comboBoxControl.Name = "comboBoxControl";
            this.comboBoxControl.Size = new System.Drawing.Size(102, 20);
            this.comboBoxControl.TabIndex = 0;
            this.comboBoxControl.Enter += new System.EventHandler(this.ShowControlInfo);
            this.comboBoxControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowControlInfo);
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.labelSensitivity);
            this.groupBoxGeneral.Controls.Add(this.checkBoxSkipLogos);
            this.groupBoxGeneral.Controls.Add(this.checkBoxMoveCameraWithMouse);
            this.groupBoxGeneral.Controls.Add(this.trackBarSensitivity);
            this.groupBoxGeneral.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxGeneral.Location = new System.Drawing.Point(247, 161);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(200, 96);
            this.groupBoxGeneral.TabIndex = 5;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General";
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.Location = new System.Drawing.Point(4, 33);
            this.labelSensitivity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSensitivity.Name = "labelSensitivity";
            this.labelSensitivity.Size = new System.Drawing.Size(75, 29);
            this.labelSensitivity.TabIndex = 3;
            this.labelSensitivity.Text = "Camera_Mouse_Sensitivity";
            this.labelSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxSkipLogos
            // 
            this.checkBoxSkipLogos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSkipLogos.Location = new System.Drawing.Point(11, 69);
            this.checkBoxSkipLogos.Name = "checkBoxSkipLogos";
            this.checkBoxSkipLogos.Size = new System.Drawing.Size(183, 19);
            this.checkBoxSkipLogos.TabIndex = 2;
            this.checkBoxSkipLogos.Text = "Skip_Startup_Logos";
            this.checkBoxSkipLogos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSkipLogos.UseVisualStyleBackColor = true;
            this.checkBoxSkipLogos.Enter += new System.EventHandler(this.ShowSkipInfo);
            this.checkBoxSkipLogos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowSkipInfo);
            // 
            // checkBoxMoveCameraWithMouse
            // 
            this.checkBoxMoveCameraWithMouse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMoveCameraWithMouse.Location = new System.Drawing.Point(11, 14);
            this.checkBoxMoveCameraWithMouse.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxMoveCameraWithMouse.Name = "checkBoxMoveCameraWithMouse";
            this.checkBoxMoveCameraWithMouse.Size = new System.Drawing.Size(183, 16);
            this.checkBoxMoveCameraWithMouse.TabIndex = 0;
            this.checkBoxMoveCameraWithMouse.Text = "_Move_Camera_With_Mouse";
            this.checkBoxMoveCameraWithMouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMoveCameraWithMouse.UseVisualStyleBackColor = true;
            // 
            // trackBarSensitivity
            // 
            this.trackBarSensitivity.AutoSize = false;
            this.trackBarSensitivity.Location = new System.Drawing.Point(83, 34);
            this.trackBarSensitivity.Margin = new System.Windows.Forms.Padding(2);
            this.trackBarSensitivity.Maximum = 20;
            this.trackBarSensitivity.Name = "trackBarSensitivity";
            this.trackBarSensitivity.Size = new System.Drawing.Size(111, 29);
            this.trackBarSensitivity.TabIndex = 1;
            this.trackBarSensitivity.Value = 10;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupBoxPresets
            // 
            this.groupBoxPresets.Controls.Add(this.buttonMaximum);
            this.groupBoxPresets.Controls.Add(this.buttonHigh);
            this.groupBoxPresets.Controls.Add(this.buttonConsole);
            this.groupBoxPresets.Controls.Add(this.buttonPortable);
            this.groupBoxPresets.Location = new System.Drawing.Point(2, 8);
            this.groupBoxPresets.Name = "groupBoxPresets";
            this.groupBoxPresets.Size = new System.Drawing.Size(444, 44);
            this.groupBoxPresets.TabIndex = 0;
            this.groupBoxPresets.TabStop = false;
            this.groupBoxPresets.Text = "Presets";
            // 
            // buttonMaximum
            // 
            this.buttonMaximum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMaximum.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonMaximum.Location = new System.Drawing.Point(337, 16);
            this.buttonMaximum.Name = "buttonMaximum";
            this.buttonMaximum.Size = new System.Drawing.Size(100, 21);
            this.buttonMaximum.TabIndex = 3;
            this.buttonMaximum.Text = "Maximum";
            this.buttonMaximum.UseVisualStyleBackColor = true;
            this.buttonMaximum.Click += new System.EventHandler(this.buttonMaximum_Click);
            this.buttonMaximum.Enter += new System.EventHandler(this.ShowPresetsInfo);
            this.buttonMaximum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonHigh
            // 
            this.buttonHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHigh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonHigh.Location = new System.Drawing.Point(227, 16);
            this.buttonHigh.Name = "buttonHigh";
            this.buttonHigh.Size = new System.Drawing.Size(100, 21);
            this.buttonHigh.TabIndex = 2;
            this.buttonHigh.Text = "High";
            this.buttonHigh.UseVisualStyleBackColor = true;
            this.buttonHigh.Click += new System.EventHandler(this.buttonHigh_Click);
            this.buttonHigh.Enter += new System.EventHandler(this.ShowPresetsInfo);
            this.buttonHigh.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonConsole
            // 
            this.buttonConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConsole.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonConsole.Location = new System.Drawing.Point(116, 16);
            this.buttonConsole.Name = "buttonConsole";
            this.buttonConsole.Size = new System.Drawing.Size(100, 21);
            this.buttonConsole.TabIndex = 1;
            this.buttonConsole.Text = "Console";
            this.buttonConsole.UseVisualStyleBackColor = true;
            this.buttonConsole.Click += new System.EventHandler(this.buttonConsole_Click);
            this.buttonConsole.Enter += new System.EventHandler(this.ShowPresetsInfo);
            this.buttonConsole.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonPortable
            // 
            this.buttonPortable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPortable.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonPortable.Location = new System.Drawing.Point(6, 16);
            this.buttonPortable.Name = "buttonPortable";
            this.buttonPortable.Size = new System.Drawing.Size(100, 21);
            this.buttonPortable.TabIndex = 0;
            this.buttonPortable.Text = "Portable";
            this.buttonPortable.UseVisualStyleBackColor = true;
            this.buttonPortable.Click += new System.EventHandler(this.buttonPortable_Click);
            this.buttonPortable.Enter += new System.EventHandler(this.ShowPresetsInfo);
            this.buttonPortable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowPresetsInfo);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Launcher.Properties.Resources.default_001;
            this.pictureBox2.Location = new System.Drawing.Point(457, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(320, 480);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 26;
            this.pictureBox2.TabStop = false;
            // 
            // labelSystemInfo
            // 
            this.labelSystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSystemInfo.Location = new System.Drawing.Point(9, 463);
            this.labelSystemInfo.Name = "labelSystemInfo";
            this.labelSystemInfo.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.labelSystemInfo.Size = new System.Drawing.Size(209, 68);
            this.labelSystemInfo.TabIndex = 27;
            this.labelSystemInfo.Text = "systeminfo";
            this.labelSystemInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LauncherForm
            // 
            this.AcceptButton = this.buttonSaveLaunch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(784, 539);
            this.Controls.Add(this.labelSystemInfo);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBoxInput);
            this.Controls.Add(this.groupBoxPresets);
            this.Controls.Add(this.buttonSaveLaunch);
            this.Controls.Add(this.buttonSaveQuit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxGeneral);
            this.Controls.Add(this.groupBoxIQ);
            this.Controls.Add(this.groupBoxDisplay);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LauncherForm";
            this.Text = "ed9_configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Launcher_FormClosed);
            this.Load += new System.EventHandler(this.LauncherForm_Load);
            this.Shown += new System.EventHandler(this.Launcher_Shown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Launcher_MouseMove);
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxIQ.ResumeLayout(false);
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).EndInit();
            this.groupBoxPresets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.Label labelRes;
        private System.Windows.Forms.Button buttonSaveLaunch;
        private System.Windows.Forms.Button buttonSaveQuit;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMSAA;
        private System.Windows.Forms.ComboBox comboBoxMSAA;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.CheckBox checkBoxVSync;
        private System.Windows.Forms.GroupBox groupBoxDisplay;
        private System.Windows.Forms.GroupBox groupBoxIQ;
        private System.Windows.Forms.ComboBox comboBoxShadows;
        private System.Windows.Forms.Label labelShadowResolution;
        private System.Windows.Forms.GroupBox groupBoxInput;
        private System.Windows.Forms.Label labelControl;
        private System.Windows.Forms.ComboBox comboBoxControl;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.CheckBox checkBoxSkipLogos;
        private System.Windows.Forms.ComboBox comboBoxExpandType;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.GroupBox groupBoxPresets;
        private System.Windows.Forms.Button buttonPortable;
        private System.Windows.Forms.Button buttonMaximum;
        private System.Windows.Forms.Button buttonHigh;
        private System.Windows.Forms.Button buttonConsole;
        private System.Windows.Forms.Button buttonKeyboardMouse;
        private System.Windows.Forms.Button buttonController;
        private System.Windows.Forms.CheckBox checkBoxSSAO;
        private System.Windows.Forms.CheckBox checkBoxSSR;
        private System.Windows.Forms.CheckBox checkBoxMoveCameraWithMouse;
        private System.Windows.Forms.TrackBar trackBarSensitivity;
        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.Label labelExpandType;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelSystemInfo;
    }
}
