/*
 * Shows the symbol pictures of one dictionary, or of all of them, filtered by a typed phrase, and
 * lets the user pick one. The constructor fills the dictionary list, and the Load event triggers
 * the first load. Choosing a dictionary copies its symbols into symboleSlownika, and RysujSymbole
 * rebuilds both the grid and symboleWyswietlane. Those two must stay aligned row for row, because
 * selection and confirmation map a grid row index back to a symbol. wybranyObrazek is set only
 * when the user confirms a choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Bliss
{
    public partial class Slownik : Form
    {
        private Start parent;
        private bool wybor;

        public List<Obrazek> symboleSlownika { get; set; }
        public List<Obrazek> symboleWyswietlane { get; set; }

        public Obrazek wybranyObrazek { get; set; }

        public Slownik(Start parent, bool wybor = true)
        {
            InitializeComponent();

            this.parent = parent;
            this.wybor = wybor;
            // In browse-only mode the confirm button is hidden, and the close button moves into
            // its place.
            if (!wybor)
            {
                bZatwierdz.Visible = false;
                bZamknij.Location = bZatwierdz.Location;
            }
            tbZnaczenie.Size = tbPlik.Size;

            // wstawienie nazw słowników
            cbSlownikSymboli.Items.Add("Wszystkie symbole");
            symboleSlownika = new List<Obrazek>();
            symboleWyswietlane = new List<Obrazek>();
            // Dictionaries named in the settings' not-loaded list are never offered. Item 0 is the
            // "all symbols" entry, so real dictionaries start at index 1.
            List<string> niewczytywane = parent.ustawienia.slownikiNiewczytywane();
            foreach (string slownik in parent.symbole.slownikiSymboli)
                if (!niewczytywane.Contains(slownik))
                    cbSlownikSymboli.Items.Add(slownik);
            // Setting Text selects the matching item and can raise SelectedIndexChanged. While
            // init is still true, that handler returns at once, so nothing loads before the form's
            // Load event.
            cbSlownikSymboli.Text = parent.ustawienia.domyslnySlownikSyboli;

            init = false;
        }

        public void RysujSymbole()
        {
            Enabled = false;
            Cursor = Cursors.WaitCursor;
            if (!cbOgranicz.Checked)
                pbWczytuje.Visible = true;
            lWczytuje.Visible = true;
            Refresh();

            dgvSymbole.Rows.Clear();
            symboleWyswietlane.Clear();           

            int i, j=0;
            // Matching is case-insensitive: both sides are lowercased, and an empty phrase matches
            // every symbol.
            string szukany = tbNazwaSymbolu.Text.Trim().ToLower();
            int imax = symboleSlownika.Count();

            // Limit do symboli wyświetlanych, żeby nie zabrakło pamięci
            if (cbOgranicz.Checked && symboleSlownika.Count > 100)
                imax = 100;

            // Do pokazu paska postępu
            pbWczytuje.Minimum = 0;
            // The bar spans the whole dictionary, because i walks every symbol and not only the
            // matches.
            pbWczytuje.Maximum = symboleSlownika.Count();

            // Przegladanie tablicy symboli
            for (i = 0; i < symboleSlownika.Count(); i++)
            {
                pbWczytuje.Value = i;
                pbWczytuje.Refresh();

                // do przeszukiwania
                if (szukany.Length == 0 || symboleSlownika[i].znaczenie.ToLower().Contains(szukany))
                {
                    // pobieranie obrazka i skalowanie
                    object[] wiersz = new object[2];
                    // Each picture is read from disk and shrunk to a square thumbnail of the
                    // configured size.
                    wiersz[0] = (Image.FromFile(System.IO.Path.Combine(parent.diSymbole.FullName, symboleSlownika[i].plik))).GetThumbnailImage(parent.ustawienia.WymiarObrazkaSlownik, parent.ustawienia.WymiarObrazkaSlownik, null, new IntPtr());
                    wiersz[1] = symboleSlownika[i].znaczenie;
                    dgvSymbole.Rows.Add(wiersz);
                    // j counts the rows added so far, so j++ targets the row just added. The extra
                    // 5 pixels leave a margin around the thumbnail.
                    dgvSymbole.Rows[j++].Height = parent.ustawienia.WymiarObrazkaSlownik+5;
                    symboleWyswietlane.Add(symboleSlownika.ElementAt(i));
                }

                if (j == imax) break;
            }

            if (dgvSymbole.Rows.Count > 0)
            {
                dgvSymbole.Rows[0].Cells[0].Selected = true;
                // The handler is called directly so the detail fields follow the first row.
                dgvSymbole_SelectionChanged(null, null);
            }

            pbWczytuje.Visible = false;
            lWczytuje.Visible = false;
            Enabled = true;
            Cursor = Cursors.Default;
            Refresh();
        }

        private void PrzegladanieSlownika_Load(object sender, EventArgs e)
        {
            tbNazwaSymbolu.Select();
            cbSlownikSymboli_SelectedIndexChanged(null, null);
        }

        // Wczytanie symboli wybranego słownika
        private void cbSlownikSymboli_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (init)
                return;

            symboleSlownika.Clear();
            // jeżeli wybrano wszystkie symbole
            if (cbSlownikSymboli.SelectedIndex == 0)
            {                
                // każdy słownik
                foreach (List<Obrazek> obrazki in parent.symbole.symbole)               
                    symboleSlownika.AddRange(obrazki);   
            } else
            {
                // Dictionary names and symbol lists are parallel: the name at index i owns the
                // list at index i.
                for(int i=0; i<parent.symbole.slownikiSymboli.Count(); i++)
                    if(parent.symbole.slownikiSymboli[i].CompareTo(cbSlownikSymboli.SelectedItem)==0)
                        symboleSlownika.AddRange(parent.symbole.symbole[i]);
            }

            RysujSymbole();
        }

        private void tWpisano_Tick(object sender, EventArgs e)
        {
            RysujSymbole();
            tWpisano.Stop();
        }

        private void tbNazwaSymbolu_KeyUp(object sender, KeyEventArgs e)
        {
            if (tWpisano.Enabled)
                tWpisano.Stop();
            // Enter redraws at once. Any other key restarts the 750 ms timer, so the redraw
            // happens only after typing pauses.
            if (e.KeyCode == Keys.Return)
                tWpisano_Tick(null, null);
            else
                tWpisano.Start();
        }

        private void bZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bZatwierdź_Click(object sender, EventArgs e)
        {
            // The selected row index maps straight into symboleWyswietlane, which holds the
            // symbols in the same order as the grid rows.
            wybranyObrazek = symboleWyswietlane.ElementAt(dgvSymbole.SelectedCells[0].RowIndex);
            Close();
        }

        private void dgvSymbole_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click confirms only in selection mode, and only when a cell is selected.
            if (wybor && dgvSymbole.SelectedCells.Count > 0) bZatwierdź_Click(null, null);
        }

        private void dgvSymbole_SelectionChanged(object sender, EventArgs e)
        {
            // When nothing is selected, the details are cleared and confirmation is disabled.
            if (dgvSymbole.SelectedRows.Count > 0 && symboleWyswietlane.Count > 0)
            {   
                Obrazek o = symboleWyswietlane.ElementAt(dgvSymbole.SelectedCells[0].RowIndex);
                tbZnaczenie.Text = o.znaczenie;
                tbPlik.Text = o.plik;
                bZatwierdz.Enabled = true;
            } else {
                tbZnaczenie.Text = "";
                tbPlik.Text = "";
                bZatwierdz.Enabled = false;
            }
        }

        private bool init = true;

        private void cbOgranicz_CheckedChanged(object sender, EventArgs e)
        {
            RysujSymbole();
        }
    }
}
