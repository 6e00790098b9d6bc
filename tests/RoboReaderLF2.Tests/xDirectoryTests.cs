/*
 * Runs the background directory copier on a small temp tree of a.txt and unter/b.txt and checks
 * status order, counts, overwriting, per-drive cancelling, errors and the copy log. Each test
 * builds its own source folder, a target beside it and an optional log folder, and Dispose deletes
 * all three. Kopiere starts one copy and waits for idle, while CopyComplete events gather in Ende.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace RoboReaderLF2.Tests
{
    public class xDirectoryTests : IDisposable
    {
        private readonly string Quelle = Path.Combine(Path.GetTempPath(), "rrcopy-" + Guid.NewGuid().ToString("N"));
        private readonly string Ziel;
        /// <summary>
        /// Short marker words replace the log texts, so the log test can find each entry as a
        /// marker, a space and a path.
        /// </summary>
        private readonly xDirectory Kopierer = new xDirectory { LangLogCopied = "KOPIERT", LangLogError = "FEHLER", LangLogFolderCreated = "ORDNER", LangLogIndexed = "INDEX" };
        private readonly List<CopyCompleteEventArgs> Ende = new List<CopyCompleteEventArgs>();

        public xDirectoryTests()
        {
            // The target sits beside the source rather than inside it, so the copy doesn't index
            // its own output.
            Ziel = Quelle + "-ziel";
            Directory.CreateDirectory(Path.Combine(Quelle, "unter"));
            File.WriteAllText(Path.Combine(Quelle, "a.txt"), "a");
            File.WriteAllText(Path.Combine(Quelle, "unter", "b.txt"), "b");
            Kopierer.CopyComplete += (sender, e) => Ende.Add(e);
        }

        private void Kopiere(bool Ueberschreiben, string LogDatei = "")
        {
            // Resetting before every start lets a second copy in the same test raise CopyComplete
            // again, and the overwrite test counts two.
            Kopierer.ResetCompleteEventSent();
            Kopierer.StartCopy(Quelle, Ziel, Ueberschreiben, 'E', LogDatei, 9);
            DateTime Frist = DateTime.Now.AddSeconds(20);
            // The helper polls every 10 ms for up to 20 seconds and then fails if the copier is
            // still busy, so a hang can't stall the run.
            while (Kopierer.Status != xDirectoryStatus.Idle && DateTime.Now < Frist)
                Thread.Sleep(10);
            Assert.Equal(xDirectoryStatus.Idle, Kopierer.Status);
        }

        [Fact]
        public void KopiertBaumMitUnterordnerInNeuenOrdner()
        {
            int Anzahl = 0;
            List<int> Indizes = new List<int>();
            Kopierer.IndexComplete += (sender, e) => Anzahl = e.FileCount;
            Kopierer.ItemCopied += (sender, e) => { if (!e.IsFolder) Indizes.Add(e.Index); };
            List<xDirectoryStatus> Zustaende = new List<xDirectoryStatus>();
            Kopierer.CopyStatusChanged += (sender, e) => Zustaende.Add(e.Status);
            Kopiere(false);

            Assert.Equal(new[] { xDirectoryStatus.Indexing, xDirectoryStatus.Copying, xDirectoryStatus.Idle }, Zustaende.ToArray());

            // Only the two files are counted, not the subfolder. The indexes are sorted before
            // comparing so that the check doesn't depend on the order they are reported in.
            Assert.Equal(2, Anzahl);
            Assert.Equal(new[] { 0, 1 }, Indizes.OrderBy(i => i));
            Assert.Equal("a", File.ReadAllText(Path.Combine(Ziel, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(Ziel, "unter", "b.txt")));
            Assert.False(Assert.Single(Ende).Cancelled);
        }

        [Fact]
        public void UeberschreibtVorhandeneDateiNurWennGewuenscht()
        {
            Directory.CreateDirectory(Ziel);
            File.WriteAllText(Path.Combine(Ziel, "a.txt"), "alt");
            // With overwrite off, the existing file keeps its old text; the second run, with
            // overwrite on, replaces it.
            Kopiere(false);
            Assert.Equal("alt", File.ReadAllText(Path.Combine(Ziel, "a.txt")));

            Kopiere(true);
            Assert.Equal("a", File.ReadAllText(Path.Combine(Ziel, "a.txt")));
            Assert.Equal(2, Ende.Count);
        }

        [Fact]
        public void AbbruchNurFuerDasLaufwerkDerKopie()
        {
            Kopierer.ItemIndexed += (sender, e) =>
            {
                // Cancelling drive F must not touch a copy started for drive E; only the second
                // call stops it, before any file is copied.
                Kopierer.CancelCopy('F');
                Kopierer.CancelCopy('E');
            };
            Kopiere(false);

            Assert.True(Assert.Single(Ende).Cancelled);
            Assert.False(File.Exists(Path.Combine(Ziel, "a.txt")));
        }

        [Fact]
        public void FehlerhafteDateiWirdGemeldetUndDerRestKopiertUndProtokolliert()
        {
            List<string> Fehler = new List<string>();
            Kopierer.CopyError += (sender, e) => Fehler.Add(e.Source);
            // The log goes into a folder that doesn't exist yet, so reading it afterward also
            // shows that the folder gets created.
            string Log = Path.Combine(Ziel + "-log", "kopie.txt");
            // A file held open without sharing can't be read.
            using (File.Open(Path.Combine(Quelle, "kaputt"), FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                Kopiere(false, Log);

            // The locked file is the only error, and the copy carries on to b.txt in the
            // subfolder.
            Assert.Equal(new[] { Path.Combine(Quelle, "kaputt") }, Fehler);
            Assert.True(File.Exists(Path.Combine(Ziel, "unter", "b.txt")));
            string Protokoll = File.ReadAllText(Log);
            foreach (string Schritt in new[] { "INDEX " + Path.Combine(Quelle, "a.txt"), "ORDNER " + Path.Combine(Ziel, "unter"), "KOPIERT " + Path.Combine(Quelle, "a.txt"), "FEHLER " + Path.Combine(Quelle, "kaputt") })
                Assert.Contains(Schritt, Protokoll);
        }

        public void Dispose()
        {
            foreach (string Ordner in new[] { Quelle, Ziel, Ziel + "-log" })
                if (Directory.Exists(Ordner))
                    Directory.Delete(Ordner, true);
        }
    }
}
