/*
 * Checks the log writer, the job drive flags and the drive-position settings dialog by the files,
 * settings and robot state they leave behind. Each log test writes into its own temp folder, which
 * Dispose removes. Dialog tests open the form through the FensterTest helpers, set its controls by
 * field name, run its handlers by method name, and then read Settings.Default or the robot status.
 */
using System;
using System.IO;
using System.Linq;
using PrimeraTechnology;
using RoboReaderLF2.Properties;
using Xunit;

namespace RoboReaderLF2.Tests
{
    public class KLLogFileWriterTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for every test, so the Guid gives each test its own
        /// folder and no test sees another's log files.
        /// </summary>
        private readonly string Ordner = Path.Combine(Path.GetTempPath(), "rrlog-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void FiltertNachLevelUndLegtOrdnerAn()
        {
            // The "neu" subfolder doesn't exist yet, so reading the file below also shows that the
            // writer creates missing folders.
            string Datei = Path.Combine(Ordner, "neu", "log.txt");
            KLLogFileWriter Log = new KLLogFileWriter(Datei);
            Log.Writeln("zehn", 10);
            Log.Writeln("elf", 11);
            Log.setLogLevel = 2;
            Log.Writeln("drei", 3);

            // The test expects level 10 to pass and level 11 to be dropped under the initial
            // setting, and level 3 to be dropped once the setting is 2.
            string[] Zeilen = File.ReadAllLines(Datei);
            Assert.Single(Zeilen);
            Assert.EndsWith(" ---- zehn", Zeilen[0]);
        }

        [Fact]
        public void BenenntDateiUeberZehnMegabyteUm()
        {
            Directory.CreateDirectory(Ordner);
            string Datei = Path.Combine(Ordner, "log.txt");
            // 10485761 bytes is 10 × 1024 × 1024 + 1, one byte past ten megabytes, so the next
            // write must move this file aside.
            File.WriteAllBytes(Datei, new byte[10485761]);
            new KLLogFileWriter(Datei).Writeln("neu", 0);

            Assert.Single(File.ReadAllLines(Datei));
            // The moved file is the only other file in the folder; its name keeps the "_log.txt"
            // ending, and its length shows the old content moved intact.
            string Alt = Assert.Single(Directory.GetFiles(Ordner), f => f != Datei);
            Assert.EndsWith("_log.txt", Alt);
            Assert.Equal(10485761, new FileInfo(Alt).Length);
        }

        public void Dispose()
        {
            if (Directory.Exists(Ordner))
                Directory.Delete(Ordner, true);
        }
    }

    public class JobSettingClassTests
    {
        [Fact]
        public void LaufwerksIdNullSchaltetLaufwerkAb()
        {
            JobSettingClass Auftrag = new JobSettingClass();
            // The test expects IDs 0 and 69 to leave a drive unused and 70 to enable it.
            Auftrag.Drive0ID = 0;
            Auftrag.Drive1ID = 70;
            Assert.False(Auftrag.UseDrive0);
            Assert.True(Auftrag.UseDrive1);

            Auftrag.Drive0ID = 69;
            Assert.False(Auftrag.UseDrive0);
        }
    }

    public class Settings_DrivePositionTests : FensterTest
    {
        [Fact]
        public void EinzelLaufwerkWirdGespeichertWieAngezeigt()
        {
            // A second drive letter of 0 makes this a single-drive robot, so the second-drive
            // checkbox must be disabled and the save stores "SingleDriveRobot".
            Settings_DrivePosition Dialog = Zeige(new Settings_DrivePosition('E', 0, 1, RobotType.LF2));
            Assert.Equal("Disc", Feld<System.Windows.Forms.TextBox>(Dialog, "tb_DefaultVolumeName").Text);
            Assert.False(Feld<System.Windows.Forms.CheckBox>(Dialog, "chk_useDrive1").Enabled);
            Feld<System.Windows.Forms.TextBox>(Dialog, "tb_DefaultVolumeName").Text = "Archiv";
            Feld<System.Windows.Forms.CheckBox>(Dialog, "chk_overwriteFiles").Checked = true;
            Feld<System.Windows.Forms.NumericUpDown>(Dialog, "robocopy_tries").Value = 7;
            // The stored log folder is kept so that the last assertion can show that saving with
            // an empty log field leaves it unchanged.
            string Logordner = Settings.Default.LogFilePath;
            Feld<System.Windows.Forms.TextBox>(Dialog, "tb_logfile").Text = "";
            Klick(Dialog, "btn_safe_Click");

            // Reload rereads the persisted values, so the checks below see what was actually
            // saved.
            Settings.Default.Reload();
            Assert.Equal("SingleDriveRobot", Settings.Default.Drive0Location);
            Assert.Equal(0u, Settings.Default.Drive1ID);
            Assert.False(Settings.Default.UseDrive1);
            Assert.Equal("Archiv", Settings.Default.DefaultVolumeName);
            Assert.True(Settings.Default.OverWriteExistingTargetFiles);
            Assert.Equal(7, Settings.Default.RoboCopyTries);
            Assert.Equal(Logordner, Settings.Default.LogFilePath);
        }

