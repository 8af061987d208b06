/*
 * Drives the symbol dictionary window through its controls and handlers, and checks what its grid
 * lists. Each test builds a Start over a folder of symbol files named dictionary/meaning. It
 * queues checks for the window with Gdy, and only then opens the window, through Otworz on the
 * start screen's handler or through ShowDialog. The queued block must therefore be set up before
 * the opening call, and it ends by closing the window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class SlownikTests
    {
        /// <summary>
        /// Takes the text of cell 1 of every row, which the assertions treat as each listed
        /// symbol's meaning.
        /// </summary>
        private static string[] wiersze(Slownik s)
        {
            return Pole<DataGridView>(s, "dgvSymbole").Rows.Cast<DataGridViewRow>().Select(w => w.Cells[1].Value.ToString()).ToArray();
        }

        [Fact]
        public void PrzegladanieFiltrujePoZnaczeniuWWybranymSlowniku()
        {
            // Dictionary A holds kot, koza and pies, and B holds dom and Kotlet. With B as the
            // default, the window opens on B alone.
            Start start = new Start(Folder("A/kot", "A/koza", "A/pies", "B/dom", "B/Kotlet"));
            start.ustawienia.domyslnySlownikSyboli = "B";
            Gdy<Slownik>(s =>
            {
                // The window is opened for browsing from the start screen, so the confirm button
                // is hidden.
                Assert.False(Pole<Button>(s, "bZatwierdz").Visible);
                ComboBox slownik = Pole<ComboBox>(s, "cbSlownikSymboli");
                // The all-symbols entry comes first and the dictionaries follow in order, so index
                // 0 selects every dictionary.
                Assert.Equal(new[] { "Wszystkie symbole", "A", "B" }, slownik.Items.Cast<string>());
                Assert.Equal(new[] { "dom", "Kotlet" }, wiersze(s));
                // The file box shows the first row's path relative to the symbol folder.
                Assert.Equal(Path.Combine("B", "dom.png"), Pole<TextBox>(s, "tbPlik").Text);

                TextBox szukany = Pole<TextBox>(s, "tbNazwaSymbolu");
                szukany.Text = "kot";
                // A plain key press does not filter at once, so both rows are still there. The
                // test then polls for up to 3000 ms until one row is left. Kotlet survives the
                // filter kot, so case does not count.
                Kliknij(s, "tbNazwaSymbolu_KeyUp", new KeyEventArgs(Keys.T));
                Assert.Equal(new[] { "dom", "Kotlet" }, wiersze(s));
                Czekaj(3000, () => wiersze(s).Length == 1);
                Assert.Equal(new[] { "Kotlet" }, wiersze(s));

                // Choosing all symbols keeps the typed filter: kot and Kotlet match, while koza,
                // pies and dom do not.
                slownik.SelectedIndex = 0;
                Assert.Equal(new[] { "kot", "Kotlet" }, wiersze(s));
                Assert.Equal("kot", Pole<TextBox>(s, "tbZnaczenie").Text);

                szukany.Text = "pies";
                // Return applies the filter straight away, with no waiting.
                Kliknij(s, "tbNazwaSymbolu_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "pies" }, wiersze(s));
                s.Close();
            });
            Otworz(start, "bSlownik_Click");
        }

        [Fact]
        public void OgraniczeniePokazujeNajwyzejStoObrazkow()
        {
            // Builds one dictionary of 105 symbols, s0 to s104.
            Start start = new Start(Folder(Enumerable.Range(0, 105).Select(i => "A/s" + i).ToArray()));
            Gdy<Slownik>(s =>
            {
                // With the limit box ticked, the grid stops at 100 rows. Clearing the box refills
                // it with all 105.
                Assert.Equal(100, wiersze(s).Length);
                Pole<CheckBox>(s, "cbOgranicz").Checked = false;
                Assert.Equal(105, wiersze(s).Length);
                s.Close();
            });
            Otworz(start, "bSlownik_Click");
        }

        [Fact]
        public void WyborPodwojnymKliknieciemUstawiaWybranyObrazek()
        {
            Start start = new Start(Folder("A/kot", "A/pies"));
            // The second constructor argument opens the window for choosing a symbol. Leaving
            // through the close button keeps wybranyObrazek null.
            using (Slownik wybor = new Slownik(start, true))
            {
                Gdy<Slownik>(s => Kliknij(s, "bZamknij_Click"));
                wybor.ShowDialog();
                Assert.Null(wybor.wybranyObrazek);
            }
            using (Slownik wybor = new Slownik(start, true))
            {
                // Runs the load handler without showing the window, then applies a filter that
                // matches nothing. A double click on the empty grid chooses nothing, and the
                // confirm button stays disabled.
                Kliknij(wybor, "PrzegladanieSlownika_Load");
                Pole<TextBox>(wybor, "tbNazwaSymbolu").Text = "brak";
                Kliknij(wybor, "tbNazwaSymbolu_KeyUp", new KeyEventArgs(Keys.Return));
                Kliknij(wybor, "dgvSymbole_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.Null(wybor.wybranyObrazek);
                Assert.False(Pole<Button>(wybor, "bZatwierdz").Enabled);
            }
            using (Slownik wybor = new Slownik(start, true))
            {
                Gdy<Slownik>(s =>
                {
                    DataGridView symbole = Pole<DataGridView>(s, "dgvSymbole");
                    // Row 1 holds pies. A double click in choosing mode stores that symbol and
                    // hides the window, which lets ShowDialog return.
                    symbole.CurrentCell = symbole.Rows[1].Cells[0];
                    Kliknij(s, "dgvSymbole_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                });
                wybor.ShowDialog();
                Assert.Equal("pies", wybor.wybranyObrazek.znaczenie);
                Assert.False(wybor.Visible);
            }
        }
    }
}
