/*
 * Runs the learning window on generated pictures and checks its title, highlighted command, drawn
 * strip and what it says. Speech is read from standard error, where the synthesizer writes each
 * phrase as a line; Podsluch captures it before the window opens, and lines starting with "s" are
 * picture meanings. Handlers are called directly with made-up mouse and key events, and
 * timer-driven scanning is let run with Czekaj.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class NaukaTests
    {
        /// <summary>A program with the pictures s1..sN, all of them in the learning set.</summary>
        private static Start zObrazkami(int ile)
        {
            string[] symbole = Enumerable.Range(1, ile).Select(i => "A/s" + i).ToArray();
            Start start = new Start(Folder(symbole));
            // Each picture goes into obrazki_nauka at position i, using the relative path that
            // Start gives it, for example ('A/s3.png', 3).
            for (int i = 1; i <= ile; i++)
                Zapytaj(start, "INSERT INTO obrazki_nauka (plik, pozycja) VALUES ('A/s" + i + ".png', " + i + ")");
            return start;
        }

        private static string tytul(Nauka n)
        {
            return Pole<Label>(n, "lTytul").Text;
        }

        private static void myszaNad(Nauka n, int polecenie)
        {
            // Puts the pointer 10 px into a command cell, taking each cell as 140 px wide: command
            // 0 is at x 10, 1 at 150 and 3 at 430.
            Kliknij(n, "dgvPolecenia_MouseMove", new MouseEventArgs(MouseButtons.None, 0, polecenie * 140 + 10, 10, 0));
        }

        [Fact]
        public void MyszaPrzesuwaKursorIPasekAzDoKonca()
        {
            Start start = zObrazkami(10);
            var mowa = Podsluch();
            Gdy<Nauka>(n =>
            {
                Assert.Equal("Obrazek 1 z 10", tytul(n));
                DataGridView polecenia = Pole<DataGridView>(n, "dgvPolecenia");
                myszaNad(n, 0);
                Assert.Equal(start.ustawienia.zaznaczenie, polecenia.Rows[0].Cells[0].Style.BackColor);
                // Ten clicks on command 0 step forward; the title stops at 10 of 10, so the
                // eleventh click changes nothing and says nothing.
                for (int i = 2; i <= 11; i++)
                {
                    Kliknij(n, "dgvPolecenia_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Assert.Equal("Obrazek " + System.Math.Min(i, 10) + " z 10", tytul(n));
                }
                // After reaching the end, the drawn strip is expected to start at s4, with
                // pozXWyrazy at 3.
                Assert.Equal(3, Pole<int>(n, "pozXWyrazy"));
                Assert.Equal("s4", Pole<Obrazek[]>(n, "narysowaneSlowa")[0].znaczenie);

                myszaNad(n, 1);
                // Command 1 steps back to picture 9.
                Kliknij(n, "dgvPolecenia_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 150, 10, 0));
                Assert.Equal("Obrazek 9 z 10", tytul(n));

                Kliknij(n, "dgvPolecenia_MouseLeave");
                // Leaving the grid clears the highlight, and a click with nothing highlighted
                // leaves the picture at 9.
                Assert.NotEqual(start.ustawienia.zaznaczenie, polecenia.Rows[0].Cells[1].Style.BackColor);
                Kliknij(n, "dgvPolecenia_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 150, 10, 0));
                Assert.Equal("Obrazek 9 z 10", tytul(n));

                myszaNad(n, 3);
                // There is no Close call here: the click on command 3 is expected to end the
                // window so that Otworz can return.
                Kliknij(n, "dgvPolecenia_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 430, 10, 0));
            });
            Otworz(start, "bNauka_Click");

            // Each picture shown is spoken once, in order: s1 to s10, then s9 from the step back.
            Assert.Equal(new[] { "s1", "s2", "s3", "s4", "s5", "s6", "s7", "s8", "s9", "s10", "s9" },
                mowa.ToString().Split('\n').Where(w => w.StartsWith("s")).Select(w => w.Trim()));
        }

        [Fact]
        public void PrzejdzDoNumeru()
        {
            Start start = zObrazkami(10);
            Gdy<Nauka>(n =>
            {
                NumericUpDown numer = Pole<NumericUpDown>(n, "nudIdzDo");
                foreach (int i in new[] { 9, 6, 2 })
                {
                    numer.Value = i;
                    Kliknij(n, "bIdzDo_Click");
                    Assert.Equal("Obrazek " + i + " z 10", tytul(n));
                    // kursor indexes narysowaneSlowa at the picture the title names.
                    Assert.Equal("s" + i, Pole<Obrazek[]>(n, "narysowaneSlowa")[Pole<int>(n, "kursor")].znaczenie);
                }
                numer.Value = 7;
                Kliknij(n, "nudIdzDo_KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("Obrazek 7 z 10", tytul(n));
                n.Close();
            });
            Otworz(start, "bNauka_Click");
        }

        [Fact]
        public void BezZestawuNaukiSaObrazkiSlownikaDomyslnego()
        {
            Start start = new Start(Folder("A/kot", "B/dom", "B/las", "B/pies"));
            start.ustawienia.domyslnySlownikSyboli = "B";
            Gdy<Nauka>(n =>
            {
                Assert.Equal("Obrazeki ze słownika: obrazek 1 z 3", tytul(n));
                // The meanings are sorted before comparing, so only which pictures are drawn is
                // checked, not their order.
                Assert.Equal(new[] { "dom", "las", "pies" },
                    Pole<Obrazek[]>(n, "narysowaneSlowa").Take(3).Select(o => o.znaczenie).OrderBy(z => z));
                n.Close();
            });
            Otworz(start, "bNauka_Click");
        }

        [Fact]
        public void PrzyciskUruchamiaPodswietlonePolecenieIWstrzymujeSkanowanie()
        {
            Start start = zObrazkami(3);
            start.ustawienia.sterowanie = Ustawienia.Sterowanie.PRZYCISK;
            start.ustawienia.milisekundy = 100;
            var mowa = Podsluch();
            Gdy<Nauka>(n =>
            {
                Assert.Equal(0, Pole<int>(n, "pozXOpcje"));
                // Scanning in 100 ms steps must reach command 2 within 3 s; the wait pumps
                // messages so that tTimer fires.
                Czekaj(3000, () => Pole<int>(n, "pozXOpcje") == 2);
                Assert.Equal(start.ustawienia.zaznaczenie, Pole<DataGridView>(n, "dgvPolecenia").Rows[0].Cells[2].Style.BackColor);
                // A Space key-up stops the scan timer and starts the pause timer.
                Kliknij(n, "Nauka_KeyUp", new KeyEventArgs(Keys.Space));
                Assert.False(Pole<Timer>(n, "tTimer").Enabled);
                Assert.True(Pole<Timer>(n, "tPauza").Enabled);

                Czekaj(300);
                // After 300 ms pozXOpcje is still 2, so the scan stays held.
                Assert.Equal(2, Pole<int>(n, "pozXOpcje"));
                Kliknij(n, "Nauka_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                n.Close();
            });
            Otworz(start, "bNauka_Click");

            Assert.Equal(new[] { "s1", "s1", "s1" }, mowa.ToString().Split('\n').Where(w => w.StartsWith("s")).Select(w => w.Trim()));
        }

        [Fact]
        public void WylaczonyLubAngielskiSyntezatorJestZgloszony()
        {
            Start start = zObrazkami(2);
            start.ustawienia.syntezatorWlaczony = false;
            var mowa = Podsluch();
            Gdy<Nauka>(n =>
            {
                Assert.True(Pole<Label>(n, "lSyntezatorWylaczony").Visible);
                // A turned-off synthesizer shows its label and hides the link, and nothing is
                // spoken.
                Assert.False(Pole<LinkLabel>(n, "llInfoSyntezator").Visible);
                n.Close();
            });
            Otworz(start, "bNauka_Click");
            Assert.DoesNotContain("s1", mowa.ToString());

            start.ustawienia.syntezatorWlaczony = true;
            start.ustawienia.angielskiSyntezator = true;
            Gdy<Nauka>(n =>
            {
                Assert.True(Pole<LinkLabel>(n, "llInfoSyntezator").Visible);
                GdyKomunikat(DialogResult.OK);
                // The link is expected to show a message box, which the OK answer above closes so
                // the click returns.
                Kliknij(n, "llInfoSyntezator_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                n.Close();
            });
            Otworz(start, "bNauka_Click");
        }
    }
}
