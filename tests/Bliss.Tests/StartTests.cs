/*
 * Checks Start on a first run over a folder holding only the bundled sample dictionary. It also
 * checks the static image scaler and the error path of the shared query helper. Each test reads
 * the settings, symbol lists and command object straight from a Start instance built over a fresh
 * folder.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class StartTests
    {
        [Fact]
        public void NowaInstalacjaMaBazeUstawieniaISlownikPrzykladowy()
        {
            string folder = Folder();
            // Copies the sample dictionary shipped beside the test binaries, so Start finds a
            // Symbole/Podstawowy tree but no database. CreateDirectory does nothing when the
            // folder already exists, so repeating it on every pass is harmless.
            foreach (string plik in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Symbole", "Podstawowy")))
            {
                Directory.CreateDirectory(Path.Combine(folder, "Symbole", "Podstawowy"));
                File.Copy(plik, Path.Combine(folder, "Symbole", "Podstawowy", Path.GetFileName(plik)));
            }

            Start start = new Start(folder);

            // Without an existing database, Start creates Bliss.db with no pages and with default
            // settings. These are mouse control, 2000 ms, speech on, and the only dictionary as
            // the default.
            Assert.True(File.Exists(Path.Combine(folder, "Bliss.db")));
            Assert.Empty(Zapytaj(start, "SELECT nazwa FROM strony"));
            Assert.Equal(Ustawienia.Sterowanie.MYSZ, start.ustawienia.sterowanie);
            Assert.Equal(2000, start.ustawienia.milisekundy);
            Assert.True(start.ustawienia.syntezatorWlaczony);
            Assert.Equal("Podstawowy", start.ustawienia.domyslnySlownikSyboli);
            Assert.Equal(new[] { "Podstawowy" }, start.symbole.slownikiSymboli);
            Obrazek dom = start.symbole.symbole[0].Single(o => o.znaczenie == "dom");
            // Stored file paths are relative to the Symbole folder.
            Assert.Equal(Path.Combine("Podstawowy", "dom.png"), dom.plik);
        }

        [Fact]
        public void SkalowanieZachowujeProporcjeABrakPlikuRzucaWyjatek()
        {
            string plik = Path.Combine(Folder(), "szeroki.png");
            using (Bitmap obrazek = new Bitmap(200, 100))
                obrazek.Save(plik);

            // A 200x100 image fitted to 100 keeps its 2:1 ratio and comes out 100x50. With 25 as
            // the third argument it comes out 50x25, still 2:1.
            Assert.Equal(new Size(100, 50), Start.skalujObrazek(plik, 100).Size);
            Assert.Equal(new Size(50, 25), Start.skalujObrazek(plik, 100, 25).Size);
            // A missing file surfaces as an IOException or one of its subtypes.
            Assert.ThrowsAny<IOException>(() => Start.skalujObrazek(plik + ".brak", 100));
        }

        [Fact]
        public void BladZapytaniaJestPokazanyIRzuconyDalej()
        {
            Start start = new Start(Folder("A/kot"));
            // Points the shared command at a table that does not exist. The queued block records
            // whether the shown window is a MessageBoxForm and closes it with OK. myExecuteReader
            // must both show that message and rethrow the SQLiteException.
            start.cmd.CommandText = "SELECT * FROM nie_ma_takiej";
            bool pokazany = false;
            Gdy<Form>(okno =>
            {
                pokazany = okno.GetType().Name == "MessageBoxForm";
                okno.DialogResult = DialogResult.OK;
            });

            Assert.Throws<SQLiteException>(() => Tool.myExecuteReader(start.cmd, start));
            Assert.True(pokazany);
        }
    }
}
