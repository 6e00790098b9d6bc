/*
 * Loads the stored application settings into the dialog's controls when the form loads, and writes
 * them back to Settings.Default when the save button is clicked. On the way it checks the log and
 * RoboCopy paths. Drive numbers, robot ID and robot type come in through the constructor and
 * decide which drive, position and calibration controls are usable. The open, close and calibrate
 * buttons send commands straight to the robot through PTRobot. IstInitialisiert stays false until
 * Load has finished, so the plugin radio handler ignores the values that Load sets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PrimeraTechnology;
using RoboReaderLF2.Properties;

namespace RoboReaderLF2
{
    public partial class Settings_DrivePosition : Form
    {
        /// <summary>
        /// Set true only at the end of Load. Until then rB_UseVolumePlugin_CheckedChanged does
        /// nothing, so restoring the radio buttons from settings never opens a file dialog.
        /// </summary>
        private bool IstInitialisiert;

        /// <summary>
        /// A value of zero means that drive is absent. Load casts each value to char to build a
        /// drive letter, e.g. 68 gives "D:\".
        /// </summary>
        private uint DriveInt0;
        private uint DriveInt1;
        /// <summary>
        /// Used only by the calibration button, for the status query and the reset.
        /// </summary>
        private uint RoboterID;
        /// <summary>
        /// Only stores the arguments; no setting is read until Load.
        /// </summary>
        public Settings_DrivePosition(uint _DriveInt0, uint _DriveInt1, uint _RobotID, RobotType _RoboterType)
        {
            InitializeComponent();
            DriveInt0 = _DriveInt0;
            DriveInt1 = _DriveInt1;
            RoboterID = _RobotID;
            RoboterTyp = _RoboterType;
        }


        /// <summary>
        /// Opens only drive DriveInt0. btn_close closes the same drive.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PTRobot.OpenCloseDrive(DriveInt0, DriveAction.Open);
        }



        private void btn_safe_Click(object sender, EventArgs e)
        {
            // Both IDs are written first. When either ID is zero, the branch below overwrites
            // Drive1ID with 0.
            Settings.Default.Drive0ID = DriveInt0;
            Settings.Default.Drive1ID = DriveInt1;
            // The two locations are always complementary. Top puts drive 0 on top and drive 1 at
            // the bottom. If neither radio button is checked, the stored locations stay as they
            // were.
            if ((top_drive.Checked) && (DriveInt0 != 0) && (DriveInt1 != 0))
            {
                Settings.Default.Drive0Location = LaufwerksPosition.top.ToString();
                Settings.Default.Drive1Location = LaufwerksPosition.bottom.ToString();
            }
            else if ((bottom_drive.Checked) && (DriveInt0 != 0) && (DriveInt1 != 0))
            {
                Settings.Default.Drive0Location = LaufwerksPosition.bottom.ToString();
                Settings.Default.Drive1Location = LaufwerksPosition.top.ToString();
            }
            // A zero in either ID means a single-drive robot. Drive 0 gets the SingleDriveRobot
            // location and drive 1 gets an empty location.
            if ((DriveInt0 == 0) | (DriveInt1 == 0))
            {
                Settings.Default.UseDrive0 = true;
                Settings.Default.UseDrive1 = false;
                Settings.Default.Drive0Location = LaufwerksPosition.SingleDriveRobot.ToString();
                Settings.Default.Drive1Location = "";
                Settings.Default.Drive0ID = DriveInt0;
                Settings.Default.Drive1ID = 0;
            }

            // Only the parent directory is tested. For C:\Logs the test is on C:\, so the chosen
            // folder itself need not exist yet; a root such as C:\ has no parent and is tested
            // itself. An empty box keeps the stored path.
            if ((tb_logfile.Text != "") && Directory.Exists(new FileInfo(tb_logfile.Text).DirectoryName ?? tb_logfile.Text))
                Settings.Default.LogFilePath = tb_logfile.Text;

            Settings.Default.OverWriteExistingTargetFiles = chk_overwriteFiles.Checked;
            Settings.Default.UseDrive1 = chk_useDrive1.Checked;
            Settings.Default.UseDrive0 = chk_useDrive0.Checked;
            Settings.Default.UseVolumeName = rB_UseVolumeName.Checked;
            Settings.Default.LogfilePerCD = chk_LogfilePerCD.Checked;
            // An empty box leaves RoboCopyPath and robocopy_found unchanged. A non-empty path is
            // stored even when no file exists there; robocopy_found records whether one does.
            if (tb_robocopyPfad.Text != "")
            {
                Settings.Default.RoboCopyPath = tb_robocopyPfad.Text;
                if (File.Exists(tb_robocopyPfad.Text))
                {
                    Settings.Default.robocopy_found = true;
                }
                else
                {
                    Settings.Default.robocopy_found = false;
                    // The warning appears only when RoboCopy is selected.
                    if (cbProzessor.SelectedIndex == (int)JobProzessoren.RoboCopy)
                        MessageBox.Show(sprache.cfg_WorkProzessorDoesNotExist.Replace("%s", "RoboCopy"), sprache.msg_hinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The designer limits are 0–10 tries and 0–60 pause, so both values always fit in an
            // Int16.
            Settings.Default.RoboCopyTries = Convert.ToInt16(robocopy_tries.Value);
            Settings.Default.RoboCopyTimeOut = Convert.ToInt16(robocopy_pause.Value);
            Settings.Default.RoboCopy_log = chk_robocopy_log.Checked;
            if (tb_robocopy_logfile.Text != "")
                Settings.Default.RoboCopy_logfile = tb_robocopy_logfile.Text;
            // The parameters and the default volume name are stored as typed, even when empty.
            Settings.Default.RoboCopyParam = tb_roboCopyParams.Text;
            // This is the item's position in the list that Load fills in Enum.GetValues order. The
            // RoboCopy warning above compares against the same position.
            Settings.Default.WorkProzessor = cbProzessor.SelectedIndex;
            Settings.Default.DefaultVolumeName = tb_DefaultVolumeName.Text;
            // btn_safe has DialogResult OK, so a dialog shown with ShowDialog closes after this
            // handler returns.
            Settings.Default.Save();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // zum Robot
            PTRobot.OpenCloseDrive(DriveInt0, DriveAction.Close);
        }

        /// <summary>
        /// The combo items must be added before SelectedIndex is set. The stored WorkProzessor must
        /// be a valid index into that list, or the assignment throws.
        /// </summary>
        private void Settings_DrivePosition_Load(object sender, EventArgs e)
        {
            // Alle verfügbaren Prozessoren als Liste einlesen
            foreach (JobProzessoren _JobProcessor in Enum.GetValues(typeof(JobProzessoren)))
            {
                cbProzessor.Items.Add(_JobProcessor.ToString());
            }
            cbProzessor.SelectedIndex = Settings.Default.WorkProzessor;

            // Top is chosen only when the stored drive 0 location is top and the stored ID still
            // equals DriveInt0. Otherwise bottom is checked, e.g. when the stored ID is 0 and
            // DriveInt0 is 69.
            if ((Settings.Default.Drive0Location == LaufwerksPosition.top.ToString()) && (DriveInt0 == Settings.Default.Drive0ID))
                top_drive.Checked = true;
            else
                bottom_drive.Checked = true;
            tb_logfile.Text = Settings.Default.LogFilePath;
            chk_overwriteFiles.Checked = Settings.Default.OverWriteExistingTargetFiles;
            chk_useDrive0.Checked = Settings.Default.UseDrive0;
            chk_useDrive1.Checked = Settings.Default.UseDrive1;
            // The position word is put in place of %s in cfg_useDrive, then the drive letter is
            // added. For DriveInt0 = 69 the text ends in " E:\".
            chk_useDrive0.Text = ((Settings.Default.Drive0Location == LaufwerksPosition.top.ToString()) ? sprache.cfg_useDrive.Replace("%s", sprache.cfg_bottom) : sprache.cfg_useDrive.Replace("%s", sprache.cfg_top)) + " " + ((char)DriveInt0) + ":\\";
            chk_useDrive1.Text = ((Settings.Default.Drive1Location == LaufwerksPosition.top.ToString()) ? sprache.cfg_useDrive.Replace("%s", sprache.cfg_bottom) : sprache.cfg_useDrive.Replace("%s", sprache.cfg_top)) + " " + ((char)DriveInt1) + ":\\";
            chk_LogfilePerCD.Checked = Settings.Default.LogfilePerCD;
            if (DriveInt0 == 0)
            {
                // diese Konfiguration wird es nicht geben, wird aber hier vorgesorgt!
                chk_useDrive0.Enabled = false;
                chk_useDrive0.Checked = false;
            }
            if (DriveInt1 == 0)
            {
                chk_useDrive1.Enabled = false;
                chk_useDrive1.Checked = false;
            }
            // With only one drive, both the open/close group and the position group are disabled,
            // since positions need two drives.
            if ((DriveInt0 == 0) || (DriveInt1 == 0))
            {
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
            }
            // IstInitialisiert is still false here, so the CheckedChanged handler returns without
            // showing a dialog.
            rB_UseVolumeName.Checked = Settings.Default.UseVolumeName;
            rB_UseVolumePlugin.Checked = !Settings.Default.UseVolumeName;
            // While the plugin option is active, its caption shows the stored plugin path.
            if (rB_UseVolumePlugin.Checked)
                rB_UseVolumePlugin.Text = Settings.Default.VolumeNamePluginPath;
            // A stored path to a file that no longer exists is not shown. The box stays empty, and
            // saving then keeps the stored path.
            if ((Settings.Default.RoboCopyPath != "") && (File.Exists(Settings.Default.RoboCopyPath)))
                tb_robocopyPfad.Text = Settings.Default.RoboCopyPath;
            // Setting Value outside Minimum/Maximum throws ArgumentOutOfRangeException, so the
            // stored values must stay within 0–10 and 0–60.
            robocopy_tries.Value = Settings.Default.RoboCopyTries;
            robocopy_pause.Value = Settings.Default.RoboCopyTimeOut;
            chk_robocopy_log.Checked = Settings.Default.RoboCopy_log;
            // The log-file controls are enabled only here, from the stored flag. The designer
            // wires no CheckedChanged handler to chk_robocopy_log.
            if (chk_robocopy_log.Checked)
            {
                tb_robocopy_logfile.Enabled = true;
                btn_robocopy_logfile.Enabled = true;
                btn_showlogfile.Enabled = true;
            }
            else
            {
                tb_robocopy_logfile.Enabled = false;
                btn_robocopy_logfile.Enabled = false;
                btn_showlogfile.Enabled = false;
            }
            tb_robocopy_logfile.Text = Settings.Default.RoboCopy_logfile;
            tb_roboCopyParams.Text = Settings.Default.RoboCopyParam;

            tb_DefaultVolumeName.Text = Settings.Default.DefaultVolumeName;
            // The calibration group is shown only for the LF2, LF and PF2 robot types.
            if ((RoboterTyp == RobotType.LF2) || (RoboterTyp == RobotType.LF) || (RoboterTyp == RobotType.PF2))
                groupBoxCalibrate.Visible = true;
            else
                groupBoxCalibrate.Visible = false;

            // Must stay the last step, so that every control change made above reaches the plugin
            // handler while it still ignores them.
            IstInitialisiert = true;
        }

        /// <summary>
        /// The dialog starts in c:\ unless the box already holds a path whose folder exists.
        /// </summary>
        private void btn_robocopypfad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.FileName = "robocopy.exe";
            openFileDialog1.InitialDirectory = @"c:\";
            if ((tb_robocopyPfad.Text != "") && (Directory.Exists(Path.GetDirectoryName(tb_robocopyPfad.Text))))
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(tb_robocopyPfad.Text);
            openFileDialog1.Title = sprache.cfg_SearchFor.Replace("%s", "robocopy.exe");
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.ValidateNames = true;

            // Cancel leaves the box as it was. The path is persisted only by btn_safe_Click.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tb_robocopyPfad.Text = openFileDialog1.FileName;
        }

        private void btn_robocopy_logfile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "robocopy.log";
            saveFileDialog.Filter = "log files (*.log)|*.log|All files (*.*)|*.*";
            saveFileDialog.InitialDirectory = @"c:\";
            // Same fallback to c:\ as the RoboCopy path dialog.
            if ((tb_robocopy_logfile.Text != "") && (Directory.Exists(Path.GetDirectoryName(tb_robocopy_logfile.Text))))
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(tb_robocopy_logfile.Text);
            saveFileDialog.Title = sprache.cfg_SearchFor.Replace("%s", "LogFilePath");
            saveFileDialog.ValidateNames = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                tb_robocopy_logfile.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// The path is quoted so that spaces survive. WaitForExit blocks the dialog until Notepad
        /// is closed.
        /// </summary>
        private void btn_showlogfile_Click(object sender, EventArgs e)
        {
            // lese den Backuplog ein
            if (File.Exists(tb_robocopy_logfile.Text))
            {
                Process notepad = new Process();

                notepad.StartInfo.FileName = "notepad.exe";

                notepad.StartInfo.Arguments = "\"" + tb_robocopy_logfile.Text + "\"";

                notepad.StartInfo.UseShellExecute = false;

                notepad.StartInfo.RedirectStandardOutput = false;

                notepad.Start();

                notepad.WaitForExit();
                notepad.Dispose();
            }
            else
            {
                MessageBox.Show(sprache.cfg_RoboCopy_logfile_notExists, sprache.msg_hinweis);
            }
        }

        /// <summary>
        /// Only fills the box. Saving checks the folder's parent before storing it.
        /// </summary>
        private void btn_logfilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog logfilePath = new FolderBrowserDialog();
            logfilePath.RootFolder = Environment.SpecialFolder.MyComputer;

            if (logfilePath.ShowDialog() == DialogResult.OK)
            {
                tb_logfile.Text = logfilePath.SelectedPath;
            }
        }

        private void btn_calibrate_Click(object sender, EventArgs e)
        {
            // The status filled in by ref is not read afterwards; only the return code decides.
            RobotStatus robotStatus = new RobotStatus();

            // The reset is sent only when the status query answers PTR_OK.
            if (PTRobot.GetRobotStatus(RoboterID, ref robotStatus) == PTRobotReturn.PTR_OK)
            {
                PTRobot.SystemAction(RoboterID, SystemActions.Reset);
            }
        }

        /// <summary>
        /// This runs on both checking and unchecking, because the radio pair toggles together.
        /// </summary>
        private void rB_UseVolumePlugin_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_UseVolumePlugin.Checked && IstInitialisiert)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = "PLUGINs (*.dll)|*.dll";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                openFileDialog1.InitialDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugin");
                openFileDialog1.Multiselect = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    rB_UseVolumePlugin.Text = openFileDialog1.FileName;
                    // Saved at once, so a later Cancel does not undo the plugin choice.
                    Settings.Default.VolumeNamePluginPath = openFileDialog1.FileName;
                    Settings.Default.Save();
                }
                else
                {
                    rB_UseVolumePlugin.Text = "Erkennungs-Plugin";
                    // Checking the volume name unchecks the plugin option and raises this handler
                    // again. The second call takes the else branch and resets the text once more.
                    rB_UseVolumeName.Checked = true;
                }
            }
            else if (IstInitialisiert)
            {
                // Unchecking restores the default caption. Setting Checked to false when it is
                // already false raises no further event.
                rB_UseVolumePlugin.Text = "Erkennungs-Plugin";
                rB_UseVolumePlugin.Checked = false;
            }
        }
    }
}
