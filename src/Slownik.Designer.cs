namespace Bliss
{
    partial class Slownik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slownik));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbOgranicz = new System.Windows.Forms.CheckBox();
            this.tbNazwaSymbolu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSlownikSymboli = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lWczytuje = new System.Windows.Forms.Label();
            this.pbWczytuje = new System.Windows.Forms.ProgressBar();
            this.bZamknij = new System.Windows.Forms.Button();
            this.bZatwierdz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPlik = new System.Windows.Forms.TextBox();
            this.bZmien = new System.Windows.Forms.Button();
            this.tbZnaczenie = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvSymbole = new System.Windows.Forms.DataGridView();
            this.Obrazek = new System.Windows.Forms.DataGridViewImageColumn();
            this.Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tWpisano = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbole)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbOgranicz);
            this.panel1.Controls.Add(this.tbNazwaSymbolu);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbSlownikSymboli);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 95);
            this.panel1.TabIndex = 0;
            // 
            // cbOgranicz
            // 
            this.cbOgranicz.AutoSize = true;
            this.cbOgranicz.Checked = true;
            this.cbOgranicz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOgranicz.Location = new System.Drawing.Point(10, 70);
            this.cbOgranicz.Name = "cbOgranicz";
            this.cbOgranicz.Size = new System.Drawing.Size(334, 20);
            this.cbOgranicz.TabIndex = 4;
            this.cbOgranicz.Text = "Ogranicz wyświetlanie do 100 pasujących obrazków";
            this.cbOgranicz.UseVisualStyleBackColor = true;
            this.cbOgranicz.CheckedChanged += new System.EventHandler(this.cbOgranicz_CheckedChanged);
            // 
            // tbNazwaSymbolu
            // 
            this.tbNazwaSymbolu.Location = new System.Drawing.Point(124, 42);
            this.tbNazwaSymbolu.Name = "tbNazwaSymbolu";
            this.tbNazwaSymbolu.Size = new System.Drawing.Size(244, 22);
            this.tbNazwaSymbolu.TabIndex = 3;
            this.tbNazwaSymbolu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbNazwaSymbolu_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nazwa symbolu:";
            // 
            // cbSlownikSymboli
            // 
            this.cbSlownikSymboli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSlownikSymboli.FormattingEnabled = true;
            this.cbSlownikSymboli.Location = new System.Drawing.Point(124, 12);
            this.cbSlownikSymboli.Name = "cbSlownikSymboli";
            this.cbSlownikSymboli.Size = new System.Drawing.Size(244, 24);
            this.cbSlownikSymboli.TabIndex = 1;
            this.cbSlownikSymboli.SelectedIndexChanged += new System.EventHandler(this.cbSlownikSymboli_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Słownik symboli:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lWczytuje);
            this.panel2.Controls.Add(this.pbWczytuje);
            this.panel2.Controls.Add(this.bZamknij);
            this.panel2.Controls.Add(this.bZatwierdz);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 496);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 140);
            this.panel2.TabIndex = 1;
            // 
            // lWczytuje
            // 
            this.lWczytuje.AutoSize = true;
            this.lWczytuje.Location = new System.Drawing.Point(12, 105);
            this.lWczytuje.Name = "lWczytuje";
            this.lWczytuje.Size = new System.Drawing.Size(71, 16);
            this.lWczytuje.TabIndex = 4;
            this.lWczytuje.Text = "Wczytuję...";
            this.lWczytuje.Visible = false;
            // 
            // pbWczytuje
            // 
            this.pbWczytuje.Location = new System.Drawing.Point(89, 98);
            this.pbWczytuje.Name = "pbWczytuje";
            this.pbWczytuje.Size = new System.Drawing.Size(219, 31);
            this.pbWczytuje.TabIndex = 3;
            this.pbWczytuje.Visible = false;
            // 
            // bZamknij
            // 
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.Image = ((System.Drawing.Image)(resources.GetObject("bZamknij.Image")));
            this.bZamknij.Location = new System.Drawing.Point(343, 97);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(56, 32);
            this.bZamknij.TabIndex = 2;
            this.bZamknij.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bZamknij.UseVisualStyleBackColor = true;
            this.bZamknij.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // bZatwierdz
            // 
            this.bZatwierdz.Image = ((System.Drawing.Image)(resources.GetObject("bZatwierdz.Image")));
            this.bZatwierdz.Location = new System.Drawing.Point(405, 97);
            this.bZatwierdz.Name = "bZatwierdz";
            this.bZatwierdz.Size = new System.Drawing.Size(56, 32);
            this.bZatwierdz.TabIndex = 1;
            this.bZatwierdz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bZatwierdz.UseVisualStyleBackColor = true;
            this.bZatwierdz.Click += new System.EventHandler(this.bZatwierdź_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPlik);
            this.groupBox1.Controls.Add(this.bZmien);
            this.groupBox1.Controls.Add(this.tbZnaczenie);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Szczegóły symbolu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Plik:";
            // 
            // tbPlik
            // 
            this.tbPlik.BackColor = System.Drawing.Color.White;
            this.tbPlik.Location = new System.Drawing.Point(91, 49);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.ReadOnly = true;
            this.tbPlik.Size = new System.Drawing.Size(346, 22);
            this.tbPlik.TabIndex = 6;
            // 
            // bZmien
            // 
            this.bZmien.Location = new System.Drawing.Point(362, 20);
            this.bZmien.Name = "bZmien";
            this.bZmien.Size = new System.Drawing.Size(75, 23);
            this.bZmien.TabIndex = 5;
            this.bZmien.Text = "Zmień";
            this.bZmien.UseVisualStyleBackColor = true;
            this.bZmien.Visible = false;
            // 
            // tbZnaczenie
            // 
            this.tbZnaczenie.BackColor = System.Drawing.Color.White;
            this.tbZnaczenie.Location = new System.Drawing.Point(91, 21);
            this.tbZnaczenie.Name = "tbZnaczenie";
            this.tbZnaczenie.ReadOnly = true;
            this.tbZnaczenie.Size = new System.Drawing.Size(265, 22);
            this.tbZnaczenie.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Znaczenie:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvSymbole);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 95);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(471, 401);
            this.panel3.TabIndex = 2;
            // 
            // dgvSymbole
            // 
            this.dgvSymbole.AllowUserToAddRows = false;
            this.dgvSymbole.AllowUserToDeleteRows = false;
            this.dgvSymbole.AllowUserToResizeColumns = false;
            this.dgvSymbole.AllowUserToResizeRows = false;
            this.dgvSymbole.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSymbole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSymbole.ColumnHeadersVisible = false;
            this.dgvSymbole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Obrazek,
            this.Symbol});
            this.dgvSymbole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSymbole.Location = new System.Drawing.Point(0, 0);
            this.dgvSymbole.MultiSelect = false;
            this.dgvSymbole.Name = "dgvSymbole";
            this.dgvSymbole.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSymbole.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSymbole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSymbole.Size = new System.Drawing.Size(471, 401);
            this.dgvSymbole.TabIndex = 0;
            this.dgvSymbole.SelectionChanged += new System.EventHandler(this.dgvSymbole_SelectionChanged);
            this.dgvSymbole.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSymbole_MouseDoubleClick);
            // 
            // Obrazek
            // 
            this.Obrazek.HeaderText = "Obrazek";
            this.Obrazek.Name = "Obrazek";
            this.Obrazek.ReadOnly = true;
            this.Obrazek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Obrazek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 300;
            // 
            // tWpisano
            // 
            this.tWpisano.Interval = 750;
            this.tWpisano.Tick += new System.EventHandler(this.tWpisano_Tick);
            // 
            // Slownik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(471, 636);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(487, 9999);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(487, 550);
            this.Name = "Slownik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przeglądanie symboli";
            this.Load += new System.EventHandler(this.PrzegladanieSlownika_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbole)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbNazwaSymbolu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbSlownikSymboli;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPlik;
        private System.Windows.Forms.Button bZmien;
        private System.Windows.Forms.TextBox tbZnaczenie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvSymbole;
        private System.Windows.Forms.DataGridViewImageColumn Obrazek;
        private System.Windows.Forms.DataGridViewTextBoxColumn Symbol;
        private System.Windows.Forms.Button bZatwierdz;
        private System.Windows.Forms.Timer tWpisano;
        private System.Windows.Forms.Button bZamknij;
        private System.Windows.Forms.ProgressBar pbWczytuje;
        private System.Windows.Forms.Label lWczytuje;
        private System.Windows.Forms.CheckBox cbOgranicz;
    }
}
