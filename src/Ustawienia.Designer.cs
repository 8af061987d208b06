namespace Bliss
{
    partial class Ustawienia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ustawienia));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.nudSekundy = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bTestuj = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nudPredkoscOdczytu = new System.Windows.Forms.NumericUpDown();
            this.rbSyntezatorWylaczony = new System.Windows.Forms.RadioButton();
            this.rbSyntezatorWlaczony = new System.Windows.Forms.RadioButton();
            this.cbSyntezatorMowy = new System.Windows.Forms.ComboBox();
            this.bZapisz = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbSlownikSymboli = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbSterowanieMysza = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbSterowaniePrzyciskiem = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTlo = new System.Windows.Forms.Button();
            this.bZaznaczenie = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbZaznaczenie = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTlo = new System.Windows.Forms.TextBox();
            this.cdWyborKoloru = new System.Windows.Forms.ColorDialog();
            this.bResetuj = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvSlowniki = new System.Windows.Forms.DataGridView();
            this.Symbol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Obrazek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbSprawdzajAktualizacje = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nudRozmiarWSlowniku = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nudRozmiarPowiedziane = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudMaksymalnyRozmiarObrazka = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.lZapisuje = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSekundy)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPredkoscOdczytu)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowniki)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRozmiarWSlowniku)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRozmiarPowiedziane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaksymalnyRozmiarObrazka)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(286, 48);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "sekund(y)";
            // 
            // nudSekundy
            // 
            this.nudSekundy.DecimalPlaces = 1;
            this.nudSekundy.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudSekundy.Location = new System.Drawing.Point(217, 46);
            this.nudSekundy.Margin = new System.Windows.Forms.Padding(4);
            this.nudSekundy.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudSekundy.Name = "nudSekundy";
            this.nudSekundy.Size = new System.Drawing.Size(61, 22);
            this.nudSekundy.TabIndex = 0;
            this.nudSekundy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSekundy.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSekundy.ValueChanged += new System.EventHandler(this.nudSekundy_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bTestuj);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.nudPredkoscOdczytu);
            this.groupBox2.Controls.Add(this.rbSyntezatorWylaczony);
            this.groupBox2.Controls.Add(this.rbSyntezatorWlaczony);
            this.groupBox2.Controls.Add(this.cbSyntezatorMowy);
            this.groupBox2.Location = new System.Drawing.Point(6, 183);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(373, 115);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Syntezator mowy";
            // 
            // bTestuj
            // 
            this.bTestuj.Location = new System.Drawing.Point(289, 81);
            this.bTestuj.Name = "bTestuj";
            this.bTestuj.Size = new System.Drawing.Size(75, 27);
            this.bTestuj.TabIndex = 10;
            this.bTestuj.Text = "Testuj";
            this.bTestuj.UseVisualStyleBackColor = true;
            this.bTestuj.Click += new System.EventHandler(this.bTestuj_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(313, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.toolTip2.SetToolTip(this.pictureBox1, "Dla Microsoft Paulina proponowana prędkość odczytu to 12.\r\nDla Syntezatorów eSpeak proponowana prędkość odczytu to 6.");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(186, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(121, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "(zakres od 1 do 20)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 16);
            this.label11.TabIndex = 7;
            this.label11.Text = "Prędkość odczytu:";
            // 
            // nudPredkoscOdczytu
            // 
            this.nudPredkoscOdczytu.Location = new System.Drawing.Point(132, 53);
            this.nudPredkoscOdczytu.Margin = new System.Windows.Forms.Padding(4);
            this.nudPredkoscOdczytu.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudPredkoscOdczytu.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPredkoscOdczytu.Name = "nudPredkoscOdczytu";
            this.nudPredkoscOdczytu.Size = new System.Drawing.Size(47, 22);
            this.nudPredkoscOdczytu.TabIndex = 6;
            this.nudPredkoscOdczytu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPredkoscOdczytu.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudPredkoscOdczytu.ValueChanged += new System.EventHandler(this.nudPredkoscOdczytu_ValueChanged);
            // 
            // rbSyntezatorWylaczony
            // 
            this.rbSyntezatorWylaczony.AutoSize = true;
            this.rbSyntezatorWylaczony.Location = new System.Drawing.Point(100, 82);
            this.rbSyntezatorWylaczony.Name = "rbSyntezatorWylaczony";
            this.rbSyntezatorWylaczony.Size = new System.Drawing.Size(91, 20);
            this.rbSyntezatorWylaczony.TabIndex = 5;
            this.rbSyntezatorWylaczony.Text = "wyłączony";
            this.rbSyntezatorWylaczony.UseVisualStyleBackColor = true;
            this.rbSyntezatorWylaczony.CheckedChanged += new System.EventHandler(this.rbSyntezatorWylaczony_CheckedChanged);
            // 
            // rbSyntezatorWlaczony
            // 
            this.rbSyntezatorWlaczony.AutoSize = true;
            this.rbSyntezatorWlaczony.Checked = true;
            this.rbSyntezatorWlaczony.Location = new System.Drawing.Point(10, 82);
            this.rbSyntezatorWlaczony.Name = "rbSyntezatorWlaczony";
            this.rbSyntezatorWlaczony.Size = new System.Drawing.Size(84, 20);
            this.rbSyntezatorWlaczony.TabIndex = 4;
            this.rbSyntezatorWlaczony.TabStop = true;
            this.rbSyntezatorWlaczony.Text = "włączony";
            this.rbSyntezatorWlaczony.UseVisualStyleBackColor = true;
            this.rbSyntezatorWlaczony.CheckedChanged += new System.EventHandler(this.rbSyntezatorWylaczony_CheckedChanged);
            // 
            // cbSyntezatorMowy
            // 
            this.cbSyntezatorMowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSyntezatorMowy.FormattingEnabled = true;
            this.cbSyntezatorMowy.Location = new System.Drawing.Point(7, 22);
            this.cbSyntezatorMowy.Name = "cbSyntezatorMowy";
            this.cbSyntezatorMowy.Size = new System.Drawing.Size(357, 24);
            this.cbSyntezatorMowy.TabIndex = 3;
            this.cbSyntezatorMowy.SelectedIndexChanged += new System.EventHandler(this.cbSyntezatorMowy_SelectedIndexChanged);
            // 
            // bZapisz
            // 
            this.bZapisz.Image = ((System.Drawing.Image)(resources.GetObject("bZapisz.Image")));
            this.bZapisz.Location = new System.Drawing.Point(360, 351);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(56, 32);
            this.bZapisz.TabIndex = 3;
            this.bZapisz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bZapisz, "Zamyka okno ustawień");
            this.bZapisz.UseVisualStyleBackColor = true;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbSlownikSymboli);
            this.groupBox3.Location = new System.Drawing.Point(6, 120);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(373, 56);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Domyślny słownik symboli";
            // 
            // cbSlownikSymboli
            // 
            this.cbSlownikSymboli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSlownikSymboli.FormattingEnabled = true;
            this.cbSlownikSymboli.Location = new System.Drawing.Point(7, 21);
            this.cbSlownikSymboli.Name = "cbSlownikSymboli";
            this.cbSlownikSymboli.Size = new System.Drawing.Size(357, 24);
            this.cbSlownikSymboli.TabIndex = 4;
            this.cbSlownikSymboli.SelectedIndexChanged += new System.EventHandler(this.cbSlownikSymboli_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbSterowanieMysza);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.nudSekundy);
            this.groupBox4.Controls.Add(this.rbSterowaniePrzyciskiem);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(373, 108);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sterowanie";
            // 
            // rbSterowanieMysza
            // 
            this.rbSterowanieMysza.AutoSize = true;
            this.rbSterowanieMysza.Checked = true;
            this.rbSterowanieMysza.Location = new System.Drawing.Point(10, 72);
            this.rbSterowanieMysza.Name = "rbSterowanieMysza";
            this.rbSterowanieMysza.Size = new System.Drawing.Size(136, 20);
            this.rbSterowanieMysza.TabIndex = 3;
            this.rbSterowanieMysza.TabStop = true;
            this.rbSterowanieMysza.Text = "Za pomocą myszy";
            this.rbSterowanieMysza.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Czas oczekiwania na reakcję:";
            // 
            // rbSterowaniePrzyciskiem
            // 
            this.rbSterowaniePrzyciskiem.AutoSize = true;
            this.rbSterowaniePrzyciskiem.Location = new System.Drawing.Point(10, 21);
            this.rbSterowaniePrzyciskiem.Name = "rbSterowaniePrzyciskiem";
            this.rbSterowaniePrzyciskiem.Size = new System.Drawing.Size(252, 20);
            this.rbSterowaniePrzyciskiem.TabIndex = 0;
            this.rbSterowaniePrzyciskiem.Text = "Wyzwalane przyciskiem (skanowanie)";
            this.rbSterowaniePrzyciskiem.UseVisualStyleBackColor = true;
            this.rbSterowaniePrzyciskiem.CheckedChanged += new System.EventHandler(this.rbSterowaniePrzyciskiem_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTlo);
            this.groupBox1.Controls.Add(this.bZaznaczenie);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbZaznaczenie);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbTlo);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kolory";
            // 
            // bTlo
            // 
            this.bTlo.Image = ((System.Drawing.Image)(resources.GetObject("bTlo.Image")));
            this.bTlo.Location = new System.Drawing.Point(206, 60);
            this.bTlo.Name = "bTlo";
            this.bTlo.Size = new System.Drawing.Size(47, 23);
            this.bTlo.TabIndex = 5;
            this.bTlo.UseVisualStyleBackColor = true;
            this.bTlo.Click += new System.EventHandler(this.bTlo_Click);
            // 
            // bZaznaczenie
            // 
            this.bZaznaczenie.Image = ((System.Drawing.Image)(resources.GetObject("bZaznaczenie.Image")));
            this.bZaznaczenie.Location = new System.Drawing.Point(206, 32);
            this.bZaznaczenie.Name = "bZaznaczenie";
            this.bZaznaczenie.Size = new System.Drawing.Size(47, 23);
            this.bZaznaczenie.TabIndex = 4;
            this.bZaznaczenie.UseVisualStyleBackColor = true;
            this.bZaznaczenie.Click += new System.EventHandler(this.bZaznaczenie_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Zaznaczenie:";
            // 
            // tbZaznaczenie
            // 
            this.tbZaznaczenie.BackColor = System.Drawing.Color.LightBlue;
            this.tbZaznaczenie.Location = new System.Drawing.Point(100, 32);
            this.tbZaznaczenie.Name = "tbZaznaczenie";
            this.tbZaznaczenie.ReadOnly = true;
            this.tbZaznaczenie.Size = new System.Drawing.Size(100, 22);
            this.tbZaznaczenie.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Tło:";
            // 
            // tbTlo
            // 
            this.tbTlo.BackColor = System.Drawing.Color.FloralWhite;
            this.tbTlo.Location = new System.Drawing.Point(100, 60);
            this.tbTlo.Name = "tbTlo";
            this.tbTlo.ReadOnly = true;
            this.tbTlo.Size = new System.Drawing.Size(100, 22);
            this.tbTlo.TabIndex = 0;
            // 
            // bResetuj
            // 
            this.bResetuj.Image = ((System.Drawing.Image)(resources.GetObject("bResetuj.Image")));
            this.bResetuj.Location = new System.Drawing.Point(12, 351);
            this.bResetuj.Name = "bResetuj";
            this.bResetuj.Size = new System.Drawing.Size(56, 32);
            this.bResetuj.TabIndex = 7;
            this.bResetuj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.bResetuj, "Resetuje wszystkie ustawienia do domyślnych wartości");
            this.bResetuj.UseVisualStyleBackColor = true;
            this.bResetuj.Click += new System.EventHandler(this.bResetuj_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(404, 333);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FloralWhite;
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(396, 304);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podstawowe";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FloralWhite;
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(396, 304);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Słowniki";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FloralWhite;
            this.groupBox7.Controls.Add(this.dgvSlowniki);
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(390, 298);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Wybór wczytywanych słowników";
            // 
            // dgvSlowniki
            // 
            this.dgvSlowniki.AllowUserToAddRows = false;
            this.dgvSlowniki.AllowUserToDeleteRows = false;
            this.dgvSlowniki.AllowUserToResizeColumns = false;
            this.dgvSlowniki.AllowUserToResizeRows = false;
            this.dgvSlowniki.BackgroundColor = System.Drawing.Color.FloralWhite;
            this.dgvSlowniki.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSlowniki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSlowniki.ColumnHeadersVisible = false;
            this.dgvSlowniki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Symbol,
            this.Obrazek});
            this.dgvSlowniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSlowniki.Location = new System.Drawing.Point(3, 18);
            this.dgvSlowniki.Margin = new System.Windows.Forms.Padding(4);
            this.dgvSlowniki.MultiSelect = false;
            this.dgvSlowniki.Name = "dgvSlowniki";
            this.dgvSlowniki.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSlowniki.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSlowniki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSlowniki.Size = new System.Drawing.Size(384, 277);
            this.dgvSlowniki.TabIndex = 4;
            this.dgvSlowniki.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSlowniki_CellValueChanged);
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Aktywny";
            this.Symbol.Name = "Symbol";
            this.Symbol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Symbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Symbol.ToolTipText = "Zaznaczenie, czy strona jest aktywna";
            this.Symbol.Width = 70;
            // 
            // Obrazek
            // 
            this.Obrazek.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Obrazek.HeaderText = "Nazwa slownika";
            this.Obrazek.Name = "Obrazek";
            this.Obrazek.ReadOnly = true;
            this.Obrazek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FloralWhite;
            this.tabPage2.Controls.Add(this.cbSprawdzajAktualizacje);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(396, 304);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dodatkowe";
            // 
            // cbSprawdzajAktualizacje
            // 
            this.cbSprawdzajAktualizacje.AutoSize = true;
            this.cbSprawdzajAktualizacje.Checked = true;
            this.cbSprawdzajAktualizacje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSprawdzajAktualizacje.Location = new System.Drawing.Point(7, 273);
            this.cbSprawdzajAktualizacje.Name = "cbSprawdzajAktualizacje";
            this.cbSprawdzajAktualizacje.Size = new System.Drawing.Size(345, 20);
            this.cbSprawdzajAktualizacje.TabIndex = 9;
            this.cbSprawdzajAktualizacje.Text = "Sprawdzaj, czy są dostępne nowsze wersje programu";
            this.cbSprawdzajAktualizacje.UseVisualStyleBackColor = true;
            this.cbSprawdzajAktualizacje.CheckedChanged += new System.EventHandler(this.cbSprawdzajAktualizacje_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.nudRozmiarWSlowniku);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Location = new System.Drawing.Point(6, 207);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(373, 60);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Rozmiar obrazków w Przeglądaniu symboli";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "px";
            // 
            // nudRozmiarWSlowniku
            // 
            this.nudRozmiarWSlowniku.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudRozmiarWSlowniku.Location = new System.Drawing.Point(127, 22);
            this.nudRozmiarWSlowniku.Margin = new System.Windows.Forms.Padding(4);
            this.nudRozmiarWSlowniku.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudRozmiarWSlowniku.Name = "nudRozmiarWSlowniku";
            this.nudRozmiarWSlowniku.Size = new System.Drawing.Size(56, 22);
            this.nudRozmiarWSlowniku.TabIndex = 1;
            this.nudRozmiarWSlowniku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRozmiarWSlowniku.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudRozmiarWSlowniku.ValueChanged += new System.EventHandler(this.nudRozmiarWSlowniku_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Rozmiar obrazka:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.nudRozmiarPowiedziane);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.nudMaksymalnyRozmiarObrazka);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(6, 112);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(373, 89);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Rozmiar obrazków w module mowy";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(293, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 16);
            this.label10.TabIndex = 5;
            this.label10.Text = "px";
            // 
            // nudRozmiarPowiedziane
            // 
            this.nudRozmiarPowiedziane.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudRozmiarPowiedziane.Location = new System.Drawing.Point(229, 52);
            this.nudRozmiarPowiedziane.Margin = new System.Windows.Forms.Padding(4);
            this.nudRozmiarPowiedziane.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudRozmiarPowiedziane.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudRozmiarPowiedziane.Name = "nudRozmiarPowiedziane";
            this.nudRozmiarPowiedziane.Size = new System.Drawing.Size(56, 22);
            this.nudRozmiarPowiedziane.TabIndex = 4;
            this.nudRozmiarPowiedziane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRozmiarPowiedziane.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudRozmiarPowiedziane.ValueChanged += new System.EventHandler(this.nudRozmiarPowiedziane_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(215, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "Rozmiar obrazka w \"Powiedziane\":";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(293, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "px";
            // 
            // nudMaksymalnyRozmiarObrazka
            // 
            this.nudMaksymalnyRozmiarObrazka.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nudMaksymalnyRozmiarObrazka.Location = new System.Drawing.Point(229, 22);
            this.nudMaksymalnyRozmiarObrazka.Margin = new System.Windows.Forms.Padding(4);
            this.nudMaksymalnyRozmiarObrazka.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaksymalnyRozmiarObrazka.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudMaksymalnyRozmiarObrazka.Name = "nudMaksymalnyRozmiarObrazka";
            this.nudMaksymalnyRozmiarObrazka.Size = new System.Drawing.Size(56, 22);
            this.nudMaksymalnyRozmiarObrazka.TabIndex = 1;
            this.nudMaksymalnyRozmiarObrazka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaksymalnyRozmiarObrazka.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudMaksymalnyRozmiarObrazka.ValueChanged += new System.EventHandler(this.nudMaksymalnyRozmiarObrazka_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(186, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Maksymalny rozmiar obrazka:";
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
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 0;
            this.toolTip2.AutoPopDelay = 30000;
            this.toolTip2.BackColor = System.Drawing.Color.FloralWhite;
            this.toolTip2.InitialDelay = 0;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 110;
            this.toolTip2.ShowAlways = true;
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip2.ToolTipTitle = "Wskazówka";
            // 
            // lZapisuje
            // 
            this.lZapisuje.AutoSize = true;
            this.lZapisuje.Location = new System.Drawing.Point(74, 359);
            this.lZapisuje.Name = "lZapisuje";
            this.lZapisuje.Size = new System.Drawing.Size(69, 16);
            this.lZapisuje.TabIndex = 9;
            this.lZapisuje.Text = "Zapisuję...";
            this.lZapisuje.Visible = false;
            // 
            // Ustawienia
            // 
            this.AcceptButton = this.bZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.ClientSize = new System.Drawing.Size(430, 395);
            this.Controls.Add(this.lZapisuje);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bResetuj);
            this.Controls.Add(this.bZapisz);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ustawienia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ustawienia_FormClosing);
            this.Shown += new System.EventHandler(this.Ustawienia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudSekundy)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPredkoscOdczytu)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowniki)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRozmiarWSlowniku)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRozmiarPowiedziane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaksymalnyRozmiarObrazka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudSekundy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbSyntezatorMowy;
        private System.Windows.Forms.Button bZapisz;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbSterowaniePrzyciskiem;
        private System.Windows.Forms.RadioButton rbSterowanieMysza;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bTlo;
        private System.Windows.Forms.Button bZaznaczenie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbZaznaczenie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTlo;
        private System.Windows.Forms.ColorDialog cdWyborKoloru;
        private System.Windows.Forms.RadioButton rbSyntezatorWylaczony;
        private System.Windows.Forms.RadioButton rbSyntezatorWlaczony;
        private System.Windows.Forms.ComboBox cbSlownikSymboli;
        private System.Windows.Forms.Button bResetuj;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudMaksymalnyRozmiarObrazka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudRozmiarWSlowniku;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudRozmiarPowiedziane;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudPredkoscOdczytu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button bTestuj;
        private System.Windows.Forms.Label lZapisuje;
        private System.Windows.Forms.CheckBox cbSprawdzajAktualizacje;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.DataGridView dgvSlowniki;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obrazek;
    }
}
