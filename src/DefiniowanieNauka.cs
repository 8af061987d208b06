/*
 * Manages the ordered list of symbols stored in the obrazki_nauka table, shown as a single row of
 * image cells in dgvSlowa with a large preview of the selected symbol in dgvObecnyObrazek. Each
 * edit (change, delete, append, insert before) runs SQL through the shared parent.cmd, then calls
 * odswiez, which reloads the file names and rebuilds the grid. Column index i is treated as
 * pozycja i+1, so positions must run from 1 without gaps. dgvSlowa_SelectionChanged is also called
 * directly after rebuilds and right-clicks to keep the preview and the enabled state of buttons
 * and menu items in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Bliss
{
    public partial class DefiniowanieNauka : Form
    {
        /// <summary>
        /// Supplies the shared command object used for every query and the directory that symbol
        /// files are loaded from.
        /// </summary>
        Start parent;
        /// <summary>
        /// File names in pozycja order, so list index equals grid column index; replaced on every
        /// odswiez.
        /// </summary>
        List<String> listaObrazkow;
        private DataGridView dgvSlowa;
        private Button bZmien;
        private Button bWstaw;
        private Button bUsunSymbol;
        private Button bWstawPrzed;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem;
        private ToolStripMenuItem wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem;
        private ToolStripMenuItem zmieńZaznaczonyObrazekToolStripMenuItem;
        private ToolStripMenuItem usuńZaznaczonyObrazekToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private DataGridView dgvObecnyObrazek;
        private DataGridViewImageColumn Column1;
        /// <summary>
        /// Width and height of each symbol cell in pixels, also the step used when scrolling to an
        /// index.
        /// </summary>
        int wymiarKomorki = 140;
        /// <summary>
        /// Thumbnail width, smaller than the cell so each image keeps a margin.
        /// </summary>
        int wymiarObrazka = 125;

        /// <summary>
        /// Sets up the preview grid and the symbol row from the obrazki_nauka table. odswiez runs
        /// the selection handler, so the preview image and the button states match the selection.
        /// </summary>
        public DefiniowanieNauka(Start parent)
        {
            InitializeComponent();
            this.parent = parent;

            dgvSlowa.DoubleBuffered(true);
            dgvObecnyObrazek.DoubleBuffered(true);

            // The preview grid holds one cell stretched to fill the whole control, with the form's
            // background colour.
            dgvObecnyObrazek.Rows.Add();
            dgvObecnyObrazek.Rows[0].Height = dgvObecnyObrazek.Height;
            dgvObecnyObrazek.Columns[0].Width = dgvObecnyObrazek.Width;
            dgvObecnyObrazek.Rows[0].Cells[0].Style.BackColor = this.BackColor;
        
            odswiez();
        }

        void zaladujObrazki()
        {
            listaObrazkow = new List<String>();
            // Ordering by pozycja is what makes list index i correspond to position i+1.
            parent.cmd.CommandText = "SELECT plik FROM obrazki_nauka ORDER BY pozycja";
            DataTable przyciski = Tool.myExecuteReader(parent.cmd, this);
            if (przyciski.Rows.Count > 0)
            {
                for (int i = 0; i < przyciski.Rows.Count; i++)
                {
                    listaObrazkow.Add(przyciski.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// idxZaznaczenia is the column to select after the rebuild, or -1 for none; any other
        /// value must be a valid column index of the new grid.
        /// </summary>
        public void odswiez(int idxZaznaczenia = -1)
        {
            zaladujObrazki();
            // Rows and columns are discarded and rebuilt from scratch, one image column per file.
            dgvSlowa.Rows.Clear();
            dgvSlowa.Columns.Clear();
            for (int i = 0; i < listaObrazkow.Count; i++)
            {
                DataGridViewImageColumn temp = new DataGridViewImageColumn();
                dgvSlowa.Columns.Add(temp);
                dgvSlowa.Columns[i].Width = wymiarKomorki;
                // The single row is added only once a first column exists, so an empty table
                // leaves the grid with no rows.
                if (i == 0)
                {
                    dgvSlowa.Rows.Add();
                    dgvSlowa.Rows[0].Height = wymiarKomorki;
                }

                try
                {
                    // Loads the file from the symbol directory scaled to wymiarObrazka; any
                    // exception while loading or scaling shows the brak_obrazka placeholder
                    // instead.
                    dgvSlowa.Rows[0].Cells[i].Value = Start.skalujObrazek(parent.diSymbole.FullName + "\\" + listaObrazkow.ElementAt(i), wymiarObrazka, -1);
                }
                catch (Exception)
                {
                    dgvSlowa.Rows[0].Cells[i].Value = Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, IntPtr.Zero);
                }
            }
            if (idxZaznaczenia != -1)
                dgvSlowa.CurrentCell = dgvSlowa.Rows[0].Cells[idxZaznaczenia];
            else //odznaczenie elementu z pierwszej komórki po usunięciu jej zawartości
                if (dgvSlowa.SelectedCells.Count > 0)
                    dgvSlowa.SelectedCells[0].Selected = false;
            // Mono raises no SelectionChanged when code selects or clears a cell, so the preview
            // and the buttons are brought up to date here.
            dgvSlowa_SelectionChanged(null, null);
        }

        /// <summary>
        /// Shows the selected symbol scaled to the preview size, the brak_obrazka placeholder if
        /// that fails, or the pusty image when nothing is selected.
        /// </summary>
        private void dgvSlowa_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvSlowa.SelectedCells.Count > 0)
            {
                try
                {
                    dgvObecnyObrazek.Rows[0].Cells[0].Value = Start.skalujObrazek(parent.diSymbole.FullName + "\\" + listaObrazkow.ElementAt(dgvSlowa.SelectedCells[0].ColumnIndex), dgvObecnyObrazek.Width, dgvObecnyObrazek.Height);
                }
                catch (Exception)
                {
                    dgvObecnyObrazek.Rows[0].Cells[0].Value = Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, IntPtr.Zero);
                }
            }
            else //niezanzaczono obrazka
            {
                dgvObecnyObrazek.Rows[0].Cells[0].Value = Properties.Resources.pusty.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, IntPtr.Zero);
            }
            // Change, delete and insert-before need a selected cell; bWstaw is never touched here,
            // so appending stays available on an empty grid.
            bWstawPrzed.Enabled = dgvSlowa.SelectedCells.Count > 0;
            bZmien.Enabled = dgvSlowa.SelectedCells.Count > 0;
            bUsunSymbol.Enabled = dgvSlowa.SelectedCells.Count > 0;

            // Menu items copy the buttons' states, so these lines must come after the button
            // assignments above.
            dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Enabled = bWstaw.Enabled;
            wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Enabled = bWstawPrzed.Enabled;
            zmieńZaznaczonyObrazekToolStripMenuItem.Enabled = bZmien.Enabled;
            usuńZaznaczonyObrazekToolStripMenuItem.Enabled = bUsunSymbol.Enabled;
        }

        /// <summary>
        /// Ustawienie parametru z nazwą pliku obrazka dla kolejnego zapytania
        /// </summary>
        private void ustawParametrPlik(string plik)
        {
            // Clearing first leaves exactly one @plik parameter; callers clear again after their
            // query so later queries do not carry it.
            parent.cmd.Parameters.Clear();
            var parametr = parent.cmd.CreateParameter();
            parametr.ParameterName = "@plik";
            parametr.Value = plik;
            parent.cmd.Parameters.Add(parametr);
        }

        private void bZmien_Click(object sender, EventArgs e)
        {
            //wywołanie wyboru obrazka
            Slownik slownikObrazkowKomunikacji = new Slownik(parent, true);
            slownikObrazkowKomunikacji.ShowDialog(this);
            if (slownikObrazkowKomunikacji.wybranyObrazek != null)
            {
                //zmiana w bazie
                ustawParametrPlik(slownikObrazkowKomunikacji.wybranyObrazek.plik);
                // Converts the 0-based column to the 1-based pozycja, e.g. column 2 updates
                // pozycja 3. Runs only with a selection, since the button is disabled otherwise.
                parent.cmd.CommandText = "UPDATE obrazki_nauka SET plik = @plik WHERE pozycja = " + (dgvSlowa.SelectedCells[0].ColumnIndex + 1);
                Tool.myExecuteReader(parent.cmd, false, this);
                parent.cmd.Parameters.Clear();
                //odswiezenie ekranu
                odswiez(dgvSlowa.SelectedCells[0].ColumnIndex);
            }
        }

        private void bUsunSymbol_Click(object sender, EventArgs e)
        {
            // Example with five symbols and column 1 selected: the row with pozycja 2 is deleted,
            // then pozycja 3, 4 and 5 become 2, 3 and 4, keeping the sequence without gaps.
            int idxDGV = dgvSlowa.SelectedCells[0].ColumnIndex;
            //usuniecie z bazy
            parent.cmd.CommandText = "DELETE FROM obrazki_nauka WHERE pozycja = " + (idxDGV + 1);
            Tool.myExecuteReader(parent.cmd, false, this);
            //zmiana wartości pozycji dla pozostałych obrazków
            parent.cmd.CommandText = "UPDATE obrazki_nauka SET pozycja = pozycja -1 WHERE pozycja > " + (idxDGV + 1);
            Tool.myExecuteReader(parent.cmd, false, this);
            //odświeżenie ekranu
            if (idxDGV == listaObrazkow.Count - 1)
            {
                odswiez(idxDGV - 1);
            }
            else if (listaObrazkow.Count == 1) //usunięcie ostatniego elementu z listy
            {
                odswiez(-1);
            }
            else
            {
                odswiez(idxDGV);
            }
            // Scrolls back to the start of the row after the rebuild.
            przesunScroll(0);
        }

        private void bOdznacz_Click(object sender, EventArgs e)
        {
            dgvSlowa.SelectedCells[0].Selected = false;
        }

        /// <summary>
        /// Umieszczenie symbolu w pierwszym wolnym miejscu
        /// </summary>
        private void bWstaw_Click(object sender, EventArgs e)
        {
            //wywołanie wyboru obrazka
            Slownik slownikObrazkowKomunikacji = new Slownik(parent, true);
            slownikObrazkowKomunikacji.ShowDialog(this);
            if (slownikObrazkowKomunikacji.wybranyObrazek != null)
            {
                //dopisanie nazwy pliku na ostatnie miejsce
                ustawParametrPlik(slownikObrazkowKomunikacji.wybranyObrazek.plik);
                // The new row takes the position after the current last one, e.g. with three
                // symbols it gets pozycja 4.
                parent.cmd.CommandText = "INSERT INTO obrazki_nauka(plik, pozycja) VALUES (@plik, " + (listaObrazkow.Count + 1) + ")";
                Tool.myExecuteReader(parent.cmd, false, this);
                parent.cmd.Parameters.Clear();
      
                //odswiezenie ekranu
                odswiez(-1);
                // After odswiez the list holds the new count, so the row scrolls towards its end,
                // e.g. six symbols give an offset of 840 pixels.
                przesunScroll(listaObrazkow.Count());
            }
        }

        /// <summary>
        /// For indexes below 4 the row scrolls to the start. Otherwise the offset grows by one
        /// column width per index, for example index 10 gives 1400 pixels.
        /// </summary>
        private void przesunScroll(int idxObrazka)
        {
            if (idxObrazka < 4)
            {
                dgvSlowa.HorizontalScrollingOffset = 0;
            }
            else {
                dgvSlowa.HorizontalScrollingOffset = idxObrazka * wymiarKomorki;
            }
        }

        private void dgvSlowa_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void bWstawPrzed_Click(object sender, EventArgs e)
        {
            //wywołanie wyboru obrazka
            Slownik slownikObrazkowKomunikacji = new Slownik(parent, true);
            slownikObrazkowKomunikacji.ShowDialog(this);
            if (slownikObrazkowKomunikacji.wybranyObrazek == null)
                return;

            //Przesunięcie znaczników do przodu
            parent.cmd.CommandText = "UPDATE obrazki_nauka SET pozycja = pozycja + 1 WHERE pozycja >= " + (dgvSlowa.SelectedCells[0].ColumnIndex + 1);
            Tool.myExecuteReader(parent.cmd, false, this);
            //Wstawienie obrazka w puste miejsce
            ustawParametrPlik(slownikObrazkowKomunikacji.wybranyObrazek.plik);
            parent.cmd.CommandText = "INSERT INTO obrazki_nauka (plik, pozycja) VALUES (@plik, " + (dgvSlowa.SelectedCells[0].ColumnIndex + 1) + ")";
            Tool.myExecuteReader(parent.cmd, false, this);
            parent.cmd.Parameters.Clear();

            // The grid is not rebuilt until this call, so the selected column index is unchanged
            // and the new symbol, which now occupies that column, ends up selected.
            odswiez(dgvSlowa.SelectedCells[0].ColumnIndex);
            przesunScroll(0);
        }

        /// <summary>
        /// Menu items reuse the button handlers; the handlers do not read sender or the event
        /// arguments, so nulls are passed.
        /// </summary>
        private void dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bWstaw_Click(null, null);
        }

        private void wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bWstawPrzed_Click(null, null);
        }

        private void zmieńZaznaczonyObrazekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bZmien_Click(null, null);
        }

        private void usuńZaznaczonyObrazekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bUsunSymbol_Click(null, null);
        }

        /// <summary>
        /// A right-click on a cell makes that cell current; a right-click anywhere else clears the
        /// selection. States are synced before the menu opens, so its enabled items match the new
        /// selection.
        /// </summary>
        private void dgvSlowa_MouseUp(object sender, MouseEventArgs e)
        {
            // If the user right-clicks the cells, 
            // select the appropriate cell and display 
            // the context menu. 
            if (e.Button == MouseButtons.Right)
            {
                // Check the hit location. 
                DataGridView.HitTestInfo hit = dgvSlowa.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    // Select the appropriate cell; making it current also clears the old
                    // selection under Mono.
                    dgvSlowa.CurrentCell = dgvSlowa.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
                else
                {
                    if (dgvSlowa.SelectedCells.Count > 0)
                        dgvSlowa.SelectedCells[0].Selected = false;
                }
                // Mono raises no SelectionChanged here, and the menu items follow the buttons.
                dgvSlowa_SelectionChanged(null, null);
                // Display the shortcut menu.
                contextMenuStrip1.Show(dgvSlowa, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Any selection in the preview grid is cleared as soon as it appears, so the preview never
        /// stays highlighted.
        /// </summary>
        private void dgvObecnyObrazek_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvObecnyObrazek.SelectedCells.Count > 0)
                dgvObecnyObrazek.SelectedCells[0].Selected = false;
        }




    }
}
