using System;
namespace RoboReaderLF2
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btn_go = new System.Windows.Forms.Button();
            this.grp_robotinfo = new System.Windows.Forms.GroupBox();
            this.lbl_errorRobot = new System.Windows.Forms.Label();
            this.ErrorPicture = new System.Windows.Forms.PictureBox();
            this.lbrechtstxt = new System.Windows.Forms.Label();
            this.lblinkstxt = new System.Windows.Forms.Label();
            this.lbl_mLinks = new System.Windows.Forms.Label();
            this.lb_robotname = new System.Windows.Forms.Label();
            this.lbl_mRechts = new System.Windows.Forms.Label();
            this.pictureBoxRefresh = new System.Windows.Forms.PictureBox();
            this.lbl_action = new System.Windows.Forms.Label();
            this.RoboterBild = new System.Windows.Forms.PictureBox();
            this.contextMenuPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripPictureUnload = new System.Windows.Forms.ToolStripMenuItem();
            this.resetRoboticSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ErrorTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StripSystemState = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripSystemError = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripJobProzessor = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.driveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.konfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grp_worker = new System.Windows.Forms.GroupBox();
            this.rb_Drive1 = new System.Windows.Forms.RadioButton();
            this.rb_Drive0 = new System.Windows.Forms.RadioButton();
            this.neroBar1 = new JCS.Components.NeroBar();
            this.lbl_FreeSpaceMB = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_doSubFolder = new System.Windows.Forms.CheckBox();
            this.btn_targetPfadSelect = new System.Windows.Forms.Button();
            this.tb_target = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCopies = new System.Windows.Forms.NumericUpDown();
            this.lbl_anzahl = new System.Windows.Forms.Label();
            this.labelProgress = new System.Windows.Forms.Label();
            this.progress_gesamt = new System.Windows.Forms.ProgressBar();
            this.lbErrors = new System.Windows.Forms.ListBox();
            this.discsinbin = new System.Windows.Forms.Timer(this.components);
            this.grpb_worker = new System.Windows.Forms.GroupBox();
            this.GroupLF1 = new System.Windows.Forms.GroupBox();
            this.lbl_Count1 = new System.Windows.Forms.Label();
            this.btn_cancel1 = new System.Windows.Forms.Button();
            this.pictureBoxLF1 = new System.Windows.Forms.PictureBox();
            this.progress_lf1 = new System.Windows.Forms.PictureBox();
            this.progressBarLF1 = new System.Windows.Forms.ProgressBar();
            this.lbl_action_lf1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.grp_robotinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoboterBild)).BeginInit();
            this.contextMenuPicture.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.grp_worker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopies)).BeginInit();
            this.grpb_worker.SuspendLayout();
            this.GroupLF1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress_lf1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_go
            // 
            this.btn_go.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.btn_go, "btn_go");
            this.btn_go.ForeColor = System.Drawing.Color.LimeGreen;
            this.btn_go.Name = "btn_go";
            this.helpProvider1.SetShowHelp(this.btn_go, ((bool)(resources.GetObject("btn_go.ShowHelp"))));
            this.toolTip1.SetToolTip(this.btn_go, resources.GetString("btn_go.ToolTip"));
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // grp_robotinfo
            // 
            this.grp_robotinfo.Controls.Add(this.lbl_errorRobot);
            this.grp_robotinfo.Controls.Add(this.ErrorPicture);
            this.grp_robotinfo.Controls.Add(this.lbrechtstxt);
            this.grp_robotinfo.Controls.Add(this.lblinkstxt);
            this.grp_robotinfo.Controls.Add(this.lbl_mLinks);
            this.grp_robotinfo.Controls.Add(this.lb_robotname);
            this.grp_robotinfo.Controls.Add(this.lbl_mRechts);
            this.grp_robotinfo.Controls.Add(this.pictureBoxRefresh);
            this.grp_robotinfo.Controls.Add(this.lbl_action);
            this.grp_robotinfo.Controls.Add(this.RoboterBild);
            resources.ApplyResources(this.grp_robotinfo, "grp_robotinfo");
            this.grp_robotinfo.Name = "grp_robotinfo";
            this.helpProvider1.SetShowHelp(this.grp_robotinfo, ((bool)(resources.GetObject("grp_robotinfo.ShowHelp"))));
            this.grp_robotinfo.TabStop = false;
            // 
            // lbl_errorRobot
            // 
            this.lbl_errorRobot.CausesValidation = false;
            resources.ApplyResources(this.lbl_errorRobot, "lbl_errorRobot");
            this.lbl_errorRobot.Name = "lbl_errorRobot";
            this.helpProvider1.SetShowHelp(this.lbl_errorRobot, ((bool)(resources.GetObject("lbl_errorRobot.ShowHelp"))));
            // 
            // ErrorPicture
            // 
            this.ErrorPicture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ErrorPicture, "ErrorPicture");
            this.ErrorPicture.Name = "ErrorPicture";
            this.helpProvider1.SetShowHelp(this.ErrorPicture, ((bool)(resources.GetObject("ErrorPicture.ShowHelp"))));
            this.ErrorPicture.TabStop = false;
            this.toolTip1.SetToolTip(this.ErrorPicture, resources.GetString("ErrorPicture.ToolTip"));
            // 
            // lbrechtstxt
            // 
            resources.ApplyResources(this.lbrechtstxt, "lbrechtstxt");
            this.lbrechtstxt.Name = "lbrechtstxt";
            this.helpProvider1.SetShowHelp(this.lbrechtstxt, ((bool)(resources.GetObject("lbrechtstxt.ShowHelp"))));
            // 
            // lblinkstxt
            // 
            resources.ApplyResources(this.lblinkstxt, "lblinkstxt");
            this.lblinkstxt.Name = "lblinkstxt";
            this.helpProvider1.SetShowHelp(this.lblinkstxt, ((bool)(resources.GetObject("lblinkstxt.ShowHelp"))));
            // 
            // lbl_mLinks
            // 
            resources.ApplyResources(this.lbl_mLinks, "lbl_mLinks");
            this.lbl_mLinks.Name = "lbl_mLinks";
            this.helpProvider1.SetShowHelp(this.lbl_mLinks, ((bool)(resources.GetObject("lbl_mLinks.ShowHelp"))));
            // 
            // lb_robotname
            // 
            resources.ApplyResources(this.lb_robotname, "lb_robotname");
            this.lb_robotname.Name = "lb_robotname";
            this.helpProvider1.SetShowHelp(this.lb_robotname, ((bool)(resources.GetObject("lb_robotname.ShowHelp"))));
            // 
            // lbl_mRechts
            // 
            resources.ApplyResources(this.lbl_mRechts, "lbl_mRechts");
            this.lbl_mRechts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_mRechts.Name = "lbl_mRechts";
            this.helpProvider1.SetShowHelp(this.lbl_mRechts, ((bool)(resources.GetObject("lbl_mRechts.ShowHelp"))));
            // 
            // pictureBoxRefresh
            // 
            this.pictureBoxRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxRefresh.Image = global::RoboReaderLF2.Properties.Resources.updatex;
            resources.ApplyResources(this.pictureBoxRefresh, "pictureBoxRefresh");
            this.pictureBoxRefresh.Name = "pictureBoxRefresh";
            this.helpProvider1.SetShowHelp(this.pictureBoxRefresh, ((bool)(resources.GetObject("pictureBoxRefresh.ShowHelp"))));
            this.pictureBoxRefresh.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxRefresh, resources.GetString("pictureBoxRefresh.ToolTip"));
            this.pictureBoxRefresh.Click += new System.EventHandler(this.pictureBoxRefresh_Click);
            // 
            // lbl_action
            // 
            this.lbl_action.CausesValidation = false;
            resources.ApplyResources(this.lbl_action, "lbl_action");
            this.lbl_action.Name = "lbl_action";
            this.helpProvider1.SetShowHelp(this.lbl_action, ((bool)(resources.GetObject("lbl_action.ShowHelp"))));
            // 
            // RoboterBild
            // 
            this.RoboterBild.ContextMenuStrip = this.contextMenuPicture;
            resources.ApplyResources(this.RoboterBild, "RoboterBild");
            this.RoboterBild.Name = "RoboterBild";
            this.helpProvider1.SetShowHelp(this.RoboterBild, ((bool)(resources.GetObject("RoboterBild.ShowHelp"))));
            this.RoboterBild.TabStop = false;
            // 
            // contextMenuPicture
            // 
            this.contextMenuPicture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripPictureUnload,
            this.resetRoboticSystemToolStripMenuItem});
            this.contextMenuPicture.Name = "contextMenuPicture";
            this.helpProvider1.SetShowHelp(this.contextMenuPicture, ((bool)(resources.GetObject("contextMenuPicture.ShowHelp"))));
            resources.ApplyResources(this.contextMenuPicture, "contextMenuPicture");
            // 
            // toolStripPictureUnload
            // 
            this.toolStripPictureUnload.Name = "toolStripPictureUnload";
            resources.ApplyResources(this.toolStripPictureUnload, "toolStripPictureUnload");
            this.toolStripPictureUnload.Click += new System.EventHandler(this.toolStripPictureUnload_Click);
            // 
            // resetRoboticSystemToolStripMenuItem
            // 
            this.resetRoboticSystemToolStripMenuItem.Name = "resetRoboticSystemToolStripMenuItem";
            resources.ApplyResources(this.resetRoboticSystemToolStripMenuItem, "resetRoboticSystemToolStripMenuItem");
            this.resetRoboticSystemToolStripMenuItem.Click += new System.EventHandler(this.resetRoboticSystemToolStripMenuItem_Click);
            // 
            // ErrorTimer
            // 
            this.ErrorTimer.Interval = 800;
            this.ErrorTimer.Tick += new System.EventHandler(this.ErrorTimer_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripSystemState,
            this.StripSystemError,
            this.toolStripJobProzessor});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.helpProvider1.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
            // 
            // StripSystemState
            // 
            resources.ApplyResources(this.StripSystemState, "StripSystemState");
            this.StripSystemState.Name = "StripSystemState";
            // 
            // StripSystemError
            // 
            this.StripSystemError.Name = "StripSystemError";
            resources.ApplyResources(this.StripSystemError, "StripSystemError");
            // 
            // toolStripJobProzessor
            // 
            this.toolStripJobProzessor.Name = "toolStripJobProzessor";
            resources.ApplyResources(this.toolStripJobProzessor, "toolStripJobProzessor");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.helpProvider1.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.driveSettingsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.konfigurationToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // driveSettingsToolStripMenuItem
            // 
            this.driveSettingsToolStripMenuItem.Name = "driveSettingsToolStripMenuItem";
            resources.ApplyResources(this.driveSettingsToolStripMenuItem, "driveSettingsToolStripMenuItem");
            this.driveSettingsToolStripMenuItem.Click += new System.EventHandler(this.driveSettingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // konfigurationToolStripMenuItem
            // 
            this.konfigurationToolStripMenuItem.Name = "konfigurationToolStripMenuItem";
            resources.ApplyResources(this.konfigurationToolStripMenuItem, "konfigurationToolStripMenuItem");
            this.konfigurationToolStripMenuItem.Click += new System.EventHandler(this.konfigurationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.überToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            resources.ApplyResources(this.überToolStripMenuItem, "überToolStripMenuItem");
            this.überToolStripMenuItem.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // grp_worker
            // 
            this.grp_worker.Controls.Add(this.rb_Drive1);
            this.grp_worker.Controls.Add(this.rb_Drive0);
            this.grp_worker.Controls.Add(this.neroBar1);
            this.grp_worker.Controls.Add(this.lbl_FreeSpaceMB);
            this.grp_worker.Controls.Add(this.label2);
            this.grp_worker.Controls.Add(this.chk_doSubFolder);
            this.grp_worker.Controls.Add(this.btn_targetPfadSelect);
            this.grp_worker.Controls.Add(this.tb_target);
            this.grp_worker.Controls.Add(this.label1);
            this.grp_worker.Controls.Add(this.txtCopies);
            this.grp_worker.Controls.Add(this.lbl_anzahl);
            resources.ApplyResources(this.grp_worker, "grp_worker");
            this.grp_worker.Name = "grp_worker";
            this.helpProvider1.SetShowHelp(this.grp_worker, ((bool)(resources.GetObject("grp_worker.ShowHelp"))));
            this.grp_worker.TabStop = false;
            // 
            // rb_Drive1
            // 
            resources.ApplyResources(this.rb_Drive1, "rb_Drive1");
            this.rb_Drive1.Name = "rb_Drive1";
            this.helpProvider1.SetShowHelp(this.rb_Drive1, ((bool)(resources.GetObject("rb_Drive1.ShowHelp"))));
            this.rb_Drive1.UseVisualStyleBackColor = true;
            this.rb_Drive1.CheckedChanged += new System.EventHandler(this.rb_Drive_CheckedChanged);
            // 
            // rb_Drive0
            // 
            resources.ApplyResources(this.rb_Drive0, "rb_Drive0");
            this.rb_Drive0.Checked = true;
            this.rb_Drive0.Name = "rb_Drive0";
            this.helpProvider1.SetShowHelp(this.rb_Drive0, ((bool)(resources.GetObject("rb_Drive0.ShowHelp"))));
            this.rb_Drive0.TabStop = true;
            this.rb_Drive0.UseVisualStyleBackColor = true;
            // 
            // neroBar1
            // 
            this.neroBar1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.neroBar1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.neroBar1.BackColor = System.Drawing.Color.Transparent;
            this.neroBar1.GlowMode = JCS.Components.NeroBar.NeroBarGlowModes.After;
            resources.ApplyResources(this.neroBar1, "neroBar1");
            this.neroBar1.Name = "neroBar1";
            this.neroBar1.PercentageBasedOn = JCS.Components.NeroBar.NeroBarPercentageCalculationModes.DefinedMaximum;
            this.neroBar1.PercentageShow = true;
            this.helpProvider1.SetShowHelp(this.neroBar1, ((bool)(resources.GetObject("neroBar1.ShowHelp"))));
            this.neroBar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_FreeSpaceMB
            // 
            resources.ApplyResources(this.lbl_FreeSpaceMB, "lbl_FreeSpaceMB");
            this.lbl_FreeSpaceMB.Name = "lbl_FreeSpaceMB";
            this.helpProvider1.SetShowHelp(this.lbl_FreeSpaceMB, ((bool)(resources.GetObject("lbl_FreeSpaceMB.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // chk_doSubFolder
            // 
            resources.ApplyResources(this.chk_doSubFolder, "chk_doSubFolder");
            this.chk_doSubFolder.Checked = true;
            this.chk_doSubFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_doSubFolder.Name = "chk_doSubFolder";
            this.helpProvider1.SetShowHelp(this.chk_doSubFolder, ((bool)(resources.GetObject("chk_doSubFolder.ShowHelp"))));
            this.chk_doSubFolder.UseVisualStyleBackColor = true;
            // 
            // btn_targetPfadSelect
            // 
            resources.ApplyResources(this.btn_targetPfadSelect, "btn_targetPfadSelect");
            this.btn_targetPfadSelect.Name = "btn_targetPfadSelect";
            this.helpProvider1.SetShowHelp(this.btn_targetPfadSelect, ((bool)(resources.GetObject("btn_targetPfadSelect.ShowHelp"))));
            this.toolTip1.SetToolTip(this.btn_targetPfadSelect, resources.GetString("btn_targetPfadSelect.ToolTip"));
            this.btn_targetPfadSelect.UseVisualStyleBackColor = true;
            this.btn_targetPfadSelect.Click += new System.EventHandler(this.btn_targetPfadSelect_Click);
            // 
            // tb_target
            // 
            resources.ApplyResources(this.tb_target, "tb_target");
            this.helpProvider1.SetHelpKeyword(this.tb_target, resources.GetString("tb_target.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tb_target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tb_target.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tb_target, resources.GetString("tb_target.HelpString"));
            this.tb_target.Name = "tb_target";
            this.helpProvider1.SetShowHelp(this.tb_target, ((bool)(resources.GetObject("tb_target.ShowHelp"))));
            this.toolTip1.SetToolTip(this.tb_target, resources.GetString("tb_target.ToolTip"));
            this.tb_target.Leave += new System.EventHandler(this.tb_target_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // txtCopies
            // 
            resources.ApplyResources(this.txtCopies, "txtCopies");
            this.txtCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopies.Name = "txtCopies";
            this.helpProvider1.SetShowHelp(this.txtCopies, ((bool)(resources.GetObject("txtCopies.ShowHelp"))));
            this.txtCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopies.Leave += new System.EventHandler(this.txtCopies_Leave);
            // 
            // lbl_anzahl
            // 
            resources.ApplyResources(this.lbl_anzahl, "lbl_anzahl");
            this.lbl_anzahl.Name = "lbl_anzahl";
            this.helpProvider1.SetShowHelp(this.lbl_anzahl, ((bool)(resources.GetObject("lbl_anzahl.ShowHelp"))));
            // 
            // labelProgress
            // 
            resources.ApplyResources(this.labelProgress, "labelProgress");
            this.labelProgress.Name = "labelProgress";
            this.helpProvider1.SetShowHelp(this.labelProgress, ((bool)(resources.GetObject("labelProgress.ShowHelp"))));
            // 
            // progress_gesamt
            // 
            resources.ApplyResources(this.progress_gesamt, "progress_gesamt");
            this.progress_gesamt.Name = "progress_gesamt";
            this.helpProvider1.SetShowHelp(this.progress_gesamt, ((bool)(resources.GetObject("progress_gesamt.ShowHelp"))));
            // 
            // lbErrors
            // 
            resources.ApplyResources(this.lbErrors, "lbErrors");
            this.lbErrors.FormattingEnabled = true;
            this.lbErrors.Name = "lbErrors";
            this.helpProvider1.SetShowHelp(this.lbErrors, ((bool)(resources.GetObject("lbErrors.ShowHelp"))));
            this.toolTip1.SetToolTip(this.lbErrors, resources.GetString("lbErrors.ToolTip"));
            // 
            // discsinbin
            // 
            this.discsinbin.Interval = 5000;
            this.discsinbin.Tick += new System.EventHandler(this.discsinbin_Tick);
            // 
            // grpb_worker
            // 
            resources.ApplyResources(this.grpb_worker, "grpb_worker");
            this.grpb_worker.Controls.Add(this.GroupLF1);
            this.grpb_worker.Controls.Add(this.lbErrors);
            this.grpb_worker.Controls.Add(this.labelProgress);
            this.grpb_worker.Controls.Add(this.progress_gesamt);
            this.grpb_worker.Controls.Add(this.grp_robotinfo);
            this.grpb_worker.Name = "grpb_worker";
            this.helpProvider1.SetShowHelp(this.grpb_worker, ((bool)(resources.GetObject("grpb_worker.ShowHelp"))));
            this.grpb_worker.TabStop = false;
            // 
            // GroupLF1
            // 
            this.GroupLF1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupLF1.Controls.Add(this.lbl_Count1);
            this.GroupLF1.Controls.Add(this.btn_cancel1);
            this.GroupLF1.Controls.Add(this.pictureBoxLF1);
            this.GroupLF1.Controls.Add(this.progress_lf1);
            this.GroupLF1.Controls.Add(this.progressBarLF1);
            this.GroupLF1.Controls.Add(this.lbl_action_lf1);
            resources.ApplyResources(this.GroupLF1, "GroupLF1");
            this.GroupLF1.Name = "GroupLF1";
            this.helpProvider1.SetShowHelp(this.GroupLF1, ((bool)(resources.GetObject("GroupLF1.ShowHelp"))));
            this.GroupLF1.TabStop = false;
            // 
            // lbl_Count1
            // 
            resources.ApplyResources(this.lbl_Count1, "lbl_Count1");
            this.lbl_Count1.Name = "lbl_Count1";
            this.helpProvider1.SetShowHelp(this.lbl_Count1, ((bool)(resources.GetObject("lbl_Count1.ShowHelp"))));
            // 
            // btn_cancel1
            // 
            resources.ApplyResources(this.btn_cancel1, "btn_cancel1");
            this.btn_cancel1.Name = "btn_cancel1";
            this.helpProvider1.SetShowHelp(this.btn_cancel1, ((bool)(resources.GetObject("btn_cancel1.ShowHelp"))));
            this.btn_cancel1.UseVisualStyleBackColor = true;
            this.btn_cancel1.Click += new System.EventHandler(this.btn_cancel1_Click);
            // 
            // pictureBoxLF1
            // 
            resources.ApplyResources(this.pictureBoxLF1, "pictureBoxLF1");
            this.pictureBoxLF1.Name = "pictureBoxLF1";
            this.helpProvider1.SetShowHelp(this.pictureBoxLF1, ((bool)(resources.GetObject("pictureBoxLF1.ShowHelp"))));
            this.pictureBoxLF1.TabStop = false;
            // 
            // progress_lf1
            // 
            resources.ApplyResources(this.progress_lf1, "progress_lf1");
            this.progress_lf1.Name = "progress_lf1";
            this.helpProvider1.SetShowHelp(this.progress_lf1, ((bool)(resources.GetObject("progress_lf1.ShowHelp"))));
            this.progress_lf1.TabStop = false;
            // 
            // progressBarLF1
            // 
            resources.ApplyResources(this.progressBarLF1, "progressBarLF1");
            this.progressBarLF1.Name = "progressBarLF1";
            this.helpProvider1.SetShowHelp(this.progressBarLF1, ((bool)(resources.GetObject("progressBarLF1.ShowHelp"))));
            // 
            // lbl_action_lf1
            // 
            resources.ApplyResources(this.lbl_action_lf1, "lbl_action_lf1");
            this.lbl_action_lf1.Name = "lbl_action_lf1";
            this.helpProvider1.SetShowHelp(this.lbl_action_lf1, ((bool)(resources.GetObject("lbl_action_lf1.ShowHelp"))));
            this.lbl_action_lf1.Click += new System.EventHandler(this.lbl_action_lf1_Click);
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_worker);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btn_go);
            this.Controls.Add(this.grpb_worker);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grp_robotinfo.ResumeLayout(false);
            this.grp_robotinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoboterBild)).EndInit();
            this.contextMenuPicture.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grp_worker.ResumeLayout(false);
            this.grp_worker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopies)).EndInit();
            this.grpb_worker.ResumeLayout(false);
            this.grpb_worker.PerformLayout();
            this.GroupLF1.ResumeLayout(false);
            this.GroupLF1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress_lf1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_go;
        private System.Windows.Forms.GroupBox grp_robotinfo;
        private System.Windows.Forms.Label lbl_mLinks;
        private System.Windows.Forms.Timer ErrorTimer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StripSystemState;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem konfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.GroupBox grp_worker;
        private System.Windows.Forms.Label lbl_mRechts;
        private System.Windows.Forms.Label lbl_anzahl;
        private System.Windows.Forms.ListBox lbErrors;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.ProgressBar progress_gesamt;
        private System.Windows.Forms.Label lblinkstxt;
        private System.Windows.Forms.Label lbrechtstxt;
        private System.Windows.Forms.PictureBox RoboterBild;
        private System.Windows.Forms.GroupBox grpb_worker;
        private System.Windows.Forms.Label lb_robotname;
        private System.Windows.Forms.PictureBox progress_lf1;
        private System.Windows.Forms.Label lbl_action_lf1;
        private System.Windows.Forms.Timer discsinbin;
        public System.Windows.Forms.Label lbl_action;
        private System.Windows.Forms.NumericUpDown txtCopies;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_targetPfadSelect;
        private System.Windows.Forms.TextBox tb_target;
        private System.Windows.Forms.CheckBox chk_doSubFolder;
        private System.Windows.Forms.ProgressBar progressBarLF1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_FreeSpaceMB;
        private JCS.Components.NeroBar neroBar1;
        private System.Windows.Forms.ToolStripMenuItem driveSettingsToolStripMenuItem;
        private System.Windows.Forms.GroupBox GroupLF1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel StripSystemError;
        private System.Windows.Forms.PictureBox pictureBoxLF1;
        private System.Windows.Forms.PictureBox ErrorPicture;
        private System.Windows.Forms.Button btn_cancel1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuPicture;
        private System.Windows.Forms.ToolStripMenuItem toolStripPictureUnload;
        private System.Windows.Forms.ToolStripStatusLabel toolStripJobProzessor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label lbl_Count1;
        private System.Windows.Forms.ToolStripMenuItem resetRoboticSystemToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxRefresh;
        private System.Windows.Forms.RadioButton rb_Drive1;
        private System.Windows.Forms.RadioButton rb_Drive0;
        public System.Windows.Forms.Label lbl_errorRobot;
    }
}
