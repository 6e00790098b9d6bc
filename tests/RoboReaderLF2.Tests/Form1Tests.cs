/*
 * Drives Form1 against the in-memory PTRobot. A test shapes the robot through PTROBOT_* variables
 * set before Starte, then calls the form's private handlers by reflection and checks controls,
 * settings, job fields and the message box texts gathered by FensterTest. The copy tests run the
 * real xDirectory on temp folders and wait for its Status to return to Idle. One job test runs the
 * job on another thread to check that the window is updated through its own thread, and
 * OrdnerPlugin is the folder-name plugin that one test loads from this assembly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrimeraTechnology;
using RoboReaderLF2.Properties;
using Xunit;

namespace RoboReaderLF2.Tests
{
    public class Form1Tests : FensterTest
    {
        /// <summary>
        /// Shows a new window, so its start-up checks and message boxes run before the test goes
        /// on.
        /// </summary>
        private Form1 Starte()
        {
            return Zeige(new Form1());
        }

        private static string Text(Form1 Fenster, string Steuerelement)
        {
            return Feld<Control>(Fenster, Steuerelement).Text;
        }

        [Fact]
        public void Start_ZeigtRoboterLaufwerkeUndFaecher()
        {
            // Cleared so that the subfolder box is expected to be unchecked below.
            Settings.Default.LastSettingCreateSubfolder = false;
            Form1 Fenster = Starte();

            Assert.Empty(Meldungen);
            Assert.Equal("RoboReader LF2 V1.0.0.0", Fenster.Text);
            Assert.Contains("LF2", Text(Fenster, "lb_robotname"));
            // PTRobot starts with 10 discs in bin 1 and none in bin 0, so the right label shows
            // bin 1 and the left one bin 0.
            Assert.Equal("10", Text(Fenster, "lbl_mRechts"));
            Assert.Equal("0", Text(Fenster, "lbl_mLinks"));
            string Info = Feld<ToolTip>(Fenster, "toolTip1").GetToolTip(Feld<PictureBox>(Fenster, "RoboterBild"));
            // PTRobot numbers its two default drives from 'E', so drives E and F are expected.
            Assert.Contains(sprache.form1_driveschar + " E", Info);
            Assert.Contains(sprache.form1_driveschar + " F", Info);
            Assert.Contains("50 " + sprache.media_per_bin, Info);
            Assert.NotNull(Feld<PictureBox>(Fenster, "RoboterBild").Image);
            Assert.True(Feld<RadioButton>(Fenster, "rb_Drive1").Visible);
            Assert.EndsWith("RoboReaderStandard", Feld<ToolStripStatusLabel>(Fenster, "toolStripJobProzessor").Text);
            Assert.Equal(Ziel, Text(Fenster, "tb_target"));
            Assert.False(Feld<CheckBox>(Fenster, "chk_doSubFolder").Checked);
            // The first drive's id is stored as the character code of its letter.
            Assert.Equal((uint)'E', Settings.Default.Drive0ID);
        }

        [Fact]
        public void Start_WarntBeimErstenStartNeuemRoboterUndFehlendemLogordner()
        {
            // The target does not exist yet and the log path lies under it, so after start the
            // target is expected to exist while the log folder is still missing.
            string NeuesZiel = Path.Combine(NeuerOrdner(), "neu") + "/";
            Settings.Default.ZielPfad = NeuesZiel;
            Settings.Default.LogFilePath = Path.Combine(NeuesZiel, "fehlt");
            // An id other than PTRobot's first robot id of 1 is expected to count as a new robot.
            Settings.Default.RobotID = 0;
            Starte();

            Assert.Equal(new[] { sprache.msg_firststart, sprache.msg_newRobot, sprache.error_logdirectoryDoesNotExist }, Meldungen);
            Assert.True(Directory.Exists(NeuesZiel));
        }

        [Fact]
        public void Start_MeldetZuVieleLaufwerkeUndFehlendenRoboter()
        {
            // Two default drives on a TypeCX robot are expected to give the drive warning, then
            // the start error, with the bin labels hidden.
            Environment.SetEnvironmentVariable("PTROBOT_TYPE", "TypeCX");
            Form1 Fenster = Starte();
            Assert.Equal(new[] { sprache.RoboticDrivesNotConfigured, sprache.Inistalisierungsfehler }, Meldungen);
            Assert.False(Feld<Label>(Fenster, "lbl_mLinks").Visible);
            Fenster.Close();

            Meldungen.Clear();
            Environment.SetEnvironmentVariable("PTROBOT_ROBOTS", "0");
            Fenster = Starte();
            // Meldungen was cleared, so only the second start is checked; with no robot attached
            // its first box must report that, and Go stays disabled.
            Assert.Equal(sprache.msg_robotnotfound, Meldungen.First());
            Assert.False(Feld<Button>(Fenster, "btn_go").Enabled);
        }

        [Fact]
        public void Status_ZeigtZustandUndOffeneAbdeckung()
        {
            Environment.SetEnvironmentVariable("PTROBOT_ERROR", "ERR_SYS_DOOR_OPEN");
            Form1 Fenster = Starte();
            // Calls the timer handler directly instead of waiting for the timer; PTRobot reports
            // SYSTEM_ERROR for any error other than ERR_SYS_NO_ERROR.
            Klick(Fenster, "ErrorTimer_Tick");

            Assert.Equal(sprache.status + ": SYSTEM_ERROR", Feld<ToolStripStatusLabel>(Fenster, "StripSystemState").Text);
            Assert.Equal(sprache.status_Error + ": ERR_SYS_DOOR_OPEN", Feld<ToolStripStatusLabel>(Fenster, "StripSystemError").Text);
            Assert.Equal(sprache.error_CoverOpen, Text(Fenster, "lbl_errorRobot"));
            Assert.NotNull(Feld<PictureBox>(Fenster, "ErrorPicture").Image);
        }

        [Fact]
        public void FaecherUndSpeicher_WerdenNeuGelesen()
        {
            Form1 Fenster = Starte();
            // Moves one disc from bin 1 through drive E to bin 0, so after the bins are reread 10
            // and 0 become 9 and 1.
            PTRobot.LoadDrive(1, 'E', DiscLocation.LOC_BIN_BOTTOM, ClearDrive.CLEAR_DRIVE_NORMAL);
            PTRobot.UnLoadDrive(1, 'E', DiscLocation.LOC_BIN_TOP);
            Klick(Fenster, "discsinbin_Tick");

            Assert.Equal("9", Text(Fenster, "lbl_mRechts"));
            Assert.Equal("1", Text(Fenster, "lbl_mLinks"));
            Assert.StartsWith(sprache.lbl_free + ": ", Text(Fenster, "lbl_FreeSpaceMB"));
            Assert.EndsWith("Byte", Text(Fenster, "lbl_FreeSpaceMB"));
            Assert.InRange(Feld<JCS.Components.NeroBar>(Fenster, "neroBar1").Value, 0.001, 100);
        }

        [Fact]
        public void Zielordner_MussExistierenUndEndetMitBackslash()
        {
            Form1 Fenster = Starte();
            TextBox Ziel = Feld<TextBox>(Fenster, "tb_target");
            string Ordner = NeuerOrdner();
            // The folder exists and has no trailing separator, so leaving the box is expected to
            // append a backslash without a message; a missing folder must give the warning.
            Ziel.Text = Ordner;
            Klick(Fenster, "tb_target_Leave");
            Assert.Equal(Ordner + @"\", Ziel.Text);
            Assert.Empty(Meldungen);

            Ziel.Text = Path.Combine(Ordner, "fehlt");
            Klick(Fenster, "tb_target_Leave");
            Assert.Equal(new[] { sprache.warning_NoTargetDriveSelected }, Meldungen);
        }

        [Fact]
        public void Anzahl_WirdAufFachUndDiscsImFachBegrenzt()
        {
            Form1 Fenster = Starte();
            NumericUpDown Anzahl = Feld<NumericUpDown>(Fenster, "txtCopies");
            // 60 is expected to be cut to 10, the discs in PTRobot's input bin, with two warnings.
            Anzahl.Value = 60;
            Klick(Fenster, "txtCopies_Leave");

            Assert.Equal(10, Anzahl.Value);
            Assert.Equal(new[] { sprache.msg_tooManyMedia, sprache.msg_tooManyMedia }, Meldungen);
        }

        [Fact]
        public void Laufwerkswahl_ZeigtGewaehltesLaufwerk()
        {
            Form1 Fenster = Starte();
            // rb_Drive1 maps to the second drive F and rb_Drive0 to E.
            Feld<RadioButton>(Fenster, "rb_Drive1").Checked = true;
            Assert.EndsWith("F:\\", Text(Fenster, "GroupLF1"));
            Feld<RadioButton>(Fenster, "rb_Drive0").Checked = true;
            Assert.EndsWith("E:\\", Text(Fenster, "GroupLF1"));
        }

        [Fact]
        public void Go_StartetNichtBeiRoboterfehler()
        {
            Environment.SetEnvironmentVariable("PTROBOT_ERROR", "ERR_SYS_DOOR_OPEN");
            Form1 Fenster = Starte();
            // With the door error, the click is expected to show the error name alone, keep the
            // button text and start no job.
            Klick(Fenster, "btn_go_Click");

            Assert.Equal(new[] { "ERR_SYS_DOOR_OPEN" }, Meldungen);
            Assert.Equal(sprache.btn_GoGo, Text(Fenster, "btn_go"));
            Assert.False(Feld<bool>(Fenster, "RoboterHatJobs"));
        }

        [Fact]
        public void Go_PrueftAnlegenUndSchreibrechtDesZiels()
        {
            Form1 Fenster = Starte();
            string Datei = Path.Combine(NeuerOrdner(), "datei");
            File.WriteAllText(Datei, "");
            // A path under a file cannot be created, which must give the not-writeable message.
            Feld<TextBox>(Fenster, "tb_target").Text = Datei + "/unter";
            Klick(Fenster, "btn_go_Click");
            Assert.Equal(new[] { sprache.StartErrorDirNotWriteAble }, Meldungen);

            // A folder where the probe file would go makes writing it fail as denied.
            Meldungen.Clear();
            Directory.CreateDirectory(Ziel + @"\" + "write.test");
            Feld<TextBox>(Fenster, "tb_target").Text = Ziel;
            Klick(Fenster, "btn_go_Click");
            Assert.Equal(new[] { sprache.StartErrorDirNoSpace }, Meldungen);
            Assert.False(Feld<bool>(Fenster, "RoboterHatJobs"));
        }

        [Fact]
        public void KopieAbbrechen_BeendetDieKopieDerDiscMitAbbruch()
        {
            Form1 Fenster = Starte();
            string Quelle = NeuerOrdner();
            File.WriteAllText(Path.Combine(Quelle, "a.txt"), "a");
            // StartCopy stores 'E' as its drive id and CancelCopy acts only on a matching id, so
            // the job's first drive gets the same letter for the cancel click to reach
            // KopierRunner1.
            Feld<JobSettingClass>(Fenster, "JobSetting").Drive0ID = 'E';
            Fenster.KopierRunner1.StartCopy(Quelle, NeuerOrdner(), false, 'E', "", 9);
            // StartCopy has already left Idle, so a CancelCopy from this click is accepted even
            // before the copy thread runs.
            Klick(Fenster, "btn_cancel1_Click");
            // xDirectory sets Idle only after its CopyComplete handlers return, and Warte pumps
            // messages meanwhile, so the list and the counter are final here.
            Warte(() => Fenster.KopierRunner1.Status == xDirectoryStatus.Idle);

            Assert.Contains(sprache.copy_cancelled.Replace("%s", "1"), Feld<ListBox>(Fenster, "lbErrors").Items.Cast<string>());
            Assert.Equal("1", Text(Fenster, "lbl_Count1"));
        }

        [Fact]
        public void Auftrag_LaedtDieDiscUndZeigtDasLaufwerkUeberDenFensterthread()
        {
            Form1 Fenster = Starte();
            Feld<JobSettingClass>(Fenster, "JobSetting").Drive0ID = 'E';
            Exception Fehler = null;
            Thread Auftrag = new Thread(() =>
            {
                // Reflection wraps the method's exception; it is unwrapped here for the type
                // check.
                try { Rufe(Fenster, "JobRunner", new object[] { null }); }
                catch (TargetInvocationException e) { Fehler = e.InnerException; }
            });
            Auftrag.Start();
            Warte(() => !Auftrag.IsAlive);

            // Under Mono the job ends where it waits for the disc, at the DriveInfo of its letter.
            Assert.IsType<ArgumentException>(Fehler);
            // The job is expected to have taken one disc from the input bin, 10 down to 9.
            RobotStatus2 Status = new RobotStatus2();
            PTRobot.GetRobotStatus2(1, ref Status);
            Assert.Equal(9u, Status.NumDiscsInBins[1]);
            // Cross-thread checks are on, so a LightBlue box shows the drive picture was changed
            // through the window thread while Warte pumped messages.
            Assert.Equal(Color.LightBlue, Feld<PictureBox>(Fenster, "pictureBoxLF1").BackColor);
        }

        [Fact]
        public void Abbrechen_BeendetDenAuftragWaehrendDieDiscKopiertWird()
        {
            Form1 Fenster = Starte();
            JobSettingClass Auftrag = Feld<JobSettingClass>(Fenster, "JobSetting");
            // A job of 3 copies with one in progress; after the cancel both counts must match, and
            // the cancel message must name 4.
            Auftrag.Copies = 3;
            Auftrag.CopiesInProgress = 1;
            Auftrag.Drive0ID = 'E';
            string Quelle = NeuerOrdner();
            File.WriteAllText(Path.Combine(Quelle, "a.txt"), "a");
            Rufe(Fenster, "btn_Go_Change", sprache.btn_GoCancel);
            // Marks the drive as busy while KopierRunner1 copies.
            Setze(Fenster, "LaufwerkArbeitet", true);
            Fenster.KopierRunner1.StartCopy(Quelle, NeuerOrdner(), false, 'E', "", 9);
            // Frees the drive flag after 10 s, so that a click that waits for ever fails the test.
            using (new System.Threading.Timer(Zustand => Setze(Fenster, "LaufwerkArbeitet", false), null, 10000, Timeout.Infinite))
            {
                // Under Mono the click ends after its wait, at the DriveInfo of the drive letter.
                try { Klick(Fenster, "btn_go_Click"); }
                catch (TargetInvocationException e) when (e.InnerException is ArgumentException) { }
            }

            Assert.Contains(sprache.copy_cancelled.Replace("%s", "4"), Feld<ListBox>(Fenster, "lbErrors").Items.Cast<string>());
            Assert.Equal(Auftrag.Copies, Auftrag.CopiesInProgress);
            // Returns only once the copy thread is Idle, so the copy does not outlive the test's
            // folders.
            Warte(() => Fenster.KopierRunner1.Status == xDirectoryStatus.Idle);
        }

        [Fact]
        public void Automatik_HaengtKopienNurAnLaufendenAuftragAn()
        {
            // With one drive on this type, the tick is expected to add copies only once
            // JobKannAngehaengtWerden is set: 2 stays 2, then becomes 11.
            Environment.SetEnvironmentVariable("PTROBOT_TYPE", "TypeCX");
            Environment.SetEnvironmentVariable("PTROBOT_DRIVES", "1");
            Form1 Fenster = Starte();
            JobSettingClass Auftrag = Feld<JobSettingClass>(Fenster, "JobSetting");
            Auftrag.Copies = 2;
            Auftrag.CopiesInProgress = 1;
            Klick(Fenster, "MyAutomaticTimer_Tick");
            Assert.Equal(2, Auftrag.Copies);

            Setze(Fenster, "JobKannAngehaengtWerden", true);
            Klick(Fenster, "MyAutomaticTimer_Tick");
            Assert.Equal(11, Auftrag.Copies);
        }

        [Fact]
        public void Zuruecksetzen_LoeschtFehlerUndFragtBeiLaufendemAuftrag()
        {
            Environment.SetEnvironmentVariable("PTROBOT_ERROR", "ERR_SYS_DOOR_OPEN");
            Form1 Fenster = Starte();
            JobSettingClass Auftrag = Feld<JobSettingClass>(Fenster, "JobSetting");
            Auftrag.Copies = 3;
            Setze(Fenster, "RoboterHatJobs", true);
            // No declines the reset question, so the door error must remain. Yes lets PTRobot
            // clear its error, as it does on a restore or reset action, and the job's done and
            // in-progress counts are then expected to equal its 3 copies.
            Antwort = DialogResult.No;
            Klick(Fenster, "resetRoboticSystemToolStripMenuItem_Click");
            Klick(Fenster, "ErrorTimer_Tick");
            // Only the first click's question is checked; the box from the second click is
            // answered but not asserted.
            Assert.Equal(new[] { sprache.resetButRobotHasJobs }, Meldungen);
            Assert.Equal(sprache.error_CoverOpen, Text(Fenster, "lbl_errorRobot"));

            Antwort = DialogResult.Yes;
            Klick(Fenster, "resetRoboticSystemToolStripMenuItem_Click");
            Klick(Fenster, "ErrorTimer_Tick");
            Assert.Equal(sprache.status_Error + ": ERR_SYS_NO_ERROR", Feld<ToolStripStatusLabel>(Fenster, "StripSystemError").Text);
            Assert.Equal(3, Auftrag.CopiesDone);
            Assert.Equal(3, Auftrag.CopiesInProgress);
        }

        [Fact]
        public void Aktualisieren_WartetBisDerRoboterBereitIst()
        {
            Form1 Fenster = Starte();
            // PTRobot has no error and is idle at once, so the refresh is expected to end with the
            // idle text and the busy flag cleared.
            Klick(Fenster, "pictureBoxRefresh_Click");
            Assert.Equal(sprache.status_Idle, Text(Fenster, "lbl_action"));
            Assert.False(Feld<bool>(Fenster, "RoboterArbeitet"));
        }

        [Fact]
        public void Ueber_ZeigtProduktUndVersion()
        {
            Form1 Fenster = Starte();
            Klick(Fenster, "überToolStripMenuItem_Click");
            // Single fails the test unless exactly one AboutBox1 is open.
            AboutBox1 Box = Application.OpenForms.OfType<AboutBox1>().Single();

            Assert.Equal("RoboReader LF2", Feld<Label>(Box, "labelProductName").Text);
            Assert.Equal("Version 1.0.0.0", Feld<Label>(Box, "labelVersion").Text);
        }

        [Fact]
        public void Schliessen_SpeichertZielUndUnterordnerwahl()
        {
            Form1 Fenster = Starte();
            string Neu = NeuerOrdner() + @"\";
            Feld<TextBox>(Fenster, "tb_target").Text = Neu;
            Feld<CheckBox>(Fenster, "chk_doSubFolder").Checked = false;
            Fenster.Close();

            // Reload rereads the stored settings, so the checks prove the values were saved on
            // close and not only held in memory.
            Settings.Default.Reload();
            Assert.Equal(Neu, Settings.Default.ZielPfad);
            Assert.False(Settings.Default.LastSettingCreateSubfolder);
        }

        [Fact]
        public void DebugModus_SchreibtDieDebugdateiInsZiel()
        {
            Settings.Default.DebugMode = true;
            // PTRobot.SetupDebugging appends a line to the file it is given, so the file is
            // expected in the target folder after start.
            Settings.Default.PTRobotDebugFile = "robot-debug.txt";
            Starte();
            Assert.Contains(Directory.GetFiles(Ziel), Datei => Datei.EndsWith("robot-debug.txt"));
        }

        [Fact]
        public void Plugin_BenenntDenOrdnerDerDisc()
        {
            Settings.Default.UseVolumeName = false;
            // Points the plugin path at this test assembly, which holds OrdnerPlugin.
            Settings.Default.VolumeNamePluginPath = typeof(OrdnerPlugin).Assembly.Location;
            Form1 Fenster = Starte();
            Feld<JobSettingClass>(Fenster, "JobSetting").Zielordner = Ziel;

            // The first call is expected to name the folder Disc-E. The second, with that name
            // taken, must append 1 and create the folder. Ziel ends in "/", so Path.Combine and
            // plain concatenation give paths of the same form.
            Assert.Equal(Path.Combine(Ziel, "Disc-E"), Rufe(Fenster, "erzeuge_zielpfad", (uint)'E'));
            Assert.Equal(Ziel + "Disc-E1", Rufe(Fenster, "erzeuge_zielpfad", (uint)'E'));
            Assert.True(Directory.Exists(Ziel + "Disc-E1"));
        }

        [Fact]
        public void Abbildname_ZaehltBeiVorhandenerDateiWeiter()
        {
            Settings.Default.UseVolumeName = false;
            Form1 Fenster = Starte();
            // With Disc1.iso present, the next name must be Disc2.iso.
            File.WriteAllText(Ziel + @"\" + "Disc1.iso", "");
            Assert.Equal("Disc2.iso", Rufe(Fenster, "erzeuge_imagefilename", (uint)'E', Ziel, ".iso"));
        }

        [Fact]
        public void DirSize2Text_NenntDieEinheitJeStufe()
        {
            // Units step at powers of 1000: 999 has no unit, 1500 gives 1.50 KByte, 1500000 gives
            // 1.50 MByte and 1500000000 gives 1.50 GByte. The expected text uses the current
            // culture, as ToString does.
            Assert.Equal(999f.ToString("0.00"), Form1.DirSize2Text(999));
            Assert.Equal(1.5f.ToString("0.00") + " KByte", Form1.DirSize2Text(1500));
            Assert.Equal(1.5f.ToString("0.00") + " MByte", Form1.DirSize2Text(1500000));
            Assert.Equal(1.5f.ToString("0.00") + " GByte", Form1.DirSize2Text(1500000000));
        }
    }

    /// <summary>
    /// A folder-name plugin as a plugin DLL holds it: names the folder after the drive.
    /// </summary>
    public class OrdnerPlugin : DirNamePlugin.IMyFunctionInterface
    {
        /// <summary>
        /// Trailing colons are trimmed, so "E:" gives "Disc-E".
        /// </summary>
        public string GetDirectoryName(string drive)
        {
            return "Disc-" + drive.TrimEnd(':');
        }
    }
}
