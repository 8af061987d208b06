/*
 * Exercises the settings window. Changed values are saved and come back in a fresh Start over the
 * same folder, and unticked dictionaries are kept out of loading through the
 * slowniki_niewczytywane table. Reset asks before restoring defaults, and the test button speaks.
 * Each test queues its actions with Gdy before Otworz opens the window from the start screen. Each
 * queued block ends with bZapisz_Click or Close.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class UstawieniaTests
    {
        /// <summary>
        /// Queues a block that sets the colour dialog's colour and accepts it with OK, then clicks
        /// the window button that opens the dialog. The handler can then read the chosen colour
        /// back.
        /// </summary>
        private static void wybierzKolor(Ustawienia u, string przycisk, Color kolor)
        {
            Gdy<Form>(okno =>
            {
                Pole<ColorDialog>(u, "cdWyborKoloru").Color = kolor;
                okno.DialogResult = DialogResult.OK;
            });
            Kliknij(u, przycisk);
        }

        [Fact]
        public void ZmienioneUstawieniaSaZapisaneIWracajaPoPonownymStarcie()
        {
            string folder = Folder("A/kot", "B/pies");
            Start start = new Start(folder);
            Gdy<Ustawienia>(u =>
            {
                Pole<RadioButton>(u, "rbSterowaniePrzyciskiem").Checked = true;
                // 1.5 seconds is expected to come back as 1500 in milisekundy.
                Pole<NumericUpDown>(u, "nudSekundy").Value = 1.5m;
                Pole<ComboBox>(u, "cbSyntezatorMowy").SelectedItem = "espeak-en-us";
                Pole<NumericUpDown>(u, "nudPredkoscOdczytu").Value = 12;
                Pole<RadioButton>(u, "rbSyntezatorWylaczony").Checked = true;
                Pole<ComboBox>(u, "cbSlownikSymboli").SelectedItem = "B";
                wybierzKolor(u, "bZaznaczenie_Click", Color.FromArgb(10, 20, 30));
                wybierzKolor(u, "bTlo_Click", Color.FromArgb(200, 210, 220));
                Pole<NumericUpDown>(u, "nudMaksymalnyRozmiarObrazka").Value = 300;
                Pole<NumericUpDown>(u, "nudRozmiarWSlowniku").Value = 80;
                Pole<NumericUpDown>(u, "nudRozmiarPowiedziane").Value = 120;
                Pole<CheckBox>(u, "cbSprawdzajAktualizacje").Checked = false;
                Kliknij(u, "bZapisz_Click");
            });
            Otworz(start, "bUstawienia_Click");

            // Checks both the live settings and those of a new Start over the same folder. Each
            // value therefore has to be stored in the folder, not only held by the open form.
            foreach (Ustawienia u in new[] { start.ustawienia, new Start(folder).ustawienia })
            {
                Assert.Equal(Ustawienia.Sterowanie.PRZYCISK, u.sterowanie);
                Assert.Equal(1500, u.milisekundy);
                Assert.Equal("espeak-en-us", Pole<ComboBox>(u, "cbSyntezatorMowy").Text);
                Assert.Equal(12, Pole<NumericUpDown>(u, "nudPredkoscOdczytu").Value);
                Assert.False(u.syntezatorWlaczony);
                Assert.Equal("B", u.domyslnySlownikSyboli);
                // Colours are compared by ToArgb, because Color equality also compares whether a
                // colour is named, so equal channels could still fail.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), u.zaznaczenie.ToArgb());
                Assert.Equal(Color.FromArgb(200, 210, 220).ToArgb(), u.tlo.ToArgb());
                Assert.Equal(300, u.maksymalnyWymiarObrazka);
                Assert.Equal(80, u.WymiarObrazkaSlownik);
                Assert.Equal(120, u.RozmiarPowiedziane);
                Assert.False(u.sprawdzacWersje);
            }
        }

        [Fact]
        public void OdznaczonySlownikNieJestWczytywanyAZadenNieMozeBycOdznaczony()
        {
            // Dictionary A holds kot, and B holds pies and kotlet.
            Start start = new Start(Folder("A/kot", "B/pies", "B/kotlet"));
            Gdy<Ustawienia>(u =>
            {
                DataGridView slowniki = Pole<DataGridView>(u, "dgvSlowniki");
                // Unticking a grid row writes its dictionary to slowniki_niewczytywane at once,
                // before any save.
                Assert.Empty(Zapytaj(start, "SELECT nazwa FROM slowniki_niewczytywane"));
                slowniki.Rows[1].Cells[0].Value = false;
                Assert.Equal(new[] { "B" }, Zapytaj(start, "SELECT nazwa FROM slowniki_niewczytywane"));
                Kliknij(u, "bZapisz_Click");
            });
            Otworz(start, "bUstawienia_Click");

            // B stays in the dictionary list, but its symbol list at index 1 is left empty.
            Assert.Equal(new[] { "A", "B" }, start.symbole.slownikiSymboli);
            Assert.Empty(start.symbole.symbole[1]);
            Gdy<Slownik>(s =>
            {
                ComboBox wybor = Pole<ComboBox>(s, "cbSlownikSymboli");
                // The dictionary window leaves B out of its combo. Showing all symbols gives only
                // kot, so kotlet is not among them.
                Assert.Equal(new[] { "Wszystkie symbole", "A" }, wybor.Items.Cast<string>());
                wybor.SelectedIndex = 0;
                Assert.Equal(new[] { "kot" }, s.symboleSlownika.Select(o => o.znaczenie));
                s.Close();
            });
            Otworz(start, "bSlownik_Click");

            // A refused close, then a close with the ticks the window was shown with.
            Gdy<Ustawienia>(u =>
            {
                DataGridView slowniki = Pole<DataGridView>(u, "dgvSlowniki");
                slowniki.Rows[0].Cells[0].Value = false;
                // With every dictionary unticked, closing is refused. A message is acknowledged
                // with OK, the window stays visible and switches to the tab at index 1.
                GdyKomunikat(DialogResult.OK);
                u.Close();
                Assert.True(u.Visible);
                Assert.Equal(1, Pole<TabControl>(u, "tabControl1").SelectedIndex);

                // Ticking A again restores the state the window opened with, so this close goes
                // through.
                slowniki.Rows[0].Cells[0].Value = true;
                u.Close();
            });
            Otworz(start, "bUstawienia_Click");

            // A was never saved as unticked, so its kot loads again after the window closes.
            Assert.Equal(new[] { "kot" }, start.symbole.symbole[0].Select(o => o.znaczenie));
        }

        [Fact]
        public void ResetPytaIPrzywracaDomyslneOrazWszystkieSlowniki()
        {
            Start start = new Start(Folder("A/kot", "B/pies"));
            Gdy<Ustawienia>(u =>
            {
                Pole<RadioButton>(u, "rbSterowaniePrzyciskiem").Checked = true;
                Pole<DataGridView>(u, "dgvSlowniki").Rows[1].Cells[0].Value = false;

                // Answering No leaves the changed control mode in place. Answering Yes restores
                // mouse control and 2000 ms, empties the table of unloaded dictionaries and ticks
                // every grid row.
                GdyKomunikat(DialogResult.No);
                Kliknij(u, "bResetuj_Click");
                Assert.Equal(Ustawienia.Sterowanie.PRZYCISK, u.sterowanie);

                GdyKomunikat(DialogResult.Yes);
                Kliknij(u, "bResetuj_Click");
                Assert.Equal(Ustawienia.Sterowanie.MYSZ, u.sterowanie);
                Assert.Equal(2000, u.milisekundy);
                Assert.Empty(Zapytaj(start, "SELECT nazwa FROM slowniki_niewczytywane"));
                Assert.All(Pole<DataGridView>(u, "dgvSlowniki").Rows.Cast<DataGridViewRow>(), w => Assert.True((bool)w.Cells[0].Value));
                Kliknij(u, "bZapisz_Click");
            });
            Otworz(start, "bUstawienia_Click");

            // After the reset is saved, B loads again with pies.
            Assert.Equal(new[] { "pies" }, start.symbole.symbole[1].Select(o => o.znaczenie));
        }

        [Fact]
        public void TestujMowiZdanieTestowe()
        {
            Start start = new Start(Folder("A/kot"));
            // Podsluch collects the speech output, which is read as text once the window has
            // closed.
            var mowa = Podsluch();
            Gdy<Ustawienia>(u =>
            {
                Kliknij(u, "bTestuj_Click");
                u.Close();
            });
            Otworz(start, "bUstawienia_Click");

            Assert.Contains("To jest test syntezatora mowy", mowa.ToString());
        }
    }
}
