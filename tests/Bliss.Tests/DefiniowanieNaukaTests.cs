using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class DefiniowanieNaukaTests
    {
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
                symbole.CurrentCell = symbole.Rows[s.symboleWyswietlane.FindIndex(o => o.znaczenie == znaczenie)].Cells[0];
                Kliknij(s, "bZatwierdź_Click");
            });
            Kliknij(d, akcja);
        }

        private static void zaznacz(DefiniowanieNauka d, int kolumna)
        {
            DataGridView slowa = Pole<DataGridView>(d, "dgvSlowa");
            slowa.CurrentCell = slowa.Rows[0].Cells[kolumna];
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
                Assert.False(Pole<Button>(d, "bZmien").Enabled);
                wybierz(d, "bWstaw_Click", "a");
                wybierz(d, "dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem_Click", "b");
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("b") }, zestaw(start));

                zaznacz(d, 1);
                Assert.True(Pole<Button>(d, "bWstawPrzed").Enabled);
                wybierz(d, "bWstawPrzed_Click", "c");
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("c"), "3:" + p("b") }, zestaw(start));

                zaznacz(d, 0);
                wybierz(d, "zmieńZaznaczonyObrazekToolStripMenuItem_Click", "d");
                wybierz(d, "wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem_Click", "a");
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("d"), "3:" + p("c"), "4:" + p("b") }, zestaw(start));

                zaznacz(d, 1);
                Kliknij(d, "bUsunSymbol_Click");
                zaznacz(d, 2);
                Kliknij(d, "usuńZaznaczonyObrazekToolStripMenuItem_Click");
                Assert.Equal(new[] { "1:" + p("a"), "2:" + p("c") }, zestaw(start));
                Assert.Equal(2, Pole<DataGridView>(d, "dgvSlowa").Columns.Count);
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
