/*
 * Drives the learning-set editor through its handlers and checks the obrazki_nauka table after
 * each step. Each action that opens the symbol picker is preceded by a Gdy<Slownik> answer,
 * because the picker is modal and the click returns only once it closes. The editor is answered
 * the same way before Otworz opens it, and it must close itself for Otworz to return.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class DefiniowanieNaukaTests
    {
        /// <summary>
        /// Rows are read as position:path in position order, for example "1:A/a.png", so a gap or a
        /// duplicate in the numbering shows in the comparison.
        /// </summary>
        private static string[] zestaw(Start start)
        {
            return Zapytaj(start, "SELECT pozycja || ':' || plik FROM obrazki_nauka ORDER BY pozycja");
        }

        /// <summary>Runs an action of the window, answering its picker with the given symbol.</summary>
        private static void wybierz(DefiniowanieNauka d, string akcja, string znaczenie)
        {
            Gdy<Slownik>(s =>
            {
                DataGridView symbole = Pole<DataGridView>(s, "dgvSymbole");
                // FindIndex gives -1 for an unknown meaning, and Rows[-1] then throws inside the
                // timer, which Pomocnik records as the test's failure.
                symbole.CurrentCell = symbole.Rows[s.symboleWyswietlane.FindIndex(o => o.znaczenie == znaczenie)].Cells[0];
                Kliknij(s, "bZatwierdź_Click");
            });
            // The answer above is registered first because this click blocks in the picker's modal
            // loop, where that timer fires.
            Kliknij(d, akcja);
        }

        private static void zaznacz(DefiniowanieNauka d, int kolumna)
        {
            DataGridView slowa = Pole<DataGridView>(d, "dgvSlowa");
            slowa.CurrentCell = slowa.Rows[0].Cells[kolumna];
        }

        /// <summary>Right-clicks a cell (-1: the empty part of the row), then runs a menu item.</summary>
        private static void zMenu(DefiniowanieNauka d, int kolumna, string pozycja, string znaczenie = null)
        {
            // For -1, x 900 lies past the row's cells; otherwise the pointer is 5 px into the
            // chosen column, at y 10.
            int x = kolumna < 0 ? 900 : Pole<DataGridView>(d, "dgvSlowa").GetCellDisplayRectangle(kolumna, 0, false).X + 5;
            Kliknij(d, "dgvSlowa_MouseUp", new MouseEventArgs(MouseButtons.Right, 1, x, 10, 0));
            // The handler leaves the items' Enabled state set; the menu is closed at once and the
            // item is run directly, so no popup stays open.
            Pole<ContextMenuStrip>(d, "contextMenuStrip1").Close();
            ToolStripMenuItem element = Pole<ToolStripMenuItem>(d, pozycja);
            Assert.True(element.Enabled);
            if (znaczenie != null)
                wybierz(d, pozycja + "_Click", znaczenie);
            else
                element.PerformClick();
        }

        private static string p(string plik)
        {
            return Path.Combine("A", plik + ".png");
        }

        [Fact]
        public void DodanieWstawienieZmianaIUsuniecieTrzymajaPozycjeBezLuk()
        {
            Start start = new Start(Folder("A/a", "A/b", "A/c", "A/d"));
            Gdy<DefiniowanieNauka>(d =>
            {
                wybierz(d, "bWstaw_Click", "a");
                zMenu(d, -1, "dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem", "b");
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("b") }, zestaw(start));
                Assert.False(Pole<Button>(d, "bZmien").Enabled);

                zaznacz(d, 1);
                Assert.True(Pole<Button>(d, "bWstawPrzed").Enabled);
                wybierz(d, "bWstawPrzed_Click", "c");
                wybierz(d, "bZmien_Click", "d");
                // The expected a,d,b shows that c went in before b at position 2 and the change
                // then replaced it, moving b to 3.
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("d"), "3:" + p("b") }, zestaw(start));

                zMenu(d, 0, "zmieńZaznaczonyObrazekToolStripMenuItem", "c");
                zMenu(d, 2, "wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem", "a");
                Assert.Equal(new[] { "1:" + p("c"), "2:" + p("d"), "3:" + p("a"), "4:" + p("b") }, zestaw(start));

                zaznacz(d, 1);
                Kliknij(d, "bUsunSymbol_Click");
                zMenu(d, 2, "usuńZaznaczonyObrazekToolStripMenuItem");
                // Deleting d (column 1) and then b, now at column 2, leaves c,a renumbered 1 and
                // 2, and the grid shrinks to the same two columns.
                Assert.Equal(new[] { "1:" + p("c"), "2:" + p("a") }, zestaw(start));
                Assert.Equal(2, Pole<DataGridView>(d, "dgvSlowa").Columns.Count);

                Kliknij(d, "dgvSlowa_MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 900, 10, 0));
                Pole<ContextMenuStrip>(d, "contextMenuStrip1").Close();
                Assert.False(Pole<ToolStripMenuItem>(d, "zmieńZaznaczonyObrazekToolStripMenuItem").Enabled);
                d.Close();
            });
            Otworz(start, "bDefiniowanieNauki_Click");
        }

        [Fact]
        public void WyborZamknietyBezSymboluNicNieZmienia()
        {
            Start start = new Start(Folder("A/a", "A/b"));
            Gdy<DefiniowanieNauka>(d =>
            {
                wybierz(d, "bWstaw_Click", "a");
                zaznacz(d, 0);
                foreach (string akcja in new[] { "bWstaw_Click", "bWstawPrzed_Click", "bZmien_Click" })
                {
                    // Each picker is closed without a choice, and a fresh Gdy is needed per action
                    // because each answer is used once; the set must stay unchanged.
                    Gdy<Slownik>(s => s.Close());
                    Kliknij(d, akcja);
                }
                Assert.Equal(new[] { "1:" + p("a") }, zestaw(start));
                d.Close();
            });
            Otworz(start, "bDefiniowanieNauki_Click");
        }
    }
}
