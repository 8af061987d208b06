/*
 * Shows a learning screen: a strip of seven pictures taken from a longer list, an enlarged copy of
 * the picture under the cursor, and four commands (right, left, read, end) that move the cursor,
 * speak the picture's meaning or close the form. The pictures come from the obrazki_nauka table
 * or, if it is empty, from the default symbol dictionary folder. In PRZYCISK mode a timer steps
 * the highlight over the commands and any key or mouse release runs the highlighted one. In MYSZ
 * mode hovering highlights a command and clicking runs it. The fields pozXWyrazy and kursor hold
 * the scroll and cursor state that every move and redraw works from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Speech.Synthesis;
using System.Data;
using Bliss.Properties;

namespace Bliss
{
    public partial class Nauka : Form
    {
        private Start parent;
        private SpeechSynthesizer syntezator;
        private Color tlo;
        private Color zaznaczenie;
        /// <summary>
        /// Width and height of one grid cell; pictures are scaled to wymiarObrazka, which is
        /// smaller, so each leaves a margin inside its cell.
        /// </summary>
        private int wymiarKomorki = 140;
        private int wymiarObrazka = 125;
        /// <summary>
        /// Index of the highlighted command, 0 to 3. It starts at -1 so the first timer tick lands
        /// on 0, and -2 means the mouse has left the command strip.
        /// </summary>
        private int pozXOpcje = -1;
        /// <summary>
        /// Offset into listaObrazkow of the first visible picture; kursor is the position within
        /// the seven visible cells, so the selected picture is pozXWyrazy + kursor.
        /// </summary>
        private int pozXWyrazy = 0;
        private int kursor = 0;
        private List<Obrazek> listaObrazkow;
        /// <summary>
        /// Pictures currently shown in the seven cells, with null for cells left empty when the
        /// list has fewer than seven entries.
        /// </summary>
        private Obrazek[] narysowaneSlowa = new Obrazek[7];
        private bool pierwszeRysowanieSlow = true;
        /// <summary>
        /// Set when the list came from the dictionary folder instead of the database, which changes
        /// the title text.
        /// </summary>
        private bool zeSlownika = false;

        public Nauka(Start parent, SpeechSynthesizer syntezator, int milisekundy)
        {
            InitializeComponent();
            this.parent = parent;
            this.syntezator = syntezator;
            tTimer.Interval = milisekundy;
            tlo = parent.ustawienia.tlo;
            BackColor = tlo;
            zaznaczenie = parent.ustawienia.zaznaczenie;

            DataGridViewExtensioncs.DoubleBuffered(dgvObecnyObrazek, true);
            DataGridViewExtensioncs.DoubleBuffered(dgvSlowa, true);
            DataGridViewExtensioncs.DoubleBuffered(dgvPolecenia, true);

            dgvObecnyObrazek.Rows.Add();
            dgvObecnyObrazek.Rows[0].Height = dgvObecnyObrazek.Height;
            dgvObecnyObrazek.Columns[0].Width = dgvObecnyObrazek.Width;
            dgvObecnyObrazek.Rows[0].Cells[0].Style.BackColor = tlo;

            zaladujObrazki();
            // The go-to box cannot exceed the number of loaded pictures, and allows 1 when there
            // are none.
            nudIdzDo.Maximum = Math.Max(listaObrazkow.Count, 1);

            // przygotuj must run before rysujSlowa and tTimer_Tick, because it creates the columns
            // and the row that they index into.
            przygotuj();
            lTytul.Text = "Brak obrazków...";
            rysujSlowa();

            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK)
            {
                // Calling the tick handler directly highlights the first command at once instead
                // of after one full interval.
                tTimer_Tick(null, null);
                tTimer.Start();
            }
            else pKlawisz.Visible = false;

            // obsługa syntezatora
            if (!parent.ustawienia.syntezatorWlaczony || parent.ustawienia.angielskiSyntezator)
            {
                // The warning is shown when speech is off or an English synthesizer is in use;
                // only the English case adds the link on how to change it.
                lSyntezatorWylaczony.Visible = true;
                pbSyntezatorWylaczony.Visible = true;

                if (parent.ustawienia.angielskiSyntezator)
                {
                    lSyntezatorWylaczony.Text = "Obecnie używany jest angielski sytenzator mowy.";
                    llInfoSyntezator.Visible = true;
                }
            }
        }

        private void zaladujObrazki()
        {
            // pobierz spis wszystkich obrazków
            parent.cmd.CommandText = "SELECT plik FROM obrazki_nauka ORDER BY pozycja";
            // Each row's single column holds a file name relative to the symbol folder, and the
            // rows arrive sorted by pozycja.
            DataTable dt = Tool.myExecuteReader(parent.cmd, this);

            listaObrazkow = new List<Obrazek>();

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FileInfo fi = new FileInfo(parent.diSymbole.FullName + "\\" + dt.Rows[i][0].ToString());
                    // The meaning that is spoken is the file name minus its last four characters,
                    // e.g. "dom.png" gives "dom".
                    Obrazek o = new Obrazek()
                    {
                        plik = fi.FullName,
                        znaczenie = fi.Name.Substring(0, fi.Name.Length - 4)
                    };
                    listaObrazkow.Add(o);
                }
            }
            else
            {
                // jeżeli nie wprowadzono żadnych obrazków do nauki
                // importuj obrazki ze słownika domyślnego 

                // znajdz index domyślnego słownika
                int ind = -1;
                // If the default dictionary name appears more than once, the last match wins.
                for (int i = 0; i < parent.symbole.slownikiSymboli.Count(); i++)
                {
                    if (parent.symbole.slownikiSymboli[i] == parent.ustawienia.domyslnySlownikSyboli)
                    {
                        ind = i;
                    }
                }

                // With no matching dictionary the list stays empty and zeSlownika stays false.
                if (ind == -1) return;

                DirectoryInfo poKategorii = new DirectoryInfo(parent.diSymbole + "\\" + parent.symbole.slownikiSymboli[ind]);
                // Every file in the dictionary folder becomes a picture, in the order GetFiles
                // returns them.
                foreach (FileInfo plikSlowa in poKategorii.GetFiles())
                {
                    Obrazek o = new Obrazek()
                    {
                        plik = plikSlowa.FullName,
                        znaczenie = plikSlowa.Name.Substring(0, plikSlowa.Name.Length - 4)
                    };
                    listaObrazkow.Add(o);
                }

                zeSlownika = true;
            }
        }

        public void rysujSlowa()
        {
            czyscZaznaczenieSlowa();

            // Fills all seven cells: cells past the end of the list get the blank image and a null
            // slot.
            for (int i = 0; i < 7; i++)
            {
                // Each draw makes new pictures, so the ones they replace are released.
                (dgvSlowa.Rows[0].Cells[i].Value as Image)?.Dispose();
                if (i < listaObrazkow.Count)
                {
                    // The cell index is shifted by the scroll offset, e.g. with pozXWyrazy 2, cell
                    // 0 shows list entry 2.
                    Obrazek o = listaObrazkow.ElementAt(i + pozXWyrazy);
                    narysowaneSlowa[i] = o;
                    try
                    {
                        dgvSlowa.Rows[0].Cells[i].Value = Start.skalujObrazek(o.plik, wymiarObrazka);
                    }
                    catch (Exception)
                    {
                        dgvSlowa.Rows[0].Cells[i].Value = global::Bliss.Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
                    }
                }
                else
                {
                    dgvSlowa.Rows[0].Cells[i].Value = global::Bliss.Properties.Resources.pusty.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
                    narysowaneSlowa[i] = null;
                }
            }

            // czyscZaznaczenieSlowa has already reset every cell to the background, so only the
            // cursor cell ends up highlighted.
            dgvSlowa.Rows[0].Cells[kursor].Style.BackColor = zaznaczenie;
            (dgvObecnyObrazek.Rows[0].Cells[0].Value as Image)?.Dispose();
            try
            {
                // Any failure here, including a null slot under the cursor when the list is empty,
                // falls back to the missing-picture image.
                dgvObecnyObrazek.Rows[0].Cells[0].Value = Start.skalujObrazek(narysowaneSlowa[kursor].plik,
                    dgvObecnyObrazek.Width, dgvObecnyObrazek.Height);
            }
            catch (Exception)
            {
                dgvObecnyObrazek.Rows[0].Cells[0].Value = global::Bliss.Properties.Resources.brak_obrazka
                    .GetThumbnailImage(dgvObecnyObrazek.Width, dgvObecnyObrazek.Height, null, new IntPtr());
            }

            // Only the first draw speaks here; later moves are spoken by polecenie, so the word is
            // not said twice.
            if (pierwszeRysowanieSlow)
            {
                powiedzZaznaczone();
                pierwszeRysowanieSlow = false;
            }

            if (!zeSlownika)
            {
                // The number shown is 1-based, e.g. pozXWyrazy 6 and kursor 3 give "Obrazek 10".
                lTytul.Text = "Obrazek " + ((pozXWyrazy + kursor) + 1) + " z " + listaObrazkow.Count;
            }
            else
            {
                lTytul.Text = "Obrazeki ze słownika: obrazek " + ((pozXWyrazy + kursor) + 1) + " z " + listaObrazkow.Count;
            }
        }

        /// <summary>
        /// Moves the command highlight one step to the right and wraps after the fourth, so the
        /// sequence is 0, 1, 2, 3, 0.
        /// </summary>
        private void tTimer_Tick(object sender, EventArgs e)
        {
            pozXOpcje++;
            if (pozXOpcje > 3) pozXOpcje = 0;
            czyscZaznaczeniePolecenia();

            dgvPolecenia.Rows[0].Cells[pozXOpcje].Style.BackColor = zaznaczenie;
        }

        /// <summary>
        /// Builds a one-row grid of four command images and a one-row grid of seven empty picture
        /// columns; each image that fails to load is replaced by the missing-picture image.
        /// </summary>
        private void przygotuj()
        {
            // wiersze macierzy poleceń
            for (int i = 0; i < 4; i++)
            {
                DataGridViewImageColumn col = new DataGridViewImageColumn();
                dgvPolecenia.Columns.Add(col);
                dgvPolecenia.Columns[i].Width = wymiarKomorki;
            }
            dgvPolecenia.Rows.Add();
            dgvPolecenia.Rows[0].Height = wymiarKomorki;

            //wczytaj obrazki
            try
            {
                dgvPolecenia.Rows[0].Cells[0].Value = Start.skalujObrazek(parent.diSterowanie + "\\prawy.png", wymiarObrazka);
            }
            catch (Exception)
            {
                dgvPolecenia.Rows[0].Cells[0].Value = global::Bliss.Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
            }

            try
            {
                dgvPolecenia.Rows[0].Cells[1].Value = Start.skalujObrazek(parent.diSterowanie + "\\lewy.png", wymiarObrazka);
            }
            catch (Exception)
            {
                dgvPolecenia.Rows[0].Cells[1].Value = global::Bliss.Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
            }

            try
            {
                dgvPolecenia.Rows[0].Cells[2].Value = Start.skalujObrazek(parent.diSterowanie + "\\czytac.png", wymiarObrazka);
            }
            catch (Exception)
            {
                dgvPolecenia.Rows[0].Cells[2].Value = global::Bliss.Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
            }

            try
            {
                dgvPolecenia.Rows[0].Cells[3].Value = Start.skalujObrazek(parent.diSterowanie + "\\koniec.png", wymiarObrazka);
            }
            catch (Exception)
            {
                dgvPolecenia.Rows[0].Cells[3].Value = global::Bliss.Properties.Resources.brak_obrazka.GetThumbnailImage(wymiarObrazka, wymiarObrazka, null, new IntPtr());
            }

            czyscZaznaczeniePolecenia();

            // utwórz komórki poziome macierzy słów
            for (int i = 0; i < 7; i++)
            {
                DataGridViewImageColumn col = new DataGridViewImageColumn();
                dgvSlowa.Columns.Add(col);
                dgvSlowa.Columns[i].Width = wymiarKomorki;
            }
            dgvSlowa.Rows.Add();
            dgvSlowa.Rows[0].Height = wymiarKomorki;
        }

        private void czyscZaznaczeniePolecenia()
        {
            // Unhighlighted commands are drawn 10 units darker than the background in each
            // channel, clamped at 0, e.g. (255, 250, 240) becomes (245, 240, 230).
            int d = 10;
            int czerwony = tlo.R - d;
            if (czerwony < 0) czerwony = 0;
            int zielony = tlo.G - d;
            if (zielony < 0) zielony = 0;
            int niebieski = tlo.B - d;
            if (niebieski < 0) niebieski = 0;

            for (int i = 0; i < dgvPolecenia.Columns.Count; i++)
            {
                dgvPolecenia.Rows[0].Cells[i].Style.BackColor = Color.FromArgb(czerwony, zielony, niebieski);
            }
            // Mono does not repaint a cell whose style colour changes, so the grid is repainted
            // here, before the caller highlights a command.
            dgvPolecenia.Invalidate();
        }

        private void czyscZaznaczenieSlowa()
        {
            for (int i = 0; i < dgvSlowa.Columns.Count; i++)
            {
                dgvSlowa.Rows[0].Cells[i].Style.BackColor = tlo;
            }
        }

        /// <summary>
        /// Clears the grid's own selection at once so its selection colour never hides the
        /// highlight colours set in cell styles.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewCell cell in ((DataGridView)sender).SelectedCells)
            {
                cell.Selected = false;
            }
        }

        /// <summary>
        /// Runs the command at pozXOpcje: 0 moves the cursor right, 1 left, 2 only reads, 3 closes
        /// the form.
        /// </summary>
        private void polecenie()
        {
            //blokada timera
            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK)
            {
                // In PRZYCISK mode the scan stops after a command and tPauza, set to 3000 ms,
                // restarts it, so the highlight stays on the chosen command meanwhile.
                tTimer.Stop();
                tPauza.Start();
            }

            switch (pozXOpcje)
            {
                case 0://prawy
                    if (kursor == 6)
                    {
                        Start.grajBlad();
                        return;
                    }

                    // A picture further right must exist; e.g. with 3 pictures, right stops with
                    // an error sound once kursor is 2.
                    if (kursor < listaObrazkow.Count - 1)
                    {
                        // The cursor walks to the middle cell first, then the strip scrolls while
                        // pictures remain past the seventh visible cell, and only after that the
                        // cursor moves on to the last cell. With 10 pictures: kursor 0 to 3, then
                        // pozXWyrazy 0 to 3, then kursor 4 to 6.
                        if (kursor < 3)
                        {
                            kursor++;
                        }
                        else
                        {
                            if (pozXWyrazy + 7 < listaObrazkow.Count)
                            {
                                pozXWyrazy++;
                            }
                            else
                                if (kursor < 6) kursor++;
                        }
                        rysujSlowa();
                    }
                    else
                    {
                        Start.grajBlad();
                        return;
                    }
                    break;

                case 1://lewy
                    if (kursor == 0)
                    {
                        Start.grajBlad();
                        return;
                    }

                    // Mirrors the right move: while the cursor is in the middle cell and the strip
                    // is scrolled, the strip scrolls back before the cursor moves further left.
                    if(kursor == 3 && pozXWyrazy > 0)
                    {
                        pozXWyrazy--;
                    }
                    else
                    {
                        if(kursor > 0) kursor--;
                    }
                    rysujSlowa();
                    break;

                case 2://czytaj
                    break;
                
                case 3://koniec
                    tTimer.Stop();
                    Close();
                    break;
            }

            // Right, left and read all end by speaking the selected picture; the error paths
            // return earlier and say nothing.
            if (pozXOpcje < 3) powiedzZaznaczone();
        }

        private void Nauka_KeyDown(object sender, KeyEventArgs e)
        {
            pKlawisz.BackColor = Color.Blue;
        }

        /// <summary>
        /// The panel turns blue on key down and green again on release, and only the release runs a
        /// command, so holding a key fires just once.
        /// </summary>
        private void Nauka_KeyUp(object sender, KeyEventArgs e)
        {
            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK)
            {
                pKlawisz.BackColor = Color.FromArgb(0, 192, 0);
                polecenie();
            }
        }

        /// <summary>
        /// Ends the pause started in polecenie and resumes the command scan.
        /// </summary>
        private void tPauza_Tick(object sender, EventArgs e)
        {
            tPauza.Stop();
            tTimer.Start();
        }

        private void powiedzZaznaczone()
        {
            if (parent.ustawienia.syntezatorWlaczony && narysowaneSlowa[kursor] != null)
            {
                // Cancelling queued speech first means fast moves speak only the latest picture.
                syntezator.SpeakAsyncCancelAll();
                syntezator.SpeakAsync(narysowaneSlowa[kursor].znaczenie);
            }
        }

        private void dgvSlowa_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void dgvPolecenia_MouseClick(object sender, MouseEventArgs e)
        {
            // A click after the mouse left the strip (-2) does nothing, and clicks act only in
            // MYSZ mode.
            if (pozXOpcje != -2 && parent.ustawienia.sterowanie == Ustawienia.Sterowanie.MYSZ)
            {
                polecenie();
            }
        }

        private void dgvPolecenia_MouseMove(object sender, MouseEventArgs e)
        {
            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK) return;

            // The hovered command comes from the mouse position, e.g. X = 300 gives 300 / 140 = 2;
            // the last pixels past the fourth cell give 4, which highlights nothing and which
            // polecenie ignores.
            pozXOpcje = e.X / wymiarKomorki;
            czyscZaznaczeniePolecenia();
            if (pozXOpcje < 4)
            {
                dgvPolecenia.Rows[0].Cells[pozXOpcje].Style.BackColor = zaznaczenie;
            }
        }

        private void dgvPolecenia_MouseLeave(object sender, EventArgs e)
        {
            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK) return;
            // -2 marks that no command is under the mouse, so a following click is ignored.
            pozXOpcje = -2;
            czyscZaznaczeniePolecenia();
        }

        private void llInfoSyntezator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Start.linkZmianaSyntezatora();
        }

        /// <summary>
        /// Converts the 1-based number in the box into a scroll offset and cursor, keeping the
        /// target in the middle cell when the list allows.
        /// </summary>
        private void bIdzDo_Click(object sender, EventArgs e)
        {
            int wartoscNUD = (int)nudIdzDo.Value;

            // Near the start, or with fewer than seven pictures, the strip stays unscrolled and
            // the cursor goes straight to the target, e.g. 3 gives kursor 2.
            if(wartoscNUD <= 4 || listaObrazkow.Count < 7)
            {
                pozXWyrazy = 0;
                kursor = wartoscNUD - 1;
            }
            else if(wartoscNUD > listaObrazkow.Count - 3)
            {
                // Near the end the strip is scrolled as far as it goes; with 20 pictures, 19 gives
                // pozXWyrazy 13 and kursor 5, which is entry 18.
                pozXWyrazy = listaObrazkow.Count - 7;
                kursor = wartoscNUD - (listaObrazkow.Count - 3) + 3;
            }
            else
            {
                // Otherwise the target sits in the middle cell; with 20 pictures, 10 gives
                // pozXWyrazy 6 and kursor 3, which is entry 9.
                pozXWyrazy = wartoscNUD - 4;
                kursor = 3;
            }

            rysujSlowa();
        }

        private void nudIdzDo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bIdzDo_Click(null, null);
            }
        }

        /// <summary>
        /// In PRZYCISK mode a mouse button release on the form or most of its controls acts like
        /// the switch and runs the highlighted command.
        /// </summary>
        private void Nauka_MouseUp(object sender, MouseEventArgs e)
        {
            if (parent.ustawienia.sterowanie == Ustawienia.Sterowanie.PRZYCISK)
            {
                polecenie();
            }
        }

        /// <summary>
        /// Clears the enlarged picture's selection so the grid never draws its selection colour
        /// over it.
        /// </summary>
        private void dgvObecnyObrazek_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvObecnyObrazek.SelectedCells.Count > 0)
            {
                dgvObecnyObrazek.SelectedCells[0].Selected = false;
            }
        }
    }
}
