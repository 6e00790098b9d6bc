namespace RoboReaderLF2
{
    partial class Settings_DrivePosition
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings_DrivePosition));
            this.button1 = new System.Windows.Forms.Button();
            this.top_drive = new System.Windows.Forms.RadioButton();
            this.bottom_drive = new System.Windows.Forms.RadioButton();
            this.btn_safe = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_logfile = new System.Windows.Forms.TextBox();
            this.btn_logfilePath = new System.Windows.Forms.Button();
            this.chk_overwriteFiles = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.rB_UseVolumePlugin = new System.Windows.Forms.RadioButton();
            this.rB_UseVolumeName = new System.Windows.Forms.RadioButton();
            this.tb_DefaultVolumeName = new System.Windows.Forms.TextBox();
            this.lbl_default_volume_name = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbProzessor = new System.Windows.Forms.ComboBox();
            this.DriveOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.chk_useDrive1 = new System.Windows.Forms.CheckBox();
            this.chk_useDrive0 = new System.Windows.Forms.CheckBox();
            this.chk_LogfilePerCD = new System.Windows.Forms.CheckBox();
            this.tabDrivePosition = new System.Windows.Forms.TabPage();
            this.groupBoxCalibrate = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_calibrate = new System.Windows.Forms.Button();
            this.tabRoboCopy = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_roboCopyParams = new System.Windows.Forms.TextBox();
            this.btn_showlogfile = new System.Windows.Forms.Button();
            this.btn_robocopy_logfile = new System.Windows.Forms.Button();
            this.btn_robocopypfad = new System.Windows.Forms.Button();
            this.tb_robocopy_logfile = new System.Windows.Forms.TextBox();
            this.chk_robocopy_log = new System.Windows.Forms.CheckBox();
            this.robocopy_pause = new System.Windows.Forms.NumericUpDown();
            this.robocopy_tries = new System.Windows.Forms.NumericUpDown();
            this.lb_robocopy_skippause = new System.Windows.Forms.Label();
            this.lb_robocopy_tries = new System.Windows.Forms.Label();
            this.lb_robocopypfad = new System.Windows.Forms.Label();
            this.tb_robocopyPfad = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.DriveOptionsGroupBox.SuspendLayout();
            this.tabDrivePosition.SuspendLayout();
            this.groupBoxCalibrate.SuspendLayout();
            this.tabRoboCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robocopy_pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.robocopy_tries)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // top_drive
            // 
            resources.ApplyResources(this.top_drive, "top_drive");
            this.top_drive.Name = "top_drive";
            this.top_drive.TabStop = true;
            this.top_drive.UseVisualStyleBackColor = true;
            // 
            // bottom_drive
            // 
            resources.ApplyResources(this.bottom_drive, "bottom_drive");
            this.bottom_drive.Name = "bottom_drive";
            this.bottom_drive.TabStop = true;
            this.bottom_drive.UseVisualStyleBackColor = true;
            // 
            // btn_safe
            // 
            this.btn_safe.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_safe, "btn_safe");
            this.btn_safe.Name = "btn_safe";
            this.btn_safe.UseVisualStyleBackColor = true;
            this.btn_safe.Click += new System.EventHandler(this.btn_safe_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // btn_close
            // 
            resources.ApplyResources(this.btn_close, "btn_close");
            this.btn_close.Name = "btn_close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btn_close);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.top_drive);
            this.groupBox2.Controls.Add(this.bottom_drive);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_logfile
            // 
            resources.ApplyResources(this.tb_logfile, "tb_logfile");
            this.tb_logfile.Name = "tb_logfile";
            // 
            // btn_logfilePath
            // 
            resources.ApplyResources(this.btn_logfilePath, "btn_logfilePath");
            this.btn_logfilePath.Name = "btn_logfilePath";
            this.btn_logfilePath.UseVisualStyleBackColor = true;
            this.btn_logfilePath.Click += new System.EventHandler(this.btn_logfilePath_Click);
            // 
            // chk_overwriteFiles
            // 
            resources.ApplyResources(this.chk_overwriteFiles, "chk_overwriteFiles");
            this.chk_overwriteFiles.Name = "chk_overwriteFiles";
            this.chk_overwriteFiles.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabDrivePosition);
            this.tabControl1.Controls.Add(this.tabRoboCopy);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.rB_UseVolumePlugin);
            this.tabPageGeneral.Controls.Add(this.rB_UseVolumeName);
            this.tabPageGeneral.Controls.Add(this.tb_DefaultVolumeName);
            this.tabPageGeneral.Controls.Add(this.lbl_default_volume_name);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.cbProzessor);
            this.tabPageGeneral.Controls.Add(this.DriveOptionsGroupBox);
            this.tabPageGeneral.Controls.Add(this.chk_LogfilePerCD);
            this.tabPageGeneral.Controls.Add(this.tb_logfile);
            this.tabPageGeneral.Controls.Add(this.chk_overwriteFiles);
            this.tabPageGeneral.Controls.Add(this.btn_logfilePath);
            this.tabPageGeneral.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // rB_UseVolumePlugin
            // 
            resources.ApplyResources(this.rB_UseVolumePlugin, "rB_UseVolumePlugin");
            this.rB_UseVolumePlugin.Name = "rB_UseVolumePlugin";
            this.rB_UseVolumePlugin.UseVisualStyleBackColor = true;
            this.rB_UseVolumePlugin.CheckedChanged += new System.EventHandler(this.rB_UseVolumePlugin_CheckedChanged);
            // 
            // rB_UseVolumeName
            // 
            resources.ApplyResources(this.rB_UseVolumeName, "rB_UseVolumeName");
            this.rB_UseVolumeName.Checked = true;
            this.rB_UseVolumeName.Name = "rB_UseVolumeName";
            this.rB_UseVolumeName.TabStop = true;
            this.rB_UseVolumeName.UseVisualStyleBackColor = true;
            // 
            // tb_DefaultVolumeName
            // 
            resources.ApplyResources(this.tb_DefaultVolumeName, "tb_DefaultVolumeName");
            this.tb_DefaultVolumeName.Name = "tb_DefaultVolumeName";
            // 
            // lbl_default_volume_name
            // 
            resources.ApplyResources(this.lbl_default_volume_name, "lbl_default_volume_name");
            this.lbl_default_volume_name.Name = "lbl_default_volume_name";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cbProzessor
            // 
            this.cbProzessor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProzessor.FormattingEnabled = true;
            resources.ApplyResources(this.cbProzessor, "cbProzessor");
            this.cbProzessor.Name = "cbProzessor";
            // 
            // DriveOptionsGroupBox
            // 
            this.DriveOptionsGroupBox.Controls.Add(this.chk_useDrive1);
            this.DriveOptionsGroupBox.Controls.Add(this.chk_useDrive0);
            resources.ApplyResources(this.DriveOptionsGroupBox, "DriveOptionsGroupBox");
            this.DriveOptionsGroupBox.Name = "DriveOptionsGroupBox";
            this.DriveOptionsGroupBox.TabStop = false;
            // 
            // chk_useDrive1
            // 
            resources.ApplyResources(this.chk_useDrive1, "chk_useDrive1");
            this.chk_useDrive1.Name = "chk_useDrive1";
            this.chk_useDrive1.UseVisualStyleBackColor = true;
            // 
            // chk_useDrive0
            // 
            resources.ApplyResources(this.chk_useDrive0, "chk_useDrive0");
            this.chk_useDrive0.Name = "chk_useDrive0";
            this.chk_useDrive0.UseVisualStyleBackColor = true;
            // 
            // chk_LogfilePerCD
            // 
            resources.ApplyResources(this.chk_LogfilePerCD, "chk_LogfilePerCD");
            this.chk_LogfilePerCD.Name = "chk_LogfilePerCD";
            this.chk_LogfilePerCD.UseVisualStyleBackColor = true;
            // 
            // tabDrivePosition
            // 
            this.tabDrivePosition.Controls.Add(this.groupBoxCalibrate);
            this.tabDrivePosition.Controls.Add(this.groupBox1);
            this.tabDrivePosition.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabDrivePosition, "tabDrivePosition");
            this.tabDrivePosition.Name = "tabDrivePosition";
            this.tabDrivePosition.UseVisualStyleBackColor = true;
            // 
            // groupBoxCalibrate
            // 
            this.groupBoxCalibrate.Controls.Add(this.label5);
            this.groupBoxCalibrate.Controls.Add(this.btn_calibrate);
            resources.ApplyResources(this.groupBoxCalibrate, "groupBoxCalibrate");
            this.groupBoxCalibrate.Name = "groupBoxCalibrate";
            this.groupBoxCalibrate.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btn_calibrate
            // 
            resources.ApplyResources(this.btn_calibrate, "btn_calibrate");
            this.btn_calibrate.Name = "btn_calibrate";
            this.btn_calibrate.UseVisualStyleBackColor = true;
            this.btn_calibrate.Click += new System.EventHandler(this.btn_calibrate_Click);
            // 
            // tabRoboCopy
            // 
            this.tabRoboCopy.Controls.Add(this.label6);
            this.tabRoboCopy.Controls.Add(this.tb_roboCopyParams);
            this.tabRoboCopy.Controls.Add(this.btn_showlogfile);
            this.tabRoboCopy.Controls.Add(this.btn_robocopy_logfile);
            this.tabRoboCopy.Controls.Add(this.btn_robocopypfad);
            this.tabRoboCopy.Controls.Add(this.tb_robocopy_logfile);
            this.tabRoboCopy.Controls.Add(this.chk_robocopy_log);
            this.tabRoboCopy.Controls.Add(this.robocopy_pause);
            this.tabRoboCopy.Controls.Add(this.robocopy_tries);
            this.tabRoboCopy.Controls.Add(this.lb_robocopy_skippause);
            this.tabRoboCopy.Controls.Add(this.lb_robocopy_tries);
            this.tabRoboCopy.Controls.Add(this.lb_robocopypfad);
            this.tabRoboCopy.Controls.Add(this.tb_robocopyPfad);
            resources.ApplyResources(this.tabRoboCopy, "tabRoboCopy");
            this.tabRoboCopy.Name = "tabRoboCopy";
            this.tabRoboCopy.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tb_roboCopyParams
            // 
            resources.ApplyResources(this.tb_roboCopyParams, "tb_roboCopyParams");
            this.tb_roboCopyParams.Name = "tb_roboCopyParams";
            // 
            // btn_showlogfile
            // 
            resources.ApplyResources(this.btn_showlogfile, "btn_showlogfile");
            this.btn_showlogfile.Name = "btn_showlogfile";
            this.btn_showlogfile.UseVisualStyleBackColor = true;
            this.btn_showlogfile.Click += new System.EventHandler(this.btn_showlogfile_Click);
            // 
            // btn_robocopy_logfile
            // 
            resources.ApplyResources(this.btn_robocopy_logfile, "btn_robocopy_logfile");
            this.btn_robocopy_logfile.Name = "btn_robocopy_logfile";
            this.btn_robocopy_logfile.UseVisualStyleBackColor = true;
            this.btn_robocopy_logfile.Click += new System.EventHandler(this.btn_robocopy_logfile_Click);
            // 
            // btn_robocopypfad
            // 
            resources.ApplyResources(this.btn_robocopypfad, "btn_robocopypfad");
            this.btn_robocopypfad.Name = "btn_robocopypfad";
            this.btn_robocopypfad.UseVisualStyleBackColor = true;
            this.btn_robocopypfad.Click += new System.EventHandler(this.btn_robocopypfad_Click);
            // 
            // tb_robocopy_logfile
            // 
            resources.ApplyResources(this.tb_robocopy_logfile, "tb_robocopy_logfile");
            this.tb_robocopy_logfile.Name = "tb_robocopy_logfile";
            // 
            // chk_robocopy_log
            // 
            resources.ApplyResources(this.chk_robocopy_log, "chk_robocopy_log");
            this.chk_robocopy_log.Name = "chk_robocopy_log";
            this.chk_robocopy_log.UseVisualStyleBackColor = true;
            // 
            // robocopy_pause
            // 
            resources.ApplyResources(this.robocopy_pause, "robocopy_pause");
            this.robocopy_pause.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.robocopy_pause.Name = "robocopy_pause";
            this.robocopy_pause.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // robocopy_tries
            // 
            resources.ApplyResources(this.robocopy_tries, "robocopy_tries");
            this.robocopy_tries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.robocopy_tries.Name = "robocopy_tries";
            this.robocopy_tries.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lb_robocopy_skippause
            // 
            resources.ApplyResources(this.lb_robocopy_skippause, "lb_robocopy_skippause");
            this.lb_robocopy_skippause.Name = "lb_robocopy_skippause";
            // 
            // lb_robocopy_tries
            // 
            resources.ApplyResources(this.lb_robocopy_tries, "lb_robocopy_tries");
            this.lb_robocopy_tries.Name = "lb_robocopy_tries";
            // 
            // lb_robocopypfad
            // 
            resources.ApplyResources(this.lb_robocopypfad, "lb_robocopypfad");
            this.lb_robocopypfad.Name = "lb_robocopypfad";
            // 
            // tb_robocopyPfad
            // 
            resources.ApplyResources(this.tb_robocopyPfad, "tb_robocopyPfad");
            this.tb_robocopyPfad.Name = "tb_robocopyPfad";
            // 
            // Settings_DrivePosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_safe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Settings_DrivePosition";
            this.Load += new System.EventHandler(this.Settings_DrivePosition_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.DriveOptionsGroupBox.ResumeLayout(false);
            this.DriveOptionsGroupBox.PerformLayout();
            this.tabDrivePosition.ResumeLayout(false);
            this.groupBoxCalibrate.ResumeLayout(false);
            this.groupBoxCalibrate.PerformLayout();
            this.tabRoboCopy.ResumeLayout(false);
            this.tabRoboCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robocopy_pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.robocopy_tries)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private PrimeraTechnology.RobotType RoboterTyp;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton top_drive;
        private System.Windows.Forms.RadioButton bottom_drive;
        private System.Windows.Forms.Button btn_safe;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_logfile;
        private System.Windows.Forms.Button btn_logfilePath;
        private System.Windows.Forms.CheckBox chk_overwriteFiles;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabDrivePosition;
        private System.Windows.Forms.CheckBox chk_useDrive1;
        private System.Windows.Forms.CheckBox chk_useDrive0;
        private System.Windows.Forms.CheckBox chk_LogfilePerCD;
        private System.Windows.Forms.TabPage tabRoboCopy;
        private System.Windows.Forms.Button btn_showlogfile;
        private System.Windows.Forms.Button btn_robocopy_logfile;
        private System.Windows.Forms.Button btn_robocopypfad;
        private System.Windows.Forms.TextBox tb_robocopy_logfile;
        private System.Windows.Forms.CheckBox chk_robocopy_log;
        private System.Windows.Forms.NumericUpDown robocopy_pause;
        private System.Windows.Forms.NumericUpDown robocopy_tries;
        private System.Windows.Forms.Label lb_robocopy_skippause;
        private System.Windows.Forms.Label lb_robocopy_tries;
        private System.Windows.Forms.Label lb_robocopypfad;
        private System.Windows.Forms.TextBox tb_robocopyPfad;
        private System.Windows.Forms.GroupBox DriveOptionsGroupBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbProzessor;
        private System.Windows.Forms.Label lbl_default_volume_name;
        private System.Windows.Forms.TextBox tb_DefaultVolumeName;
        private System.Windows.Forms.GroupBox groupBoxCalibrate;
        private System.Windows.Forms.Button btn_calibrate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_roboCopyParams;
        private System.Windows.Forms.RadioButton rB_UseVolumePlugin;
        private System.Windows.Forms.RadioButton rB_UseVolumeName;
    }
}
