/*
 * Settings dialog that keeps its options in the ustawienia table through the parent's shared
 * command, shows them in controls and publishes each value through a public property. The
 * constructor fills the voice list, applies defaults with resetuj and then overwrites them with
 * stored rows in wczytaj. Change handlers copy each control value into its backing field, and
 * konstruktor2 calls them directly so the properties match the controls even where no change event
 * fired. Unticked dictionaries are kept as rows of slowniki_niewczytywane; on closing the form
 * insists on at least one ticked dictionary, rewrites all settings and asks the parent to reload
 * symbols if the ticked set changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace Bliss
{
    public partial class Ustawienia : Form
    {
        /// <summary>
        /// Input mode: PRZYCISK goes with the button (scanning) radio and a wait time in
        /// milisekundy, MYSZ with mouse control.
        /// </summary>
        public enum Sterowanie
        {
            PRZYCISK,
            MYSZ
        }
        /// <summary>
        /// Owner form; supplies the shared database command (cmd), the symbol collection (symbole)
        /// and odswiezSymbole, all used throughout this class.
        /// </summary>
        private Start parent;
        private SpeechSynthesizer syntezator1;
        private Sterowanie sterowanie1;
        private int milisekundy1;
        private Color zaznaczenie1;
        private Color tlo1;
        private bool syntezatorWlaczony1;
        private string domyslnySlownikSyboli1;
        private int domyslnySlownikSyboliIdx1;
        private int maksymalnyWymiarObrazka1;
        private int WymiarObrazkaSlownik1;
        private int RozmiarPowiedziane1;
        /// <summary>
        /// Dictionary name read from the database before the combo box has items;
        /// ustawDomyslnySlownik applies it once and then resets it to null so later rebuilds keep
        /// the user's current choice.
        /// </summary>
        private string odczytanySlownik = null;
        private bool angielskiSyntezator1;
        private int maxObrazkowNaukaNiezdefiniowanych1;
        private bool sprawdzacWersje1;

        public SpeechSynthesizer syntezator { get => syntezator1; set => syntezator1 = value; }
        public Sterowanie sterowanie { get => sterowanie1; set => sterowanie1 = value; }
        public int milisekundy { get => milisekundy1; set => milisekundy1 = value; }
        public Color zaznaczenie { get => zaznaczenie1; set => zaznaczenie1 = value; }
        public Color tlo { get => tlo1; set => tlo1 = value; }
        public bool syntezatorWlaczony { get => syntezatorWlaczony1; set => syntezatorWlaczony1 = value; }
        public string domyslnySlownikSyboli { get => domyslnySlownikSyboli1; set => domyslnySlownikSyboli1 = value; }
        public int domyslnySlownikSyboliIdx { get => domyslnySlownikSyboliIdx1; set => domyslnySlownikSyboliIdx1 = value; }
        public int maksymalnyWymiarObrazka { get => maksymalnyWymiarObrazka1; set => maksymalnyWymiarObrazka1 = value; }
        public int WymiarObrazkaSlownik { get => WymiarObrazkaSlownik1; set => WymiarObrazkaSlownik1 = value; }
        public int RozmiarPowiedziane { get => RozmiarPowiedziane1; set => RozmiarPowiedziane1 = value; }
        public bool angielskiSyntezator { get => angielskiSyntezator1; set => angielskiSyntezator1 = value; }
        public int maxObrazkowNaukaNiezdefiniowanych { get => maxObrazkowNaukaNiezdefiniowanych1; set => maxObrazkowNaukaNiezdefiniowanych1 = value; }
        public bool sprawdzacWersje { get => sprawdzacWersje1; set => sprawdzacWersje1 = value; }

        /// <summary>
        /// Names of the ticked dictionaries joined together at the moment the form is shown;
        /// compared on closing to decide whether symbols must be reloaded.
        /// </summary>
        private string sklejkaZeSlownikow = "";

        public Ustawienia(Bliss.Start parent)
        {
            InitializeComponent();

            this.parent = parent;
            zaznaczenie = Color.LightBlue;
            tlo = Color.FloralWhite;
            tbZaznaczenie.BackColor = zaznaczenie;
            tbTlo.BackColor = tlo;
            maksymalnyWymiarObrazka = 200;

            // The voice list must be filled before resetuj, because resetuj picks the default
            // voice by searching these names.
            syntezator = new SpeechSynthesizer();

            foreach (InstalledVoice glos in syntezator.GetInstalledVoices())
            {
                cbSyntezatorMowy.Items.Add(glos.VoiceInfo.Name);
            }

            // Defaults come first so that any setting missing from the table keeps a sensible
            // value; wczytaj only overwrites the rows it finds.
            resetuj();
            wczytaj();
        }
        public void konstruktor2()
        {
            // Symbols are refreshed first because the grid and the combo box below are both built
            // from parent.symbole.slownikiSymboli.
            parent.odswiezSymbole(false);
            ustawListaSlownikow();
            ustawDomyslnySlownik();

            // Handlers are called by hand because assigning a control the value it already holds
            // raises no change event, which would leave the matching property stale.
            nudSekundy_ValueChanged(null, null);
            rbSterowaniePrzyciskiem_CheckedChanged(null, null);
            rbSyntezatorWylaczony_CheckedChanged(null, null);
            nudMaksymalnyRozmiarObrazka_ValueChanged(null, null);
            nudRozmiarWSlowniku_ValueChanged(null, null);
            nudRozmiarPowiedziane_ValueChanged(null, null);


        }

        private void ustawDomyslnySlownik()
        {
            // Moving focus to the save button takes it off the grid, so a checkbox edit still in
            // progress is committed and its CellValueChanged runs before slowniki_niewczytywane is
            // read below.
            bZapisz.Focus();
            string text = cbSlownikSymboli.Text;
            cbSlownikSymboli.Items.Clear();

            // Only dictionaries that are currently loaded (not listed in slowniki_niewczytywane)
            // may be picked as the default.
            List<string> n = slownikiNiewczytywane();

            foreach (string slownik in parent.symbole.slownikiSymboli)
            {
                if (!n.Contains(slownik))
                {
                    cbSlownikSymboli.Items.Add(slownik);
                }                
            }

            // On the first rebuild the name read from the database wins; on later rebuilds the
            // text shown before Items.Clear is restored.
            if (odczytanySlownik == null)
            {
                cbSlownikSymboli.Text = text;
            }
            else
            {
                cbSlownikSymboli.Text = odczytanySlownik;
                odczytanySlownik = null;
            }

            // With a drop-down list, setting Text to a name that is not among the items leaves no
            // selection, e.g. when the previous default was just unticked; the first loaded
            // dictionary is then taken instead.
            if (cbSlownikSymboli.SelectedIndex == -1 && cbSlownikSymboli.Items.Count > 0)
            {
                cbSlownikSymboli.SelectedIndex = 0;
            }
            // Called directly because the index may be unchanged, in which case the event would
            // not fire and the properties would not be updated.
            cbSlownikSymboli_SelectedIndexChanged(null, null);            
        }

        private void cbSyntezatorMowy_SelectedIndexChanged(object sender, EventArgs e)
        {
            odswiezSytezatorMowy();
        }

        private void odswiezSytezatorMowy()
        {
            syntezator.SelectVoice(cbSyntezatorMowy.SelectedItem.ToString());
            // Maps the 1..20 control onto the synthesizer's rate by subtracting 11: 12 gives 1, 6
            // gives -5, 1 gives -10 and 20 gives 9.
            syntezator.Rate = ((int)nudPredkoscOdczytu.Value) - 11;
            // Flags the voice as English when its lower-cased name contains either of the two
            // listed voice names; any other voice leaves the flag false.
            angielskiSyntezator = cbSyntezatorMowy.SelectedItem.ToString().ToLower().Contains("microsoft zira") || cbSyntezatorMowy.SelectedItem.ToString().ToLower().Contains("microsoft sam");
        }

        private void bZapisz_Click(object sender, EventArgs e)
        {
            // Rebuilds the default-dictionary list before closing; Close raises FormClosing, which
            // validates and saves.
            ustawDomyslnySlownik();
            Close();
        }

        /// <summary>
        /// Replaces the whole settings table: every row is deleted and one row per setting is
        /// inserted, each keyed by the name wczytaj matches on. The form is disabled and the label
        /// shown while this runs; Refresh repaints it before the database calls block the UI
        /// thread.
        /// </summary>
        private void zapisz()
        {
            lZapisuje.Visible = true;
            Enabled = false;
            Refresh();

            //czyszczenie tabeli ustawień
            parent.cmd.CommandText = "DELETE FROM ustawienia";
            Tool.myExecuteReader(parent.cmd, false, this);

            //parametry ustawień
            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('rbSterowanieMysza.Checked', '" + rbSterowanieMysza.Checked + "')";
            Tool.myExecuteReader(parent.cmd, false, this);
            
            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('rbSterowaniePrzyciskiem.Checked', '" + rbSterowaniePrzyciskiem.Checked + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('rbSyntezatorWlaczony.Checked', '" + rbSyntezatorWlaczony.Checked + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('rbSyntezatorWylaczony.Checked', '" + rbSyntezatorWylaczony.Checked + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('nudSekundy.Value', '" + nudSekundy.Value.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('cbSyntezatorMowy.Text', @wartosc)";
            // Parameters are cleared before and after, since the command object is shared and a
            // leftover @wartosc would leak into later statements.
            parent.cmd.Parameters.Clear();
            parent.cmd.Parameters.AddWithValue("@wartosc", cbSyntezatorMowy.Text);
            Tool.myExecuteReader(parent.cmd, false, this);
            parent.cmd.Parameters.Clear();

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('cbSlownikSymboli.Text', @wartosc)";
            parent.cmd.Parameters.Clear();
            parent.cmd.Parameters.AddWithValue("@wartosc", cbSlownikSymboli.Text);
            Tool.myExecuteReader(parent.cmd, false, this);
            parent.cmd.Parameters.Clear();

            // Colours are stored as "R;G;B" with alpha dropped, e.g. LightBlue becomes
            // "173;216;230"; wczytaj splits on ';' in the same order.
            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('zaznaczenie', '" + zaznaczenie.R + ";" + zaznaczenie.G + ";" + zaznaczenie.B + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('tlo', '" + tlo.R + ";" + tlo.G + ";" + tlo.B + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('nudRozmiarWSlowniku.Value', '" + nudRozmiarWSlowniku.Value.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('nudMaksymalnyRozmiarObrazka.Value', '" + nudMaksymalnyRozmiarObrazka.Value.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('nudRozmiarPowiedziane.Value', '" + nudRozmiarPowiedziane.Value.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);
            
            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('nudPredkoscOdczytu.Value', '" + nudPredkoscOdczytu.Value.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            parent.cmd.CommandText = "INSERT INTO ustawienia (nazwa, wartosc) VALUES ('cbSprawdzajAktualizacje.Checked', '" + cbSprawdzajAktualizacje.Checked.ToString() + "')";
            Tool.myExecuteReader(parent.cmd, false, this);

            Enabled = true;
            lZapisuje.Visible = false;
        }

        /// <summary>
        /// Ustawia czas reakcji dla sterowania przyciskiem
        /// </summary>

        private void nudSekundy_ValueChanged(object sender, EventArgs e)
        {
            // Seconds to milliseconds, e.g. 1.5 gives 1500; the control allows one decimal place
            // with a minimum of 0.5.
            milisekundy = (int)(nudSekundy.Value * 1000);
        }

        private void rbSterowaniePrzyciskiem_CheckedChanged(object sender, EventArgs e)
        {
            // The wait time only applies to button control, so the field is disabled for mouse
            // control.
            nudSekundy.Enabled = rbSterowaniePrzyciskiem.Checked;

            if (rbSterowaniePrzyciskiem.Checked)
                sterowanie = Sterowanie.PRZYCISK;
            else
                sterowanie = Sterowanie.MYSZ;
        }

        /// <summary>
        /// Opens the colour dialog preset to the current highlight colour; a cancelled dialog
        /// leaves the colour and the preview box unchanged.
        /// </summary>
        private void bZaznaczenie_Click(object sender, EventArgs e)
        {
            cdWyborKoloru.Color = zaznaczenie;
            if (cdWyborKoloru.ShowDialog(this) == DialogResult.OK)
            {
                zaznaczenie = cdWyborKoloru.Color;
                tbZaznaczenie.BackColor = zaznaczenie;
            }
        }

        /// <summary>
        /// Same flow as the highlight colour, for the background colour.
        /// </summary>
        private void bTlo_Click(object sender, EventArgs e)
        {
            cdWyborKoloru.Color = tlo;
            if (cdWyborKoloru.ShowDialog(this) == DialogResult.OK)
            {
                tlo = cdWyborKoloru.Color;
                tbTlo.BackColor = tlo;
            }
        }

        /// <summary>
        /// Wired to both synthesizer radio buttons; reads the "on" button, so either toggle gives
        /// the same result.
        /// </summary>
        private void rbSyntezatorWylaczony_CheckedChanged(object sender, EventArgs e)
        {
            syntezatorWlaczony = rbSyntezatorWlaczony.Checked;
        }

        /// <summary>
        /// Keeps both the name and the index of the chosen default dictionary; the index is -1 when
        /// nothing is selected.
        /// </summary>
        private void cbSlownikSymboli_SelectedIndexChanged(object sender, EventArgs e)
        {
            domyslnySlownikSyboli = cbSlownikSymboli.Text;
            domyslnySlownikSyboliIdx = cbSlownikSymboli.SelectedIndex;
        }

        /// <summary>
        /// Wczytuje ustawienia
        /// </summary>
        private void wczytaj()
        {
            parent.cmd.CommandText = "SELECT nazwa, wartosc FROM ustawienia";
            DataTable dt = Tool.myExecuteReader(parent.cmd, this);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows are matched by setting name, so their order does not matter and unknown
                    // names are ignored. Setting a control here raises its change handler, which
                    // updates the corresponding property.
                    switch (dt.Rows[i][0].ToString())
                    {
                        case "rbSterowanieMysza.Checked":
                            rbSterowanieMysza.Checked = bool.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "rbSterowaniePrzyciskiem.Checked":
                            rbSterowaniePrzyciskiem.Checked = bool.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "rbSyntezatorWlaczony.Checked":
                            rbSyntezatorWlaczony.Checked = bool.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "rbSyntezatorWylaczony.Checked":
                            rbSyntezatorWylaczony.Checked = bool.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "nudSekundy.Value":
                            nudSekundy.Value = decimal.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "cbSyntezatorMowy.Text":
                            cbSyntezatorMowy.Text = dt.Rows[i][1].ToString();
                            break;
                        case "cbSlownikSymboli.Text":
                            // Only remembered here, because the combo box is still empty at this
                            // point; ustawDomyslnySlownik fills it and applies this name.
                            odczytanySlownik = dt.Rows[i][1].ToString();
                            break;
                        case "zaznaczenie":
                            string[] zaznaczenieTab = dt.Rows[i][1].ToString().Split(';');
                            zaznaczenie = Color.FromArgb(Int32.Parse(zaznaczenieTab[0]), Int32.Parse(zaznaczenieTab[1]), Int32.Parse(zaznaczenieTab[2]));
                            tbZaznaczenie.BackColor = zaznaczenie;
                            break;
                        case "tlo":
                            string[] tloTab = dt.Rows[i][1].ToString().Split(';');
                            tlo = Color.FromArgb(Int32.Parse(tloTab[0]), Int32.Parse(tloTab[1]), Int32.Parse(tloTab[2]));
                            tbTlo.BackColor = tlo;
                            break;
                        case "nudMaksymalnyRozmiarObrazka.Value":
                            nudMaksymalnyRozmiarObrazka.Value = decimal.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "nudRozmiarWSlowniku.Value":
                            nudRozmiarWSlowniku.Value = decimal.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "nudRozmiarPowiedziane.Value":
                            nudRozmiarPowiedziane.Value = decimal.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "nudPredkoscOdczytu.Value":
                            nudPredkoscOdczytu.Value = decimal.Parse(dt.Rows[i][1].ToString());
                            break;
                        case "cbSprawdzajAktualizacje.Checked":
                            cbSprawdzajAktualizacje.Checked = bool.Parse(dt.Rows[i][1].ToString());
                            // Called directly so the property is updated even when the stored
                            // value equals the current check state.
                            cbSprawdzajAktualizacje_CheckedChanged(null, null);
                            break;

                    }
                }
            }
            else
            {
                //resetuj wszystkie ustawienia
                resetuj();
            }
        }

        private void bResetuj_Click(object sender, EventArgs e)
        {
            // The second button (No) is the default, so pressing Enter does not reset anything.
            DialogResult odp = MessageBox.Show(this, "Czy ustawić domyślne wartości dla wszystkich ustawień?", "Ustawić domyślne wartości?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (odp == DialogResult.Yes)
            {
                // Emptying this table marks every dictionary as loaded, so the rebuilt grid shows
                // all of them ticked. This change is written at once, while the other defaults are
                // only written when the form closes.
                parent.cmd.CommandText = "DELETE FROM slowniki_niewczytywane";
                Tool.myExecuteReader(parent.cmd, false, this);
                resetuj();
                ustawListaSlownikow();
            }
        }

        private void resetuj()
        {
            // Checking one radio button of a group unchecks the other, so only the mouse and
            // "synthesizer on" buttons need to be set.
            rbSterowanieMysza.Checked = true;
            rbSyntezatorWlaczony.Checked = true;
            nudSekundy.Value = 2;
            zaznaczenie = Color.LightBlue;
            tbZaznaczenie.BackColor = zaznaczenie;
            maksymalnyWymiarObrazka = 200;
            nudMaksymalnyRozmiarObrazka.Value = maksymalnyWymiarObrazka;
            WymiarObrazkaSlownik = 60;
            nudRozmiarWSlowniku.Value = WymiarObrazkaSlownik;
            nudRozmiarPowiedziane.Value = 100;
            // Voice is chosen by priority: the first name containing "paulina" with speed 12, else
            // the first containing "espeak-pl" with speed 7, else the first installed voice with
            // speed 6. Setting SelectedIndex before the speed means odswiezSytezatorMowy runs
            // again when the speed changes, so the final rate matches the chosen speed.
            bool znalazlem = false;
            for (int i = 0; i < cbSyntezatorMowy.Items.Count; i++)
            {
                if (cbSyntezatorMowy.Items[i].ToString().ToLower().Contains("paulina"))
                {
                    cbSyntezatorMowy.SelectedIndex = i;
                    nudPredkoscOdczytu.Value = 12;
                    znalazlem = true;
                    break;
                }
            }
            if (!znalazlem)
            {
                for (int i = 0; i < cbSyntezatorMowy.Items.Count; i++)
                {
                    if (cbSyntezatorMowy.Items[i].ToString().ToLower().Contains("espeak-pl"))
                    {
                        cbSyntezatorMowy.SelectedIndex = i;
                        nudPredkoscOdczytu.Value = 7;
                        znalazlem = true;
                        break;
                    }
                }
            }
            if (!znalazlem)
            {
                cbSyntezatorMowy.SelectedIndex = 0;
                nudPredkoscOdczytu.Value = 6;
            }
            

            tlo = Color.FloralWhite;
            tbTlo.BackColor = tlo;
            // Set only here; this value is neither saved by zapisz nor read by wczytaj.
            maxObrazkowNaukaNiezdefiniowanych = 50;
            sprawdzacWersje = true;
            cbSprawdzajAktualizacje.Checked = sprawdzacWersje;


        }

        private void nudMaksymalnyRozmiarObrazka_ValueChanged(object sender, EventArgs e)
        {
            maksymalnyWymiarObrazka = (int)nudMaksymalnyRozmiarObrazka.Value;
        }

        private void nudRozmiarWSlowniku_ValueChanged(object sender, EventArgs e)
        {
            WymiarObrazkaSlownik = (int)nudRozmiarWSlowniku.Value;
        }

        private void nudRozmiarPowiedziane_ValueChanged(object sender, EventArgs e)
        {
            RozmiarPowiedziane = (int)nudRozmiarPowiedziane.Value;
        }

        /// <summary>
        /// Changing the speed reapplies the voice and recomputes the rate straight away, so the
        /// next test uses the new speed.
        /// </summary>
        private void nudPredkoscOdczytu_ValueChanged(object sender, EventArgs e)
        {
            odswiezSytezatorMowy();
        }

        private void bTestuj_Click(object sender, EventArgs e)
        {
            // Speak runs synchronously, so the form is disabled until the sentence finishes; any
            // exception from the synthesizer is caught so the form is always enabled again.
            Enabled = false;
            Refresh();
            try
            {
                syntezator.Speak("To jest test syntezatora mowy");
            }
            catch (Exception) { }
            Enabled = true;
            Refresh();
        }

        private void cbSprawdzajAktualizacje_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the update-check property in step with the check box, both on user clicks and
            // when wczytaj calls this handler directly.
            sprawdzacWersje = cbSprawdzajAktualizacje.Checked;
        }

        private void ustawListaSlownikow()
        {
            List<string> n = slownikiNiewczytywane();

            dgvSlowniki.Rows.Clear();
            // Mono raises CellValueChanged while Rows.Add fills a row, so the handler is detached
            // meanwhile: only a tick by the user changes slowniki_niewczytywane.
            dgvSlowniki.CellValueChanged -= dgvSlowniki_CellValueChanged;

            if (parent.symbole != null)
            {
                for (int i = 0; i < parent.symbole.slownikiSymboli.Count(); i++)
                {
                    // A dictionary is ticked when it is absent from slowniki_niewczytywane; the
                    // second cell holds its name, which the change handler and closing code read
                    // back.
                    object[] wiersz = { !n.Contains(parent.symbole.slownikiSymboli[i]), parent.symbole.slownikiSymboli[i] };
                    dgvSlowniki.Rows.Add(wiersz);
                    // Rows were cleared above, so index i is the row just added.
                    dgvSlowniki.Rows[i].Height = 25;
                }
            }
            dgvSlowniki.CellValueChanged += dgvSlowniki_CellValueChanged;
        }

        /// <summary>
        /// Reads the names of dictionaries that are not loaded; an empty table gives an empty list,
        /// meaning every dictionary is loaded.
        /// </summary>
        public List<string> slownikiNiewczytywane()
        {
            List<string> n = new List<string>();
            parent.cmd.CommandText = "SELECT nazwa FROM slowniki_niewczytywane";
            DataTable dt = Tool.myExecuteReader(parent.cmd, this);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                n.Add(dt.Rows[i][0].ToString());
            }

            return n;
        }

        private void dgvSlowniki_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the checkbox column reacts; a header row (index -1) and the read-only name
            // column are ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                parent.cmd.Parameters.Clear();
                parent.cmd.Parameters.AddWithValue("@nazwa", dgvSlowniki.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString());
                // Ticked removes the name from slowniki_niewczytywane and unticked inserts it, so
                // the table always lists exactly the unticked dictionaries.
                if ((bool)dgvSlowniki.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                {
                    parent.cmd.CommandText = "DELETE FROM slowniki_niewczytywane WHERE nazwa = @nazwa";
                }
                else
                {
                    parent.cmd.CommandText = "INSERT INTO slowniki_niewczytywane (nazwa) VALUES (@nazwa)";
                }
                Tool.myExecuteReader(parent.cmd, false, this);
                parent.cmd.Parameters.Clear();
            }
        }

        private void Ustawienia_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool jestCokolwiekZaznaczone = false;
            // Moving focus off the grid commits a pending checkbox edit, so the loop below sees
            // the final ticks.
            bZapisz.Focus();

            for (int i = 0; i < dgvSlowniki.Rows.Count; i++)
            {
                if ((bool)dgvSlowniki.Rows[i].Cells[0].Value)
                {
                    jestCokolwiekZaznaczone = true;
                    break;
                }
            }
            if (!jestCokolwiekZaznaczone)
            {
                // Index 1 is the dictionaries tab, because the tab pages are added in the order
                // basic, dictionaries, extra.
                tabControl1.SelectedIndex = 1;
                MessageBox.Show(this, "Nie wybrano żadnego wczytywanego słownika. Proszę wybrać conajmniej jeden.", "Brak wybranego wczytywanego słownika", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the form open, so nothing is saved until at least one
                // dictionary is ticked.
                e.Cancel = true;
            }
            else
            {
                zapisz();

                // A changed concatenation of ticked names means the set of loaded dictionaries
                // changed, e.g. "AB" before and "A" after unticking B, so the parent reloads its
                // symbols.
                if(sklejkaZeSlownikow != sklejkaSlowniki())
                {
                    parent.odswiezSymbole(false);
                }
            }
            
        }

        private void Ustawienia_Shown(object sender, EventArgs e)
        {
            // Always opens on the basic tab and takes the snapshot that FormClosing compares
            // against.
            tabControl1.SelectedIndex = 0;
            sklejkaZeSlownikow = sklejkaSlowniki();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs rebuilds the default-dictionary list, so ticks changed on the
            // dictionaries tab are reflected when returning to the basic tab.
            ustawDomyslnySlownik();
        }

        /// <summary>
        /// Joins the names of ticked rows in grid order without a separator; an empty result means
        /// no dictionary is ticked.
        /// </summary>
        private string sklejkaSlowniki()
        {
            string sl = "";
            for (int i = 0; i < dgvSlowniki.Rows.Count; i++)
            {
                if ((bool)dgvSlowniki.Rows[i].Cells[0].Value)
                {
                    sl += dgvSlowniki.Rows[i].Cells[1].Value.ToString();
                }
            }
            return sl;
        }
    }


}
