/*
 * Checks the add-page window against the strony table and the main window's page list. Message
 * boxes that the window raises are answered with GdyKomunikat from inside the window's own Gdy
 * action, and the list is read back from Start's lbStrony.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Bliss.Tests.Pomocnik;

namespace Bliss.Tests
{
    public class DodanieStronyTests
    {
        private static string[] listaStron(Start start)
        {
            // Start refills lbStrony from strony in kolejnosc order after an accepted add.
            return Pole<ListBox>(start, "lbStrony").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void KolejneStronyDostajaKolejnoscIRozmiarPoprzedniej()
        {
            Start start = new Start(Folder("A/kot"));
            Gdy<DodanieStrony>(d =>
            {
                Assert.Equal(5, Pole<NumericUpDown>(d, "nudWiersze").Value);
                // The name is padded with spaces, and the stored name is expected trimmed to
                // "Pierwsza".
                Pole<TextBox>(d, "tbNazwa").Text = "  Pierwsza ";
                Pole<NumericUpDown>(d, "nudWiersze").Value = 3;
                Pole<NumericUpDown>(d, "nudKolumny").Value = 4;
                Pole<CheckBox>(d, "cbAktywna").Checked = false;
                Kliknij(d, "bDodaj_Click");
            });
            Otworz(start, "bDodajStrone_Click");
            Gdy<DodanieStrony>(d =>
            {
                // The second page starts from the first page's 3 rows by 4 columns instead of the
                // default 5 rows.
                Assert.Equal(3, Pole<NumericUpDown>(d, "nudWiersze").Value);
                Assert.Equal(4, Pole<NumericUpDown>(d, "nudKolumny").Value);
                Pole<TextBox>(d, "tbNazwa").Text = "Druga";
                Kliknij(d, "bDodaj_Click");
            });
            Otworz(start, "bDodajStrone_Click");

            // kolejnosc runs 1, 2 in adding order, aktywna follows the check box, and wyswietlana
            // is True for both.
            Assert.Equal(new[] { "Pierwsza|3|4|False|1|True", "Druga|3|4|True|2|True" }, Zapytaj(start,
                "SELECT nazwa || '|' || wierszy || '|' || kolumn || '|' || aktywna || '|' || kolejnosc || '|' || wyswietlana FROM strony ORDER BY id_strony"));
            Assert.Equal(new[] { "Pierwsza", "Druga" }, listaStron(start));
        }

        [Fact]
        public void ApostrofIOdmowaPrzyPustejNazwieZostawiajaOkno()
        {
            Start start = new Start(Folder("A/kot"));
            Gdy<DodanieStrony>(d =>
            {
                Pole<TextBox>(d, "tbNazwa").Text = "Moja'strona";
                GdyKomunikat(DialogResult.OK);
                Pole<Button>(d, "bDodaj").PerformClick();
                Assert.Equal(DialogResult.None, d.DialogResult);

                Pole<TextBox>(d, "tbNazwa").Text = " ";
                GdyKomunikat(DialogResult.No);
                Pole<Button>(d, "bDodaj").PerformClick();
                // Both refusals keep DialogResult at None, so the window stays open and nothing is
                // stored.
                Assert.Equal(DialogResult.None, d.DialogResult);
                Assert.Empty(Zapytaj(start, "SELECT nazwa FROM strony"));
                Kliknij(d, "bZamknij_Click");
            });
            Otworz(start, "bDodajStrone_Click");
            Assert.Empty(listaStron(start));

            Gdy<DodanieStrony>(d =>
            {
                // Answering Yes to the empty-name question stores a page with an empty name, which
                // is listed as "".
                GdyKomunikat(DialogResult.Yes);
                Kliknij(d, "bDodaj_Click");
            });
            Otworz(start, "bDodajStrone_Click");
            Assert.Equal(new[] { "" }, listaStron(start));
        }
    }
}
