namespace Bliss
{
    partial class DefiniowanieNauka
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefiniowanieNauka));
            this.dgvSlowa = new System.Windows.Forms.DataGridView();
            this.bZmien = new System.Windows.Forms.Button();
            this.bWstaw = new System.Windows.Forms.Button();
            this.bUsunSymbol = new System.Windows.Forms.Button();
            this.bWstawPrzed = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zmieńZaznaczonyObrazekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.usuńZaznaczonyObrazekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvObecnyObrazek = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowa)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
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
            this.dgvSlowa.MultiSelect = false;
            this.dgvSlowa.Name = "dgvSlowa";
            this.dgvSlowa.ReadOnly = true;
            this.dgvSlowa.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FloralWhite;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightBlue;
            this.dgvSlowa.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSlowa.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvSlowa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSlowa.Size = new System.Drawing.Size(982, 160);
            this.dgvSlowa.TabIndex = 31;
            this.dgvSlowa.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvSlowa_Scroll);
            this.dgvSlowa.SelectionChanged += new System.EventHandler(this.dgvSlowa_SelectionChanged);
            this.dgvSlowa.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvSlowa_MouseUp);
            // 
            // bZmien
            // 
            this.bZmien.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bZmien.Image = ((System.Drawing.Image)(resources.GetObject("bZmien.Image")));
            this.bZmien.Location = new System.Drawing.Point(452, 405);
            this.bZmien.Name = "bZmien";
            this.bZmien.Size = new System.Drawing.Size(56, 32);
            this.bZmien.TabIndex = 7;
            this.bZmien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bZmien.UseVisualStyleBackColor = true;
            this.bZmien.Click += new System.EventHandler(this.bZmien_Click);
            // 
            // bWstaw
            // 
            this.bWstaw.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bWstaw.Image = ((System.Drawing.Image)(resources.GetObject("bWstaw.Image")));
            this.bWstaw.Location = new System.Drawing.Point(576, 405);
            this.bWstaw.Name = "bWstaw";
            this.bWstaw.Size = new System.Drawing.Size(56, 32);
            this.bWstaw.TabIndex = 6;
            this.bWstaw.UseVisualStyleBackColor = true;
            this.bWstaw.Click += new System.EventHandler(this.bWstaw_Click);
            // 
            // bUsunSymbol
            // 
            this.bUsunSymbol.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bUsunSymbol.Image = ((System.Drawing.Image)(resources.GetObject("bUsunSymbol.Image")));
            this.bUsunSymbol.Location = new System.Drawing.Point(390, 405);
            this.bUsunSymbol.Name = "bUsunSymbol";
            this.bUsunSymbol.Size = new System.Drawing.Size(56, 32);
            this.bUsunSymbol.TabIndex = 5;
            this.bUsunSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bUsunSymbol.UseVisualStyleBackColor = true;
            this.bUsunSymbol.Click += new System.EventHandler(this.bUsunSymbol_Click);
            // 
            // bWstawPrzed
            // 
            this.bWstawPrzed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bWstawPrzed.Image = ((System.Drawing.Image)(resources.GetObject("bWstawPrzed.Image")));
            this.bWstawPrzed.Location = new System.Drawing.Point(514, 405);
            this.bWstawPrzed.Name = "bWstawPrzed";
            this.bWstawPrzed.Size = new System.Drawing.Size(56, 32);
            this.bWstawPrzed.TabIndex = 37;
            this.bWstawPrzed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bWstawPrzed.UseVisualStyleBackColor = true;
            this.bWstawPrzed.Click += new System.EventHandler(this.bWstawPrzed_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem,
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem,
            this.toolStripSeparator1,
            this.zmieńZaznaczonyObrazekToolStripMenuItem,
            this.toolStripSeparator2,
            this.usuńZaznaczonyObrazekToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(310, 104);
            // 
            // dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem
            // 
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Image")));
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Name = "dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem";
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Text = "Dodanie elementu w pierwsze wolne miejsce";
            this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem.Click += new System.EventHandler(this.dodanieElementuWPierwszeWolneMiejsceToolStripMenuItem_Click);
            // 
            // wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem
            // 
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Image")));
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Name = "wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem";
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Text = "Wstawienie obrazka przed zaznaczonym";
            this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem.Click += new System.EventHandler(this.wstawienieObrazkaPrzedZaznaczonymToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(306, 6);
            // 
            // zmieńZaznaczonyObrazekToolStripMenuItem
            // 
            this.zmieńZaznaczonyObrazekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zmieńZaznaczonyObrazekToolStripMenuItem.Image")));
            this.zmieńZaznaczonyObrazekToolStripMenuItem.Name = "zmieńZaznaczonyObrazekToolStripMenuItem";
            this.zmieńZaznaczonyObrazekToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.zmieńZaznaczonyObrazekToolStripMenuItem.Text = "Zmień zaznaczony obrazek";
            this.zmieńZaznaczonyObrazekToolStripMenuItem.Click += new System.EventHandler(this.zmieńZaznaczonyObrazekToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(306, 6);
            // 
            // usuńZaznaczonyObrazekToolStripMenuItem
            // 
            this.usuńZaznaczonyObrazekToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńZaznaczonyObrazekToolStripMenuItem.Image")));
            this.usuńZaznaczonyObrazekToolStripMenuItem.Name = "usuńZaznaczonyObrazekToolStripMenuItem";
            this.usuńZaznaczonyObrazekToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.usuńZaznaczonyObrazekToolStripMenuItem.Text = "Usuń zaznaczony obrazek";
            this.usuńZaznaczonyObrazekToolStripMenuItem.Click += new System.EventHandler(this.usuńZaznaczonyObrazekToolStripMenuItem_Click);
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
            this.dgvObecnyObrazek.TabIndex = 44;
            this.dgvObecnyObrazek.SelectionChanged += new System.EventHandler(this.dgvObecnyObrazek_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // DefiniowanieNauka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.ClientSize = new System.Drawing.Size(1007, 451);
            this.Controls.Add(this.dgvObecnyObrazek);
            this.Controls.Add(this.bWstawPrzed);
            this.Controls.Add(this.bZmien);
            this.Controls.Add(this.bWstaw);
            this.Controls.Add(this.bUsunSymbol);
            this.Controls.Add(this.dgvSlowa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefiniowanieNauka";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zarzadzanie symbolami modułu nauki";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlowa)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObecnyObrazek)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