        [Fact]
        public void AbgebrocheneSucheNachDemPluginLaesstDenVolumenamen()
        {
            Settings_DrivePosition Dialog = Zeige(new Settings_DrivePosition('E', 'F', 1, RobotType.LF2));
            // The timer must start before the radio button is checked, because checking it opens a
            // modal file dialog that returns only once the timer cancels it.
            using (System.Windows.Forms.Timer Abbrecher = new System.Windows.Forms.Timer { Interval = 20 })
            {
                // Cancels the plugin's file dialog once it shows.
                Abbrecher.Tick += (sender, e) =>
                {
                    foreach (System.Windows.Forms.Form Datei in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                        Datei.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                Abbrecher.Start();
                Feld<System.Windows.Forms.RadioButton>(Dialog, "rB_UseVolumePlugin").Checked = true;
            }
            Klick(Dialog, "btn_safe_Click");

            // After the search is cancelled, the dialog falls back to the volume-name option, and
            // saving persists that choice.
            Assert.True(Feld<System.Windows.Forms.RadioButton>(Dialog, "rB_UseVolumeName").Checked);
            Assert.True(Settings.Default.UseVolumeName);
        }

        [Fact]
        public void ZweiLaufwerkeObenUndRobocopySuche()
        {
            // An empty file named robocopy.exe serves as the executable, and the first save is
            // expected to set robocopy_found for it.
            string Robocopy = Path.Combine(NeuerOrdner(), "robocopy.exe");
            File.WriteAllText(Robocopy, "");
            Settings_DrivePosition Dialog = Zeige(new Settings_DrivePosition('E', 'F', 1, RobotType.TypeCX));
            Feld<System.Windows.Forms.RadioButton>(Dialog, "top_drive").Checked = true;
            Feld<System.Windows.Forms.TextBox>(Dialog, "tb_robocopyPfad").Text = Robocopy;
            Klick(Dialog, "btn_safe_Click");
            Assert.Equal("top", Settings.Default.Drive0Location);
            Assert.Equal("bottom", Settings.Default.Drive1Location);
            Assert.True(Settings.Default.robocopy_found);

            // A missing file with processor entry 1 selected must clear robocopy_found and give
            // exactly one message, the not-found text with %s replaced by RoboCopy.
            Feld<System.Windows.Forms.TextBox>(Dialog, "tb_robocopyPfad").Text = Robocopy + ".fehlt";
            Feld<System.Windows.Forms.ComboBox>(Dialog, "cbProzessor").SelectedIndex = 1;
            Klick(Dialog, "btn_safe_Click");
            Assert.False(Settings.Default.robocopy_found);
            Assert.Equal(new[] { sprache.cfg_WorkProzessorDoesNotExist.Replace("%s", "RoboCopy") }, Meldungen);
        }

        [Fact]
        public void KalibrierenSetztDenRoboterZurueck()
        {
            // This is set before Initialize so that the robot starts with a door-open system
            // error, which calibrating must clear.
            Environment.SetEnvironmentVariable("PTROBOT_ERROR", "ERR_SYS_DOOR_OPEN");
            PTRobot.Initialize();
            Settings_DrivePosition Dialog = Zeige(new Settings_DrivePosition('E', 'F', 1, RobotType.LF2));
            Feld<System.Windows.Forms.TabControl>(Dialog, "tabControl1").SelectedIndex = 1;
            Assert.True(Feld<System.Windows.Forms.GroupBox>(Dialog, "groupBoxCalibrate").Visible);
            Klick(Dialog, "btn_calibrate_Click");

            RobotStatus Status = new RobotStatus();
            PTRobot.GetRobotStatus(1, ref Status);
            Assert.Equal(SystemError.ERR_SYS_NO_ERROR, Status.SystemError);
        }
    }
}
