/*
 * A modal WinForms dialog that adds one row to the strony table through the parent's shared
 * command object. The constructor prefills the row and column spinners from the page with the
 * highest id_strony. The add handler validates the name, reads the next kolejnosc value, inserts
 * the row and sets czyZaakceptowano before closing, so the caller can tell an add from a cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Bliss
{
    public class DodanieStrony : Form
    {
        private Start parent;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudWiersze;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudKolumny;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbAktywna;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbWyswietlanaNazwa;
        private System.Windows.Forms.Button bZamknij;
        private System.Windows.Forms.Button bDodaj;
        private System.Windows.Forms.ToolTip toolTip1;

        private bool zaakceptowano;
        /// <summary>
        /// Stays false unless the insert in bDodaj_Click completes, so callers should read it after
        /// the dialog closes.
        /// </summary>
        public bool czyZaakceptowano { get => zaakceptowano; set => zaakceptowano = value; }

        private System.ComponentModel.IContainer components = null;

        public DodanieStrony(Start parent)
        {
            InitializeComponent();
            this.parent = parent;
            czyZaakceptowano = false;
            // If strony is empty, no row matches and the spinners keep their designer default of
            // 5; stored values must fall within the spinners' 2..10 range to be assigned.
            parent.cmd.CommandText = "SELECT wierszy, kolumn FROM strony WHERE id_strony = (SELECT max(id_strony) FROM strony)";
            var odczyt = Tool.myExecuteReader(parent.cmd, this);
            if (odczyt.Rows.Count == 1)
            {
                nudWiersze.Value = Decimal.Parse(odczyt.Rows[0][0].ToString());
                nudKolumny.Value = Decimal.Parse(odczyt.Rows[0][1].ToString());
            }
        }

        private void DodanieStrony_Load(object sender, EventArgs e)
        {
            tbNazwa.Select();
        }

        private void bAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bDodaj_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name asks for confirmation with No as the default;
            // answering Yes stores an empty name.
            if (tbNazwa.Text.Trim().Length == 0 && MessageBox.Show(this, "Nie podano nazwy strony, czy chcesz kontynuować?", "Brak nazwy strony",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if (tbNazwa.Text.Contains('\''))
            {
                MessageBox.Show(this, "Proszę nie używać apostrofu w nazwie strony.", "Niepoprawny znak",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // reading value for query
            parent.cmd.CommandText = "SELECT max(kolejnosc) + 1 FROM strony";
            var odczyt = Tool.myExecuteReader(parent.cmd, true, this);
            odczyt.Read();
            string val = odczyt.GetValue(0).ToString();
            int kolejnosc = -1;
            // On an empty table max yields NULL, whose ToString is empty, so the first page gets
            // 1; an existing maximum of 4 gives 5.
            if (val == "")
                kolejnosc = 1;
            else
                kolejnosc = int.Parse(val);
            odczyt.Close();

            // adding new page
            parent.cmd.CommandText = "INSERT INTO strony (nazwa, wierszy, kolumn, aktywna, kolejnosc, wyswietlana) VALUES " +
                "(@nazwa, " + nudWiersze.Value + ", " + nudKolumny.Value + ", '" + cbAktywna.Checked + "', " +
                kolejnosc + ", '" + cbWyswietlanaNazwa.Checked + "')";
            // Only the name is bound as @nazwa; the counts, order and checkbox booleans (as
            // 'True'/'False') are concatenated into the SQL text.
            parent.cmd.Parameters.AddWithValue("@nazwa", tbNazwa.Text.Trim());

            try
            {
                Tool.myExecuteReader(parent.cmd, false, this);
            }
            finally
            {
                // Done in finally because parent.cmd is shared, and a leftover @nazwa would stay
                // attached to later commands.
                parent.cmd.Parameters.Clear();
            }
            czyZaakceptowano = true;
            Close();
        }

        /// <summary>
        /// Escape also reaches this through CancelButton, closing without setting the flag.
        /// </summary>
        private void bZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both spinners are limited to 2..10, both checkboxes start checked, and Enter triggers
        /// bDodaj.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DodanieStrony));
            this.label1 = new System.Windows.Forms.Label();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudWiersze = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudKolumny = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAktywna = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbWyswietlanaNazwa = new System.Windows.Forms.CheckBox();
            this.bZamknij = new System.Windows.Forms.Button();
            this.bDodaj = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudWiersze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKolumny)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // tbNazwa
            // 
            this.tbNazwa.Location = new System.Drawing.Point(102, 21);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(275, 22);
            this.tbNazwa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ilość wierszy:";
            // 
            // nudWiersze
            // 
            this.nudWiersze.Location = new System.Drawing.Point(102, 75);
            this.nudWiersze.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWiersze.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudWiersze.Name = "nudWiersze";
            this.nudWiersze.Size = new System.Drawing.Size(50, 22);
            this.nudWiersze.TabIndex = 3;
            this.nudWiersze.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(158, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ilość kolumn:";
            // 
            // nudKolumny
            // 
            this.nudKolumny.Location = new System.Drawing.Point(249, 75);
            this.nudKolumny.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKolumny.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKolumny.Name = "nudKolumny";
            this.nudKolumny.Size = new System.Drawing.Size(50, 22);
            this.nudKolumny.TabIndex = 5;
            this.nudKolumny.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Aktywna:";
            // 
            // cbAktywna
            // 
            this.cbAktywna.AutoSize = true;
            this.cbAktywna.Checked = true;
            this.cbAktywna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAktywna.Location = new System.Drawing.Point(102, 103);
            this.cbAktywna.Name = "cbAktywna";
            this.cbAktywna.Size = new System.Drawing.Size(15, 14);
            this.cbAktywna.TabIndex = 7;
            this.cbAktywna.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbWyswietlanaNazwa);
            this.groupBox1.Controls.Add(this.tbNazwa);
            this.groupBox1.Controls.Add(this.cbAktywna);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nudKolumny);
            this.groupBox1.Controls.Add(this.nudWiersze);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 129);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Szczegóły strony";
            // 
            // cbWyswietlanaNazwa
            // 
            this.cbWyswietlanaNazwa.AutoSize = true;
            this.cbWyswietlanaNazwa.Checked = true;
            this.cbWyswietlanaNazwa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWyswietlanaNazwa.Location = new System.Drawing.Point(102, 49);
            this.cbWyswietlanaNazwa.Name = "cbWyswietlanaNazwa";
            this.cbWyswietlanaNazwa.Size = new System.Drawing.Size(228, 20);
            this.cbWyswietlanaNazwa.TabIndex = 8;
            this.cbWyswietlanaNazwa.Text = "Nazwa jest wyświetlana na stronie";
            this.cbWyswietlanaNazwa.UseVisualStyleBackColor = true;
            // 
            // bZamknij
            // 
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.Image = ((System.Drawing.Image)(resources.GetObject("bZamknij.Image")));
            this.bZamknij.Location = new System.Drawing.Point(300, 147);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(56, 32);
            this.bZamknij.TabIndex = 11;
            this.bZamknij.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bZamknij, "Anuluje dodanie strony");
            this.bZamknij.UseVisualStyleBackColor = true;
            this.bZamknij.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // bDodaj
            // 
            this.bDodaj.Image = ((System.Drawing.Image)(resources.GetObject("bDodaj.Image")));
            this.bDodaj.Location = new System.Drawing.Point(362, 147);
            this.bDodaj.Name = "bDodaj";
            this.bDodaj.Size = new System.Drawing.Size(56, 32);
            this.bDodaj.TabIndex = 12;
            this.bDodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bDodaj, "Zatwierdza dodanie strony");
            this.bDodaj.UseVisualStyleBackColor = true;
            this.bDodaj.Click += new System.EventHandler(this.bDodaj_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1500;
            this.toolTip1.BackColor = System.Drawing.Color.FloralWhite;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informacja";
            // 
            // DodanieStrony
            // 
            this.AcceptButton = this.bDodaj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(430, 195);
            this.Controls.Add(this.bDodaj);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DodanieStrony";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodanie strony";
            this.Load += new System.EventHandler(this.DodanieStrony_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudWiersze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKolumny)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
