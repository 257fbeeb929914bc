using System;
using System.Drawing;
using System.Windows.Forms;
namespace RENVOFEN {
	public class FormAudioConfig : Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkBoxRearLeft;
		private System.Windows.Forms.CheckBox checkBoxFrontLeft;
		private System.Windows.Forms.CheckBox checkBoxFrontRight;
		private System.Windows.Forms.CheckBox checkBoxRearRight;
		private System.Windows.Forms.CheckBox checkBoxCenter;
		private System.Windows.Forms.CheckBox checkBoxSubWoofer;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageChannels;
		private System.Windows.Forms.TabPage tabPageDelays;
		private System.Windows.Forms.TabPage tabPageOutput;
		private System.Windows.Forms.Label labelPreSet;
		private System.Windows.Forms.ComboBox comboBoxPreSet;
		private System.Windows.Forms.RadioButton radioButtonListener;
		private System.Windows.Forms.CheckBox checkBoxDealyFrontLeft;
		private System.Windows.Forms.CheckBox checkBoxDelayFrontRight;
		private System.Windows.Forms.NumericUpDown numericUpDownFrontRight;
		private System.Windows.Forms.NumericUpDown numericUpDownFrontLeft;
		private System.Windows.Forms.CheckBox checkBoxDelayCenter;
		private System.Windows.Forms.NumericUpDown numericUpDownCenter;
		private System.Windows.Forms.CheckBox checkBoxDelayRearRight;
		private System.Windows.Forms.NumericUpDown numericUpDownRearRight;
		private System.Windows.Forms.CheckBox checkBoxDelayRearLeft;
		private System.Windows.Forms.NumericUpDown numericUpDownRearLeft;
		private System.Windows.Forms.Label labelDelays;
		private System.Windows.Forms.CheckBox checkBoxAutoDelays;
		private System.Windows.Forms.Label labelNoticeRoomEditor;
		private System.Windows.Forms.Button buttonRoomEditor;
		private System.Windows.Forms.Label labelNoticeDelays;
		private System.Windows.Forms.CheckBox checkBoxExtraStereo;
		private System.Windows.Forms.NumericUpDown numericUpDownLiveEffect;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Label labelChannelsSurroundSettings;
		private System.Windows.Forms.CheckBox checkBoxMatrixDecoder;
		private System.Windows.Forms.CheckBox checkBoxEmulateCenter;
		private System.Windows.Forms.CheckBox checkBoxAutoDecode;
		private System.Windows.Forms.NumericUpDown numericUpDownSubCutHZ;
		private System.Windows.Forms.CheckBox checkBoxAutoEmulateSub;
		private System.Windows.Forms.CheckBox checkBoxNoiseReduction;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH1;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH6;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH5;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH4;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH3;
		private System.Windows.Forms.ComboBox comboBoxRerouteCH2;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH6;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH5;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH4;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH3;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH2;
		private System.Windows.Forms.CheckBox checkBoxRerouteCH1;
		private System.Windows.Forms.Label labelRoom;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceFrontLeft;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceFrontRight;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceRearLeft;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceRearRight;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceCenter;
		private System.Windows.Forms.Label labelDistanceFrontLeft;
		private System.Windows.Forms.Label labelDistanceFrontRight;
		private System.Windows.Forms.Label labelDistanceRearLeft;
		private System.Windows.Forms.Label labelDistanceRearRight;
		private System.Windows.Forms.Label labelDistanceCenter;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonTest;
		private System.Windows.Forms.Button buttonApply;
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAudioConfig));
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxRearLeft = new System.Windows.Forms.CheckBox();
			this.checkBoxFrontLeft = new System.Windows.Forms.CheckBox();
			this.checkBoxRearRight = new System.Windows.Forms.CheckBox();
			this.checkBoxFrontRight = new System.Windows.Forms.CheckBox();
			this.radioButtonListener = new System.Windows.Forms.RadioButton();
			this.checkBoxSubWoofer = new System.Windows.Forms.CheckBox();
			this.checkBoxCenter = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageChannels = new System.Windows.Forms.TabPage();
			this.numericUpDownLiveEffect = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAutoEmulateSub = new System.Windows.Forms.CheckBox();
			this.numericUpDownSubCutHZ = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAutoDecode = new System.Windows.Forms.CheckBox();
			this.checkBoxEmulateCenter = new System.Windows.Forms.CheckBox();
			this.checkBoxMatrixDecoder = new System.Windows.Forms.CheckBox();
			this.labelChannelsSurroundSettings = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.checkBoxExtraStereo = new System.Windows.Forms.CheckBox();
			this.labelPreSet = new System.Windows.Forms.Label();
			this.comboBoxPreSet = new System.Windows.Forms.ComboBox();
			this.tabPageDelays = new System.Windows.Forms.TabPage();
			this.labelNoticeDelays = new System.Windows.Forms.Label();
			this.buttonRoomEditor = new System.Windows.Forms.Button();
			this.labelNoticeRoomEditor = new System.Windows.Forms.Label();
			this.checkBoxAutoDelays = new System.Windows.Forms.CheckBox();
			this.labelDelays = new System.Windows.Forms.Label();
			this.checkBoxDelayCenter = new System.Windows.Forms.CheckBox();
			this.numericUpDownCenter = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDelayRearRight = new System.Windows.Forms.CheckBox();
			this.numericUpDownRearRight = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDelayRearLeft = new System.Windows.Forms.CheckBox();
			this.numericUpDownRearLeft = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDelayFrontRight = new System.Windows.Forms.CheckBox();
			this.numericUpDownFrontRight = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownFrontLeft = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDealyFrontLeft = new System.Windows.Forms.CheckBox();
			this.tabPageOutput = new System.Windows.Forms.TabPage();
			this.comboBoxRerouteCH1 = new System.Windows.Forms.ComboBox();
			this.checkBoxRerouteCH1 = new System.Windows.Forms.CheckBox();
			this.checkBoxRerouteCH6 = new System.Windows.Forms.CheckBox();
			this.checkBoxRerouteCH5 = new System.Windows.Forms.CheckBox();
			this.checkBoxRerouteCH4 = new System.Windows.Forms.CheckBox();
			this.checkBoxRerouteCH3 = new System.Windows.Forms.CheckBox();
			this.checkBoxRerouteCH2 = new System.Windows.Forms.CheckBox();
			this.comboBoxRerouteCH6 = new System.Windows.Forms.ComboBox();
			this.comboBoxRerouteCH5 = new System.Windows.Forms.ComboBox();
			this.comboBoxRerouteCH4 = new System.Windows.Forms.ComboBox();
			this.comboBoxRerouteCH3 = new System.Windows.Forms.ComboBox();
			this.comboBoxRerouteCH2 = new System.Windows.Forms.ComboBox();
			this.checkBoxNoiseReduction = new System.Windows.Forms.CheckBox();
			this.labelRoom = new System.Windows.Forms.Label();
			this.numericUpDownDistanceFrontLeft = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDistanceFrontRight = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDistanceRearLeft = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDistanceRearRight = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDistanceCenter = new System.Windows.Forms.NumericUpDown();
			this.labelDistanceFrontLeft = new System.Windows.Forms.Label();
			this.labelDistanceFrontRight = new System.Windows.Forms.Label();
			this.labelDistanceRearLeft = new System.Windows.Forms.Label();
			this.labelDistanceRearRight = new System.Windows.Forms.Label();
			this.labelDistanceCenter = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonTest = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageChannels.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveEffect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubCutHZ)).BeginInit();
			this.tabPageDelays.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRearRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRearLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontLeft)).BeginInit();
			this.tabPageOutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceFrontLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceFrontRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceRearLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceRearRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceCenter)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.checkBoxRearLeft);
			this.panel1.Controls.Add(this.checkBoxFrontLeft);
			this.panel1.Controls.Add(this.checkBoxRearRight);
			this.panel1.Controls.Add(this.checkBoxFrontRight);
			this.panel1.Controls.Add(this.radioButtonListener);
			this.panel1.Controls.Add(this.checkBoxSubWoofer);
			this.panel1.Controls.Add(this.checkBoxCenter);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// checkBoxRearLeft
			// 
			this.checkBoxRearLeft.AccessibleDescription = null;
			this.checkBoxRearLeft.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRearLeft, "checkBoxRearLeft");
			this.checkBoxRearLeft.BackgroundImage = null;
			this.checkBoxRearLeft.Font = null;
			this.checkBoxRearLeft.Name = "checkBoxRearLeft";
			this.checkBoxRearLeft.UseVisualStyleBackColor = true;
			// 
			// checkBoxFrontLeft
			// 
			this.checkBoxFrontLeft.AccessibleDescription = null;
			this.checkBoxFrontLeft.AccessibleName = null;
			resources.ApplyResources(this.checkBoxFrontLeft, "checkBoxFrontLeft");
			this.checkBoxFrontLeft.BackgroundImage = null;
			this.checkBoxFrontLeft.Font = null;
			this.checkBoxFrontLeft.Name = "checkBoxFrontLeft";
			this.checkBoxFrontLeft.UseVisualStyleBackColor = true;
			// 
			// checkBoxRearRight
			// 
			this.checkBoxRearRight.AccessibleDescription = null;
			this.checkBoxRearRight.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRearRight, "checkBoxRearRight");
			this.checkBoxRearRight.BackgroundImage = null;
			this.checkBoxRearRight.Font = null;
			this.checkBoxRearRight.Name = "checkBoxRearRight";
			this.checkBoxRearRight.UseVisualStyleBackColor = true;
			// 
			// checkBoxFrontRight
			// 
			this.checkBoxFrontRight.AccessibleDescription = null;
			this.checkBoxFrontRight.AccessibleName = null;
			resources.ApplyResources(this.checkBoxFrontRight, "checkBoxFrontRight");
			this.checkBoxFrontRight.BackgroundImage = null;
			this.checkBoxFrontRight.Font = null;
			this.checkBoxFrontRight.Name = "checkBoxFrontRight";
			this.checkBoxFrontRight.UseVisualStyleBackColor = true;
			// 
			// radioButtonListener
			// 
			this.radioButtonListener.AccessibleDescription = null;
			this.radioButtonListener.AccessibleName = null;
			resources.ApplyResources(this.radioButtonListener, "radioButtonListener");
			this.radioButtonListener.BackgroundImage = null;
			this.radioButtonListener.Checked = true;
			this.radioButtonListener.Font = null;
			this.radioButtonListener.Name = "radioButtonListener";
			this.radioButtonListener.TabStop = true;
			this.radioButtonListener.UseVisualStyleBackColor = true;
			// 
			// checkBoxSubWoofer
			// 
			this.checkBoxSubWoofer.AccessibleDescription = null;
			this.checkBoxSubWoofer.AccessibleName = null;
			resources.ApplyResources(this.checkBoxSubWoofer, "checkBoxSubWoofer");
			this.checkBoxSubWoofer.BackgroundImage = null;
			this.checkBoxSubWoofer.Font = null;
			this.checkBoxSubWoofer.Name = "checkBoxSubWoofer";
			this.checkBoxSubWoofer.UseVisualStyleBackColor = true;
			// 
			// checkBoxCenter
			// 
			this.checkBoxCenter.AccessibleDescription = null;
			this.checkBoxCenter.AccessibleName = null;
			resources.ApplyResources(this.checkBoxCenter, "checkBoxCenter");
			this.checkBoxCenter.BackgroundImage = null;
			this.checkBoxCenter.Font = null;
			this.checkBoxCenter.Name = "checkBoxCenter";
			this.checkBoxCenter.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.AccessibleDescription = null;
			this.tabControl1.AccessibleName = null;
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.BackgroundImage = null;
			this.tabControl1.Controls.Add(this.tabPageChannels);
			this.tabControl1.Controls.Add(this.tabPageDelays);
			this.tabControl1.Controls.Add(this.tabPageOutput);
			this.tabControl1.Font = null;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPageChannels
			// 
			this.tabPageChannels.AccessibleDescription = null;
			this.tabPageChannels.AccessibleName = null;
			resources.ApplyResources(this.tabPageChannels, "tabPageChannels");
			this.tabPageChannels.BackgroundImage = null;
			this.tabPageChannels.Controls.Add(this.numericUpDownLiveEffect);
			this.tabPageChannels.Controls.Add(this.checkBoxAutoEmulateSub);
			this.tabPageChannels.Controls.Add(this.numericUpDownSubCutHZ);
			this.tabPageChannels.Controls.Add(this.checkBoxAutoDecode);
			this.tabPageChannels.Controls.Add(this.checkBoxEmulateCenter);
			this.tabPageChannels.Controls.Add(this.checkBoxMatrixDecoder);
			this.tabPageChannels.Controls.Add(this.labelChannelsSurroundSettings);
			this.tabPageChannels.Controls.Add(this.splitter1);
			this.tabPageChannels.Controls.Add(this.checkBoxExtraStereo);
			this.tabPageChannels.Controls.Add(this.labelPreSet);
			this.tabPageChannels.Controls.Add(this.comboBoxPreSet);
			this.tabPageChannels.Font = null;
			this.tabPageChannels.Name = "tabPageChannels";
			this.tabPageChannels.UseVisualStyleBackColor = true;
			// 
			// numericUpDownLiveEffect
			// 
			resources.ApplyResources(this.numericUpDownLiveEffect, "numericUpDownLiveEffect");
			this.numericUpDownLiveEffect.AccessibleName = null;
			this.numericUpDownLiveEffect.Font = null;
			this.numericUpDownLiveEffect.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericUpDownLiveEffect.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownLiveEffect.Name = "numericUpDownLiveEffect";
			this.numericUpDownLiveEffect.Value = new decimal(new int[] { 25, 0, 0, 0 });
			this.numericUpDownLiveEffect.ValueChanged += new System.EventHandler(this.numericUpDownLiveEffect_ValueChanged);
			// 
			// checkBoxAutoEmulateSub
			// 
			this.checkBoxAutoEmulateSub.AccessibleDescription = null;
			this.checkBoxAutoEmulateSub.AccessibleName = null;
			resources.ApplyResources(this.checkBoxAutoEmulateSub, "checkBoxAutoEmulateSub");
			this.checkBoxAutoEmulateSub.BackgroundImage = null;
			this.checkBoxAutoEmulateSub.Font = null;
			this.checkBoxAutoEmulateSub.Name = "checkBoxAutoEmulateSub";
			this.checkBoxAutoEmulateSub.UseVisualStyleBackColor = true;
			this.checkBoxAutoEmulateSub.CheckedChanged += new System.EventHandler(this.checkBoxAutoEmulateSub_CheckedChanged);
			// 
			// numericUpDownSubCutHZ
			// 
			this.numericUpDownSubCutHZ.AccessibleDescription = null;
			this.numericUpDownSubCutHZ.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownSubCutHZ, "numericUpDownSubCutHZ");
			this.numericUpDownSubCutHZ.Font = null;
			this.numericUpDownSubCutHZ.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
			this.numericUpDownSubCutHZ.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			this.numericUpDownSubCutHZ.Name = "numericUpDownSubCutHZ";
			this.numericUpDownSubCutHZ.Value = new decimal(new int[] { 60, 0, 0, 0 });
			this.numericUpDownSubCutHZ.ValueChanged += new System.EventHandler(this.numericUpDownSubCutHZ_ValueChanged);
			// 
			// checkBoxAutoDecode
			// 
			this.checkBoxAutoDecode.AccessibleDescription = null;
			this.checkBoxAutoDecode.AccessibleName = null;
			resources.ApplyResources(this.checkBoxAutoDecode, "checkBoxAutoDecode");
			this.checkBoxAutoDecode.BackgroundImage = null;
			this.checkBoxAutoDecode.Font = null;
			this.checkBoxAutoDecode.Name = "checkBoxAutoDecode";
			this.checkBoxAutoDecode.UseVisualStyleBackColor = true;
			this.checkBoxAutoDecode.CheckedChanged += new System.EventHandler(this.checkBoxAutoDecode_CheckedChanged);
			// 
			// checkBoxEmulateCenter
			// 
			this.checkBoxEmulateCenter.AccessibleDescription = null;
			this.checkBoxEmulateCenter.AccessibleName = null;
			resources.ApplyResources(this.checkBoxEmulateCenter, "checkBoxEmulateCenter");
			this.checkBoxEmulateCenter.BackgroundImage = null;
			this.checkBoxEmulateCenter.Font = null;
			this.checkBoxEmulateCenter.Name = "checkBoxEmulateCenter";
			this.checkBoxEmulateCenter.UseVisualStyleBackColor = true;
			this.checkBoxEmulateCenter.CheckedChanged += new System.EventHandler(this.checkBoxEmulateCenter_CheckedChanged);
			// 
			// checkBoxMatrixDecoder
			// 
			this.checkBoxMatrixDecoder.AccessibleDescription = null;
			this.checkBoxMatrixDecoder.AccessibleName = null;
			resources.ApplyResources(this.checkBoxMatrixDecoder, "checkBoxMatrixDecoder");
			this.checkBoxMatrixDecoder.BackgroundImage = null;
			this.checkBoxMatrixDecoder.Font = null;
			this.checkBoxMatrixDecoder.Name = "checkBoxMatrixDecoder";
			this.checkBoxMatrixDecoder.UseVisualStyleBackColor = true;
			this.checkBoxMatrixDecoder.CheckedChanged += new System.EventHandler(this.checkBoxMatrixDecoder_CheckedChanged);
			// 
			// labelChannelsSurroundSettings
			// 
			this.labelChannelsSurroundSettings.AccessibleDescription = null;
			this.labelChannelsSurroundSettings.AccessibleName = null;
			resources.ApplyResources(this.labelChannelsSurroundSettings, "labelChannelsSurroundSettings");
			this.labelChannelsSurroundSettings.Font = null;
			this.labelChannelsSurroundSettings.Name = "labelChannelsSurroundSettings";
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = null;
			this.splitter1.AccessibleName = null;
			resources.ApplyResources(this.splitter1, "splitter1");
			this.splitter1.BackgroundImage = null;
			this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitter1.Font = null;
			this.splitter1.Name = "splitter1";
			this.splitter1.TabStop = false;
			// 
			// checkBoxExtraStereo
			// 
			this.checkBoxExtraStereo.AccessibleDescription = null;
			this.checkBoxExtraStereo.AccessibleName = null;
			resources.ApplyResources(this.checkBoxExtraStereo, "checkBoxExtraStereo");
			this.checkBoxExtraStereo.BackgroundImage = null;
			this.checkBoxExtraStereo.Font = null;
			this.checkBoxExtraStereo.Name = "checkBoxExtraStereo";
			this.checkBoxExtraStereo.UseVisualStyleBackColor = true;
			this.checkBoxExtraStereo.CheckedChanged += new System.EventHandler(this.checkBoxExtraStereo_CheckedChanged);
			// 
			// labelPreSet
			// 
			this.labelPreSet.AccessibleDescription = null;
			this.labelPreSet.AccessibleName = null;
			resources.ApplyResources(this.labelPreSet, "labelPreSet");
			this.labelPreSet.Font = null;
			this.labelPreSet.Name = "labelPreSet";
			// 
			// comboBoxPreSet
			// 
			this.comboBoxPreSet.AccessibleDescription = null;
			this.comboBoxPreSet.AccessibleName = null;
			resources.ApplyResources(this.comboBoxPreSet, "comboBoxPreSet");
			this.comboBoxPreSet.BackgroundImage = null;
			this.comboBoxPreSet.Font = null;
			this.comboBoxPreSet.FormattingEnabled = true;
			this.comboBoxPreSet.Items.AddRange(new object[] {
				resources.GetString("comboBoxPreSet.Items"),
				resources.GetString("comboBoxPreSet.Items1"),
				resources.GetString("comboBoxPreSet.Items2"),
				resources.GetString("comboBoxPreSet.Items3"),
				resources.GetString("comboBoxPreSet.Items4")});
			this.comboBoxPreSet.Name = "comboBoxPreSet";
			this.comboBoxPreSet.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreSet_SelectedIndexChanged);
			// 
			// tabPageDelays
			// 
			this.tabPageDelays.AccessibleDescription = null;
			this.tabPageDelays.AccessibleName = null;
			resources.ApplyResources(this.tabPageDelays, "tabPageDelays");
			this.tabPageDelays.BackgroundImage = null;
			this.tabPageDelays.Controls.Add(this.labelNoticeDelays);
			this.tabPageDelays.Controls.Add(this.buttonRoomEditor);
			this.tabPageDelays.Controls.Add(this.labelNoticeRoomEditor);
			this.tabPageDelays.Controls.Add(this.checkBoxAutoDelays);
			this.tabPageDelays.Controls.Add(this.labelDelays);
			this.tabPageDelays.Controls.Add(this.checkBoxDelayCenter);
			this.tabPageDelays.Controls.Add(this.numericUpDownCenter);
			this.tabPageDelays.Controls.Add(this.checkBoxDelayRearRight);
			this.tabPageDelays.Controls.Add(this.numericUpDownRearRight);
			this.tabPageDelays.Controls.Add(this.checkBoxDelayRearLeft);
			this.tabPageDelays.Controls.Add(this.numericUpDownRearLeft);
			this.tabPageDelays.Controls.Add(this.checkBoxDelayFrontRight);
			this.tabPageDelays.Controls.Add(this.numericUpDownFrontRight);
			this.tabPageDelays.Controls.Add(this.numericUpDownFrontLeft);
			this.tabPageDelays.Controls.Add(this.checkBoxDealyFrontLeft);
			this.tabPageDelays.Font = null;
			this.tabPageDelays.Name = "tabPageDelays";
			this.tabPageDelays.UseVisualStyleBackColor = true;
			// 
			// labelNoticeDelays
			// 
			this.labelNoticeDelays.AccessibleDescription = null;
			this.labelNoticeDelays.AccessibleName = null;
			resources.ApplyResources(this.labelNoticeDelays, "labelNoticeDelays");
			this.labelNoticeDelays.Font = null;
			this.labelNoticeDelays.Name = "labelNoticeDelays";
			// 
			// buttonRoomEditor
			// 
			this.buttonRoomEditor.AccessibleDescription = null;
			this.buttonRoomEditor.AccessibleName = null;
			resources.ApplyResources(this.buttonRoomEditor, "buttonRoomEditor");
			this.buttonRoomEditor.BackgroundImage = null;
			this.buttonRoomEditor.Font = null;
			this.buttonRoomEditor.Name = "buttonRoomEditor";
			this.buttonRoomEditor.UseVisualStyleBackColor = true;
			this.buttonRoomEditor.Click += new System.EventHandler(this.buttonRoomEditor_Click);
			// 
			// labelNoticeRoomEditor
			// 
			this.labelNoticeRoomEditor.AccessibleDescription = null;
			this.labelNoticeRoomEditor.AccessibleName = null;
			resources.ApplyResources(this.labelNoticeRoomEditor, "labelNoticeRoomEditor");
			this.labelNoticeRoomEditor.Font = null;
			this.labelNoticeRoomEditor.Name = "labelNoticeRoomEditor";
			// 
			// checkBoxAutoDelays
			// 
			this.checkBoxAutoDelays.AccessibleDescription = null;
			this.checkBoxAutoDelays.AccessibleName = null;
			resources.ApplyResources(this.checkBoxAutoDelays, "checkBoxAutoDelays");
			this.checkBoxAutoDelays.BackgroundImage = null;
			this.checkBoxAutoDelays.Font = null;
			this.checkBoxAutoDelays.Name = "checkBoxAutoDelays";
			this.checkBoxAutoDelays.Tag = "Check this checkBox to enable the automatic delay calculations, depending ot the distance between your loudSpeakers.";
			this.checkBoxAutoDelays.UseVisualStyleBackColor = true;
			this.checkBoxAutoDelays.CheckedChanged += new System.EventHandler(this.checkBoxAutoDelays_CheckedChanged);
			// 
			// labelDelays
			// 
			this.labelDelays.AccessibleDescription = null;
			this.labelDelays.AccessibleName = null;
			resources.ApplyResources(this.labelDelays, "labelDelays");
			this.labelDelays.Font = null;
			this.labelDelays.ForeColor = System.Drawing.Color.Red;
			this.labelDelays.Name = "labelDelays";
			// 
			// checkBoxDelayCenter
			// 
			this.checkBoxDelayCenter.AccessibleDescription = null;
			this.checkBoxDelayCenter.AccessibleName = null;
			resources.ApplyResources(this.checkBoxDelayCenter, "checkBoxDelayCenter");
			this.checkBoxDelayCenter.BackgroundImage = null;
			this.checkBoxDelayCenter.Font = null;
			this.checkBoxDelayCenter.Name = "checkBoxDelayCenter";
			this.checkBoxDelayCenter.UseVisualStyleBackColor = true;
			this.checkBoxDelayCenter.CheckedChanged += new System.EventHandler(this.checkBoxDelayCenter_CheckedChanged);
			// 
			// numericUpDownCenter
			// 
			this.numericUpDownCenter.AccessibleDescription = null;
			this.numericUpDownCenter.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownCenter, "numericUpDownCenter");
			this.numericUpDownCenter.Font = null;
			this.numericUpDownCenter.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownCenter.Name = "numericUpDownCenter";
			this.numericUpDownCenter.ValueChanged += new System.EventHandler(this.numericUpDownCenter_ValueChanged);
			// 
			// checkBoxDelayRearRight
			// 
			this.checkBoxDelayRearRight.AccessibleDescription = null;
			this.checkBoxDelayRearRight.AccessibleName = null;
			resources.ApplyResources(this.checkBoxDelayRearRight, "checkBoxDelayRearRight");
			this.checkBoxDelayRearRight.BackgroundImage = null;
			this.checkBoxDelayRearRight.Font = null;
			this.checkBoxDelayRearRight.Name = "checkBoxDelayRearRight";
			this.checkBoxDelayRearRight.UseVisualStyleBackColor = true;
			this.checkBoxDelayRearRight.CheckedChanged += new System.EventHandler(this.checkBoxDelayRearRight_CheckedChanged);
			// 
			// numericUpDownRearRight
			// 
			this.numericUpDownRearRight.AccessibleDescription = null;
			this.numericUpDownRearRight.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownRearRight, "numericUpDownRearRight");
			this.numericUpDownRearRight.Font = null;
			this.numericUpDownRearRight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownRearRight.Name = "numericUpDownRearRight";
			this.numericUpDownRearRight.ValueChanged += new System.EventHandler(this.numericUpDownRearRight_ValueChanged);
			// 
			// checkBoxDelayRearLeft
			// 
			this.checkBoxDelayRearLeft.AccessibleDescription = null;
			this.checkBoxDelayRearLeft.AccessibleName = null;
			resources.ApplyResources(this.checkBoxDelayRearLeft, "checkBoxDelayRearLeft");
			this.checkBoxDelayRearLeft.BackgroundImage = null;
			this.checkBoxDelayRearLeft.Font = null;
			this.checkBoxDelayRearLeft.Name = "checkBoxDelayRearLeft";
			this.checkBoxDelayRearLeft.UseVisualStyleBackColor = true;
			this.checkBoxDelayRearLeft.CheckedChanged += new System.EventHandler(this.checkBoxDelayRearLeft_CheckedChanged);
			// 
			// numericUpDownRearLeft
			// 
			this.numericUpDownRearLeft.AccessibleDescription = null;
			this.numericUpDownRearLeft.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownRearLeft, "numericUpDownRearLeft");
			this.numericUpDownRearLeft.Font = null;
			this.numericUpDownRearLeft.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownRearLeft.Name = "numericUpDownRearLeft";
			this.numericUpDownRearLeft.ValueChanged += new System.EventHandler(this.numericUpDownRearLeft_ValueChanged);
			// 
			// checkBoxDelayFrontRight
			// 
			this.checkBoxDelayFrontRight.AccessibleDescription = null;
			this.checkBoxDelayFrontRight.AccessibleName = null;
			resources.ApplyResources(this.checkBoxDelayFrontRight, "checkBoxDelayFrontRight");
			this.checkBoxDelayFrontRight.BackgroundImage = null;
			this.checkBoxDelayFrontRight.Font = null;
			this.checkBoxDelayFrontRight.Name = "checkBoxDelayFrontRight";
			this.checkBoxDelayFrontRight.UseVisualStyleBackColor = true;
			this.checkBoxDelayFrontRight.CheckedChanged += new System.EventHandler(this.checkBoxDelayFrontRight_CheckedChanged);
			// 
			// numericUpDownFrontRight
			// 
			this.numericUpDownFrontRight.AccessibleDescription = null;
			this.numericUpDownFrontRight.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownFrontRight, "numericUpDownFrontRight");
			this.numericUpDownFrontRight.Font = null;
			this.numericUpDownFrontRight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownFrontRight.Name = "numericUpDownFrontRight";
			this.numericUpDownFrontRight.ValueChanged += new System.EventHandler(this.numericUpDownFrontRight_ValueChanged);
			// 
			// numericUpDownFrontLeft
			// 
			this.numericUpDownFrontLeft.AccessibleDescription = null;
			this.numericUpDownFrontLeft.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownFrontLeft, "numericUpDownFrontLeft");
			this.numericUpDownFrontLeft.Font = null;
			this.numericUpDownFrontLeft.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownFrontLeft.Name = "numericUpDownFrontLeft";
			this.numericUpDownFrontLeft.ValueChanged += new System.EventHandler(this.numericUpDownFrontLeft_ValueChanged);
			// 
			// checkBoxDealyFrontLeft
			// 
			this.checkBoxDealyFrontLeft.AccessibleDescription = null;
			this.checkBoxDealyFrontLeft.AccessibleName = null;
			resources.ApplyResources(this.checkBoxDealyFrontLeft, "checkBoxDealyFrontLeft");
			this.checkBoxDealyFrontLeft.BackgroundImage = null;
			this.checkBoxDealyFrontLeft.Font = null;
			this.checkBoxDealyFrontLeft.Name = "checkBoxDealyFrontLeft";
			this.checkBoxDealyFrontLeft.UseVisualStyleBackColor = true;
			this.checkBoxDealyFrontLeft.CheckedChanged += new System.EventHandler(this.checkBoxDealyFrontLeft_CheckedChanged);
			// 
			// tabPageOutput
			// 
			this.tabPageOutput.AccessibleDescription = null;
			this.tabPageOutput.AccessibleName = null;
			resources.ApplyResources(this.tabPageOutput, "tabPageOutput");
			this.tabPageOutput.BackgroundImage = null;
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH1);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH1);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH6);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH5);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH4);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH3);
			this.tabPageOutput.Controls.Add(this.checkBoxRerouteCH2);
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH6);
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH5);
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH4);
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH3);
			this.tabPageOutput.Controls.Add(this.comboBoxRerouteCH2);
			this.tabPageOutput.Controls.Add(this.checkBoxNoiseReduction);
			this.tabPageOutput.Font = null;
			this.tabPageOutput.Name = "tabPageOutput";
			this.tabPageOutput.UseVisualStyleBackColor = true;
			// 
			// comboBoxRerouteCH1
			// 
			this.comboBoxRerouteCH1.AccessibleDescription = null;
			this.comboBoxRerouteCH1.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH1, "comboBoxRerouteCH1");
			this.comboBoxRerouteCH1.BackgroundImage = null;
			this.comboBoxRerouteCH1.Font = null;
			this.comboBoxRerouteCH1.FormattingEnabled = true;
			this.comboBoxRerouteCH1.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH1.Items"),
				resources.GetString("comboBoxRerouteCH1.Items1"),
				resources.GetString("comboBoxRerouteCH1.Items2"),
				resources.GetString("comboBoxRerouteCH1.Items3"),
				resources.GetString("comboBoxRerouteCH1.Items4"),
				resources.GetString("comboBoxRerouteCH1.Items5")});
			this.comboBoxRerouteCH1.Name = "comboBoxRerouteCH1";
			this.comboBoxRerouteCH1.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH1_SelectedIndexChanged);
			// 
			// checkBoxRerouteCH1
			// 
			this.checkBoxRerouteCH1.AccessibleDescription = null;
			this.checkBoxRerouteCH1.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH1, "checkBoxRerouteCH1");
			this.checkBoxRerouteCH1.BackgroundImage = null;
			this.checkBoxRerouteCH1.Font = null;
			this.checkBoxRerouteCH1.Name = "checkBoxRerouteCH1";
			this.checkBoxRerouteCH1.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH1.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH1_CheckedChanged);
			// 
			// checkBoxRerouteCH6
			// 
			this.checkBoxRerouteCH6.AccessibleDescription = null;
			this.checkBoxRerouteCH6.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH6, "checkBoxRerouteCH6");
			this.checkBoxRerouteCH6.BackgroundImage = null;
			this.checkBoxRerouteCH6.Font = null;
			this.checkBoxRerouteCH6.Name = "checkBoxRerouteCH6";
			this.checkBoxRerouteCH6.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH6.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH6_CheckedChanged);
			// 
			// checkBoxRerouteCH5
			// 
			this.checkBoxRerouteCH5.AccessibleDescription = null;
			this.checkBoxRerouteCH5.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH5, "checkBoxRerouteCH5");
			this.checkBoxRerouteCH5.BackgroundImage = null;
			this.checkBoxRerouteCH5.Font = null;
			this.checkBoxRerouteCH5.Name = "checkBoxRerouteCH5";
			this.checkBoxRerouteCH5.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH5.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH5_CheckedChanged);
			// 
			// checkBoxRerouteCH4
			// 
			this.checkBoxRerouteCH4.AccessibleDescription = null;
			this.checkBoxRerouteCH4.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH4, "checkBoxRerouteCH4");
			this.checkBoxRerouteCH4.BackgroundImage = null;
			this.checkBoxRerouteCH4.Font = null;
			this.checkBoxRerouteCH4.Name = "checkBoxRerouteCH4";
			this.checkBoxRerouteCH4.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH4.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH4_CheckedChanged);
			// 
			// checkBoxRerouteCH3
			// 
			this.checkBoxRerouteCH3.AccessibleDescription = null;
			this.checkBoxRerouteCH3.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH3, "checkBoxRerouteCH3");
			this.checkBoxRerouteCH3.BackgroundImage = null;
			this.checkBoxRerouteCH3.Font = null;
			this.checkBoxRerouteCH3.Name = "checkBoxRerouteCH3";
			this.checkBoxRerouteCH3.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH3.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH3_CheckedChanged);
			// 
			// checkBoxRerouteCH2
			// 
			this.checkBoxRerouteCH2.AccessibleDescription = null;
			this.checkBoxRerouteCH2.AccessibleName = null;
			resources.ApplyResources(this.checkBoxRerouteCH2, "checkBoxRerouteCH2");
			this.checkBoxRerouteCH2.BackgroundImage = null;
			this.checkBoxRerouteCH2.Font = null;
			this.checkBoxRerouteCH2.Name = "checkBoxRerouteCH2";
			this.checkBoxRerouteCH2.UseVisualStyleBackColor = true;
			this.checkBoxRerouteCH2.CheckedChanged += new System.EventHandler(this.checkBoxRerouteCH2_CheckedChanged);
			// 
			// comboBoxRerouteCH6
			// 
			this.comboBoxRerouteCH6.AccessibleDescription = null;
			this.comboBoxRerouteCH6.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH6, "comboBoxRerouteCH6");
			this.comboBoxRerouteCH6.BackgroundImage = null;
			this.comboBoxRerouteCH6.Font = null;
			this.comboBoxRerouteCH6.FormattingEnabled = true;
			this.comboBoxRerouteCH6.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH6.Items"),
				resources.GetString("comboBoxRerouteCH6.Items1"),
				resources.GetString("comboBoxRerouteCH6.Items2"),
				resources.GetString("comboBoxRerouteCH6.Items3"),
				resources.GetString("comboBoxRerouteCH6.Items4"),
				resources.GetString("comboBoxRerouteCH6.Items5")});
			this.comboBoxRerouteCH6.Name = "comboBoxRerouteCH6";
			this.comboBoxRerouteCH6.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH6_SelectedIndexChanged);
			// 
			// comboBoxRerouteCH5
			// 
			this.comboBoxRerouteCH5.AccessibleDescription = null;
			this.comboBoxRerouteCH5.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH5, "comboBoxRerouteCH5");
			this.comboBoxRerouteCH5.BackgroundImage = null;
			this.comboBoxRerouteCH5.Font = null;
			this.comboBoxRerouteCH5.FormattingEnabled = true;
			this.comboBoxRerouteCH5.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH5.Items"),
				resources.GetString("comboBoxRerouteCH5.Items1"),
				resources.GetString("comboBoxRerouteCH5.Items2"),
				resources.GetString("comboBoxRerouteCH5.Items3"),
				resources.GetString("comboBoxRerouteCH5.Items4"),
				resources.GetString("comboBoxRerouteCH5.Items5")});
			this.comboBoxRerouteCH5.Name = "comboBoxRerouteCH5";
			this.comboBoxRerouteCH5.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH5_SelectedIndexChanged);
			// 
			// comboBoxRerouteCH4
			// 
			this.comboBoxRerouteCH4.AccessibleDescription = null;
			this.comboBoxRerouteCH4.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH4, "comboBoxRerouteCH4");
			this.comboBoxRerouteCH4.BackgroundImage = null;
			this.comboBoxRerouteCH4.Font = null;
			this.comboBoxRerouteCH4.FormattingEnabled = true;
			this.comboBoxRerouteCH4.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH4.Items"),
				resources.GetString("comboBoxRerouteCH4.Items1"),
				resources.GetString("comboBoxRerouteCH4.Items2"),
				resources.GetString("comboBoxRerouteCH4.Items3"),
				resources.GetString("comboBoxRerouteCH4.Items4"),
				resources.GetString("comboBoxRerouteCH4.Items5")});
			this.comboBoxRerouteCH4.Name = "comboBoxRerouteCH4";
			this.comboBoxRerouteCH4.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH4_SelectedIndexChanged);
			// 
			// comboBoxRerouteCH3
			// 
			this.comboBoxRerouteCH3.AccessibleDescription = null;
			this.comboBoxRerouteCH3.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH3, "comboBoxRerouteCH3");
			this.comboBoxRerouteCH3.BackgroundImage = null;
			this.comboBoxRerouteCH3.Font = null;
			this.comboBoxRerouteCH3.FormattingEnabled = true;
			this.comboBoxRerouteCH3.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH3.Items"),
				resources.GetString("comboBoxRerouteCH3.Items1"),
				resources.GetString("comboBoxRerouteCH3.Items2"),
				resources.GetString("comboBoxRerouteCH3.Items3"),
				resources.GetString("comboBoxRerouteCH3.Items4"),
				resources.GetString("comboBoxRerouteCH3.Items5")});
			this.comboBoxRerouteCH3.Name = "comboBoxRerouteCH3";
			this.comboBoxRerouteCH3.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH3_SelectedIndexChanged);
			// 
			// comboBoxRerouteCH2
			// 
			this.comboBoxRerouteCH2.AccessibleDescription = null;
			this.comboBoxRerouteCH2.AccessibleName = null;
			resources.ApplyResources(this.comboBoxRerouteCH2, "comboBoxRerouteCH2");
			this.comboBoxRerouteCH2.BackgroundImage = null;
			this.comboBoxRerouteCH2.Font = null;
			this.comboBoxRerouteCH2.FormattingEnabled = true;
			this.comboBoxRerouteCH2.Items.AddRange(new object[] {
				resources.GetString("comboBoxRerouteCH2.Items"),
				resources.GetString("comboBoxRerouteCH2.Items1"),
				resources.GetString("comboBoxRerouteCH2.Items2"),
				resources.GetString("comboBoxRerouteCH2.Items3"),
				resources.GetString("comboBoxRerouteCH2.Items4"),
				resources.GetString("comboBoxRerouteCH2.Items5")});
			this.comboBoxRerouteCH2.Name = "comboBoxRerouteCH2";
			this.comboBoxRerouteCH2.SelectedIndexChanged += new System.EventHandler(this.comboBoxRerouteCH2_SelectedIndexChanged);
			// 
			// checkBoxNoiseReduction
			// 
			this.checkBoxNoiseReduction.AccessibleDescription = null;
			this.checkBoxNoiseReduction.AccessibleName = null;
			resources.ApplyResources(this.checkBoxNoiseReduction, "checkBoxNoiseReduction");
			this.checkBoxNoiseReduction.BackgroundImage = null;
			this.checkBoxNoiseReduction.Font = null;
			this.checkBoxNoiseReduction.Name = "checkBoxNoiseReduction";
			this.checkBoxNoiseReduction.UseVisualStyleBackColor = true;
			this.checkBoxNoiseReduction.CheckedChanged += new System.EventHandler(this.checkBoxNoiseReduction_CheckedChanged);
			// 
			// labelRoom
			// 
			this.labelRoom.AccessibleDescription = null;
			this.labelRoom.AccessibleName = null;
			resources.ApplyResources(this.labelRoom, "labelRoom");
			this.labelRoom.Font = null;
			this.labelRoom.Name = "labelRoom";
			// 
			// numericUpDownDistanceFrontLeft
			// 
			this.numericUpDownDistanceFrontLeft.AccessibleDescription = null;
			this.numericUpDownDistanceFrontLeft.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownDistanceFrontLeft, "numericUpDownDistanceFrontLeft");
			this.numericUpDownDistanceFrontLeft.Font = null;
			this.numericUpDownDistanceFrontLeft.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownDistanceFrontLeft.Name = "numericUpDownDistanceFrontLeft";
			// 
			// numericUpDownDistanceFrontRight
			// 
			this.numericUpDownDistanceFrontRight.AccessibleDescription = null;
			this.numericUpDownDistanceFrontRight.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownDistanceFrontRight, "numericUpDownDistanceFrontRight");
			this.numericUpDownDistanceFrontRight.Font = null;
			this.numericUpDownDistanceFrontRight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownDistanceFrontRight.Name = "numericUpDownDistanceFrontRight";
			// 
			// numericUpDownDistanceRearLeft
			// 
			this.numericUpDownDistanceRearLeft.AccessibleDescription = null;
			this.numericUpDownDistanceRearLeft.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownDistanceRearLeft, "numericUpDownDistanceRearLeft");
			this.numericUpDownDistanceRearLeft.Font = null;
			this.numericUpDownDistanceRearLeft.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownDistanceRearLeft.Name = "numericUpDownDistanceRearLeft";
			// 
			// numericUpDownDistanceRearRight
			// 
			this.numericUpDownDistanceRearRight.AccessibleDescription = null;
			this.numericUpDownDistanceRearRight.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownDistanceRearRight, "numericUpDownDistanceRearRight");
			this.numericUpDownDistanceRearRight.Font = null;
			this.numericUpDownDistanceRearRight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownDistanceRearRight.Name = "numericUpDownDistanceRearRight";
			// 
			// numericUpDownDistanceCenter
			// 
			this.numericUpDownDistanceCenter.AccessibleDescription = null;
			this.numericUpDownDistanceCenter.AccessibleName = null;
			resources.ApplyResources(this.numericUpDownDistanceCenter, "numericUpDownDistanceCenter");
			this.numericUpDownDistanceCenter.Font = null;
			this.numericUpDownDistanceCenter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownDistanceCenter.Name = "numericUpDownDistanceCenter";
			// 
			// labelDistanceFrontLeft
			// 
			this.labelDistanceFrontLeft.AccessibleDescription = null;
			this.labelDistanceFrontLeft.AccessibleName = null;
			resources.ApplyResources(this.labelDistanceFrontLeft, "labelDistanceFrontLeft");
			this.labelDistanceFrontLeft.Font = null;
			this.labelDistanceFrontLeft.Name = "labelDistanceFrontLeft";
			// 
			// labelDistanceFrontRight
			// 
			this.labelDistanceFrontRight.AccessibleDescription = null;
			this.labelDistanceFrontRight.AccessibleName = null;
			resources.ApplyResources(this.labelDistanceFrontRight, "labelDistanceFrontRight");
			this.labelDistanceFrontRight.Font = null;
			this.labelDistanceFrontRight.Name = "labelDistanceFrontRight";
			// 
			// labelDistanceRearLeft
			// 
			this.labelDistanceRearLeft.AccessibleDescription = null;
			this.labelDistanceRearLeft.AccessibleName = null;
			resources.ApplyResources(this.labelDistanceRearLeft, "labelDistanceRearLeft");
			this.labelDistanceRearLeft.Font = null;
			this.labelDistanceRearLeft.Name = "labelDistanceRearLeft";
			// 
			// labelDistanceRearRight
			// 
			this.labelDistanceRearRight.AccessibleDescription = null;
			this.labelDistanceRearRight.AccessibleName = null;
			resources.ApplyResources(this.labelDistanceRearRight, "labelDistanceRearRight");
			this.labelDistanceRearRight.Font = null;
			this.labelDistanceRearRight.Name = "labelDistanceRearRight";
			// 
			// labelDistanceCenter
			// 
			this.labelDistanceCenter.AccessibleDescription = null;
			this.labelDistanceCenter.AccessibleName = null;
			resources.ApplyResources(this.labelDistanceCenter, "labelDistanceCenter");
			this.labelDistanceCenter.Font = null;
			this.labelDistanceCenter.Name = "labelDistanceCenter";
			// 
			// buttonSave
			// 
			this.buttonSave.AccessibleDescription = null;
			this.buttonSave.AccessibleName = null;
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.BackgroundImage = null;
			this.buttonSave.Font = null;
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonTest
			// 
			this.buttonTest.AccessibleDescription = null;
			this.buttonTest.AccessibleName = null;
			resources.ApplyResources(this.buttonTest, "buttonTest");
			this.buttonTest.BackgroundImage = null;
			this.buttonTest.Font = null;
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.AccessibleDescription = null;
			this.buttonApply.AccessibleName = null;
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.BackgroundImage = null;
			this.buttonApply.Font = null;
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// FormAudioConfig
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.buttonTest);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.numericUpDownDistanceRearRight);
			this.Controls.Add(this.numericUpDownDistanceFrontRight);
			this.Controls.Add(this.labelDistanceCenter);
			this.Controls.Add(this.labelDistanceRearRight);
			this.Controls.Add(this.labelDistanceRearLeft);
			this.Controls.Add(this.labelDistanceFrontRight);
			this.Controls.Add(this.labelDistanceFrontLeft);
			this.Controls.Add(this.numericUpDownDistanceCenter);
			this.Controls.Add(this.numericUpDownDistanceRearLeft);
			this.Controls.Add(this.numericUpDownDistanceFrontLeft);
			this.Controls.Add(this.labelRoom);
			this.Controls.Add(this.panel1);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = null;
			this.Name = "FormAudioConfig";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPageChannels.ResumeLayout(false);
			this.tabPageChannels.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveEffect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubCutHZ)).EndInit();
			this.tabPageDelays.ResumeLayout(false);
			this.tabPageDelays.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRearRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRearLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrontLeft)).EndInit();
			this.tabPageOutput.ResumeLayout(false);
			this.tabPageOutput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceFrontLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceFrontRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceRearLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceRearRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceCenter)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private AudioSettings myAudioSettings = new AudioSettings();
		public FormAudioConfig(string audioConfOutput) {
			InitializeComponent();
			this.BackColor = Color.SteelBlue;
			//read from the audio output
			this.ReadAudioConfOutput(audioConfOutput);
			if (this.myAudioSettings.Channels != 0) {
				//set the combobox to the channel type
				int j = 2;
				switch (this.myAudioSettings.Channels) {
					case 2: {
						j = 0;
						break;
					}
					case 4: {
						j = 2;
						break;
					}
					case 6: {
						j = 3;
						break;
					}
				}
				this.comboBoxPreSet.SelectedIndex = j;
			}
		}
		private void ReadAudioConfOutput(string audioConfOutput) { //read the parameters
			if (audioConfOutput != null) {
				string[] setirlar = audioConfOutput.Split(System.IO.Path.DirectorySeparatorChar);
				string[] parametreler = setirlar[0].Split(',');
				foreach (string parametre in parametreler) {
					if (parametre.StartsWith("extrastereo=")) {
						string value = parametre.Replace("extrastereo=", null);
						double em = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
						this.numericUpDownLiveEffect.Value = Convert.ToDecimal((em * 10));
						this.checkBoxExtraStereo.Checked = true;
					}
					if (parametre.StartsWith("channels=")) {
						string channelValues = parametre.Replace("channels=", null);
						//[2][0]:[2]:[0]:[1]:[1][and so on ...]
						string[] values = channelValues.Split(':');
						int counter = 0;
						foreach (string value in values) {
							if (counter == 0) {
								myAudioSettings.Channels = Int16.Parse(value);
							}
							// value 1[not used]
							if (counter == 3) {
								myAudioSettings.ch1ToNo = int.Parse(value);
								if (this.myAudioSettings.ch1ToNo != 0) {
									this.comboBoxRerouteCH1.SelectedIndex = this.myAudioSettings.ch1ToNo;
									this.checkBoxRerouteCH1.Checked = true;
								}
							}
							// skip [not used]
							if (counter == 5) {
								myAudioSettings.ch2ToNo = int.Parse(value);
								if (this.myAudioSettings.ch2ToNo != 0) {
									this.comboBoxRerouteCH2.SelectedIndex = this.myAudioSettings.ch2ToNo;
									this.checkBoxRerouteCH2.Checked = true;
								}
							}
							if (counter == 7) {
								myAudioSettings.ch3ToNo = int.Parse(value);
								if (this.myAudioSettings.ch3ToNo != 0) {
									this.comboBoxRerouteCH3.SelectedIndex = this.myAudioSettings.ch3ToNo;
									this.checkBoxRerouteCH3.Checked = true;
								}
							}
							if (counter == 9) {
								myAudioSettings.ch4ToNo = int.Parse(value);
								if (this.myAudioSettings.ch4ToNo != 0) {
									this.comboBoxRerouteCH4.SelectedIndex = this.myAudioSettings.ch4ToNo;
									this.checkBoxRerouteCH4.Checked = true;
								}
							}
							if (counter == 11) {
								myAudioSettings.ch5ToNo = int.Parse(value);
								if (this.myAudioSettings.ch5ToNo != 0) {
									this.comboBoxRerouteCH5.SelectedIndex = this.myAudioSettings.ch5ToNo;
									this.checkBoxRerouteCH5.Checked = true;
								}
							}
							if (counter == 13) {
								myAudioSettings.ch6ToNo = int.Parse(value);
								if (this.myAudioSettings.ch6ToNo != 0) {
									this.comboBoxRerouteCH6.SelectedIndex = this.myAudioSettings.ch6ToNo;
									this.checkBoxRerouteCH6.Checked = true;
								}
							}
							counter++;
						}
					}
					if (parametre.StartsWith("delay=")) {
						string delays = parametre.Replace("delay=", null);
						string[] values = delays.Split(':');
						int counter = 0;
						foreach (string value in values) {
							if (counter == 0) {
								myAudioSettings.ch1Delay = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
							} if (counter == 1) {
								myAudioSettings.ch2Delay = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
							} if (counter == 2) {
								myAudioSettings.ch3Delay = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
							} if (counter == 3) {
								myAudioSettings.ch4Delay = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
							} if (counter == 4) {
								myAudioSettings.ch5Delay = Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
							}
							counter++;
						}
					}
					if (parametre.StartsWith("surround=0")) {
						this.checkBoxMatrixDecoder.Checked = true;
					}
					if (parametre.StartsWith("gate")) {
						this.checkBoxNoiseReduction.Checked = true;
					}
					if (parametre.StartsWith("center")) {
						this.checkBoxEmulateCenter.Checked = true;
					}
				} //foreach (string parametre in parametreler) {
				if (setirlar[1].StartsWith("True")) {
					myAudioSettings.autoDecode = true;
					this.checkBoxAutoDecode.Checked = true;
					myAudioSettings.autoSub = setirlar[1].Replace("True", null);
					if (myAudioSettings.autoSub.Contains("sub=")) {
						this.numericUpDownSubCutHZ.Value = decimal.Parse(myAudioSettings.autoSub.Replace("sub=", null).TrimEnd('5').TrimEnd(':'));
						this.checkBoxAutoEmulateSub.Checked = true;
					}
				}
				if (setirlar[1].StartsWith("False")) {
					myAudioSettings.autoDecode = false;
					this.checkBoxAutoDecode.Checked = false;
					myAudioSettings.autoSub = setirlar[1].Replace("False", null);
					if (myAudioSettings.autoSub.Contains("sub=")) {
						this.numericUpDownSubCutHZ.Value = decimal.Parse(myAudioSettings.autoSub.Replace("sub=", null).TrimEnd('5').TrimEnd(':'));
						this.checkBoxAutoEmulateSub.Checked = true;
					}
				}
			} //if (audioConfOutput != null) {
		} //private void ReadAudioConfOutput(string audioConfOutput) {
		private void panel1_Paint(object sender, PaintEventArgs e) {
			if (!this.tabControl1.Visible) {
				Pen pen = new Pen(Color.Black, 2);
				e.Graphics.DrawLine(pen, this.checkBoxFrontLeft.Location, this.radioButtonListener.Location);
				e.Graphics.DrawLine(pen, this.checkBoxFrontRight.Location + new Size(this.checkBoxFrontRight.Width, 0), this.radioButtonListener.Location + new Size(this.radioButtonListener.Width, 0));
				e.Graphics.DrawLine(pen, this.checkBoxRearLeft.Location + new Size(0, this.checkBoxRearLeft.Height), this.radioButtonListener.Location + new Size(0, this.radioButtonListener.Height));
				e.Graphics.DrawLine(pen, this.checkBoxRearRight.Location + this.checkBoxRearRight.ClientSize, this.radioButtonListener.Location + this.radioButtonListener.ClientSize);
				e.Graphics.DrawLine(pen, this.checkBoxCenter.Location + new Size(this.checkBoxCenter.Width / 2, 0), this.radioButtonListener.Location + new Size(this.radioButtonListener.Width / 2, 0));
				pen.Dispose();
			}
		}
		private void comboBoxPreSet_SelectedIndexChanged(object sender, EventArgs e) {
			//Stereo
			if (this.comboBoxPreSet.Text.StartsWith("Stereo")) {
				//checkbox checked
				this.checkBoxFrontLeft.Checked = true;
				this.checkBoxFrontRight.Checked = true;
				this.checkBoxRearLeft.Checked = false;
				this.checkBoxRearRight.Checked = false;
				this.checkBoxCenter.Checked = false;
				this.checkBoxSubWoofer.Checked = false;
				//checkbox active
				this.checkBoxExtraStereo.Enabled = true;
				this.checkBoxDealyFrontLeft.Enabled = true;
				this.checkBoxDelayFrontRight.Enabled = true;
				this.checkBoxAutoDelays.Enabled = true;
				this.checkBoxRerouteCH1.Enabled = true;
				this.checkBoxRerouteCH2.Enabled = true;
				this.checkBoxNoiseReduction.Enabled = true;
				//checkbox unactive
				this.checkBoxMatrixDecoder.Enabled = false;
				this.checkBoxEmulateCenter.Enabled = false;
				this.checkBoxAutoDecode.Enabled = false;
				this.checkBoxAutoEmulateSub.Enabled = false;
				this.numericUpDownSubCutHZ.Enabled = false;
				this.checkBoxDelayRearLeft.Enabled = false;
				this.numericUpDownRearLeft.Enabled = false;
				this.checkBoxDelayRearRight.Enabled = false;
				this.numericUpDownRearRight.Enabled = false;
				this.checkBoxDelayCenter.Enabled = false;
				this.numericUpDownCenter.Enabled = false;
				this.checkBoxRerouteCH3.Enabled = false;
				this.comboBoxRerouteCH3.Enabled = false;
				this.checkBoxRerouteCH4.Enabled = false;
				this.comboBoxRerouteCH4.Enabled = false;
				this.checkBoxRerouteCH5.Enabled = false;
				this.comboBoxRerouteCH5.Enabled = false;
				this.checkBoxRerouteCH6.Enabled = false;
				this.comboBoxRerouteCH6.Enabled = false;
				//cb>checked
				if (this.checkBoxDealyFrontLeft.Checked) {
					this.numericUpDownFrontLeft.Enabled = true;
				}
				if (this.checkBoxDelayFrontRight.Checked) {
					this.numericUpDownFrontRight.Enabled = true;
				}
				if (this.checkBoxRerouteCH1.Checked) {
					this.comboBoxRerouteCH1.Enabled = true;
				}
				if (this.checkBoxRerouteCH2.Checked) {
					this.comboBoxRerouteCH2.Enabled = true;
				}
				//set decoder to the Combobox
				this.myAudioSettings.Channels = 2;
			}
			//Quad
			if (this.comboBoxPreSet.Text.StartsWith("Quad")) {
				this.checkBoxFrontLeft.Checked = true;
				this.checkBoxFrontRight.Checked = true;
				this.checkBoxRearLeft.Checked = true;
				this.checkBoxRearRight.Checked = true;
				this.checkBoxCenter.Checked = false;
				this.checkBoxSubWoofer.Checked = false;
				//checkbox active
				this.checkBoxExtraStereo.Enabled = true;
				this.checkBoxDealyFrontLeft.Enabled = true;
				this.checkBoxDelayFrontRight.Enabled = true;
				this.checkBoxDelayRearLeft.Enabled = true;
				this.checkBoxDelayRearRight.Enabled = true;
				this.checkBoxAutoDelays.Enabled = true;
				this.checkBoxRerouteCH1.Enabled = true;
				this.checkBoxRerouteCH2.Enabled = true;
				this.checkBoxRerouteCH3.Enabled = true;
				this.checkBoxRerouteCH4.Enabled = true;
				this.checkBoxNoiseReduction.Enabled = true;
				//checkbox unactive
				this.checkBoxMatrixDecoder.Enabled = false;
				this.checkBoxEmulateCenter.Enabled = false;
				this.checkBoxAutoDecode.Enabled = false;
				this.checkBoxAutoEmulateSub.Enabled = false;
				this.numericUpDownSubCutHZ.Enabled = false;
				this.checkBoxDelayCenter.Enabled = false;
				this.numericUpDownCenter.Enabled = false;
				this.checkBoxRerouteCH5.Enabled = false;
				this.comboBoxRerouteCH5.Enabled = false;
				this.checkBoxRerouteCH6.Enabled = false;
				this.comboBoxRerouteCH6.Enabled = false;
				//cb>checked
				if (this.checkBoxDealyFrontLeft.Checked) {
					this.numericUpDownFrontLeft.Enabled = true;
				}
				if (this.checkBoxDelayFrontRight.Checked) {
					this.numericUpDownFrontRight.Enabled = true;
				}
				if (this.checkBoxDelayRearLeft.Checked) {
					this.numericUpDownRearLeft.Enabled = true;
				}
				if (this.checkBoxDelayRearRight.Checked) {
					this.numericUpDownRearRight.Enabled = true;
				}
				if (this.checkBoxRerouteCH1.Checked) {
					this.comboBoxRerouteCH1.Enabled = true;
				}
				if (this.checkBoxRerouteCH2.Checked) {
					this.comboBoxRerouteCH2.Enabled = true;
				}
				if (this.checkBoxRerouteCH3.Checked) {
					this.comboBoxRerouteCH3.Enabled = true;
				}
				if (this.checkBoxRerouteCH4.Checked) {
					this.comboBoxRerouteCH4.Enabled = true;
				}
				//set decoder to the Combobox
				this.myAudioSettings.Channels = 4;
			}
			//Matrix Surround
			if (this.comboBoxPreSet.Text.StartsWith("Surround")) {
				this.checkBoxFrontLeft.Checked = true;
				this.checkBoxFrontRight.Checked = true;
				this.checkBoxRearLeft.Checked = true;
				this.checkBoxRearRight.Checked = true;
				this.checkBoxCenter.Checked = false;
				this.checkBoxSubWoofer.Checked = false;
				//checkbox active
				this.checkBoxExtraStereo.Enabled = true;
				this.checkBoxMatrixDecoder.Enabled = true;
				this.checkBoxEmulateCenter.Enabled = true;
				this.checkBoxAutoDecode.Enabled = true;
				this.checkBoxDealyFrontLeft.Enabled = true;
				this.checkBoxDelayFrontRight.Enabled = true;
				this.checkBoxDelayRearLeft.Enabled = true;
				this.checkBoxDelayRearRight.Enabled = true;
				this.checkBoxAutoDelays.Enabled = true;
				this.checkBoxRerouteCH1.Enabled = true;
				this.checkBoxRerouteCH2.Enabled = true;
				this.checkBoxRerouteCH3.Enabled = true;
				this.checkBoxRerouteCH4.Enabled = true;
				this.checkBoxNoiseReduction.Enabled = true;
				//checkbox unactive
				this.checkBoxDelayCenter.Enabled = false;
				this.numericUpDownCenter.Enabled = false;
				this.checkBoxAutoEmulateSub.Enabled = false;
				this.numericUpDownSubCutHZ.Enabled = false;
				this.checkBoxRerouteCH5.Enabled = false;
				this.comboBoxRerouteCH5.Enabled = false;
				this.checkBoxRerouteCH6.Enabled = false;
				this.comboBoxRerouteCH6.Enabled = false;
				//cb>checked
				if (this.checkBoxEmulateCenter.Checked) {
					this.checkBoxCenter.Checked = true;
					this.checkBoxDelayCenter.Enabled = true;
					if (this.checkBoxDelayCenter.Checked) {
						this.numericUpDownCenter.Enabled = true;
					}
					this.checkBoxRerouteCH5.Enabled = true;
					if (this.checkBoxRerouteCH5.Checked) {
						this.comboBoxRerouteCH5.Enabled = true;
					}
				}
				if (this.checkBoxDealyFrontLeft.Checked) {
					this.numericUpDownFrontLeft.Enabled = true;
				}
				if (this.checkBoxDelayFrontRight.Checked) {
					this.numericUpDownFrontRight.Enabled = true;
				}
				if (this.checkBoxDelayRearLeft.Checked) {
					this.numericUpDownRearLeft.Enabled = true;
				}
				if (this.checkBoxDelayRearRight.Checked) {
					this.numericUpDownRearRight.Enabled = true;
				}
				if (this.checkBoxRerouteCH1.Checked) {
					this.comboBoxRerouteCH1.Enabled = true;
				}
				if (this.checkBoxRerouteCH2.Checked) {
					this.comboBoxRerouteCH2.Enabled = true;
				}
				if (this.checkBoxRerouteCH3.Checked) {
					this.comboBoxRerouteCH3.Enabled = true;
				}
				if (this.checkBoxRerouteCH4.Checked) {
					this.comboBoxRerouteCH4.Enabled = true;
				}
				//set decoder to the Combobox
				this.myAudioSettings.Channels = 4;
			}
			if (this.comboBoxPreSet.Text.StartsWith("5.1")) {
				//checkbox checked
				this.checkBoxFrontLeft.Checked = true;
				this.checkBoxFrontRight.Checked = true;
				this.checkBoxRearLeft.Checked = true;
				this.checkBoxRearRight.Checked = true;
				this.checkBoxCenter.Checked = true;
				this.checkBoxSubWoofer.Checked = true;
				//checkbox active
				this.checkBoxExtraStereo.Enabled = true;
				this.checkBoxMatrixDecoder.Enabled = true;
				this.checkBoxEmulateCenter.Enabled = true;
				this.checkBoxAutoDecode.Enabled = true;
				this.checkBoxAutoEmulateSub.Enabled = true;
				this.checkBoxDealyFrontLeft.Enabled = true;
				this.checkBoxDelayFrontRight.Enabled = true;
				this.checkBoxDelayRearLeft.Enabled = true;
				this.checkBoxDelayRearRight.Enabled = true;
				this.checkBoxDelayCenter.Enabled = true;
				this.checkBoxAutoDelays.Enabled = true;
				this.checkBoxRerouteCH1.Enabled = true;
				this.checkBoxRerouteCH2.Enabled = true;
				this.checkBoxRerouteCH3.Enabled = true;
				this.checkBoxRerouteCH4.Enabled = true;
				this.checkBoxRerouteCH5.Enabled = true;
				this.checkBoxRerouteCH6.Enabled = true;
				this.checkBoxNoiseReduction.Enabled = true;
				//cb>checked
				if (this.checkBoxDealyFrontLeft.Checked) {
					this.numericUpDownFrontLeft.Enabled = true;
				}
				if (this.checkBoxDelayFrontRight.Checked) {
					this.numericUpDownFrontRight.Enabled = true;
				}
				if (this.checkBoxDelayRearLeft.Checked) {
					this.numericUpDownRearLeft.Enabled = true;
				}
				if (this.checkBoxDelayRearRight.Checked) {
					this.numericUpDownRearRight.Enabled = true;
				}
				if (this.checkBoxDelayCenter.Checked) {
					this.numericUpDownCenter.Enabled = true;
				}
				if (this.checkBoxRerouteCH1.Checked) {
					this.comboBoxRerouteCH1.Enabled = true;
				}
				if (this.checkBoxRerouteCH2.Checked) {
					this.comboBoxRerouteCH2.Enabled = true;
				}
				if (this.checkBoxRerouteCH3.Checked) {
					this.comboBoxRerouteCH3.Enabled = true;
				}
				if (this.checkBoxRerouteCH4.Checked) {
					this.comboBoxRerouteCH4.Enabled = true;
				}
				if (this.checkBoxRerouteCH5.Checked) {
					this.comboBoxRerouteCH5.Enabled = true;
				}
				if (this.checkBoxRerouteCH6.Checked) {
					this.comboBoxRerouteCH6.Enabled = true;
				}
				//set decoder to the Combobox
				this.myAudioSettings.Channels = 6;
			}
		}
		//ExtraStereo
		private void checkBoxExtraStereo_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxExtraStereo.Checked) {
				this.numericUpDownLiveEffect.Enabled = true;
				double extraStereo = Convert.ToDouble(this.numericUpDownLiveEffect.Value);
				extraStereo = extraStereo / 10;
				string value = extraStereo.ToString().Replace(',', '.');
				this.myAudioSettings.liveEffectParams = "extrastereo=" + value;
			} else {
				this.numericUpDownLiveEffect.Enabled = false;
				this.myAudioSettings.liveEffectParams = null;
			}
		}
		private void numericUpDownLiveEffect_ValueChanged(object sender, EventArgs e) {
			double extraStereo = Convert.ToDouble(this.numericUpDownLiveEffect.Value);
			extraStereo = extraStereo / 10;
			string value = extraStereo.ToString().Replace(',', '.');
			this.myAudioSettings.liveEffectParams = "extrastereo=" + value;
		}
		private void checkBoxMatrixDecoder_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxMatrixDecoder.Checked) {
				this.checkBoxAutoDecode.Checked = false;
				this.myAudioSettings.matrixDecoder = "surround=0";
			} else {
				this.myAudioSettings.matrixDecoder = null;
			}
		}
		private void checkBoxEmulateCenter_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxEmulateCenter.Checked) {
				this.checkBoxAutoDecode.Checked = false;
				this.myAudioSettings.emulateCenter = "center 4";
			} else {
				this.myAudioSettings.emulateCenter = null;
			}
		}
		private void checkBoxAutoDecode_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxAutoDecode.Checked) {
				this.myAudioSettings.autoDecode = true;
				this.checkBoxMatrixDecoder.Checked = false;
				this.checkBoxEmulateCenter.Checked = false;
				this.myAudioSettings.autoDecode = true;
			} else {
				this.myAudioSettings.autoDecode = false;
			}
		}
		private void checkBoxAutoEmulateSub_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxAutoEmulateSub.Checked) {
				this.myAudioSettings.autoSub = "sub=" + this.numericUpDownSubCutHZ.Value.ToString() + ":5";
				this.numericUpDownSubCutHZ.Enabled = true;
			} else {
				this.numericUpDownSubCutHZ.Enabled = false;
				this.myAudioSettings.autoSub = null;
			}
		}
		private void numericUpDownSubCutHZ_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.autoSub = "sub=" + this.numericUpDownSubCutHZ.Value.ToString() + ":5";
		}
		private void checkBoxDealyFrontLeft_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxDealyFrontLeft.Checked) {
				this.numericUpDownFrontLeft.Enabled = true;
				this.myAudioSettings.ch1Delay = Convert.ToDouble(this.numericUpDownFrontLeft.Value);
			} else {
				this.numericUpDownFrontLeft.Enabled = false;
				this.myAudioSettings.ch1Delay = 0;
			}
		}
		private void numericUpDownFrontLeft_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch1Delay = Convert.ToDouble(this.numericUpDownFrontLeft.Value);
		}
		private void checkBoxDelayFrontRight_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxDelayFrontRight.Checked) {
				this.numericUpDownFrontRight.Enabled = true;
				this.myAudioSettings.ch2Delay = Convert.ToDouble(this.numericUpDownFrontRight.Value);
			} else {
				this.numericUpDownFrontRight.Enabled = false;
				this.myAudioSettings.ch2Delay = 0;
			}
		}
		private void numericUpDownFrontRight_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch2Delay = Convert.ToDouble(this.numericUpDownFrontRight.Value);
		}
		private void checkBoxDelayRearLeft_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxDelayRearLeft.Checked) {
				this.numericUpDownRearLeft.Enabled = true;
				this.myAudioSettings.ch3Delay = Convert.ToDouble(this.numericUpDownRearLeft.Value);
			} else {
				this.numericUpDownRearLeft.Enabled = false;
				this.myAudioSettings.ch3Delay = 0;
			}
		}
		private void numericUpDownRearLeft_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch3Delay = Convert.ToDouble(this.numericUpDownRearLeft.Value);
		}
		private void checkBoxDelayRearRight_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxDelayRearRight.Checked) {
				this.numericUpDownRearRight.Enabled = true;
				this.myAudioSettings.ch4Delay = Convert.ToDouble(this.numericUpDownRearRight.Value);
			} else {
				this.numericUpDownRearRight.Enabled = false;
				this.myAudioSettings.ch4Delay = 0;
			}
		}
		private void numericUpDownRearRight_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch4Delay = Convert.ToDouble(this.numericUpDownRearRight.Value);
		}
		private void checkBoxDelayCenter_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxDelayCenter.Checked) {
				this.numericUpDownCenter.Enabled = true;
				this.myAudioSettings.ch5Delay = Convert.ToDouble(this.numericUpDownCenter.Value);
			} else {
				this.numericUpDownCenter.Enabled = false;
				this.myAudioSettings.ch5Delay = 0;
			}
		}
		private void numericUpDownCenter_ValueChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch5Delay = Convert.ToDouble(this.numericUpDownCenter.Value);
		}
		private void checkBoxAutoDelays_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxAutoDelays.Checked) {
				//deactivate
				this.numericUpDownFrontLeft.Enabled = false;
				this.numericUpDownFrontRight.Enabled = false;
				this.numericUpDownRearLeft.Enabled = false;
				this.numericUpDownRearRight.Enabled = false;
				this.numericUpDownCenter.Enabled = false;
				//auto delay calculations
				double chDelayMax = 0;
				int i = 0;
				double[] distance = { Convert.ToDouble(this.numericUpDownDistanceFrontLeft.Value), Convert.ToDouble(this.numericUpDownDistanceFrontRight.Value), Convert.ToDouble(this.numericUpDownDistanceRearLeft.Value), Convert.ToDouble(this.numericUpDownDistanceRearRight.Value), Convert.ToDouble(this.numericUpDownDistanceCenter.Value) };
				double[] chDelay = new double[5];
				//get the max delay
				do {
					if (chDelayMax < distance[i]) {
						chDelayMax = distance[i];
					}
					i++;
				} while (i < 5);
				i = 0;
				//calculate the delays
				do {
					distance[i] = chDelayMax - distance[i];
					//distances in cm, sound covers 342 m/s: 10 * cm / 342 gives ms
					chDelay[i] = 10 * (distance[i]) / 342;
					/*Max delay is 2923 but this causes audio skipping
					so 1000 is maximum use*/
					if (chDelay[i] > 1000) {
						chDelay[i] = 1000;
					}
					// set delays
					switch (i) {
						case 0:
							this.numericUpDownFrontLeft.Value = Convert.ToDecimal(chDelay[i]);
							break;
						case 1:
							this.numericUpDownFrontRight.Value = Convert.ToDecimal(chDelay[i]);
							break;
						case 2:
							this.numericUpDownRearLeft.Value = Convert.ToDecimal(chDelay[i]);
							break;
						case 3:
							this.numericUpDownRearRight.Value = Convert.ToDecimal(chDelay[i]);
							break;
						case 4:
							this.numericUpDownCenter.Value = Convert.ToDecimal(chDelay[i]);
							break;
					}
					i++;
				} while (i < 5);
			}
		} //private void checkBoxAutoDelays_CheckedChanged(object sender, EventArgs e) {
		private void buttonRoomEditor_Click(object sender, EventArgs e) {
			if (this.tabControl1.Visible) {
				this.tabControl1.Visible = false;
				this.panel1.Refresh();
			} else {
				this.tabControl1.Visible = true;
			}
		}
		// Routing of Channels
		private short getCHNoByEntry(string entry) {
			if (entry.Contains(this.checkBoxFrontLeft.Text)) {
				return 0;
			} else if (entry.Contains(this.checkBoxFrontRight.Text)) {
				return 1;
			} else if (entry.Contains(this.checkBoxRearLeft.Text)) {
				return 2;
			} else if (entry.Contains(this.checkBoxRearRight.Text)) {
				return 3;
			} else if (entry.Contains(this.checkBoxCenter.Text)) {
				return 4;
			} else if (entry.Contains(this.checkBoxSubWoofer.Text)) {
				return 5;
			}
			return 404;
		}
		//checkbox for set the rerouting active
		private void checkBoxRerouteCH1_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH1.Checked) {
				this.comboBoxRerouteCH1.Enabled = true;
				this.myAudioSettings.ch1ToNo = getCHNoByEntry(this.comboBoxRerouteCH1.Text); ;
				if (this.myAudioSettings.ch1ToNo == 404) {
					this.myAudioSettings.ch1ToNo = 0; //set to default, nothing happens
				}
			} else {
				this.comboBoxRerouteCH1.Enabled = false;
			}
		}
		private void comboBoxRerouteCH1_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch1ToNo = this.getCHNoByEntry(this.comboBoxRerouteCH1.Text); ;
		}
		private void checkBoxRerouteCH2_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH2.Checked) {
				this.comboBoxRerouteCH2.Enabled = true;
				this.myAudioSettings.ch2ToNo = getCHNoByEntry(this.comboBoxRerouteCH2.Text); ;
				if (this.myAudioSettings.ch2ToNo == 404) {
					this.myAudioSettings.ch2ToNo = 1; //set to default, no rerout
				}
			} else {
				this.comboBoxRerouteCH2.Enabled = false;
			}
		}
		private void comboBoxRerouteCH2_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch2ToNo = getCHNoByEntry(this.comboBoxRerouteCH2.Text); ;
		}
		private void checkBoxRerouteCH3_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH3.Checked) {
				this.comboBoxRerouteCH3.Enabled = true;
				this.myAudioSettings.ch3ToNo = getCHNoByEntry(this.comboBoxRerouteCH3.Text); ;
				if (this.myAudioSettings.ch3ToNo == 404) {
					this.myAudioSettings.ch3ToNo = 2; //set to default, no rerout
				}
			} else {
				this.comboBoxRerouteCH3.Enabled = false;
			}
		}
		private void comboBoxRerouteCH3_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch3ToNo = getCHNoByEntry(this.comboBoxRerouteCH3.Text); ;
		}
		private void checkBoxRerouteCH4_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH4.Checked) {
				this.comboBoxRerouteCH4.Enabled = true;
				this.myAudioSettings.ch4ToNo = getCHNoByEntry(this.comboBoxRerouteCH4.Text); ;
				if (this.myAudioSettings.ch4ToNo == 404) {
					this.myAudioSettings.ch4ToNo = 3; //set to default, no rerout
				}
			} else {
				this.comboBoxRerouteCH4.Enabled = false;
			}
		}
		private void comboBoxRerouteCH4_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch4ToNo = getCHNoByEntry(this.comboBoxRerouteCH4.Text); ;
		}
		private void checkBoxRerouteCH5_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH5.Checked) {
				this.comboBoxRerouteCH5.Enabled = true;
				this.myAudioSettings.ch5ToNo = getCHNoByEntry(this.comboBoxRerouteCH5.Text); ;
				if (this.myAudioSettings.ch5ToNo == 404) {
					this.myAudioSettings.ch5ToNo = 4; //set to default, no rerout
				}
			} else {
				this.comboBoxRerouteCH5.Enabled = false;
			}
		}
		private void comboBoxRerouteCH5_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch5ToNo = getCHNoByEntry(this.comboBoxRerouteCH5.Text); ;
		}
		private void checkBoxRerouteCH6_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxRerouteCH6.Checked) {
				this.comboBoxRerouteCH6.Enabled = true;
				this.myAudioSettings.ch6ToNo = getCHNoByEntry(this.comboBoxRerouteCH6.Text); ;
				if (this.myAudioSettings.ch6ToNo == 404) {
					this.myAudioSettings.ch6ToNo = 5; //set to default, no rerout
				}
			} else {
				this.comboBoxRerouteCH6.Enabled = false;
			}
		}
		private void comboBoxRerouteCH6_SelectedIndexChanged(object sender, EventArgs e) {
			this.myAudioSettings.ch6ToNo = getCHNoByEntry(this.comboBoxRerouteCH6.Text); ;
		}
		private void checkBoxNoiseReduction_CheckedChanged(object sender, EventArgs e) {
			if (this.checkBoxNoiseReduction.Checked) {
				this.myAudioSettings.noiseReduct = "gate";
			} else {
				this.myAudioSettings.noiseReduct = null;
			}
		}
		private void buttonSave_Click(object sender, EventArgs e) {
			//perform calculate delays
			this.checkBoxAutoDelays_CheckedChanged(null, null);
			this.tabControl1.Visible = true;
			this.panel1.Refresh();
		}
		private void buttonTest_Click(object sender, EventArgs e) {
			foreach (Control c in this.panel1.Controls) {
				if (c.Name.Contains("radio")) {
					c.Enabled = true;
				} else if (this.getCHNoByEntry(c.Text) != 404) {
					//just for blinking
					c.BackColor = Color.DarkOrchid;
					c.BackColor = this.radioButtonListener.BackColor;
				}
			}
			//perform calculate delays
			this.checkBoxAutoDelays_CheckedChanged(null, null);
			MessageBox.Show(this.CreateOutput());
		}
		private String CreateOutput() {
			string generated = null;
			// create delay
			if ((this.myAudioSettings.ch1Delay != 0) | (this.myAudioSettings.ch2Delay != 0) | (this.myAudioSettings.ch3Delay != 0) | (this.myAudioSettings.ch4Delay != 0) | (this.myAudioSettings.ch5Delay != 0)) {
				generated = "delay=" + this.myAudioSettings.ch1Delay.ToString().Replace(',', '.');
				generated = generated + ':' + this.myAudioSettings.ch2Delay.ToString().Replace(',', '.');
				generated = generated + ':' + this.myAudioSettings.ch3Delay.ToString().Replace(',', '.');
				generated = generated + ':' + this.myAudioSettings.ch4Delay.ToString().Replace(',', '.');
				generated = generated + ':' + this.myAudioSettings.ch5Delay.ToString().Replace(',', '.');
				generated = generated + ":0";
			}
			//Reroute channels
			string surroundOut = null;
			//create channels
			surroundOut = "channels=" + this.myAudioSettings.Channels;
			if ((this.myAudioSettings.ch1ToNo != 0) | (this.myAudioSettings.ch2ToNo != 0) | (this.myAudioSettings.ch3ToNo != 0) | (this.myAudioSettings.ch4ToNo != 0) | (this.myAudioSettings.ch5ToNo != 0) | (this.myAudioSettings.ch6ToNo != 0)) {
				surroundOut = surroundOut + ':' + this.myAudioSettings.Channels;
				if (this.myAudioSettings.ch1ToNo != 0) {
					surroundOut = surroundOut + ":0:" + this.myAudioSettings.ch1ToNo;
				} else {
					surroundOut = surroundOut + ":0:0";
				}
				surroundOut = surroundOut + ":1:" + this.myAudioSettings.ch2ToNo;
				if (this.myAudioSettings.Channels > 2) {
					surroundOut = surroundOut + ":2:" + this.myAudioSettings.ch3ToNo;
					surroundOut = surroundOut + ":3:" + this.myAudioSettings.ch4ToNo;
				} if (this.myAudioSettings.Channels > 4) {
					surroundOut = surroundOut + ":4:" + this.myAudioSettings.ch5ToNo;
					surroundOut = surroundOut + ":5:" + this.myAudioSettings.ch6ToNo;
				}
			}
			//create the driveroptions line
			string driveroptions = null;
			if (this.myAudioSettings.liveEffectParams != null) {
				driveroptions = this.myAudioSettings.liveEffectParams + ',';
			}
			if (surroundOut != null) {
				driveroptions = driveroptions + surroundOut + ',';
			}
			if (generated != null) {
				driveroptions = driveroptions + generated + ',';
			}
			if (this.myAudioSettings.matrixDecoder != null) {
				driveroptions = driveroptions + this.myAudioSettings.matrixDecoder + ',';
			}
			if (this.myAudioSettings.noiseReduct != null) {
				driveroptions = driveroptions + this.myAudioSettings.noiseReduct + ',';
			}
			if (this.myAudioSettings.emulateCenter != null) {
				driveroptions = driveroptions + this.myAudioSettings.emulateCenter;
			} else {
				driveroptions = driveroptions.TrimEnd(',');
			}
			return driveroptions;
		}
		private void buttonApply_Click(object sender, EventArgs e) {
			if (this.CreateOutput() != null) {
				if (this.Owner != null) {
					Control[] controls = this.Owner.Controls.Find("labelAudioConf", true);
					foreach (Control c in controls) {
						c.Text = this.CreateOutput() + System.IO.Path.DirectorySeparatorChar + this.myAudioSettings.autoDecode.ToString() + this.myAudioSettings.autoSub;
					}
				}
			}
		}
	}
}
