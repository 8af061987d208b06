namespace Bliss
{
    partial class Nauka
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nauka));
            this.dgvSlowa = new System.Windows.Forms.DataGridView();
            this.dgvPolecenia = new System.Windows.Forms.DataGridView();
            this.tTimer = new System.Windows.Forms.Timer(this.components);
            this.tOpacity = new System.Windows.Forms.Timer(this.components);
            this.pKlawisz = new System.Windows.Forms.Panel();
            this.tPauza = new System.Windows.Forms.Timer(this.components);
            this.lSyntezatorWylaczony = new System.Windows.Forms.Label();
            this.pbSyntezatorWylaczony = new System.Windows.Forms.PictureBox();
            this.lTytul = new System.Windows.Forms.Label();
            this.llInfoSyntezator = new System.Windows.Forms.LinkLabel();
            this.nudIdzDo = new System.Windows.Forms.NumericUpDown();
            this.bIdzDo = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvObecnyObrazek = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolecenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSyntezatorWylaczony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdzDo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObecnyObrazek)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSlowa
            // 
            this.dgvSlowa.AllowUserToAddRows = false;
            this.dgvSlowa.AllowUserToDeleteRows = false;
            this.dgvSlowa.AllowUserToResizeColumns = false;
            this.dgvSlowa.AllowUserToResizeRows = false;
            this.dgvSlowa.BackgroundColor = System.Drawing.Color.FloralWhite;
            this.dgvSlowa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSlowa.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSlowa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSlowa.ColumnHeadersVisible = false;
            this.dgvSlowa.GridColor = System.Drawing.Color.FloralWhite;
            this.dgvSlowa.Location = new System.Drawing.Point(12, 239);
            this.dgvSlowa.Name = "dgvSlowa";
            this.dgvSlowa.ReadOnly = true;
            this.dgvSlowa.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FloralWhite;
            this.dgvSlowa.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSlowa.Size = new System.Drawing.Size(982, 140);
            this.dgvSlowa.TabIndex = 31;
            this.dgvSlowa.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgvSlowa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyDown);
            this.dgvSlowa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyUp);
            this.dgvSlowa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSlowa_MouseClick);
            this.dgvSlowa.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // dgvPolecenia
            // 
            this.dgvPolecenia.AllowUserToAddRows = false;
            this.dgvPolecenia.AllowUserToDeleteRows = false;
            this.dgvPolecenia.AllowUserToResizeColumns = false;
            this.dgvPolecenia.AllowUserToResizeRows = false;
            this.dgvPolecenia.BackgroundColor = System.Drawing.Color.FloralWhite;
            this.dgvPolecenia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPolecenia.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPolecenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPolecenia.ColumnHeadersVisible = false;
            this.dgvPolecenia.GridColor = System.Drawing.Color.FloralWhite;
            this.dgvPolecenia.Location = new System.Drawing.Point(230, 385);
            this.dgvPolecenia.Name = "dgvPolecenia";
            this.dgvPolecenia.ReadOnly = true;
            this.dgvPolecenia.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FloralWhite;
            this.dgvPolecenia.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPolecenia.Size = new System.Drawing.Size(562, 140);
            this.dgvPolecenia.TabIndex = 32;
            this.dgvPolecenia.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgvPolecenia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyDown);
            this.dgvPolecenia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyUp);
            this.dgvPolecenia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvPolecenia_MouseClick);
            this.dgvPolecenia.MouseLeave += new System.EventHandler(this.dgvPolecenia_MouseLeave);
            this.dgvPolecenia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvPolecenia_MouseMove);
            this.dgvPolecenia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // tTimer
            // 
            this.tTimer.Tick += new System.EventHandler(this.tTimer_Tick);
            // 
            // tOpacity
            // 
            this.tOpacity.Interval = 10;
            // 
            // pKlawisz
            // 
            this.pKlawisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pKlawisz.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.pKlawisz.Location = new System.Drawing.Point(945, 12);
            this.pKlawisz.Name = "pKlawisz";
            this.pKlawisz.Size = new System.Drawing.Size(50, 50);
            this.pKlawisz.TabIndex = 33;
            this.pKlawisz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // tPauza
            // 
            this.tPauza.Interval = 3000;
            this.tPauza.Tick += new System.EventHandler(this.tPauza_Tick);
            // 
            // lSyntezatorWylaczony
            // 
            this.lSyntezatorWylaczony.AutoSize = true;
            this.lSyntezatorWylaczony.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSyntezatorWylaczony.Location = new System.Drawing.Point(50, 19);
            this.lSyntezatorWylaczony.Name = "lSyntezatorWylaczony";
            this.lSyntezatorWylaczony.Size = new System.Drawing.Size(235, 16);
            this.lSyntezatorWylaczony.TabIndex = 35;
            this.lSyntezatorWylaczony.Text = "Syntezator mowy jest wyłączony.";
            this.lSyntezatorWylaczony.Visible = false;
            this.lSyntezatorWylaczony.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // pbSyntezatorWylaczony
            // 
            this.pbSyntezatorWylaczony.Image = ((System.Drawing.Image)(resources.GetObject("pbSyntezatorWylaczony.Image")));
            this.pbSyntezatorWylaczony.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbSyntezatorWylaczony.InitialImage")));
            this.pbSyntezatorWylaczony.Location = new System.Drawing.Point(12, 12);
            this.pbSyntezatorWylaczony.Name = "pbSyntezatorWylaczony";
            this.pbSyntezatorWylaczony.Size = new System.Drawing.Size(32, 32);
            this.pbSyntezatorWylaczony.TabIndex = 36;
            this.pbSyntezatorWylaczony.TabStop = false;
            this.pbSyntezatorWylaczony.Visible = false;
            this.pbSyntezatorWylaczony.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // lTytul
            // 
            this.lTytul.AutoSize = true;
            this.lTytul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTytul.Location = new System.Drawing.Point(12, 217);
            this.lTytul.Name = "lTytul";
            this.lTytul.Size = new System.Drawing.Size(49, 16);
            this.lTytul.TabIndex = 37;
            this.lTytul.Text = "Tytuł.";
            this.lTytul.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // llInfoSyntezator
            // 
            this.llInfoSyntezator.AutoSize = true;
            this.llInfoSyntezator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.llInfoSyntezator.LinkColor = System.Drawing.Color.Maroon;
            this.llInfoSyntezator.Location = new System.Drawing.Point(50, 40);
            this.llInfoSyntezator.Name = "llInfoSyntezator";
            this.llInfoSyntezator.Size = new System.Drawing.Size(114, 16);
            this.llInfoSyntezator.TabIndex = 38;
            this.llInfoSyntezator.TabStop = true;
            this.llInfoSyntezator.Text = "Jak to zmienić?";
            this.llInfoSyntezator.Visible = false;
            this.llInfoSyntezator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfoSyntezator_LinkClicked);
            // 
            // nudIdzDo
            // 
            this.nudIdzDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.nudIdzDo.Location = new System.Drawing.Point(40, 27);
            this.nudIdzDo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudIdzDo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIdzDo.Name = "nudIdzDo";
            this.nudIdzDo.Size = new System.Drawing.Size(53, 22);
            this.nudIdzDo.TabIndex = 40;
            this.nudIdzDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIdzDo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIdzDo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudIdzDo_KeyDown);
            // 
            // bIdzDo
            // 
            this.bIdzDo.Image = ((System.Drawing.Image)(resources.GetObject("bIdzDo.Image")));
            this.bIdzDo.Location = new System.Drawing.Point(99, 21);
            this.bIdzDo.Name = "bIdzDo";
            this.bIdzDo.Size = new System.Drawing.Size(56, 32);
            this.bIdzDo.TabIndex = 41;
            this.bIdzDo.UseVisualStyleBackColor = true;
            this.bIdzDo.Click += new System.EventHandler(this.bIdzDo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudIdzDo);
            this.groupBox1.Controls.Add(this.bIdzDo);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 421);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 72);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Przejdź do obrazka o numerze";
            // 
            // dgvObecnyObrazek
            // 
            this.dgvObecnyObrazek.AllowUserToAddRows = false;
            this.dgvObecnyObrazek.AllowUserToDeleteRows = false;
            this.dgvObecnyObrazek.AllowUserToResizeColumns = false;
            this.dgvObecnyObrazek.AllowUserToResizeRows = false;
            this.dgvObecnyObrazek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvObecnyObrazek.ColumnHeadersVisible = false;
            this.dgvObecnyObrazek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvObecnyObrazek.Location = new System.Drawing.Point(411, 33);
            this.dgvObecnyObrazek.Name = "dgvObecnyObrazek";
            this.dgvObecnyObrazek.RowHeadersVisible = false;
            this.dgvObecnyObrazek.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvObecnyObrazek.Size = new System.Drawing.Size(200, 200);
            this.dgvObecnyObrazek.TabIndex = 43;
            this.dgvObecnyObrazek.SelectionChanged += new System.EventHandler(this.dgvObecnyObrazek_SelectionChanged);
            this.dgvObecnyObrazek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyDown);
            this.dgvObecnyObrazek.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyUp);
            this.dgvObecnyObrazek.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSlowa_MouseClick);
            this.dgvObecnyObrazek.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Nauka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.ClientSize = new System.Drawing.Size(1007, 537);
            this.Controls.Add(this.dgvObecnyObrazek);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.llInfoSyntezator);
            this.Controls.Add(this.lTytul);
            this.Controls.Add(this.pbSyntezatorWylaczony);
            this.Controls.Add(this.lSyntezatorWylaczony);
            this.Controls.Add(this.pKlawisz);
            this.Controls.Add(this.dgvPolecenia);
            this.Controls.Add(this.dgvSlowa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 576);
            this.Name = "Nauka";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nauka";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nauka_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Nauka_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolecenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSyntezatorWylaczony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdzDo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObecnyObrazek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvSlowa;
        private System.Windows.Forms.DataGridView dgvPolecenia;
        private System.Windows.Forms.Timer tTimer;
        private System.Windows.Forms.Timer tOpacity;
        private System.Windows.Forms.Panel pKlawisz;
        private System.Windows.Forms.Timer tPauza;
        private System.Windows.Forms.Label lSyntezatorWylaczony;
        private System.Windows.Forms.PictureBox pbSyntezatorWylaczony;
        private System.Windows.Forms.Label lTytul;
        private System.Windows.Forms.LinkLabel llInfoSyntezator;
        private System.Windows.Forms.NumericUpDown nudIdzDo;
        private System.Windows.Forms.Button bIdzDo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvObecnyObrazek;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
    }
}
