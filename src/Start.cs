using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Bliss
{
    /// <summary>
    /// The main window. It opens the database and the symbol folders found in one folder, holds
    /// the settings and the loaded symbols for the other windows, and opens each of them.
    /// </summary>
    public class Start : Form
    {
        private const string schemat =
            "CREATE TABLE IF NOT EXISTS ustawienia (nazwa TEXT, wartosc TEXT);" +
            "CREATE TABLE IF NOT EXISTS slowniki_niewczytywane (nazwa TEXT);" +
            "CREATE TABLE IF NOT EXISTS obrazki_nauka (plik TEXT, pozycja INTEGER);" +
            "CREATE TABLE IF NOT EXISTS strony (id_strony INTEGER PRIMARY KEY, nazwa TEXT, wierszy INTEGER, " +
            "kolumn INTEGER, aktywna TEXT, kolejnosc INTEGER, wyswietlana TEXT);";

        public SQLiteCommand cmd { get; set; }
        public DirectoryInfo diSymbole { get; set; }
        public DirectoryInfo diSterowanie { get; set; }
        public Symbole symbole { get; set; }
        public Ustawienia ustawienia { get; set; }

        private ListBox lbStrony;

        /// <summary>
        /// folder holds the database file, the symbol dictionaries (Symbole) and the command
        /// pictures of the learning module (Sterowanie). The database is made on first start.
        /// </summary>
        public Start(string folder)
        {
            InitializeComponent();
            diSymbole = new DirectoryInfo(Path.Combine(folder, "Symbole"));
            diSterowanie = new DirectoryInfo(Path.Combine(folder, "Sterowanie"));

            SQLiteConnection polaczenie = new SQLiteConnection("Data Source=" + Path.Combine(folder, "Bliss.db"));
            polaczenie.Open();
            cmd = polaczenie.CreateCommand();
            cmd.CommandText = schemat;
            Tool.myExecuteReader(cmd, false, this);

            // konstruktor2 loads the symbols, which reads the skipped dictionaries through
            // ustawienia, so the object is kept before it runs.
            ustawienia = new Ustawienia(this);
            ustawienia.konstruktor2();
            wczytajStrony();
        }

        /// <summary>
        /// Loads the dictionaries again. Each sub-folder of diSymbole is one, and each picture in
        /// it one symbol named by its file. A dictionary in slowniki_niewczytywane keeps its name
        /// in the list but gets no symbols, unless wszystkie is set.
        /// </summary>
        public void odswiezSymbole(bool wszystkie)
        {
            List<string> niewczytywane = ustawienia.slownikiNiewczytywane();
            Symbole wczytane = new Symbole();
            foreach (DirectoryInfo slownik in diSymbole.GetDirectories().OrderBy(d => d.Name))
            {
                List<Obrazek> obrazki = new List<Obrazek>();
                if (wszystkie || !niewczytywane.Contains(slownik.Name))
                {
                    foreach (FileInfo plik in slownik.GetFiles().OrderBy(f => f.Name))
                    {
                        obrazki.Add(new Obrazek()
                        {
                            plik = Path.Combine(slownik.Name, plik.Name),
                            plikNaDysku = plik.FullName,
                            znaczenie = Path.GetFileNameWithoutExtension(plik.Name),
                            slownik = slownik.Name
                        });
                    }
                }
                wczytane.slownikiSymboli.Add(slownik.Name);
                wczytane.symbole.Add(obrazki);
            }
            symbole = wczytane;
        }

        /// <summary>
        /// The picture scaled to fit a box of szerokosc by wysokosc (-1: a square), keeping its
        /// proportions. Throws when the file cannot be read.
        /// </summary>
        public static Image skalujObrazek(string plik, int szerokosc, int wysokosc = -1)
        {
            if (wysokosc == -1)
                wysokosc = szerokosc;
            // Read through a stream: Image.FromFile hands the raw path to libgdiplus under Mono.
            using (FileStream strumien = File.OpenRead(plik))
            using (Image obrazek = Image.FromStream(strumien))
            {
                double skala = Math.Min((double)szerokosc / obrazek.Width, (double)wysokosc / obrazek.Height);
                Bitmap wynik = new Bitmap(Math.Max(1, (int)(obrazek.Width * skala)), Math.Max(1, (int)(obrazek.Height * skala)));
                using (Graphics g = Graphics.FromImage(wynik))
                {
                    g.DrawImage(obrazek, 0, 0, wynik.Width, wynik.Height);
                }
                return wynik;
            }
        }

        public static void grajBlad()
        {
            SystemSounds.Hand.Play();
        }

        public static void linkZmianaSyntezatora()
        {
            MessageBox.Show("Aby obrazki były czytane po polsku, otwórz Ustawienia i na karcie \"Podstawowe\" " +
                "wybierz w polu \"Syntezator mowy\" polski głos (na przykład espeak-pl), a następnie zamknij okno ustawień.",
                "Zmiana syntezatora mowy", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void wczytajStrony()
        {
            cmd.CommandText = "SELECT nazwa FROM strony ORDER BY kolejnosc";
            DataTable strony = Tool.myExecuteReader(cmd, this);
            lbStrony.Items.Clear();
            foreach (DataRow strona in strony.Rows)
                lbStrony.Items.Add(strona[0].ToString());
        }

        private void bNauka_Click(object sender, EventArgs e)
        {
            using (Nauka nauka = new Nauka(this, ustawienia.syntezator, ustawienia.milisekundy))
                nauka.ShowDialog(this);
        }

        private void bDefiniowanieNauki_Click(object sender, EventArgs e)
        {
            using (DefiniowanieNauka definiowanie = new DefiniowanieNauka(this))
                definiowanie.ShowDialog(this);
        }

        private void bSlownik_Click(object sender, EventArgs e)
        {
            using (Slownik slownik = new Slownik(this, false))
                slownik.ShowDialog(this);
        }

        private void bUstawienia_Click(object sender, EventArgs e)
        {
            ustawienia.ShowDialog(this);
        }

        private void bDodajStrone_Click(object sender, EventArgs e)
        {
            using (DodanieStrony dodanie = new DodanieStrony(this))
            {
                dodanie.ShowDialog(this);
                if (dodanie.czyZaakceptowano)
                    wczytajStrony();
            }
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel przyciski = new FlowLayoutPanel();
            przyciski.Dock = DockStyle.Left;
            przyciski.FlowDirection = FlowDirection.TopDown;
            przyciski.Width = 200;
            przyciski.Padding = new Padding(6);
            dodajPrzycisk(przyciski, "bNauka", "Nauka", bNauka_Click);
            dodajPrzycisk(przyciski, "bDefiniowanieNauki", "Obrazki do nauki", bDefiniowanieNauki_Click);
            dodajPrzycisk(przyciski, "bSlownik", "Przeglądanie symboli", bSlownik_Click);
            dodajPrzycisk(przyciski, "bUstawienia", "Ustawienia", bUstawienia_Click);
            dodajPrzycisk(przyciski, "bDodajStrone", "Dodaj stronę", bDodajStrone_Click);

            GroupBox gbStrony = new GroupBox();
            gbStrony.Dock = DockStyle.Fill;
            gbStrony.Text = "Strony";
            lbStrony = new ListBox();
            lbStrony.Name = "lbStrony";
            lbStrony.Dock = DockStyle.Fill;
            lbStrony.IntegralHeight = false;
            gbStrony.Controls.Add(lbStrony);

            BackColor = Color.FloralWhite;
            ClientSize = new Size(520, 300);
            Controls.Add(gbStrony);
            Controls.Add(przyciski);
            Font = new Font("Microsoft Sans Serif", 9.75F);
            Name = "Start";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Bliss";
        }

        private void dodajPrzycisk(FlowLayoutPanel panel, string nazwa, string tekst, EventHandler klikniecie)
        {
            Button przycisk = new Button();
            przycisk.Name = nazwa;
            przycisk.Text = tekst;
            przycisk.Size = new Size(185, 40);
            przycisk.UseVisualStyleBackColor = true;
            przycisk.Click += klikniecie;
            panel.Controls.Add(przycisk);
        }
    }

    /// <summary>
    /// The loaded dictionaries: slownikiSymboli[i] names the folder whose symbols are symbole[i].
    /// </summary>
    public class Symbole
    {
        public List<string> slownikiSymboli { get; } = new List<string>();
        public List<List<Obrazek>> symbole { get; } = new List<List<Obrazek>>();
    }
}
