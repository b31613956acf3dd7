namespace MidaFen
{
    partial class Statistik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistik));
            this.tab_Mengen = new System.Windows.Forms.TabPage();
            this.tab_Gesamt = new System.Windows.Forms.TabPage();
            this.lbl_GesamtZukaufteile = new System.Windows.Forms.Label();
            this.lbl_ZukaufteileText = new System.Windows.Forms.Label();
            this.button_Zukaufteile = new System.Windows.Forms.Button();
            this.lbl_GesamtSonstiges = new System.Windows.Forms.Label();
            this.label_GesamtLohn = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_SonstigesText = new System.Windows.Forms.Label();
            this.lbl_LohnTest = new System.Windows.Forms.Label();
            this.lbl_GesamtText2 = new System.Windows.Forms.Label();
            this.button_Gesamt2 = new System.Windows.Forms.Button();
            this.button_Lohn = new System.Windows.Forms.Button();
            this.button_Sonstiges = new System.Windows.Forms.Button();
            this.button_Gesamt1 = new System.Windows.Forms.Button();
            this.lbl_GesamtFormstücke = new System.Windows.Forms.Label();
            this.lbl_GesamtKanäle = new System.Windows.Forms.Label();
            this.lbl_GesamtMenge = new System.Windows.Forms.Label();
            this.lbl_FormstückeText = new System.Windows.Forms.Label();
            this.lbl_KanäleText = new System.Windows.Forms.Label();
            this.button_Kanäle = new System.Windows.Forms.Button();
            this.button_Formstücke = new System.Windows.Forms.Button();
            this.lbl_GesamtText1 = new System.Windows.Forms.Label();
            this.button_m2 = new System.Windows.Forms.Button();
            this.button_Stueck = new System.Windows.Forms.Button();
            this.zedGraph_GesamtFinanzen = new ZedGraph.ZedGraphControl();
            this.zedGraph_GesamtMengen = new ZedGraph.ZedGraphControl();
            this.lbl_Jahr = new System.Windows.Forms.Label();
            this.txt_Jahr = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_Finanzen = new System.Windows.Forms.TabPage();
            this.tab_Gesamt.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Mengen
            // 
            this.tab_Mengen.Location = new System.Drawing.Point(4, 22);
            this.tab_Mengen.Name = "tab_Mengen";
            this.tab_Mengen.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Mengen.Size = new System.Drawing.Size(849, 702);
            this.tab_Mengen.TabIndex = 1;
            this.tab_Mengen.Text = "Mengen";
            this.tab_Mengen.UseVisualStyleBackColor = true;
            // 
            // tab_Gesamt
            // 
            this.tab_Gesamt.BackColor = System.Drawing.SystemColors.Control;
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtZukaufteile);
            this.tab_Gesamt.Controls.Add(this.lbl_ZukaufteileText);
            this.tab_Gesamt.Controls.Add(this.button_Zukaufteile);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtSonstiges);
            this.tab_Gesamt.Controls.Add(this.label_GesamtLohn);
            this.tab_Gesamt.Controls.Add(this.label3);
            this.tab_Gesamt.Controls.Add(this.lbl_SonstigesText);
            this.tab_Gesamt.Controls.Add(this.lbl_LohnTest);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtText2);
            this.tab_Gesamt.Controls.Add(this.button_Gesamt2);
            this.tab_Gesamt.Controls.Add(this.button_Lohn);
            this.tab_Gesamt.Controls.Add(this.button_Sonstiges);
            this.tab_Gesamt.Controls.Add(this.button_Gesamt1);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtFormstücke);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtKanäle);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtMenge);
            this.tab_Gesamt.Controls.Add(this.lbl_FormstückeText);
            this.tab_Gesamt.Controls.Add(this.lbl_KanäleText);
            this.tab_Gesamt.Controls.Add(this.button_Kanäle);
            this.tab_Gesamt.Controls.Add(this.button_Formstücke);
            this.tab_Gesamt.Controls.Add(this.lbl_GesamtText1);
            this.tab_Gesamt.Controls.Add(this.button_m2);
            this.tab_Gesamt.Controls.Add(this.button_Stueck);
            this.tab_Gesamt.Controls.Add(this.zedGraph_GesamtFinanzen);
            this.tab_Gesamt.Controls.Add(this.zedGraph_GesamtMengen);
            this.tab_Gesamt.Controls.Add(this.lbl_Jahr);
            this.tab_Gesamt.Controls.Add(this.txt_Jahr);
            this.tab_Gesamt.Location = new System.Drawing.Point(4, 22);
            this.tab_Gesamt.Name = "tab_Gesamt";
            this.tab_Gesamt.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Gesamt.Size = new System.Drawing.Size(849, 702);
            this.tab_Gesamt.TabIndex = 0;
            this.tab_Gesamt.Text = "Gesamt";
            // 
            // lbl_GesamtZukaufteile
            // 
            this.lbl_GesamtZukaufteile.AutoSize = true;
            this.lbl_GesamtZukaufteile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtZukaufteile.Location = new System.Drawing.Point(191, 254);
            this.lbl_GesamtZukaufteile.Name = "lbl_GesamtZukaufteile";
            this.lbl_GesamtZukaufteile.Size = new System.Drawing.Size(44, 18);
            this.lbl_GesamtZukaufteile.TabIndex = 26;
            this.lbl_GesamtZukaufteile.Text = "5644";
            this.lbl_GesamtZukaufteile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ZukaufteileText
            // 
            this.lbl_ZukaufteileText.AutoSize = true;
            this.lbl_ZukaufteileText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ZukaufteileText.Location = new System.Drawing.Point(22, 254);
            this.lbl_ZukaufteileText.Name = "lbl_ZukaufteileText";
            this.lbl_ZukaufteileText.Size = new System.Drawing.Size(130, 18);
            this.lbl_ZukaufteileText.TabIndex = 25;
            this.lbl_ZukaufteileText.Text = "Zukaufteile [Stk]";
            this.lbl_ZukaufteileText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Zukaufteile
            // 
            this.button_Zukaufteile.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Zukaufteile.Location = new System.Drawing.Point(748, 56);
            this.button_Zukaufteile.Name = "button_Zukaufteile";
            this.button_Zukaufteile.Size = new System.Drawing.Size(73, 25);
            this.button_Zukaufteile.TabIndex = 24;
            this.button_Zukaufteile.Text = "Zukaufteile";
            this.button_Zukaufteile.UseVisualStyleBackColor = false;
            this.button_Zukaufteile.Click += new System.EventHandler(this.button_Zukaufteile_Click);
            // 
            // lbl_GesamtSonstiges
            // 
            this.lbl_GesamtSonstiges.AutoSize = true;
            this.lbl_GesamtSonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtSonstiges.Location = new System.Drawing.Point(191, 501);
            this.lbl_GesamtSonstiges.Name = "lbl_GesamtSonstiges";
            this.lbl_GesamtSonstiges.Size = new System.Drawing.Size(44, 18);
            this.lbl_GesamtSonstiges.TabIndex = 23;
            this.lbl_GesamtSonstiges.Text = "9500";
            this.lbl_GesamtSonstiges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GesamtLohn
            // 
            this.label_GesamtLohn.AutoSize = true;
            this.label_GesamtLohn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GesamtLohn.Location = new System.Drawing.Point(200, 473);
            this.label_GesamtLohn.Name = "label_GesamtLohn";
            this.label_GesamtLohn.Size = new System.Drawing.Size(35, 18);
            this.label_GesamtLohn.TabIndex = 22;
            this.label_GesamtLohn.Text = "500";
            this.label_GesamtLohn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(182, 528);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 18);
            this.label3.TabIndex = 21;
            this.label3.Text = "10000";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_SonstigesText
            // 
            this.lbl_SonstigesText.AutoSize = true;
            this.lbl_SonstigesText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SonstigesText.Location = new System.Drawing.Point(22, 501);
            this.lbl_SonstigesText.Name = "lbl_SonstigesText";
            this.lbl_SonstigesText.Size = new System.Drawing.Size(88, 18);
            this.lbl_SonstigesText.TabIndex = 20;
            this.lbl_SonstigesText.Text = "Sonstiges:";
            this.lbl_SonstigesText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LohnTest
            // 
            this.lbl_LohnTest.AutoSize = true;
            this.lbl_LohnTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LohnTest.Location = new System.Drawing.Point(22, 473);
            this.lbl_LohnTest.Name = "lbl_LohnTest";
            this.lbl_LohnTest.Size = new System.Drawing.Size(50, 18);
            this.lbl_LohnTest.TabIndex = 19;
            this.lbl_LohnTest.Text = "Lohn:";
            this.lbl_LohnTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GesamtText2
            // 
            this.lbl_GesamtText2.AutoSize = true;
            this.lbl_GesamtText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtText2.Location = new System.Drawing.Point(22, 528);
            this.lbl_GesamtText2.Name = "lbl_GesamtText2";
            this.lbl_GesamtText2.Size = new System.Drawing.Size(72, 18);
            this.lbl_GesamtText2.TabIndex = 18;
            this.lbl_GesamtText2.Text = "Gesamt:";
            this.lbl_GesamtText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Gesamt2
            // 
            this.button_Gesamt2.BackColor = System.Drawing.Color.Gold;
            this.button_Gesamt2.Enabled = false;
            this.button_Gesamt2.Location = new System.Drawing.Point(272, 364);
            this.button_Gesamt2.Name = "button_Gesamt2";
            this.button_Gesamt2.Size = new System.Drawing.Size(51, 25);
            this.button_Gesamt2.TabIndex = 17;
            this.button_Gesamt2.Text = "Gesamt";
            this.button_Gesamt2.UseVisualStyleBackColor = false;
            this.button_Gesamt2.Click += new System.EventHandler(this.button_Gesamt2_Click);
            // 
            // button_Lohn
            // 
            this.button_Lohn.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Lohn.Location = new System.Drawing.Point(329, 364);
            this.button_Lohn.Name = "button_Lohn";
            this.button_Lohn.Size = new System.Drawing.Size(48, 25);
            this.button_Lohn.TabIndex = 16;
            this.button_Lohn.Text = "Lohn";
            this.button_Lohn.UseVisualStyleBackColor = false;
            this.button_Lohn.Click += new System.EventHandler(this.button_Lohn_Click);
            // 
            // button_Sonstiges
            // 
            this.button_Sonstiges.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Sonstiges.Location = new System.Drawing.Point(383, 364);
            this.button_Sonstiges.Name = "button_Sonstiges";
            this.button_Sonstiges.Size = new System.Drawing.Size(73, 25);
            this.button_Sonstiges.TabIndex = 15;
            this.button_Sonstiges.Text = "Sonstiges";
            this.button_Sonstiges.UseVisualStyleBackColor = false;
            this.button_Sonstiges.Click += new System.EventHandler(this.button_Sonstiges_Click);
            // 
            // button_Gesamt1
            // 
            this.button_Gesamt1.BackColor = System.Drawing.Color.LightBlue;
            this.button_Gesamt1.Enabled = false;
            this.button_Gesamt1.Location = new System.Drawing.Point(427, 56);
            this.button_Gesamt1.Name = "button_Gesamt1";
            this.button_Gesamt1.Size = new System.Drawing.Size(51, 25);
            this.button_Gesamt1.TabIndex = 14;
            this.button_Gesamt1.Text = "Gesamt";
            this.button_Gesamt1.UseVisualStyleBackColor = false;
            this.button_Gesamt1.Click += new System.EventHandler(this.button_Gesamt_Click);
            // 
            // lbl_GesamtFormstücke
            // 
            this.lbl_GesamtFormstücke.AutoSize = true;
            this.lbl_GesamtFormstücke.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtFormstücke.Location = new System.Drawing.Point(191, 169);
            this.lbl_GesamtFormstücke.Name = "lbl_GesamtFormstücke";
            this.lbl_GesamtFormstücke.Size = new System.Drawing.Size(44, 18);
            this.lbl_GesamtFormstücke.TabIndex = 13;
            this.lbl_GesamtFormstücke.Text = "9500";
            this.lbl_GesamtFormstücke.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_GesamtKanäle
            // 
            this.lbl_GesamtKanäle.AutoSize = true;
            this.lbl_GesamtKanäle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtKanäle.Location = new System.Drawing.Point(200, 141);
            this.lbl_GesamtKanäle.Name = "lbl_GesamtKanäle";
            this.lbl_GesamtKanäle.Size = new System.Drawing.Size(35, 18);
            this.lbl_GesamtKanäle.TabIndex = 12;
            this.lbl_GesamtKanäle.Text = "500";
            this.lbl_GesamtKanäle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_GesamtMenge
            // 
            this.lbl_GesamtMenge.AutoSize = true;
            this.lbl_GesamtMenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtMenge.Location = new System.Drawing.Point(182, 199);
            this.lbl_GesamtMenge.Name = "lbl_GesamtMenge";
            this.lbl_GesamtMenge.Size = new System.Drawing.Size(53, 18);
            this.lbl_GesamtMenge.TabIndex = 11;
            this.lbl_GesamtMenge.Text = "10000";
            this.lbl_GesamtMenge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_FormstückeText
            // 
            this.lbl_FormstückeText.AutoSize = true;
            this.lbl_FormstückeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FormstückeText.Location = new System.Drawing.Point(22, 169);
            this.lbl_FormstückeText.Name = "lbl_FormstückeText";
            this.lbl_FormstückeText.Size = new System.Drawing.Size(138, 18);
            this.lbl_FormstückeText.TabIndex = 10;
            this.lbl_FormstückeText.Text = "Formstücke [m²]:";
            this.lbl_FormstückeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_KanäleText
            // 
            this.lbl_KanäleText.AutoSize = true;
            this.lbl_KanäleText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KanäleText.Location = new System.Drawing.Point(22, 141);
            this.lbl_KanäleText.Name = "lbl_KanäleText";
            this.lbl_KanäleText.Size = new System.Drawing.Size(99, 18);
            this.lbl_KanäleText.TabIndex = 9;
            this.lbl_KanäleText.Text = "Kanäle [m²]:";
            this.lbl_KanäleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Kanäle
            // 
            this.button_Kanäle.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Kanäle.Location = new System.Drawing.Point(484, 56);
            this.button_Kanäle.Name = "button_Kanäle";
            this.button_Kanäle.Size = new System.Drawing.Size(48, 25);
            this.button_Kanäle.TabIndex = 8;
            this.button_Kanäle.Text = "Kanäle";
            this.button_Kanäle.UseVisualStyleBackColor = false;
            this.button_Kanäle.Click += new System.EventHandler(this.button_Kanäle_Click);
            // 
            // button_Formstücke
            // 
            this.button_Formstücke.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Formstücke.Location = new System.Drawing.Point(538, 56);
            this.button_Formstücke.Name = "button_Formstücke";
            this.button_Formstücke.Size = new System.Drawing.Size(73, 25);
            this.button_Formstücke.TabIndex = 7;
            this.button_Formstücke.Text = "Formstücke";
            this.button_Formstücke.UseVisualStyleBackColor = false;
            this.button_Formstücke.Click += new System.EventHandler(this.button_Formstücke_Click);
            // 
            // lbl_GesamtText1
            // 
            this.lbl_GesamtText1.AutoSize = true;
            this.lbl_GesamtText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GesamtText1.Location = new System.Drawing.Point(22, 199);
            this.lbl_GesamtText1.Name = "lbl_GesamtText1";
            this.lbl_GesamtText1.Size = new System.Drawing.Size(107, 18);
            this.lbl_GesamtText1.TabIndex = 6;
            this.lbl_GesamtText1.Text = "Gesamt [m²]:";
            this.lbl_GesamtText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_m2
            // 
            this.button_m2.BackColor = System.Drawing.Color.LightBlue;
            this.button_m2.Enabled = false;
            this.button_m2.Location = new System.Drawing.Point(273, 56);
            this.button_m2.Name = "button_m2";
            this.button_m2.Size = new System.Drawing.Size(44, 25);
            this.button_m2.TabIndex = 5;
            this.button_m2.Text = "m2";
            this.button_m2.UseVisualStyleBackColor = false;
            this.button_m2.Click += new System.EventHandler(this.button_m2_Click);
            // 
            // button_Stueck
            // 
            this.button_Stueck.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Stueck.Location = new System.Drawing.Point(323, 56);
            this.button_Stueck.Name = "button_Stueck";
            this.button_Stueck.Size = new System.Drawing.Size(61, 25);
            this.button_Stueck.TabIndex = 4;
            this.button_Stueck.Text = "Stück";
            this.button_Stueck.UseVisualStyleBackColor = false;
            this.button_Stueck.Click += new System.EventHandler(this.button_Stueck_Click);
            // 
            // zedGraph_GesamtFinanzen
            // 
            this.zedGraph_GesamtFinanzen.Location = new System.Drawing.Point(273, 395);
            this.zedGraph_GesamtFinanzen.Name = "zedGraph_GesamtFinanzen";
            this.zedGraph_GesamtFinanzen.ScrollGrace = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMaxX = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMaxY = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMaxY2 = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMinX = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMinY = 0D;
            this.zedGraph_GesamtFinanzen.ScrollMinY2 = 0D;
            this.zedGraph_GesamtFinanzen.Size = new System.Drawing.Size(548, 243);
            this.zedGraph_GesamtFinanzen.TabIndex = 3;
            // 
            // zedGraph_GesamtMengen
            // 
            this.zedGraph_GesamtMengen.Location = new System.Drawing.Point(273, 87);
            this.zedGraph_GesamtMengen.Name = "zedGraph_GesamtMengen";
            this.zedGraph_GesamtMengen.ScrollGrace = 0D;
            this.zedGraph_GesamtMengen.ScrollMaxX = 0D;
            this.zedGraph_GesamtMengen.ScrollMaxY = 0D;
            this.zedGraph_GesamtMengen.ScrollMaxY2 = 0D;
            this.zedGraph_GesamtMengen.ScrollMinX = 0D;
            this.zedGraph_GesamtMengen.ScrollMinY = 0D;
            this.zedGraph_GesamtMengen.ScrollMinY2 = 0D;
            this.zedGraph_GesamtMengen.Size = new System.Drawing.Size(548, 243);
            this.zedGraph_GesamtMengen.TabIndex = 2;
            // 
            // lbl_Jahr
            // 
            this.lbl_Jahr.AutoSize = true;
            this.lbl_Jahr.Location = new System.Drawing.Point(22, 19);
            this.lbl_Jahr.Name = "lbl_Jahr";
            this.lbl_Jahr.Size = new System.Drawing.Size(27, 13);
            this.lbl_Jahr.TabIndex = 1;
            this.lbl_Jahr.Text = "Jahr";
            // 
            // txt_Jahr
            // 
            this.txt_Jahr.Location = new System.Drawing.Point(68, 16);
            this.txt_Jahr.Name = "txt_Jahr";
            this.txt_Jahr.Size = new System.Drawing.Size(57, 20);
            this.txt_Jahr.TabIndex = 0;
            this.txt_Jahr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_Gesamt);
            this.tabControl1.Controls.Add(this.tab_Mengen);
            this.tabControl1.Controls.Add(this.tab_Finanzen);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(857, 728);
            this.tabControl1.TabIndex = 0;
            // 
            // tab_Finanzen
            // 
            this.tab_Finanzen.Location = new System.Drawing.Point(4, 22);
            this.tab_Finanzen.Name = "tab_Finanzen";
            this.tab_Finanzen.Size = new System.Drawing.Size(849, 702);
            this.tab_Finanzen.TabIndex = 2;
            this.tab_Finanzen.Text = "Finanzen";
            this.tab_Finanzen.UseVisualStyleBackColor = true;
            // 
            // Statistik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 728);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Statistik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistik";
            this.tab_Gesamt.ResumeLayout(false);
            this.tab_Gesamt.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tab_Mengen;
        private System.Windows.Forms.TabPage tab_Gesamt;
        private System.Windows.Forms.Label lbl_Jahr;
        private System.Windows.Forms.TextBox txt_Jahr;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_Finanzen;
        private ZedGraph.ZedGraphControl zedGraph_GesamtMengen;
        private System.Windows.Forms.Button button_Stueck;
        private ZedGraph.ZedGraphControl zedGraph_GesamtFinanzen;
        private System.Windows.Forms.Button button_Kanäle;
        private System.Windows.Forms.Button button_Formstücke;
        private System.Windows.Forms.Label lbl_GesamtText1;
        private System.Windows.Forms.Button button_m2;
        private System.Windows.Forms.Label lbl_GesamtFormstücke;
        private System.Windows.Forms.Label lbl_GesamtKanäle;
        private System.Windows.Forms.Label lbl_GesamtMenge;
        private System.Windows.Forms.Label lbl_FormstückeText;
        private System.Windows.Forms.Label lbl_KanäleText;
        private System.Windows.Forms.Button button_Gesamt1;
        private System.Windows.Forms.Label lbl_GesamtSonstiges;
        private System.Windows.Forms.Label label_GesamtLohn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_SonstigesText;
        private System.Windows.Forms.Label lbl_LohnTest;
        private System.Windows.Forms.Label lbl_GesamtText2;
        private System.Windows.Forms.Button button_Gesamt2;
        private System.Windows.Forms.Button button_Lohn;
        private System.Windows.Forms.Button button_Sonstiges;
        private System.Windows.Forms.Label lbl_GesamtZukaufteile;
        private System.Windows.Forms.Label lbl_ZukaufteileText;
        private System.Windows.Forms.Button button_Zukaufteile;
    }
}
