/*
 * Runs the main window of a disc-reading robot program. At load it finds the attached robot
 * through the PTRobot API, checks its drive count against the robot type, and shows bin counts,
 * drive letters and robot details. The Go button checks robot state, the target folder, free space
 * and write access, then starts JobRunner on its own thread. JobRunner takes one disc at a time
 * from the bin into the selected drive, copies it into a folder built by erzeuge_zielpfad with the
 * xDirectory copier or an external copy program, and returns the disc to the bin top or the reject
 * slot. The two threads coordinate through the busy flags LaufwerkArbeitet and RoboterArbeitet and
 * the counters in JobSetting, and UI changes from the job thread and the copier events go through
 * Invoke. Two designer timers poll robot state and bin counts, and an optional automatic timer can
 * raise the copy count of a running job.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RoboReaderLF2
{
    public partial class Form1 : Form
    {
        // Liste für die Robotererkennung
        private uint NumRobots = 4;
        /// <summary>
        /// Passed by reference to PTRobot.EnumDrives in Form1_Load, which sets it to the reported
        /// drive count. That count then shows or hides the drive radio buttons and drives the
        /// per-type drive checks; the initial 2 stays only if that call is never reached.
        /// </summary>
        private uint NumDrives = 2;
        /// <summary>
        /// Filled by PTRobot.EnumRobots through a reference to its first element. Only index 0 is
        /// used elsewhere as the robot ID, so with several robots the first one enumerated is the
        /// one driven.
        /// </summary>
        private UInt32[] RobotArray = new UInt32[10];
        /// <summary>
        /// Drive IDs from EnumDrives. Each ID is cast to char and used as a drive letter, so
        /// building paths such as the letter plus ":\" depends on that mapping. Indexes 0 and 1 are
        /// the only ones read.
        /// </summary>
        private UInt32[] DriveArray = new UInt32[10];
        /// <summary>
        /// Tooltip text for RoboterBild, built up across calls. ShowRobotInfo appends type, drive
        /// and bin lines, then Form1_Load appends the drive letters before assigning the tooltip.
        /// Nothing clears it, so each append adds to the text.
        /// </summary>
        private String roboInfo = "";
        /// <summary>
        /// True while the selected drive holds a disc being processed. JobRunner sets it;
        /// JobRunner, the CopyComplete handler, the cancel path and lbl_action_lf1_Click clear it.
        /// The wait loops in JobRunner and btn_go_Click spin on it, and ErrorTimer_Tick colours
        /// pictureBoxLF1 from it.
        /// </summary>
        private Boolean LaufwerkArbeitet = false;
        /// <summary>
        /// Set by the CopyError handler on the UI thread. When true at the end of a job or on
        /// cancel, the disc still in the drive goes to LOC_REJECT instead of LOC_BIN_TOP. It is
        /// reset at the start of each disc and after each CopyComplete.
        /// </summary>
        private Boolean LaufwerkLeseFehler = false;
        /// <summary>
        /// True while a robot move is in progress. JobRunner sets it before LoadDrive and
        /// UnLoadDrive; AufRoboterIdleWarten clears it once the robot reports idle.
        /// pictureBoxRefresh_Click starts a bin query only while it is false.
        /// </summary>
        private Boolean RoboterArbeitet = false;
        /// <summary>
        /// True from the start of a job until its end or cancel block.
        /// resetRoboticSystemToolStripMenuItem_Click asks for confirmation only while it is set.
        /// </summary>
        private Boolean RoboterHatJobs = false;
        /// <summary>
        /// Set by btn_go_Click before its checks and cleared when JobRunner leaves its main loop.
        /// MyAutomaticTimer_Tick raises JobSetting.Copies only while it is true, so copies cannot
        /// be appended to a job that has stopped taking discs.
        /// </summary>
        private Boolean JobKannAngehaengtWerden = false;

        /// <summary>
        /// A single copier instance reused for every disc. Its events are wired once in Form1_Load,
        /// and JobRunner resets and restarts it for each disc.
        /// </summary>
        public xDirectory KopierRunner1 = new xDirectory();
        /// <summary>
        /// Toggled by ErrorTimer_Tick on each poll that sees the door open, when both
        /// automatic-timer and door-open settings are on.
        /// </summary>
        private bool DoorWasOpened = false;
        /// <summary>
        /// Job parameters and counters shared by the UI thread and the JobRunner thread.
        /// btn_go_Click fills it, JobRunner reads and advances it, and the cancel and reset paths
        /// force its counters to the end value.
        /// </summary>
        private JobSettingClass JobSetting = new JobSettingClass();
        /// <summary>
        /// ShowRobotInfo fills the robot type, drive count and CDs per bin; Form1_Load adds the
        /// drive IDs and the robot ID. The type checks in Form1_Load depend on ShowRobotInfo having
        /// run first.
        /// </summary>
        private RoboterWerte MyRobot = new RoboterWerte();
        /// <summary>
        /// Used with Invoke so worker threads and copier events can append lines to lbErrors
        /// through AddErrorToList on the UI thread.
        /// </summary>
        public delegate void AddErrorToListCallback(string ListBoxEintrag);
        /// <summary>
        /// Used with Invoke to route label text from other threads to UpdateActionLF1 or
        /// Set_lbl_action_Text.
        /// </summary>
        public delegate void SetActionCallback(string ActionString);




        public Form1()
        {
            // Must run first, because DefaultKonfiguration and LadeSprache write to controls that
            // it creates.
            InitializeComponent();

            // Copies the saved ZielPfad into tb_target and creates that folder if it is missing.
            // btn_go_Click and the free-space display both read tb_target.
            DefaultKonfiguration();

            // The designer sets 800 ms for ErrorTimer and 5000 ms for discsinbin. Both call
            // PTRobot with RobotArray[0].
            ErrorTimer.Enabled = true;
            ErrorTimer.Start();
            discsinbin.Enabled = true;
            discsinbin.Start();

            // Sets the localized tooltips; the designer resources already supply the other texts.
            LadeSprache();

            // Clears the placeholder texts from the designer so the labels start out empty.
            lbl_action_lf1.Text = "";
            lbl_action.Text = "";


            //Automatik Timer
            if ((Properties.Settings.Default.AutomaticReaderToUse) && (Properties.Settings.Default.AutomaticReaderUseTimer))
            {
                //Reader soll starten:
                System.Windows.Forms.Timer MyAutomaticTimer = new System.Windows.Forms.Timer();
                // The timer is created only when both AutomaticReaderToUse and
                // AutomaticReaderUseTimer are set. The interval is converted from minutes to
                // milliseconds; for example 5 minutes gives 5 * 60 * 1000 = 300000 ms.
                MyAutomaticTimer.Interval = Properties.Settings.Default.AutomaticReaderTimerMinutes * 60 * 1000; //60 Sekunden * 1000
                // Each tick runs MyAutomaticTimer_Tick, which may raise the copy count of the
                // running job.
                MyAutomaticTimer.Tick += new EventHandler(MyAutomaticTimer_Tick);
                // Nothing stops this timer later, so it keeps ticking while the window is open.
                MyAutomaticTimer.Enabled = true;
            
            }
       
        }

        /// <summary>
        /// Grows a running job to match the discs now in the input bin. If the bin holds more discs
        /// than Copies, Copies goes up by the bin count minus the discs not yet taken. Example:
        /// Copies 10 and CopiesInProgress 4 give MyNeuanzahl 6; a bin count of 15 is above 10 and
        /// 15 - 6 = 9, so Copies becomes 19. JobRunner reads Copies on every pass of its loop, so
        /// it keeps taking discs.
        /// </summary>
        private void MyAutomaticTimer_Tick(Object sender, EventArgs e)
        {
            #region "maximale CDs pro Bin ermitteln"
            // Stays 0 when the status call fails, which skips the whole append block.
            int MyDisplayed_Discs_in_bin = 0;
            PrimeraTechnology.RobotStatus2 MyStatus2 = new PrimeraTechnology.RobotStatus2();


            // Uses the extended status, which carries the per-bin counts.
            if (PrimeraTechnology.PTRobot.GetRobotStatus2(RobotArray[0], ref MyStatus2) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {
                // HerculesPlus and CX use bin index 1 and every other type index 0. These are the
                // same types for which ShowRobotInfo hides the left-bin label.
                if ((MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeHerculesPlus) || (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCX))
                    MyDisplayed_Discs_in_bin = (Int32)MyStatus2.NumDiscsInBins[1];
                else
                    MyDisplayed_Discs_in_bin = (Int32)MyStatus2.NumDiscsInBins[0];
            }

            // An empty or unreadable bin changes nothing.
            if (MyDisplayed_Discs_in_bin > 0)
            {
                #region "weitere Kopien anhängen"

                // Only a bin holding more discs than the current Copies can add work.
                if (MyDisplayed_Discs_in_bin > JobSetting.Copies)
                {
                    //Es sind noch mehr CDs da
                    int MyNeuanzahl = JobSetting.Copies - JobSetting.CopiesInProgress;
                    // Adds only when the bin holds more discs than the copies still outstanding.
                    if (MyDisplayed_Discs_in_bin - MyNeuanzahl > 0)
                    {
                        // Once JobRunner has left its loop the flag is false, so the new count
                        // would never be processed; the count is then left alone.
                        if (JobKannAngehaengtWerden)
                        {
                            // progress_gesamt.Maximum is not raised here. JobRunner therefore
                            // stops moving the overall bar once CopiesDone passes the original
                            // count.
                            JobSetting.Copies = JobSetting.Copies + (MyDisplayed_Discs_in_bin - MyNeuanzahl);
                        }
                    }
                }

                #endregion
            }
            #endregion

        }

        /// <summary>
        /// Sets up the window after construction. It builds the title, optionally enables PTRobot
        /// debug logging into the folder in tb_target, initializes PTRobot and looks for robots;
        /// then, for robot 0, it reads drives, checks them against the robot type, fills the bin
        /// labels and saves drive IDs and type to the settings. If robot 0 does not answer
        /// GetRobotInfo, PTRobot is destroyed instead. At the end it wires the copier events and,
        /// after any init error, offers to quit.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Collects failures from three checks: no robot found, and too many drives for either
            // group of robot types. It is evaluated at the very end.
            Boolean RobotInitError = false;

            //Headline:
            string Produktname = "RoboReader LF2";
            
            // Requires the running assembly to carry an AssemblyProductAttribute, since element 0
            // of the result is cast without a check.
            object[] attribArray = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);

            // The title is the product name plus " V" plus the four-part assembly version.
            Produktname = ((System.Reflection.AssemblyProductAttribute)attribArray[0]).Product + " V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();    

            this.Text = Produktname;

            //do debuging
            if (Properties.Settings.Default.DebugMode)
                PrimeraTechnology.PTRobot.SetupDebugging(tb_target.Text + @"\" + Properties.Settings.Default.PTRobotDebugFile, 4, tb_target.Text + @"\" + Properties.Settings.Default.PTRobotTraceFile);

            //suche nach Robotern
            PrimeraTechnology.PTRobot.Initialize();
            // GetAttachedRobots returns true if any enumerated robot answered GetRobotInfo.
            // ShowRobotInfo(0) then fills MyRobot's type, drive count and CDs per bin. Without it
            // MyRobot keeps its defaults, and the type checks below do not match the hardware.
            if (GetAttachedRobots())
            {
                    //Es wurde mind. ein Robot entdeckt
                    ShowRobotInfo(0);
            }
            else
            {
                //Kein Roboter gefunden!
                MessageBox.Show(sprache.msg_robotnotfound);

                // Without a robot the Go button stays off; ErrorTimer_Tick still polls
                // RobotArray[0].
                btn_go.Enabled = false;
                RobotInitError = true;
            }

             // The robot info is read only to test whether robot 0 answers; its fields are not
             // used in this method.
             PrimeraTechnology.RobotInfo pRobotInfo = new PrimeraTechnology.RobotInfo();
            PrimeraTechnology.RobotStatus2 RobotStatus = new PrimeraTechnology.RobotStatus2();
            // Everything up to the matching else needs robot 0 to answer. The else branch calls
            // PTRobot.Destroy instead.
            if (PrimeraTechnology.PTRobot.GetRobotInfo(RobotArray[0], ref pRobotInfo) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {
                //prüfe laufwerke
                PrimeraTechnology.PTRobot.EnumDrives(RobotArray[0], ref DriveArray[0], ref NumDrives);
                // Adds the drive count as reported by EnumDrives to the tooltip text.
                roboInfo = roboInfo + sprache.form1_robotdrives + " " + NumDrives.ToString() + "\n";

                // At most two drives are read into MyRobot.Drive, even when EnumDrives reports
                // more.
                for (int i = 0; (i < NumDrives) && (i < 2); i++)
                {
                    // Each drive ID is cast to char to show its drive letter in the tooltip.
                    roboInfo = roboInfo + sprache.form1_driveschar + " " + ((char)DriveArray[i]).ToString() + "\n";
                    MyRobot.Drive[i] = DriveArray[i];
                }
                // The tooltip now holds the type, drive and bin lines from ShowRobotInfo plus the
                // drive letters added here.
                toolTip1.SetToolTip(RoboterBild, roboInfo);


            #region "Check Laufwerke Konfiguration Robotersystem"
             // Robot types that this code accepts with one drive only; more than one reported
             // drive counts as an init error.
             if (((MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeHerculesPlus) ||
                (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCDRAutoLoader) ||
                (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCX) ||
                (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCPLUS) ||
                (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCDRCopy400AutoLoader) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeHercules)) || (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypePDC))
            {
                // Example: a Hercules type reporting 2 drives sets RobotInitError, and the user is
                // offered to quit at the end.
                if (NumDrives > 1)
                {
                    //Zu viele Laufwerke für dieses Robotersystem gefunden
                    MessageBox.Show(sprache.RoboticDrivesNotConfigured, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RobotInitError = true;
                }
            }
             // Robot types that this code accepts with up to two drives.
             if (((MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCXPLUS) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCX1Autoloader) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCXAutoLoader) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCXPLUSAutoLoader) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCLRX1) ||
                (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeXiAutoLoader)) ||
                    (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypePDCAutoLoader))
            {
                // A third drive on these types counts as an init error.
                if (NumDrives > 2)
                {
                    //Es gibt Robby mit mehr als zwei Laufwerken
                    MessageBox.Show(sprache.RoboticDrivesNotConfigured, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RobotInitError = true;
                }
            }
            #endregion

             // Reads the extended status once to fill the bin labels; ErrorTimer_Tick and
             // discsinbin_Tick refresh them later.
             PrimeraTechnology.PTRobot.GetRobotStatus2(RobotArray[0], ref RobotStatus);
            // The drive choice is offered only when exactly two drives were reported. With one
            // drive both buttons are hidden, and btn_go_Click still reads rb_Drive0.
            if (NumDrives == 2)
            {
                rb_Drive1.Visible = true;
                rb_Drive0.Visible = true;
            }
            else
            {
                rb_Drive0.Visible = false;
                rb_Drive1.Visible = false;
            }
            // Drive 0 is always preselected. btn_go_Click picks the drive from these buttons, so a
            // single-drive system uses drive 0.
            rb_Drive0.Checked = true;
            rb_Drive1.Checked = false;
            // A bin count of 0xFF is shown as the unknown text. Index 1 feeds the right label and
            // index 0 the left one, in the same way as in both timers.
            if (RobotStatus.NumDiscsInBins[1] == 0xFF)
            {
                lbl_mRechts.Text = sprache.m_unbekannt;
            }
            else
            {
                lbl_mRechts.Text = RobotStatus.NumDiscsInBins[1].ToString();
            }

            if (RobotStatus.NumDiscsInBins[0] == 0xFF)
            {
                lbl_mLinks.Text = sprache.m_unbekannt;
            }
            else
            {
                lbl_mLinks.Text = RobotStatus.NumDiscsInBins[0].ToString();
            }

            //enable startbutton
            grp_worker.Enabled = true;
            // Enables the bin query icon, whose click handler moves the robot picker.
            pictureBoxRefresh.Enabled = true;

            //Laufwerksleiste setzen
            JobSetting.RobotID = RobotArray[0];
            // Stored so the saved robot ID can be compared with it. The saved RobotID is written
            // only in driveSettingsToolStripMenuItem_Click, so this warning repeats on every start
            // until that dialog has been used.
            MyRobot.RobotsID = RobotArray[0];

            //Prüfung ob Erstmaliger Start oder anderer Roboter angeschlossen wurde
            if (Properties.Settings.Default.RobotID != MyRobot.RobotsID)
            {
                //Erstmaliger Start oder neuer Roboter
                MessageBox.Show(sprache.msg_newRobot, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Saves the enumerated drive IDs. With one drive, DriveArray[1] keeps whatever
            // EnumDrives left there, which is 0 if the call did not write it.
            Properties.Settings.Default.Drive0ID = DriveArray[0];
            Properties.Settings.Default.Drive1ID = DriveArray[1];

            // The robot type is saved by its enum name.
            Properties.Settings.Default.RoboterType = MyRobot.RobotsType.ToString();

            Properties.Settings.Default.Save();

            // Radio text is the localized drive word, the saved location, the drive letter and
            // ":\". driveSettingsToolStripMenuItem_Click rebuilds these texts in the same way
            // after its dialog.
            rb_Drive0.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive0Location + " " + ((char)Properties.Settings.Default.Drive0ID).ToString() + ":\\";
            rb_Drive1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive1Location + " " + ((char)Properties.Settings.Default.Drive1ID).ToString() + ":\\";

        }
        else
        {
                //Destroy Robot
                PrimeraTechnology.PTRobot.Destroy();
        }

            // Sets the drive group title from the Drive0 settings and warns if the log folder is
            // missing; this runs whether or not robot 0 answered.
            SetDriveLabels();
            // Restores the last subfolder choice, which FormClosing saves.
            chk_doSubFolder.Checked = Properties.Settings.Default.LastSettingCreateSubfolder;

            //Prozessorart setzen:
            this.toolStripJobProzessor.Text = sprache.lbl_Workprozessor + " " + Enum.GetName(typeof(JobProzessoren), Properties.Settings.Default.WorkProzessor);


            // Puts the controls and the Go button into their idle state. btn_Go_Change uses
            // Invoke, which needs the window handle that exists by the time Load runs.
            AutomaticModeOnOffLoadVisuals();



            // The copier events are wired once here. Every copier event handler below uses Invoke,
            // so they work whichever thread raises them.
            KopierRunner1.CopyError += new CopyErrorEventHandler(KopierRunner_CopyError);
            KopierRunner1.CopyComplete += new CopyCompleteEventHandler(KopierRunner_CopyComplete);
            KopierRunner1.IndexComplete += new IndexCompleteEventHandler(KopierRunner_IndexComplete);
            KopierRunner1.ItemCopied += new ItemCopiedEventHandler(KopierRunner_ItemCopied);
            KopierRunner1.ItemIndexed += new ItemIndexedEventHandler(KopierRunner_ItemIndexed);
            KopierRunner1.CopyStatusChanged += new CopyStatusChangeEventHandler(KopierRunner_CopyStatusChanged);

            // Offers to quit after any init failure; answering No keeps the window open with
            // whatever the checks above enabled.
            if (RobotInitError == true)
            {
                if (DialogResult.Yes == MessageBox.Show(sprache.Inistalisierungsfehler, sprache.msg_hinweis, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    //Destroy Robot
                    PrimeraTechnology.PTRobot.Destroy();
                    // PTRobot is released before the exit request. FormClosing calls Destroy again
                    // on the way out.
                    Application.Exit();
                }

            }

        }

        /// <summary>
        /// Sets the tooltips whose texts come from the sprache resource class rather than from the
        /// designer resources.
        /// </summary>
        private void LadeSprache()
        {
            toolTip1.SetToolTip(this.lbErrors, sprache.lbErrorsToolTip);

            toolTip1.SetToolTip(neroBar1, sprache.ToolTipFreeSpace);
            toolTip1.SetToolTip(pictureBoxRefresh, sprache.m_btn_checkdiscs);

        }

        /// <summary>
        /// Puts the job area into its idle state: clears the robot error text, shows the copy count
        /// and overall progress, sets the Go text and enables folder selection. It is called at
        /// load and again after the drive settings dialog.
        /// </summary>
        private void AutomaticModeOnOffLoadVisuals()
        {
            this.lbl_errorRobot.Text = "";
            this.progress_gesamt.Visible = true;
            this.txtCopies.Visible = true;
            this.labelProgress.Visible = true;
            this.lbl_anzahl.Text = sprache.lblAnzahlText;

            // Also re-enables the drive radio buttons, as part of the Go state set by
            // btn_Go_Change.
            btn_Go_Change(sprache.btn_GoGo);

            this.btn_targetPfadSelect.Enabled = true;

            this.lbl_Count1.Visible = true;
        }

        /// <summary>
        /// Reports whether EnumRobots found any robot that answers.
        /// </summary>
        private Boolean GetAttachedRobots()
        {
            Boolean RetWert = false;
            //Liste der Roboter holen
            if (EnumRobots())
            {
                //es wurde mind. ein Robby entdeckt
                RetWert = true;
            }
            return RetWert;
        }

        /// <summary>
        /// Asks PTRobot for the robot list, then queries each robot. lb_robotname ends up showing
        /// the description of the last robot that answered. Returns true if at least one robot
        /// answered; on an enumeration failure it returns false.
        /// </summary>
        private Boolean EnumRobots()
        {
            Boolean RetWert = false;
            PrimeraTechnology.RobotInfo pRobotInfo = new PrimeraTechnology.RobotInfo();
            // RobotArray[0] is passed by reference so the API can fill the array from its start.
            // NumRobots comes back as the number of robots found.
            if (PrimeraTechnology.PTRobot.EnumRobots(ref RobotArray[0], ref NumRobots) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {
                // Loops over the count from the enumeration, which indexes RobotArray directly.
                for (int i = 0; i < NumRobots; i++)
                {
                    if (PrimeraTechnology.PTRobot.GetRobotInfo(RobotArray[i], ref pRobotInfo) == PrimeraTechnology.PTRobotReturn.PTR_OK)
                    {
                        lb_robotname.Text = pRobotInfo.RobotDesc;
                        RetWert = true;
                    }
                }
            }
            return RetWert;

        }



        /// <summary>
        /// Builds and creates the target folder for one disc. Without subfolders it returns
        /// Zielordner unchanged. With UseVolumeName it uses the volume label, or DefaultVolumeName
        /// plus a number when the label is empty; otherwise it asks a loaded plugin for a name. In
        /// every subfolder case it picks the first name that does not exist yet and creates it.
        /// Example: with folders DATA and DATA_1 already present, a disc labelled DATA gets
        /// Zielordner\DATA_2.
        /// </summary>
        private string erzeuge_zielpfad(UInt32 int_driveId)
        {
            char driveChar = (char)int_driveId;
            String driveString = driveChar.ToString();
            string str_volumeLabel = "";
            string zielpfad = "";
            // DoSubFolders was copied from the checkbox when the job started.
            if (JobSetting.DoSubFolders)
            {
                if (Properties.Settings.Default.UseVolumeName)
                {
                    // A drive root given in the "X:" form, built from the drive ID cast to a
                    // letter.
                    DriveInfo drive_info = new DriveInfo(driveString + ":");

                    if (drive_info.VolumeLabel != "")
                    {
                        // Path.Combine inserts a separator if Zielordner lacks one.
                        str_volumeLabel = Path.Combine(JobSetting.Zielordner, drive_info.VolumeLabel);
                        int iv = 1;
                        // Suffixes start at _1 and count up until a name is free.
                        while (System.IO.Directory.Exists(str_volumeLabel))
                        {
                            str_volumeLabel = Path.Combine(JobSetting.Zielordner, drive_info.VolumeLabel + "_" + iv.ToString());
                            iv++;
                        }
                        zielpfad = str_volumeLabel;
                        System.IO.Directory.CreateDirectory(zielpfad);
                    }
                    else
                    {
                        // The counter starts at 1, so the first unlabelled disc gets
                        // DefaultVolumeName1.
                        int iv = 1;

                        // Plain concatenation, which depends on Zielordner ending with a
                        // backslash. btn_targetPfadSelect_Click and tb_target_Leave both add that
                        // backslash.
                        str_volumeLabel = JobSetting.Zielordner + Properties.Settings.Default.DefaultVolumeName + iv.ToString();
                        while (System.IO.Directory.Exists(str_volumeLabel))
                        {
                            iv++;
                            str_volumeLabel = JobSetting.Zielordner + Properties.Settings.Default.DefaultVolumeName + iv.ToString();
                        }
                        zielpfad = str_volumeLabel;
                        System.IO.Directory.CreateDirectory(zielpfad);
                    }
                }
                else
                {
                    // Stays empty if no plugin type is found or every plugin call fails.
                    string MyDirname = "";

                    #region "Dynamic load parts of dll from folder"

                    string pluginPath = Path.Combine(Application.StartupPath, "Plugins");    
                    // Loads the assembly named in VolumeNamePluginPath on every call, that is,
                    // once per disc.
                    System.Reflection.Assembly.LoadFrom(Properties.Settings.Default.VolumeNamePluginPath);

                    // Scans every assembly loaded in the AppDomain, not only the plugin. Each type
                    // that implements an interface named IMyFunctionInterface is asked for a name,
                    // and the last one that answers wins.
                    foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        foreach (Type type in asm.GetTypes())
                        {
                            if (type.GetInterface("IMyFunctionInterface") != null)
                            {
                                try
                                {
                                    // Needs a parameterless constructor. Any failure while
                                    // creating or calling the plugin is caught and shown, and
                                    // MyDirname keeps its previous value.
                                    DirNamePlugin.IMyFunctionInterface MyObject1 = Activator.CreateInstance(type) as DirNamePlugin.IMyFunctionInterface;
                                    MyDirname = MyObject1.GetDirectoryName(driveString + ":");
                                }
                                catch (Exception cde)
                                {
                                    MessageBox.Show(cde.ToString());
                                }
                            }
                        }
                    }

                    // The counter starts at 0, so the first candidate has no number. Example: if
                    // MyDirname is empty, Path.Combine yields Zielordner itself, which exists, so
                    // the loop moves on to Zielordner plus "1".
                    int iv = 0;

                    // The collision loop below concatenates instead of combining, again relying on
                    // the trailing backslash of Zielordner.
                    zielpfad = Path.Combine(JobSetting.Zielordner, MyDirname);
                    while (System.IO.Directory.Exists(zielpfad))
                    {
                        iv++;
                        zielpfad = JobSetting.Zielordner + MyDirname + iv.ToString();
                    }
                    System.IO.Directory.CreateDirectory(zielpfad);
                    #endregion
                }
            }
            else
            {
                // No folder is created here; btn_go_Click already made sure Zielordner exists.
                zielpfad = JobSetting.Zielordner;
            }

            return zielpfad;
        }

        /// <summary>
        /// Switches the Go button between its two states. The button text is the state:
        /// btn_go_Click compares it with sprache.btn_GoGo to decide between starting and
        /// cancelling. Cancel turns the text red and locks the drive choice; Go turns it green and
        /// unlocks it. Any other text only replaces the caption.
        /// </summary>
        void btn_Go_Change(string NeuerText)
        {
            MethodInvoker AddText = new MethodInvoker(delegate {
                if (NeuerText == sprache.btn_GoCancel)
                {
                    btn_go.ForeColor = Color.Red;
                    rb_Drive0.Enabled = false;
                    rb_Drive1.Enabled = false;
                }
                if (NeuerText == sprache.btn_GoGo)
                {
                    btn_go.ForeColor = Color.Green;
                    rb_Drive0.Enabled = true;
                    rb_Drive1.Enabled = true;
                }

                btn_go.Text = NeuerText;
            }
            );
            
            // Invoke makes this callable from the JobRunner thread; on the UI thread
            // Control.Invoke runs the delegate directly.
            this.Invoke(AddText);
        }

        /// <summary>
        /// Starts a job or cancels the running one, depending on the button text. The start path
        /// checks robot state, target folder, free space and write permission before it fills
        /// JobSetting and starts JobRunner. The cancel path forces the counters to their end value,
        /// cancels the copier, waits for the busy flags, unloads the drive and resets the UI.
        /// </summary>
        private void btn_go_Click(object sender, EventArgs e)
        {
            if (btn_go.Text == sprache.btn_GoGo)
            {
                Boolean speicher = false;
                Boolean SchreibenOk = true;

                Boolean StartError = false;

                // The overall bar is sized to the requested copies. Its Maximum stays fixed for
                // the job even if the automatic timer raises Copies later.
                progress_gesamt.Value = 0;

                progress_gesamt.Maximum = (int)txtCopies.Value;

                // CopyComplete increments this counter by parsing its text, so it has to start as
                // a number.
                this.lbl_Count1.Text = "0";

                // Set before the checks below, so it is already true even when the start is
                // refused.
                JobKannAngehaengtWerden = true;


                #region "Robby Status und Start Checks"
                //überprüfe den Robby:
                PrimeraTechnology.RobotStatus RobotStatus = new PrimeraTechnology.RobotStatus();
                // Uses the basic status, which carries SystemState and SystemError.
                PrimeraTechnology.PTRobot.GetRobotStatus(RobotArray[0], ref RobotStatus);
                // This branch shows the error without setting StartError. Because the else-if
                // chain ends here, no job starts either way.
                if (RobotStatus.SystemState == PrimeraTechnology.SystemState.SYSTEM_ERROR)
                {
                    #region "RobotStatus zeigt SystemState Error"
                    MessageBox.Show(RobotStatus.SystemError.ToString(), sprache.error_Hinweis);
                    #endregion
                }
                else if (RobotStatus.SystemError != PrimeraTechnology.SystemError.ERR_SYS_NO_ERROR)
                {
                    #region "RobotStatus zeigt SystemError"
                    MessageBox.Show(RobotStatus.SystemError.ToString(), sprache.error_Hinweis);
                    StartError = true;
                    #endregion
                }
                else if (RobotStatus.SystemState != PrimeraTechnology.SystemState.SYSTEM_IDLE)
                {
                    #region "RobotStatus zeigt SystemState NOT Idle"
                    // Any state other than idle, such as busy, refuses the start.
                    MessageBox.Show(sprache.msgbox_robotBusy, sprache.error_Hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    StartError = true;
                    #endregion
                }
                #endregion
                else
                {
                    #region "Vorbereitung für das kopieren"
                    //Zielpfad überprüfen
                    if (!System.IO.Directory.Exists(tb_target.Text))
                    {
                        #region "Ziel existiert nicht und wird testweise direkt erzeugt"
                        // A missing target is created on the spot. If that fails, the method
                        // returns before any job state is touched.
                        try
                        {
                            System.IO.Directory.CreateDirectory(tb_target.Text);
                        }
                        catch (Exception)
                        {
                            StartError = true;
                            MessageBox.Show(sprache.StartErrorDirNotWriteAble, sprache.error_Hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        #endregion
                    }
                    #region "prüfe freien Plattenplatz am Ziel"
                    // Passes only the first character of the path, for example "D" from
                    // "D:\Ziel\", which DriveInfo accepts as a drive letter. genugspeicherplatz
                    // assumes 400 MB per copy.
                    speicher = genugspeicherplatz(tb_target.Text.Substring(0, 1));
                    #endregion

                    #region "prüfe schreibrechte"
                    // Probe write; a denied write shows the message below, and other IO errors are
                    // not caught here.
                    try
                    {
                        System.IO.File.WriteAllText(tb_target.Text + @"\" + "write.test", "This file can be deleted");
                        System.IO.File.Delete(tb_target.Text + @"\" + "write.test");
                        SchreibenOk = true;
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                        SchreibenOk = false;
                        //"no write permision";
                    }
                    #endregion
                    #endregion

                    // Missing space and missing write permission share one message.
                    if ((!SchreibenOk || !speicher))
                    {
                        MessageBox.Show(sprache.StartErrorDirNoSpace, sprache.error_Hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        StartError = true;
                    }
                    else if (tb_target.Text == "" || !Directory.Exists(tb_target.Text))
                    {
                        // Reached only if the folder vanished or the box is empty after the probe
                        // write.
                        MessageBox.Show(sprache.error_zielpfad, sprache.error_Hinweis);
                    }
                    else if (!StartError)
                    {

                        #region "Kopiervorgang Starten"

                        // Switched before the thread starts, so a second click from now on takes
                        // the cancel path.
                        btn_Go_Change(sprache.btn_GoCancel);

                        //Job vorbereiten

                        JobSetting.Zielordner = tb_target.Text;

                        // The NumericUpDown minimum of 1 keeps this at 1 or more.
                        JobSetting.Copies = System.Convert.ToUInt16(txtCopies.Value);

                        JobSetting.DoSubFolders = chk_doSubFolder.Checked;
                        // CopiesInProgress counts discs taken from the bin and CopiesDone counts
                        // discs finished. JobRunner's loop and end check depend on both starting
                        // at 0.
                        JobSetting.CopiesDone = 0;
                        JobSetting.CopiesInProgress = 0;
                        JobSetting.WorkProzessor = Properties.Settings.Default.WorkProzessor;
                        // For the external copy program no cancel button is shown;
                        // KopierRunner_IndexComplete shows it again only when the built-in copier
                        // indexes a disc.
                        if (JobSetting.WorkProzessor != (int)JobProzessoren.RoboReaderStandard) btn_cancel1.Visible = false;


                        //solange der Roboter unbekannte AnzahlCDs liefert, dannd arf Laslastes Drive auch benutzt weden.
                        if (MyRobot.NumDrives < 2)
                        {
                            // The two flags set here are overwritten by the radio-button branch
                            // that follows; what lasts is the saved UseDrive0 and UseDrive1
                            // settings.
                            JobSetting.UseDrive1 = true;
                            JobSetting.UseDrive0 = true;

                            Properties.Settings.Default.UseDrive0 = true;
                            Properties.Settings.Default.UseDrive1 = true;
                            Properties.Settings.Default.Save();
                        }

                        // Exactly one drive flag ends up true, chosen by the radio buttons. Both
                        // drive IDs are stored so the cancel and unload paths can pick the active
                        // one the same way.
                        if (this.rb_Drive0.Checked)
                        {
                            JobSetting.UseDrive0 = true;
                            JobSetting.UseDrive1 = false;
                            JobSetting.Drive0ID = DriveArray[0];
                            JobSetting.Drive1ID = DriveArray[1];
                        }
                        else
                        {
                            JobSetting.UseDrive0 = false;
                            JobSetting.UseDrive1 = true;
                            JobSetting.Drive0ID = DriveArray[0];
                            JobSetting.Drive1ID = DriveArray[1];
                        }

                    
                        if (!JobSetting.UseDrive0 && !JobSetting.UseDrive1)
                        {
                            MessageBox.Show(sprache.warning_NoTargetDriveSelected);

                            return;
                        }




                        // Set before the thread starts, so the reset menu asks for confirmation
                        // from now on.
                        RoboterHatJobs = true;
                        // A new Thread is a foreground thread by default, so the process stays
                        // alive until JobRunner returns.
                        Thread MeinJob = new Thread(JobRunner);
                        // JobRunner receives JobSetting as its argument but works on the field,
                        // which is the same object.
                        MeinJob.Start(JobSetting);

                        #endregion


                    }
                }
            }
            else
            {
                //Kopieren cancel!!!
                JobSetting.CopiesDone = JobSetting.Copies;
                JobSetting.CopiesInProgress = JobSetting.Copies;
                // Cancel path, on the UI thread. CopiesDone is set to Copies so the end checks
                // treat the job as finished, and CopiesInProgress too, so JobRunner loads no further
                // disc.
                try
                {
                    // Cancels the copy on the active drive. Any exception is swallowed, for
                    // example when no copy is running.
                    KopierRunner1.CancelCopy(JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID);
                }
                catch (Exception) { }
                // Waits until the job thread and the copier handlers have cleared both busy flags;
                // DoEvents runs their Invoke calls meanwhile.
                while (LaufwerkArbeitet || RoboterArbeitet)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(324);
                }

                // The same choice of active drive as in JobRunner.
                uint MyDriveID = JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID;

                DriveInfo MyDriveInfo = new DriveInfo(((char)MyDriveID).ToString() + @":\");
                
                // Unloads only when a disc is still readable in the drive; an empty drive is not
                // ready and is skipped.
                if ((MyDriveID != 0) && MyDriveInfo.IsReady) 
                { 
                    LaufwerkArbeitet = true;
                    // A copy error during the disc sends it to the reject slot; otherwise it goes
                    // back on top of the bin.
                    if (LaufwerkLeseFehler == true)
                        PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_REJECT);  //nach Kopierfehler
                    else
                        PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_BIN_TOP);
                    LaufwerkArbeitet = false;
                    pictureBoxLF1.BackColor = Color.Orange;
                }

                // In automatic mode the completion box is left out, so nothing waits for a click.
                if (!Properties.Settings.Default.AutomaticReaderToUse)
                    MessageBox.Show(sprache.AllCopyJobsComplete, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Already on the UI thread, so Invoke runs the delegate at once.
                this.Invoke(new MethodInvoker(DelegateAmEndederJobs));

                // Resets the shared state for the next start. The job thread leaves its loop
                // because CopiesInProgress now equals Copies.
                LaufwerkLeseFehler = false;
                LaufwerkArbeitet = false;
                RoboterArbeitet = false;
                pictureBoxLF1.BackColor = Color.Transparent;
                RoboterHatJobs = false;
                btn_Go_Change(sprache.btn_GoGo);
            }
        }

        /// <summary>
        /// Builds one command-line argument for the external copy program. Double quotes are
        /// removed, and trailing backslashes are doubled so the closing quote is not read as
        /// escaped under the usual Windows argument rules. Example: E:\ has one trailing backslash,
        /// so the result is the text E:\\ wrapped in quotes. Null becomes an empty quoted argument.
        /// </summary>
        private static string QuoteArgument(string Argument)
        {
            string Wert = (Argument ?? "").Replace("\"", "");
            int AnzahlBackslashes = 0;
            // Counts backslashes from the end and stops at the first other character, or at the
            // start when the text is only backslashes.
            while (AnzahlBackslashes < Wert.Length && Wert[Wert.Length - 1 - AnzahlBackslashes] == '\\')
                AnzahlBackslashes++;
            return "\"" + Wert + new string('\\', AnzahlBackslashes) + "\"";
        }

        /// <summary>
        /// Job thread. Each pass waits for the busy flags, loads one disc from the bin bottom into
        /// the active drive, waits for the robot and the drive, builds the target folder, copies,
        /// and unloads to the bin top; a drive that never becomes ready sends the disc to reject.
        /// The loop ends once CopiesInProgress reaches Copies, which the automatic timer may raise
        /// and the cancel and reset paths force. An end block then unloads any remaining disc and
        /// resets the UI.
        /// </summary>
        private void JobRunner(Object UeberGabe)
        {
            // Copies is read fresh on every pass, which is what lets MyAutomaticTimer_Tick extend
            // a running job.
            while (JobSetting.CopiesInProgress < JobSetting.Copies)
            {
                #region "while LaufwerkArbeitet  RoboterArbeitet"
                // Waits until the previous disc has been unloaded and the copier handlers have
                // cleared LaufwerkArbeitet.
                while (LaufwerkArbeitet || RoboterArbeitet)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(302);
                }


                #endregion

                #region "Logdateiname erzeugen"
                // Daily log base name: day, month and year without leading zeros, joined by
                // hyphens. It gets "-1.txt" appended below.
                string Dateiname = Properties.Settings.Default.LogFilePath + @"\" + System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                #endregion

                #region "if freie Drives vorhanden"

                // With an ID of 0 the body below is skipped and the outer loop tries again.
                uint MyDriveID = JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID;

                // CopiesInProgress is checked again because a cancel or reset may have raised it
                // while this thread was waiting.
                if (MyDriveID != 0 && (LaufwerkArbeitet == false) && JobSetting.CopiesInProgress < JobSetting.Copies)
                {
                    // Counted when the disc is taken, not when it finishes.
                    JobSetting.CopiesInProgress++;
                    RoboterArbeitet = true;
                    SingleJobSettingsClass MyOneFunctionPass = new SingleJobSettingsClass();
                    MyOneFunctionPass.Drive = MyDriveID;
                    MyOneFunctionPass.LogFile = Dateiname + "-1.txt";
                    LaufwerkArbeitet = true;
                    this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.LightBlue; }));

                    char driveChar = (char)MyOneFunctionPass.Drive;
                    String driveString = driveChar + @":\";
                
                    // Cleared for each new disc, so only a copy error on this disc can lead to
                    // reject.
                    LaufwerkLeseFehler = false;

                    #region "Logfilearray anlegen und schreiben"
                    KLLogFileWriter MyLogFile = new KLLogFileWriter(MyOneFunctionPass.LogFile);
                    #endregion

                    #region "LoadDrive"
                    RoboterArbeitet = true;
                    // Takes a disc from the bin bottom. If the robot refuses, the else branch at
                    // the end reports it, and this disc still counts in CopiesInProgress.
                    if (PrimeraTechnology.PTRobot.LoadDrive(JobSetting.RobotID, MyOneFunctionPass.Drive, PrimeraTechnology.DiscLocation.LOC_BIN_BOTTOM, PrimeraTechnology.ClearDrive.CLEAR_DRIVE_NORMAL) == PrimeraTechnology.PTRobotReturn.PTR_OK)
                    {
                        // Returns on idle or on a robot error. On idle it also clears
                        // RoboterArbeitet, which the next line clears in either case.
                        AufRoboterIdleWarten(JobSetting.RobotID, sprache.lbl_LoadDrive, MyOneFunctionPass.Drive);
                        RoboterArbeitet = false;
                        
                        #region Cpoyprozess direkt vorbereiten"

                        //Warten bis das Lf bereit ist
                        if (LaufwerkIstBereitMitWarten(MyOneFunctionPass.Drive))
                        {
                            // Runs only when LaufwerkIstBereitMitWarten saw the drive ready with a
                            // nonzero size within its retries.
                            this.Invoke(new MethodInvoker(delegate { progress_lf1.Image = Bilder.anim_meter_on; }));
                            lbl_action_lf1.Invoke(new SetActionCallback(UpdateActionLF1), sprache.action_reading);
                            // May create a folder and, in plugin mode, show message boxes from
                            // this worker thread.
                            string Zielpfad = erzeuge_zielpfad(MyOneFunctionPass.Drive);

                            // Default log: the daily file. It is replaced by a per-folder file
                            // named after the target folder when LogfilePerCD and the subfolder
                            // box are both set, and whenever UseVolumeName is off.
                            string LogfilenameMitPfad = MyOneFunctionPass.LogFile;

                            if (Properties.Settings.Default.LogfilePerCD && chk_doSubFolder.Checked)
                                LogfilenameMitPfad = Properties.Settings.Default.LogFilePath + @"\" + new System.IO.DirectoryInfo(Zielpfad).Name + ".txt";
                            if (!Properties.Settings.Default.UseVolumeName)
                            {
                                LogfilenameMitPfad = Properties.Settings.Default.LogFilePath + @"\" + new System.IO.DirectoryInfo(Zielpfad).Name + ".txt";
                            }


                            #region "Primera.IO copyprocess"

                            // Built-in copier path; its events update the UI while this thread
                            // polls.
                            if (JobSetting.WorkProzessor == (int)JobProzessoren.RoboReaderStandard)
                            {
                                //Kopieren Primera.IO                      
                           
                                KopierRunner1.LogFile = LogfilenameMitPfad;
                                // The copier is reset and fed the localized log texts before every
                                // disc.
                                KopierRunner1.ResetCompleteEventSent();
                                KopierRunner1.LangLogCopied = sprache.LangLogCopied;
                                KopierRunner1.LangLogError = sprache.LangLogError;
                                KopierRunner1.LangLogFolderCreated = sprache.LangLogFolderCreated;
                                KopierRunner1.LangLogIndexed = sprache.LangLogIndexed;

                                //Kopieren starten
                                KopierRunner1.StartCopy(driveString, Zielpfad, Properties.Settings.Default.OverWriteExistingTargetFiles, MyOneFunctionPass.Drive, LogfilenameMitPfad, 9);

                                // Gives StartCopy 505 ms before the first status poll.
                                System.Windows.Forms.Application.DoEvents();
                                Thread.Sleep(505);

                                // Polls every 505 ms until the copier reports Idle. Meanwhile
                                // CopyComplete clears LaufwerkArbeitet and LaufwerkLeseFehler.
                                while (KopierRunner1.Status != xDirectoryStatus.Idle || KopierRunner1.Status == xDirectoryStatus.Cancelling)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                    Thread.Sleep(505);
                                }
                            }
                            #endregion
                            #region "Roboycopy copyProcess"

                            // The external program runs only when the robocopy_found setting is
                            // true.
                            if ((JobSetting.WorkProzessor == (int)JobProzessoren.RoboCopy) && Properties.Settings.Default.robocopy_found)
                            {
                                string RoboCopyparameter = "";
                                Process RoboCopyprocess = new Process();
                                RoboCopyprocess.StartInfo.FileName = Properties.Settings.Default.RoboCopyPath;
                                //Source des Kopierjobs
                                RoboCopyparameter = RoboCopyparameter + QuoteArgument(driveString) + " " + QuoteArgument(Zielpfad) + " ";
                                //Übergabevariable aus den Settings
                                RoboCopyparameter = RoboCopyparameter + Properties.Settings.Default.RoboCopyParam;

                                // Switches are appended only for positive values. Example: tries 3
                                // and timeout 10 add " /R:3 /W:10".
                                if (Properties.Settings.Default.RoboCopyTries > 0)
                                    RoboCopyparameter = RoboCopyparameter + " /R:" + Properties.Settings.Default.RoboCopyTries.ToString();
                                if (Properties.Settings.Default.RoboCopyTimeOut > 0)
                                    RoboCopyparameter = RoboCopyparameter + " /W:" + Properties.Settings.Default.RoboCopyTimeOut.ToString();
                                // Appends output to the configured log file, which is quoted in
                                // the same way as the paths.
                                if (Properties.Settings.Default.RoboCopy_log)
                                    RoboCopyparameter = RoboCopyparameter + " /NP /TEE" + " /LOG+:" + QuoteArgument(Properties.Settings.Default.RoboCopy_logfile);
                                
                                // No shell and no output redirection. The call blocks this thread
                                // until the program exits, and its exit code is not read.
                                RoboCopyprocess.StartInfo.Arguments = RoboCopyparameter;
                                RoboCopyprocess.StartInfo.UseShellExecute = false;
                                RoboCopyprocess.StartInfo.RedirectStandardOutput = false;
                                RoboCopyprocess.Start();
                      
                                RoboCopyprocess.WaitForExit();
                                RoboCopyprocess.Dispose();

                            }
                    #endregion       

                            #region "CopyProzessEnde" 
                            // Sets the reading-finished text and then immediately the
                            // copy-finished text, so only the second stays on screen; the bar is
                            // filled to its maximum.
                            MethodInvoker action_reading_finished = new MethodInvoker(delegate
                            {
                                lbl_action_lf1.Text = sprache.action_reading_finished;
                                progress_lf1.Image = Bilder.anim_meter_off;
                                lbl_action_lf1.Text = sprache.action_copy_finished;
                                progressBarLF1.Value = progressBarLF1.Maximum;
                            }
                           );
                            this.Invoke(action_reading_finished);
                            #endregion

                            #region "UnloadDrive Drive Regulary"

                            // The disc counts as done before it is unloaded.
                            JobSetting.CopiesDone++;
                            RoboterArbeitet = true;
                            // Waits for idle only when the robot accepted the unload command.
                            if (PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_BIN_TOP) == PrimeraTechnology.PTRobotReturn.PTR_OK)
                            {
                                AufRoboterIdleWarten(JobSetting.RobotID, sprache.lbl_LoadDrive, MyDriveID);
                            }
                            RoboterArbeitet = false;

                            // The bar moves only while CopiesDone fits under the Maximum set at
                            // start; discs added by the automatic timer go past it.
                            if (JobSetting.CopiesDone <= progress_gesamt.Maximum)
                            {
                                MethodInvoker progress_gesamt_value_Setzen = new MethodInvoker(delegate
                                {
                                    progress_gesamt.Value = JobSetting.CopiesDone;
                                }
                                 );
                                this.Invoke(progress_gesamt_value_Setzen);
                            }

                            // Cleared here as well as in CopyComplete, so the next pass can start
                            // even after the external copy program.
                            LaufwerkArbeitet = false;
                            this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.LightBlue; }));



                            #endregion
                        }
                            #endregion
                        else
                        {
                            #region "Drive Error"

                            // On this worker thread InvokeRequired is true, so the line goes
                            // through AddErrorToList on the UI thread.
                            if (lbErrors.InvokeRequired)
                            {
                                AddErrorToListCallback d = new AddErrorToListCallback(AddErrorToList);
                                this.Invoke(d, new object[] { sprache.ReadError });
                            }
                            else
                            {
                                lbErrors.Items.Add(sprache.ReadError);
                            }


                            // Unloads to reject only if a readable disc is in the drive; a drive
                            // that is not ready is left alone.
                            if (new DriveInfo(((char)MyOneFunctionPass.Drive).ToString() + @":\").IsReady)
                            {
                                RoboterArbeitet = true;
                                PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyOneFunctionPass.Drive, PrimeraTechnology.DiscLocation.LOC_REJECT);  //nach Kopierfehler
                                AufRoboterIdleWarten(JobSetting.RobotID, sprache.lbl_Unloading_Drive, MyOneFunctionPass.Drive);
                                RoboterArbeitet = false;
                            }




                            lbl_action_lf1.Invoke(new SetActionCallback(UpdateActionLF1), sprache.lbl_Unloading_Drive);

                            this.Invoke(new MethodInvoker(delegate { progress_lf1.Image = Bilder.anim_meter_off; }));
                            // A failed disc still counts as done, so read failures do not stop the
                            // job from reaching its count.
                            JobSetting.CopiesDone++;

                            LaufwerkArbeitet = false;
                            this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.LightBlue; }));
                            // Clamped, because CopiesDone can exceed the Maximum set at start.
                            MethodInvoker progress_gesamt_value_Setzen = new MethodInvoker(delegate
                            {
                                if (JobSetting.CopiesDone <= progress_gesamt.Maximum)
                                    progress_gesamt.Value = JobSetting.CopiesDone;
                                else
                                {
                                    progress_gesamt.Value = progress_gesamt.Maximum;
                                }
                            }
                            );

                            this.Invoke(progress_gesamt_value_Setzen);
                            #endregion
                        }
                    }
                    else
                    {
                        // Load failed: this disc already counted in CopiesInProgress but never
                        // raises CopiesDone, so the job can leave its loop without meeting the end
                        // condition below.
                        RoboterArbeitet = false;
                        lbl_action_lf1.Invoke(new SetActionCallback(UpdateActionLF1), sprache.action_error_loading);
                        // Waits for the robot to settle before the next attempt.
                        AufRoboterIdleWarten(JobSetting.RobotID, sprache.lbl_LoadDrive, MyOneFunctionPass.Drive);
                        RoboterArbeitet = false;
                    }
                    #endregion
                }
                #endregion
                // Waits for any robot move still running before the next pass.
                while (RoboterArbeitet)
                {
                    Thread.Sleep(201);
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            // From here on the automatic timer can no longer raise Copies.
            JobKannAngehaengtWerden = false;
            while (LaufwerkArbeitet || RoboterArbeitet)
            {
                Thread.Sleep(505);
                System.Windows.Forms.Application.DoEvents();
            }
            // The end block runs only when CopiesDone reached the original copy count. After a
            // cancel it is reached because the cancel path set CopiesDone to Copies.
            if (JobSetting.CopiesDone >= progress_gesamt.Maximum)
            {
                while (LaufwerkArbeitet || RoboterArbeitet)
                {
                    System.Threading.Thread.Sleep(324);
                }

                uint MyDriveID = JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID;
                DriveInfo MyDriveInfo = new DriveInfo(((char)MyDriveID).ToString() + @":\");

                // Unloads only a disc that is still readable in the drive, as in the cancel path.
                if ((MyDriveID != 0) && MyDriveInfo.IsReady)
                {
                    LaufwerkArbeitet = true;
                    if (LaufwerkLeseFehler == true)
                        PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_REJECT);  //nach Kopierfehler
                    else
                        PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_BIN_TOP);
                    LaufwerkArbeitet = false;
                    this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.Orange; }));
                }

                if(!Properties.Settings.Default.AutomaticReaderToUse)
                {
                    MessageBox.Show(sprache.AllCopyJobsComplete, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Re-enables the Go button and job controls and clears the drive progress on the
                // UI thread.
                this.Invoke(new MethodInvoker(DelegateAmEndederJobs));
                LaufwerkLeseFehler = false;
                LaufwerkArbeitet = false;
                RoboterArbeitet = false;
                this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.Transparent; }));
                RoboterHatJobs = false;
                // Back to the Go state, which also unlocks the drive choice.
                btn_Go_Change(sprache.btn_GoGo);
            }

        }

        private void KopierRunner_CopyStatusChanged(object sender, CopyStatusChangeEventArgs e)
        {
            // Shows the copier's status enum name on the drive label.
            lbl_action_lf1.Invoke(new SetActionCallback(UpdateActionLF1), e.Status.ToString());
        }

        /// <summary>
        /// Builds an image file name for the given drive in Zielpfad. With UseVolumeName it appends
        /// "_1" until no file exists, so DATA, DATA_1 and DATA_1_1 follow one another, and the
        /// returned name has no extension; with an empty label it returns an empty string.
        /// Otherwise it counts DefaultVolumeName1, DefaultVolumeName2 and so on, with Endung
        /// included in the result.
        /// </summary>
        private string erzeuge_imagefilename(UInt32 int_driveId, string Zielpfad, string Endung)
        {
            char driveChar = (char)int_driveId;
            String driveString = driveChar.ToString();
            string ImageFilename = "";


            if (Properties.Settings.Default.UseVolumeName)
            {
                DriveInfo drive_info = new DriveInfo(driveString + @":");

                if (drive_info.VolumeLabel != "")
                {
                    ImageFilename = drive_info.VolumeLabel;
                    // Endung is added only for the existence test in this branch.
                    while (System.IO.File.Exists(Zielpfad + @"\" + ImageFilename + Endung))
                    {
                        ImageFilename = ImageFilename + "_1";
                    }
                }
            }
            else
            {
                int iv = 1;

                ImageFilename = Properties.Settings.Default.DefaultVolumeName + iv.ToString()+Endung;
                while (System.IO.File.Exists(Zielpfad + @"\" + ImageFilename))
                {
                    iv++;
                    ImageFilename = Properties.Settings.Default.DefaultVolumeName + iv.ToString() + Endung;
                }

            }

            return ImageFilename;
        }



        #region "KopierRunner Events aus Event Sample übernommen"
        private void KopierRunner_ItemIndexed(object sender, ItemIndexedEventArgs e)
        {

            // Shows each indexed item with the localized prefix.
            MethodInvoker add_action_lf1 = new MethodInvoker(delegate{lbl_action_lf1.Text = sprache.action_indexed+": " + e.Source;});
            this.Invoke(add_action_lf1);
        }
        
        private void KopierRunner_ItemCopied(object sender, ItemCopiedEventArgs e)
        {
            // Folders are skipped, so the bar advances per file.
            if (!e.IsFolder)
            {
                MethodInvoker add_action_lf1 = new MethodInvoker(delegate
                {
                      // The value must stay within the Maximum that IndexComplete set from
                      // FileCount.
                      progressBarLF1.Value = (e.Index + 1);
                      lbl_action_lf1.Text = e.Source; 
                });
                this.Invoke(add_action_lf1);
            }
        }

        private void KopierRunner_IndexComplete(object sender, IndexCompleteEventArgs e)
        {
            
            MethodInvoker add_action_lf1 = new MethodInvoker(delegate { 
                lbl_action_lf1.Text = sprache.action_index_finished;
                // Sizes the drive bar to the file count before ItemCopied starts moving it.
                progressBarLF1.Maximum = e.FileCount;
                // The cancel button appears only once indexing has finished.
                btn_cancel1.Visible = true;

            });
            this.Invoke(add_action_lf1);
        }

        /// <summary>
        /// Runs when the copier finishes a disc, cancelled or not. It logs a cancelled or success
        /// line numbered CopiesDone + 1, because JobRunner raises CopiesDone only after the copy
        /// loop ends; for the first disc CopiesDone is 0, so "%s" becomes 1. It updates the drive
        /// display and counter, then clears LaufwerkArbeitet and LaufwerkLeseFehler, which releases
        /// JobRunner's wait loop.
        /// </summary>
        private void KopierRunner_CopyComplete(object sender, CopyCompleteEventArgs e)
        {
            PrimeraTechnology.DiscLocation driveAction = PrimeraTechnology.DiscLocation.LOC_BIN_TOP;
            if (e.Cancelled)
            {
                if (lbErrors.InvokeRequired)
                {
                    AddErrorToListCallback d = new AddErrorToListCallback(AddErrorToList);
                    // Replaces the "%s" placeholder in the localized text with the disc number.
                    this.Invoke(d, new object[] { sprache.copy_cancelled.Replace("%s", (JobSetting.CopiesDone+1).ToString()) });
                }
                else
                {
                    AddErrorToList(sprache.copy_cancelled.Replace("%s", (JobSetting.CopiesDone + 1).ToString()));
                }
                driveAction = PrimeraTechnology.DiscLocation.LOC_REJECT;
            }
            else
            {
                if (lbErrors.InvokeRequired)
                {
                    AddErrorToListCallback d = new AddErrorToListCallback(AddErrorToList);
                    this.Invoke(d, new object[] { sprache.copy_succesfful.Replace("%s", (JobSetting.CopiesDone+1).ToString()) });
                }
                else
                {
                    AddErrorToList(sprache.copy_succesfful.Replace("%s", (JobSetting.CopiesDone + 1).ToString()));
                }
            }
            this.Invoke(new MethodInvoker(delegate { progress_lf1.Image = Bilder.anim_meter_off; }));
            lbl_action_lf1.Invoke(new SetActionCallback(UpdateActionLF1), sprache.action_reading_finished);
            this.Invoke(new MethodInvoker(delegate { btn_cancel1.Visible = false; }));
            MethodInvoker action_reading_finished = new MethodInvoker(delegate
            {
                lbl_action_lf1.Text = sprache.action_copy_finished;
                progressBarLF1.Value = progressBarLF1.Maximum;
                // Increments the per-drive counter by parsing its text, which btn_go_Click set to
                // "0".
                this.lbl_Count1.Text = (Convert.ToInt16(this.lbl_Count1.Text) + 1).ToString();
            }
           );
            this.Invoke(action_reading_finished);
            //hier wird geglichen ob beim Lesen ein Fehler war
            if (LaufwerkLeseFehler == true)
                driveAction = PrimeraTechnology.DiscLocation.LOC_REJECT;
            
            // Logs and moves the overall bar while the count is within its Maximum; JobRunner
            // moves it again after the unload.
            if (JobSetting.CopiesDone <= progress_gesamt.Maximum)
            {
                if (lbErrors.InvokeRequired)
                {
                    AddErrorToListCallback d = new AddErrorToListCallback(AddErrorToList);
                    this.Invoke(d, new object[] { "CD erfolgreich gelsene No. " + JobSetting.CopiesDone });
                }

                MethodInvoker progress_gesamt_value_Setzen = new MethodInvoker(delegate
                {
                    progress_gesamt.Value = JobSetting.CopiesDone;
                }
                 );
                this.Invoke(progress_gesamt_value_Setzen);
            }

            // Clearing the read-error flag here means the end-of-job unload sends the last disc to
            // the bin top unless another error follows.
            LaufwerkArbeitet = false;
            LaufwerkLeseFehler = false;
            this.Invoke(new MethodInvoker(delegate { pictureBoxLF1.BackColor = Color.LightBlue; }));
        }

        /// <summary>
        /// Logs the failing source path and sets LaufwerkLeseFehler on the UI thread. That flag
        /// makes the cancel and end-of-job unloads use the reject slot.
        /// </summary>
        private void KopierRunner_CopyError(object sender, CopyErrorEventArgs e)
        {

            if (lbErrors.InvokeRequired)
            {
                AddErrorToListCallback d = new AddErrorToListCallback(AddErrorToList);
                this.Invoke(d, new object[] { sprache.action_copy_fileError + " " + e.Source });
            }

            MethodInvoker AddErroText1 = new MethodInvoker(delegate
            {
                LaufwerkLeseFehler = true;
                lbl_action_lf1.Text = sprache.action_copy_fileError + " " + e.Source;
            });
            this.Invoke(AddErroText1);
        }
        #endregion


        /// <summary>
        /// Every 800 ms: colours the drive box from LaufwerkArbeitet, refreshes the bin labels when
        /// the robot answers, and writes state and error into the status bar. When the door is
        /// open, manual mode shows the cover-open picture and text, and automatic timer mode
        /// toggles DoorWasOpened; any other state clears the error display.
        /// </summary>
        private void ErrorTimer_Tick(object sender, EventArgs e)
        {
            PrimeraTechnology.RobotStatus RobotStatus = new PrimeraTechnology.RobotStatus();
            PrimeraTechnology.RobotStatus2 RobotStatusExtend = new PrimeraTechnology.RobotStatus2();

            // This colour replaces those set by JobRunner at each tick.
            if (LaufwerkArbeitet)
                pictureBoxLF1.BackColor = Color.Green;
            else
                pictureBoxLF1.BackColor = Color.LightBlue;



            // Bin labels are refreshed only when the basic status call succeeds.
            if (PrimeraTechnology.PTRobot.GetRobotStatus(RobotArray[0], ref RobotStatus) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {
                PrimeraTechnology.PTRobot.GetRobotStatus2(RobotArray[0], ref RobotStatusExtend);


                if (RobotStatusExtend.NumDiscsInBins[1] == 0xFF)
                {
                    lbl_mRechts.Text = sprache.m_unbekannt;
                }
                else
                {
                    lbl_mRechts.Text = RobotStatusExtend.NumDiscsInBins[1].ToString();
                }
                if (RobotStatusExtend.NumDiscsInBins[0] == 0xFF)
                {
                    lbl_mLinks.Text = sprache.m_unbekannt;
                }
                else
                {
                    lbl_mLinks.Text = RobotStatusExtend.NumDiscsInBins[0].ToString();
                }
            }





            // The status bar uses the basic status even if the call failed, in which case it shows
            // the struct's initial values.
            StripSystemState.Text = sprache.status + ": " + RobotStatus.SystemState.ToString();
            StripSystemError.Text = sprache.status_Error + ": " + RobotStatus.SystemError.ToString();

            if (RobotStatus.SystemError == PrimeraTechnology.SystemError.ERR_SYS_DOOR_OPEN)
            {

                // The timer is paused while the door case is handled and resumed at the end of the
                // branch.
                ErrorTimer.Enabled = false;
                
                if (!Properties.Settings.Default.AutomaticReaderUseTimer)
                {
                    ErrorPicture.Image = Bilder.Error;
                    toolTip1.SetToolTip(this.ErrorPicture, sprache.error_CoverOpen);
                    lbl_errorRobot.Text = sprache.error_CoverOpen;
                }
                else
                {
                    if (Properties.Settings.Default.AutomaticReaderUseDoorOpen)
                    {
                        if (!DoorWasOpened)
                            DoorWasOpened = true;
                        else
                        {
                            DoorWasOpened = false;
                        }
                    }
                }
                ErrorTimer.Enabled = true;
            }
            else
            {
                ErrorPicture.Image = null;
                toolTip1.SetToolTip(this.ErrorPicture, "");
                lbl_errorRobot.Text = "";
            }

        }

        /// <summary>
        /// Every 5 seconds: refreshes the bin labels and the free-space display for the drive in
        /// tb_target. Used space in percent is 100 minus free divided by total times 100; for
        /// example 250 GB free of 1000 GB gives 75. Any exception skips the free-space part, for
        /// instance when tb_target holds fewer than two characters.
        /// </summary>
        private void discsinbin_Tick(object sender, EventArgs e)
        {

            //Anzeige Oberfläche
            #region "maximale CDs pro Bin ermitteln"
            PrimeraTechnology.RobotStatus2 MyStatus2 = new PrimeraTechnology.RobotStatus2();
            if (PrimeraTechnology.PTRobot.GetRobotStatus2(RobotArray[0], ref MyStatus2) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {


                // Reads the same extended status a second time into the same struct.
                PrimeraTechnology.PTRobot.GetRobotStatus2(RobotArray[0], ref MyStatus2);

                if (MyStatus2.NumDiscsInBins[1] == 0xFF)
                {
                    lbl_mRechts.Text = sprache.m_unbekannt;
                }
                else
                {
                    lbl_mRechts.Text = MyStatus2.NumDiscsInBins[1].ToString();
                }
                if (MyStatus2.NumDiscsInBins[0] == 0xFF)
                {
                    lbl_mLinks.Text = sprache.m_unbekannt;
                }
                else
                {
                    lbl_mLinks.Text = MyStatus2.NumDiscsInBins[0].ToString();
                }


            }

            #endregion

            #region "FreierSpeicherPlatz"
            try
            {
                // The first two characters of the target path, for example "D:", name the drive.
                DriveInfo MyDriveInfo = new DriveInfo(tb_target.Text.Substring(0, 2));
                lbl_FreeSpaceMB.Text = sprache.lbl_free + ": " + FreierSpeicherplatz(MyDriveInfo.TotalFreeSpace);
                double FreierSpeicher = MyDriveInfo.TotalFreeSpace;
                double sp = MyDriveInfo.TotalSize;
                double spU = 100 - ((FreierSpeicher / sp) * 100);

                neroBar1.Value = spU;
            }
            catch (Exception) { }
            #endregion

        }

        /// <summary>
        /// Must run on the UI thread; both callers use Invoke.
        /// </summary>
        private void DelegateAmEndederJobs()
        {
            btn_go.Enabled = true;
            grp_worker.Enabled = true;
            progressBarLF1.Value = 0;
            lbl_action_lf1.Text = "";
        }

        /// <summary>
        /// Runs on the UI thread; callers on other threads go through AddErrorToListCallback.
        /// Selecting the last entry keeps the newest line in view.
        /// </summary>
        public void AddErrorToList(string ListBoxEintrag)
        {
            lbErrors.Items.Add(ListBoxEintrag);
            int MyLastIndex = lbErrors.Items.Count;
            lbErrors.SelectedIndex = MyLastIndex - 1;
        }

        private void Set_lbl_action_Text(string text)
        {
            // Marshals itself onto the UI thread with the same delegate type and then sets the
            // text there.
            if (lbl_action.InvokeRequired)
            {
                SetActionCallback d = new SetActionCallback(Set_lbl_action_Text);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lbl_action.Text = text;
            }
        }

        private void UpdateActionLF1(string ActionString)
        {
            // Tests lbl_action but writes lbl_action_lf1. Both controls are created in
            // InitializeComponent on the same thread, so the answer is the same for either.
            if (lbl_action.InvokeRequired)
            {
                SetActionCallback d = new SetActionCallback(UpdateActionLF1);
                this.Invoke(d, new object[] { ActionString });
            }
            else
            {
                lbl_action_lf1.Text = ActionString;
            }
        }


        /// <summary>
        /// Polls the robot every 353 ms, after a first 353 ms pause, until it reports idle or
        /// error. Idle ends the loop and clears RoboterArbeitet. Error returns at once and leaves
        /// RoboterArbeitet as it was, which the JobRunner callers then clear themselves. A failing
        /// status call keeps the loop going, so the method returns only on idle or error. DriveID
        /// is not read.
        /// </summary>
        private PrimeraTechnology.PTRobotReturn AufRoboterIdleWarten(UInt32 nRobotID, String MeineMeldung, UInt32 DriveID)
        {
            PrimeraTechnology.PTRobotReturn RetPTRobotReturn = PrimeraTechnology.PTRobotReturn.PTR_OK;
            PrimeraTechnology.RobotStatus pRobotStatus = new PrimeraTechnology.RobotStatus();
            

            Boolean Warten = true;
                    Thread.Sleep(353);
                    System.Windows.Forms.Application.DoEvents();

            #region Warten bis der Roboter fertig ist
            while (Warten)
            {
                    // Re-sends the caller's message each round, marshalled through
                    // UpdateActionLF1.
                    UpdateActionLF1(MeineMeldung);
                    RetPTRobotReturn = PrimeraTechnology.PTRobot.GetRobotStatus(nRobotID, ref pRobotStatus);

                    if (RetPTRobotReturn == PrimeraTechnology.PTRobotReturn.PTR_OK)
                    {
                        // Idle ends the wait with the return value from the status call, PTR_OK.
                        if (pRobotStatus.SystemState == PrimeraTechnology.SystemState.SYSTEM_IDLE)
                        {
                            Set_lbl_action_Text(sprache.status_Idle);
                            Warten = false;
                            break;
                        }
                        else if (pRobotStatus.SystemState == PrimeraTechnology.SystemState.SYSTEM_ERROR)
                        {
                            Set_lbl_action_Text(sprache.status_Error);
                            return RetPTRobotReturn;
                        }
                        else if (pRobotStatus.SystemState == PrimeraTechnology.SystemState.SYSTEM_BUSY)
                        {
                            Set_lbl_action_Text(sprache.status_Busy);
                        }

                    }

                    Thread.Sleep(353);
                    System.Windows.Forms.Application.DoEvents();
                }
            #endregion

                RoboterArbeitet = false;

            return RetPTRobotReturn;
        }
        

        /// <summary>
        /// Waits for the drive to hold a readable disc. It checks IsReady up to 20 times; each
        /// Random uses seed 38, so every wait has the same length somewhere between 1001 and 1998
        /// ms. It returns false after 20 waits, or when TotalSize is 0 or throws an IOException,
        /// and true otherwise.
        /// </summary>
        private Boolean LaufwerkIstBereitMitWarten(UInt32 dwDriveID)
        {
            char driveChar = (char)dwDriveID;
            String driveString = driveChar + @":\";
            int irTrys = 0;
            DriveInfo MyStatusSource = new DriveInfo(driveString);
            while (!MyStatusSource.IsReady && irTrys < 20)
            {
                int irRegler = new Random(38).Next(1001, 1999);
                irTrys++;
                Thread.Sleep(irRegler);
            }
            long ltotalsize = 0;
            try
            { ltotalsize = MyStatusSource.TotalSize; }
            catch (IOException)
            { }
            // irTrys counts waits, so 20 means the drive never turned ready within the retries.
            if ((irTrys > 19) || (ltotalsize == 0))
            { return false; }
            return true;
        }




        /// <summary>
        /// Reads the robot at the given index: appends type, drive count, bin count and CDs per bin
        /// to roboInfo, sets the robot picture, and copies type, CDs per bin and drive count into
        /// MyRobot. It hides the left-bin label for one-bin robots and for HerculesPlus and CX, and
        /// switches three types to mini CDs.
        /// </summary>
        private void ShowRobotInfo(int nIndex)
        {
            PrimeraTechnology.RobotInfo pRobotInfo = new PrimeraTechnology.RobotInfo();

            if (PrimeraTechnology.PTRobot.GetRobotInfo(RobotArray[nIndex], ref pRobotInfo) == PrimeraTechnology.PTRobotReturn.PTR_OK)
            {
                roboInfo = roboInfo + sprache.Typ + ": " + pRobotInfo.RobotType.ToString() + "\n";

                RoboterBild.Image = MyRobot.GetBild(pRobotInfo.RobotType);
                roboInfo = roboInfo + sprache.form1_numdrives + " " + pRobotInfo.NumDrives.ToString() + "\n";
                roboInfo = roboInfo + sprache.number_bin + " " + pRobotInfo.NumBins.ToString() + "\n";
                roboInfo = roboInfo + MyRobot.getCDsPerBin(pRobotInfo.RobotType).ToString() + " " + sprache.media_per_bin + "\n";
                // txtCopies_Leave limits the copy count to this value.
                MyRobot.CDsPerBin = MyRobot.getCDsPerBin(pRobotInfo.RobotType);
                MyRobot.RobotsType = pRobotInfo.RobotType;
                // btn_go_Click reads this drive count from MyRobot.
                MyRobot.NumDrives = pRobotInfo.NumDrives;
                //Linke Bin ausblenden
                if ((pRobotInfo.NumBins == 1) || (pRobotInfo.RobotType == PrimeraTechnology.RobotType.TypeHerculesPlus) || (pRobotInfo.RobotType == PrimeraTechnology.RobotType.TypeCX))
                {
                    // Matches MyAutomaticTimer_Tick, which reads bin index 1 for HerculesPlus and
                    // CX.
                    lbl_mLinks.Visible = false;
                    lblinkstxt.Visible = false;
                }

                //Mini-CDs umschalten
                if ((MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCPLUS) || (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeHerculesPlus) || (MyRobot.RobotsType == PrimeraTechnology.RobotType.TypeCLRX1))
                {
                    // Sends the mini-CD action to CPLUS, HerculesPlus and CLRX1 robots.
                    PrimeraTechnology.PTRobot.SystemAction(RobotArray[nIndex], PrimeraTechnology.SystemActions.ACT_SYS_USE_MINI_CDS);
                }
            }

            // Also evaluated when GetRobotInfo failed above.
            if (pRobotInfo.NumDrives == 0)
            {
                roboInfo = roboInfo + sprache.no_drive_found + "\n";
            }

        }

        /// <summary>
        /// In manual mode, clamps the entered copy count to MyRobot.CDsPerBin and then to the
        /// right-bin count. Example: with 50 per bin and 60 entered the value becomes 50; if the
        /// right label then shows 30, it becomes 30. A label text that is not a number throws in
        /// the conversion, and the catch sets the value to 1.
        /// </summary>
        private void txtCopies_Leave(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.AutomaticReaderToUse)
            {
                int CDsperbin = 0;
                //prüfe Plattenanzahl auf max CD pro Bin
                CDsperbin = MyRobot.CDsPerBin;
                try
                {
                    if (Convert.ToInt16(txtCopies.Value) > CDsperbin)
                    {
                        MessageBox.Show(sprache.msg_tooManyMedia, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // With no known CDsPerBin the value falls back to 1.
                        if (MyRobot.CDsPerBin > 0)
                            txtCopies.Value = MyRobot.CDsPerBin;
                        else
                            txtCopies.Value = 1;
                    }
                    if ((lbl_mRechts.Text != "?") && (Convert.ToInt16(txtCopies.Value) > Convert.ToDecimal(lbl_mRechts.Text)))
                    {
                        // Starts a bin query first; the label read next still shows the value last
                        // written by the timers.
                        pictureBoxRefresh_Click(sender, e);
                        txtCopies.Value = Convert.ToInt16(lbl_mRechts.Text);
                        MessageBox.Show(sprache.msg_tooManyMedia, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception)
                {
                    txtCopies.Value = 1;
                }
            }
        }

        /// <summary>
        /// Estimates the space needed as 400,000,000 bytes per copy. Example: 10 copies need
        /// 4,000,000,000 bytes, so a drive with 3,000,000,000 free fails with a message. Any
        /// exception, such as an invalid drive, returns false without a message.
        /// </summary>
        private Boolean genugspeicherplatz(string Laufwerk)
        {
            Boolean ret = true;
            try
            {
                //prüfe freien Speicherplatz
                DriveInfo Zielplattenstatus = new DriveInfo(Laufwerk);
                long mbigbytes, filesize, freesize;
                freesize = Zielplattenstatus.TotalFreeSpace;

                //gehe von 400MB Imagesize aus
                filesize = 400000000;
                // Computed in long, so large copy counts do not overflow.
                mbigbytes = filesize * Convert.ToInt16(txtCopies.Value);
                if (mbigbytes > freesize)
                {
                    MessageBox.Show(sprache.msg_warning_speicherplatzfrei, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ret = false;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        private void btn_targetPfadSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog MyBrowserDialog = new FolderBrowserDialog();
            MyBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop; 
            MyBrowserDialog.Description = sprache.Form1_TargetMsgBox;
            if (MyBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is added, which the concatenating branches of
                // erzeuge_zielpfad rely on.
                tb_target.Text = MyBrowserDialog.SelectedPath + @"\";
            }
        }

        /// <summary>
        /// Warns and refocuses when the folder does not exist, but still appends the trailing
        /// backslash and refreshes the free-space display. Exceptions from the free-space part are
        /// ignored.
        /// </summary>
        private void tb_target_Leave(object sender, EventArgs e)
        {
            if (!Directory.Exists(tb_target.Text))
            {
                MessageBox.Show(sprache.warning_NoTargetDriveSelected, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tb_target.Focus();
            }
            // Keeps the path ending in a backslash for erzeuge_zielpfad.
            if (!tb_target.Text.EndsWith(@"\")) tb_target.Text = tb_target.Text + @"\";
            try
            {
                DriveInfo MyDriveInfo = new DriveInfo(tb_target.Text.Substring(0, 2));
                lbl_FreeSpaceMB.Text = sprache.lbl_free + ": " + FreierSpeicherplatz(MyDriveInfo.TotalFreeSpace);
                double FreierSpeicher = MyDriveInfo.TotalFreeSpace;
                double sp = MyDriveInfo.TotalSize;
                // Same used-space percentage as in discsinbin_Tick.
                double spU = 100 - ((FreierSpeicher / sp) * 100);

                neroBar1.Value = spU;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Sets the drive group title from the Drive0 settings; rb_Drive_CheckedChanged switches it
        /// to Drive1 when that drive is picked. Then warns if the log folder is missing, since
        /// JobRunner writes its logs there.
        /// </summary>
        private void SetDriveLabels()
        {
            //Drive0
            GroupLF1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive0Location + " " + ((char)Properties.Settings.Default.Drive0ID).ToString() + @":\";
            if (Properties.Settings.Default.Drive0Location == LaufwerksPosition.SingleDriveRobot.ToString())
            {
                GroupLF1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive0Location + " " + ((char)Properties.Settings.Default.Drive0ID).ToString() + @":\";
            }

            //Prüfung ob logfile Directory vorhanden wird
            if (!Directory.Exists(Properties.Settings.Default.LogFilePath))
                MessageBox.Show(sprache.error_logdirectoryDoesNotExist, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Shows the first-start notice and tries to create the saved ZielPfad when it is missing.
        /// A failure only shows a message, and tb_target gets the saved path either way.
        /// </summary>
        private void DefaultKonfiguration()
        {
            if (!System.IO.Directory.Exists(Properties.Settings.Default.ZielPfad))
            {
                MessageBox.Show(sprache.msg_firststart, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    System.IO.Directory.CreateDirectory(Properties.Settings.Default.ZielPfad);
                }
                catch (Exception)
                {
                    MessageBox.Show(sprache.msg_CannotCreateDirectory + Properties.Settings.Default.ZielPfad, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            //Zielverzeichnis
            tb_target.Text = Properties.Settings.Default.ZielPfad;
        }

        private void driveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens the drive position dialog with both drive IDs, the robot ID and the type; the
            // texts below are rebuilt from the settings it may have changed.
            Settings_DrivePosition MyDrives = new Settings_DrivePosition(DriveArray[0], DriveArray[1], RobotArray[0], MyRobot.RobotsType);
            MyDrives.ShowDialog();

            rb_Drive0.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive0Location + " " + ((char)Properties.Settings.Default.Drive0ID).ToString() + @":\";
            rb_Drive1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive1Location + " " + ((char)Properties.Settings.Default.Drive1ID).ToString() + @":\";


            SetDriveLabels();

            // The only place the robot ID is saved, which stops the new-robot warning in
            // Form1_Load.
            Properties.Settings.Default.RobotID = MyRobot.RobotsID;
            Properties.Settings.Default.Save();


            // Hides the cancel button when the chosen processor is not the built-in copier.
            if (Properties.Settings.Default.WorkProzessor != (int)JobProzessoren.RoboReaderStandard)
            {
                btn_cancel1.Visible = false;
            }

             
            this.toolStripJobProzessor.Text = sprache.lbl_Workprozessor + " " + Enum.GetName(typeof(JobProzessoren), Properties.Settings.Default.WorkProzessor);




            AutomaticModeOnOffLoadVisuals();
            
        }
        /// <summary>
        /// Formats a byte count with decimal units: divides by 1000 while the value is above 1000
        /// and picks the unit by the number of steps. Example: 2,500,000,000 takes three steps to
        /// 2.5, giving "2.50 GByte"; exactly 1000 stays "1000.00 Byte". The decimal separator
        /// follows the current culture.
        /// </summary>
        private string FreierSpeicherplatz(long IniWert)
        {
            float tfvar = 0;
            try
            {
                tfvar = Convert.ToSingle(IniWert);
            }
            catch (Exception)
            {
                tfvar = 0;
            }
            int i = 0;
            string endstring = " Byte";
            string retstr = "";

            while (tfvar > 1000)
            {
                tfvar = tfvar / 1000;
                i = i + 1;
            }
            if (i == 1) endstring = " KByte";
            if (i == 2) endstring = " MByte";
            if (i == 3) endstring = " GByte";
            if (i == 4) endstring = " TByte";
            if (i == 5) endstring = " PetaByte";
            if (i == 6) endstring = " ExaByte";
            if (i == 7) endstring = " ZetaByte";
            if (i == 8) endstring = " YottaByte";
            // More than eight steps gets "??" as its unit.
            if (i > 8)
            {
                endstring = "??";
            }
            retstr = tfvar.ToString("0.00") + endstring;
            return retstr;
        }

        /// <summary>
        /// This menu entry ends the application.
        /// </summary>
        private void konfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 MyForm;
            MyForm = new AboutBox1();
            // Shown without a modal dialog, so the main window stays usable.
            MyForm.Show(); 
        }

        /// <summary>
        /// On close: cancels a running copy on the active drive, saves the target path and
        /// subfolder choice, and releases PTRobot.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (KopierRunner1.Status != xDirectoryStatus.Idle)
                KopierRunner1.CancelCopy(JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID);
            //letzte Konfigration im Programm sichern
            Properties.Settings.Default.ZielPfad = tb_target.Text;
            Properties.Settings.Default.LastSettingCreateSubfolder = chk_doSubFolder.Checked;
            Properties.Settings.Default.Save();

            //Destroy Robot
            PrimeraTechnology.PTRobot.Destroy();
        }

        /// <summary>
        /// Manual recovery after an error: on Yes, sends a readable disc in the active drive to
        /// reject and clears LaufwerkArbeitet. That releases JobRunner if it is waiting on the
        /// flag.
        /// </summary>
        private void lbl_action_lf1_Click(object sender, EventArgs e)
        {
                #region "Drive entsperren wegen Fehlerand Abbruch"
                if (MessageBox.Show(sprache.msgboxDriveReadyAfterError, sprache.msg_hinweis, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    uint MyDriveID = JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID;
                    DriveInfo MyDriveInfo = new DriveInfo(((char)MyDriveID).ToString() + @":\");

                    if (MyDriveInfo.IsReady)
                        PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_REJECT);

                    LaufwerkArbeitet = false;
                    pictureBoxLF1.BackColor = Color.LightBlue;
                }
                #endregion
        }

        /// <summary>
        /// Cancels only the current disc. CopyComplete then reports it as cancelled, and JobRunner
        /// goes on with the next disc.
        /// </summary>
        private void btn_cancel1_Click(object sender, EventArgs e)
        {
            #region "Copy cancel on 1st level"
            if (KopierRunner1.Status != xDirectoryStatus.Idle)
            {
                KopierRunner1.CancelCopy(JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID);
                lbl_action_lf1.Text = sprache.copy_cancelled;
            }
            #endregion

        }

        /// <summary>
        /// Context-menu unload: sends a disc in the active drive to reject, or says that there is
        /// nothing to unload. It does not touch the busy flags.
        /// </summary>
        private void toolStripPictureUnload_Click(object sender, EventArgs e)
        {
                #region "Drive entsperren wegen Spezialfall"
                uint MyDriveID = JobSetting.UseDrive0 ? JobSetting.Drive0ID : JobSetting.Drive1ID;
                Boolean UnloadAusgeführt = false;
                DriveInfo MyDriveInfo = new DriveInfo(((char)MyDriveID).ToString() + @":\");


                if ((MyDriveID != 0) && MyDriveInfo.IsReady)
                {
                    PrimeraTechnology.PTRobot.UnLoadDrive(JobSetting.RobotID, MyDriveID, PrimeraTechnology.DiscLocation.LOC_REJECT);
                    UnloadAusgeführt = true;
                }

                if (UnloadAusgeführt == false)
                    MessageBox.Show(sprache.noDriveLoadedToUnload, sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Information);
                #endregion

        }



        /// <summary>
        /// Same scaling and unit names, but no unit below one step, e.g. 1,500,000 gives 1.50 MByte
        /// after two steps.
        /// </summary>
        public static string DirSize2Text(long dir_gsize)
        {

            float tfvar = 0;
            tfvar = Convert.ToSingle(dir_gsize);
            int i = 0;
            string endstring = "";
            string retstr = "";

            // Same scaling loop as FreierSpeicherplatz.
            while (tfvar > 1000)
            {
                tfvar = tfvar / 1000;
                i = i + 1;
            }
            if (i == 1) endstring = " KByte";
            if (i == 2) endstring = " MByte";
            if (i == 3) endstring = " GByte";
            if (i == 4) endstring = " TByte";
            if (i == 5) endstring = " PetaByte";
            if (i == 6) endstring = " ExaByte";
            if (i == 7) endstring = " ZetaByte";
            if (i == 8) endstring = " YottaByte";
            // More than eight steps gets "?" as its unit.
            if (i > 8) endstring = "?";
            retstr = tfvar.ToString("0.00") + endstring;
            return retstr;
        }

        /// <summary>
        /// Sends the restore action to the robot. With a job running it asks first and, on Yes,
        /// forces both counters to Copies so JobRunner leaves its loop. The Go button and job
        /// controls are enabled again in every case.
        /// </summary>
        private void resetRoboticSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RoboterHatJobs)
            {
                if (MessageBox.Show(sprache.resetButRobotHasJobs, sprache.msg_hinweis, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PrimeraTechnology.PTRobot.SystemAction(RobotArray[0], PrimeraTechnology.SystemActions.ACT_SYS_RESTORE);
                    JobSetting.CopiesDone = JobSetting.Copies;
                    JobSetting.CopiesInProgress = JobSetting.Copies;
                }
            }
            else
            {
                PrimeraTechnology.PTRobot.SystemAction(RobotArray[0], PrimeraTechnology.SystemActions.ACT_SYS_RESTORE);
            }
            btn_go.Enabled = true;
            grp_worker.Enabled = true;

        }

        /// <summary>
        /// Starts the picker info action on a separate thread when no robot move is flagged, then
        /// waits on the UI thread through AufRoboterIdleWarten, which keeps the window responsive
        /// with DoEvents. JobSetting.RobotID was set to RobotArray[0] at load, so both refer to the
        /// same robot.
        /// </summary>
        private void pictureBoxRefresh_Click(object sender, EventArgs e)
        {
            lbl_action.Text = sprache.get_discs;
            if (!RoboterArbeitet)
            {

                Thread MeinJob = new Thread(GetDiscsInBins);
                MeinJob.Start(RobotArray[0]);
            }
            AufRoboterIdleWarten(JobSetting.RobotID, sprache.get_discs, 0);
        }

        private void GetDiscsInBins(Object UeberGabe)
        {

            // Unboxes the UInt32 robot ID passed by pictureBoxRefresh_Click.
            uint MyRobotID = (uint)UeberGabe;
            PrimeraTechnology.PTRobot.SystemAction(MyRobotID, PrimeraTechnology.SystemActions.ACT_SYS_GET_PICKER_INFO_BINARY);

        }

        /// <summary>
        /// Wired only to rb_Drive1. Since the two buttons switch together, it fires on every change
        /// and sets the group title for the selected drive.
        /// </summary>
        private void rb_Drive_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Drive1.Checked)
            {
                GroupLF1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive1Location + " " + ((char)Properties.Settings.Default.Drive1ID).ToString() + @":\";
                
            }
            else
                GroupLF1.Text = sprache.lbl_drive + " " + Properties.Settings.Default.Drive0Location + " " + ((char)Properties.Settings.Default.Drive0ID).ToString() + @":\";

        }


        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
                try
                {
                    // Opens the PDF relative to the current working folder through the shell. Any
                    // failure, such as a missing file, is ignored.
                    System.Diagnostics.Process.Start("RoboReaderV2.pdf");
                }
                catch (Exception) { }
        }

    }
}
