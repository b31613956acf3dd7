/*
 * Sets up labels, checkboxes, text boxes and two rows of yellow bar buttons with their click
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MidaFen
{
    public partial class Plan_uebersicht : UserControl
    {
        /// <summary>
        /// The green buttons start hidden and reuse the matching yellow button's click handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // lbl_Endtermin
            //
            lbl_Endtermin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Endtermin.Location = new System.Drawing.Point(15, 79);
            lbl_Endtermin.Name = "lbl_Endtermin";
            lbl_Endtermin.Size = new System.Drawing.Size(54, 13);
            lbl_Endtermin.TabIndex = 71;
            lbl_Endtermin.Text = "Endtermin";
            //
            // lbl_Bezeichnung
            //
            lbl_Bezeichnung.AutoSize = true;
            lbl_Bezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Bezeichnung.Location = new System.Drawing.Point(15, 60);
            lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            lbl_Bezeichnung.Size = new System.Drawing.Size(69, 13);
            lbl_Bezeichnung.TabIndex = 70;
            lbl_Bezeichnung.Text = "Bezeichnung";
            //
            // lbl_Auftrag
            //
            lbl_Auftrag.AutoSize = true;
            lbl_Auftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Auftrag.Location = new System.Drawing.Point(15, 38);
            lbl_Auftrag.Name = "lbl_Auftrag";
            lbl_Auftrag.Size = new System.Drawing.Size(41, 13);
            lbl_Auftrag.TabIndex = 69;
            lbl_Auftrag.Text = "Auftrag";
            //
            // lbl5
            //
            lbl5.AutoSize = true;
            lbl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl5.Location = new System.Drawing.Point(159, 72);
            lbl5.Name = "lbl5";
            lbl5.Size = new System.Drawing.Size(14, 13);
            lbl5.TabIndex = 304;
            lbl5.Text = "S";
            //
            // lbl4
            //
            lbl4.AutoSize = true;
            lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl4.Location = new System.Drawing.Point(123, 72);
            lbl4.Name = "lbl4";
            lbl4.Size = new System.Drawing.Size(13, 13);
            lbl4.TabIndex = 304;
            lbl4.Text = "F";
            //
            // lbl3
            //
            lbl3.AutoSize = true;
            lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl3.Location = new System.Drawing.Point(85, 72);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(14, 13);
            lbl3.TabIndex = 304;
            lbl3.Text = "K";
            //
            // lbl2
            //
            lbl2.AutoSize = true;
            lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl2.Location = new System.Drawing.Point(44, 72);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(17, 13);
            lbl2.TabIndex = 304;
            lbl2.Text = "St";
            //
            // lbl1
            //
            lbl1.AutoSize = true;
            lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl1.Location = new System.Drawing.Point(10, 72);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(13, 13);
            lbl1.TabIndex = 304;
            lbl1.Text = "L";
            //
            // check5
            //
            check5.AutoSize = true;
            check5.Location = new System.Drawing.Point(187, 72);
            check5.Name = "check5";
            check5.Size = new System.Drawing.Size(15, 14);
            check5.TabIndex = 305;
            check5.UseVisualStyleBackColor = true;
            //
            // check4
            //
            check4.AutoSize = true;
            check4.Location = new System.Drawing.Point(137, 72);
            check4.Name = "check4";
            check4.Size = new System.Drawing.Size(15, 14);
            check4.TabIndex = 305;
            check4.UseVisualStyleBackColor = true;
            //
            // check3
            //
            check3.AutoSize = true;
            check3.Checked = true;
            check3.CheckState = CheckState.Checked;
            check3.Location = new System.Drawing.Point(100, 72);
            check3.Name = "check3";
            check3.Size = new System.Drawing.Size(15, 14);
            check3.TabIndex = 305;
            check3.UseVisualStyleBackColor = true;
            //
            // check2
            //
            check2.AutoSize = true;
            check2.Location = new System.Drawing.Point(61, 72);
            check2.Name = "check2";
            check2.Size = new System.Drawing.Size(15, 14);
            check2.TabIndex = 305;
            check2.UseVisualStyleBackColor = true;
            //
            // check1
            //
            check1.AutoSize = true;
            check1.Location = new System.Drawing.Point(24, 72);
            check1.Name = "check1";
            check1.Size = new System.Drawing.Size(15, 14);
            check1.TabIndex = 304;
            check1.UseVisualStyleBackColor = true;
            //
            // txt_Fertig
            //
            txt_Fertig.BackColor = System.Drawing.Color.LightGreen;
            txt_Fertig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_Fertig.Location = new System.Drawing.Point(84, 48);
            txt_Fertig.MaxLength = 11;
            txt_Fertig.Name = "txt_Fertig";
            txt_Fertig.Size = new System.Drawing.Size(105, 20);
            txt_Fertig.TabIndex = 305;

            txt_Fertig.KeyPress +=new KeyPressEventHandler(txt_Fertig_KeyPress);

            //
            // label24
            //
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(10, 52);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(70, 13);
            label24.TabIndex = 304;
            label24.Text = "Fertig melden";
            //
            // txt_Suche
            //
            txt_Suche.BackColor = System.Drawing.Color.LightSkyBlue;
            txt_Suche.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_Suche.Location = new System.Drawing.Point(84, 21);
            txt_Suche.MaxLength = 11;
            txt_Suche.Name = "txt_Suche";
            txt_Suche.Size = new System.Drawing.Size(105, 20);
            txt_Suche.TabIndex = 217;
            txt_Suche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Suche_KeyPress); 
            //
            // lbl_suche
            //
            lbl_suche.AutoSize = true;
            lbl_suche.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_suche.Location = new System.Drawing.Point(10, 24);
            lbl_suche.Name = "lbl_suche";
            lbl_suche.Size = new System.Drawing.Size(69, 13);
            lbl_suche.TabIndex = 218;
            lbl_suche.Text = "Suche (Auft.)";
            //
            //button_KW1_1_Stanze
            //
            button_KW1_1_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_1_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_1_Stanze.Location = new System.Drawing.Point(120 - 1, 100);
            button_KW1_1_Stanze.Name = "button_KW1_1_Stanze";
            button_KW1_1_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_1_Stanze.TabIndex = 84;
            button_KW1_1_Stanze.TabStop = false;
            button_KW1_1_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_1_Stanze.UseVisualStyleBackColor = false;
            button_KW1_1_Stanze.Click += new System.EventHandler(this.button_KW1_1_Stanze_Click);
            //
            //button_KW1_1_Kanten
            //
            button_KW1_1_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_1_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_1_Kanten.Location = new System.Drawing.Point(139- 1, 100);
            button_KW1_1_Kanten.Name = "button_KW1_1_Kanten";
            button_KW1_1_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_1_Kanten.TabIndex = 85;
            button_KW1_1_Kanten.TabStop = false;
            button_KW1_1_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_1_Kanten.UseVisualStyleBackColor = false;
            button_KW1_1_Kanten.Click += new System.EventHandler(this.button_KW1_1_Kanten_Click);
            //
            // button_KW1_1_Fertigung
            //
            button_KW1_1_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_1_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_1_Fertigung.Location = new System.Drawing.Point(158- 1, 100);
            button_KW1_1_Fertigung.Name = "button_KW1_1_Fertigung";
            button_KW1_1_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_1_Fertigung.TabIndex = 86;
            button_KW1_1_Fertigung.TabStop = false;
            button_KW1_1_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_1_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_1_Fertigung.Click += new System.EventHandler(this.button_KW1_1_Fertigung_Click);
            //
            //button_KW1_1_Sonstiges
            //
            button_KW1_1_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_1_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_1_Sonstiges.Location = new System.Drawing.Point(177 - 1, 100);
            button_KW1_1_Sonstiges.Name = "button_KW1_1_Sonstiges";
            button_KW1_1_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_1_Sonstiges.TabIndex = 87;
            button_KW1_1_Sonstiges.TabStop = false;
            button_KW1_1_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_1_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_1_Sonstiges.Click += new System.EventHandler(this.button_KW1_1_Sonstiges_Click);
            //
            //button_KW1_2_Sonstiges
            //
            button_KW1_2_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_2_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_2_Sonstiges.Location = new System.Drawing.Point(317 - 1, 100);
            button_KW1_2_Sonstiges.Name = "button_KW1_2_Sonstiges";
            button_KW1_2_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_2_Sonstiges.TabIndex = 92;
            button_KW1_2_Sonstiges.TabStop = false;
            button_KW1_2_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_2_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_2_Sonstiges.Click += new System.EventHandler(this.button_KW1_2_Sonstiges_Click);
            //
            // button_KW1_2_Fertigung
            //
            button_KW1_2_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_2_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_2_Fertigung.Location = new System.Drawing.Point(298 - 1, 100);
            button_KW1_2_Fertigung.Name = "button_KW1_2_Fertigung";
            button_KW1_2_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_2_Fertigung.TabIndex = 91;
            button_KW1_2_Fertigung.TabStop = false;
            button_KW1_2_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_2_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_2_Fertigung.Click += new System.EventHandler(this.button_KW1_2_Fertigung_Click);
            //
            //button_KW1_2_Kanten
            //
            button_KW1_2_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_2_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_2_Kanten.Location = new System.Drawing.Point(279 - 1, 100);
            button_KW1_2_Kanten.Name = "button_KW1_2_Kanten";
            button_KW1_2_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_2_Kanten.TabIndex = 90;
            button_KW1_2_Kanten.TabStop = false;
            button_KW1_2_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_2_Kanten.UseVisualStyleBackColor = false;
            button_KW1_2_Kanten.Click += new System.EventHandler(this.button_KW1_2_Kanten_Click);
            //
            //button_KW1_2_Stanze
            //
            button_KW1_2_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_2_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_2_Stanze.Location = new System.Drawing.Point(260 - 1, 100);
            button_KW1_2_Stanze.Name = "button_KW1_2_Stanze";
            button_KW1_2_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_2_Stanze.TabIndex = 89;
            button_KW1_2_Stanze.TabStop = false;
            button_KW1_2_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_2_Stanze.UseVisualStyleBackColor = false;
            button_KW1_2_Stanze.Click += new System.EventHandler(this.button_KW1_2_Stanze_Click);
            //
            //button_KW1_2_Laser
            //
            button_KW1_2_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW1_2_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_2_Laser.Location = new System.Drawing.Point(241 - 1, 100);
            button_KW1_2_Laser.Name = "button_KW1_2_Laser";
            button_KW1_2_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW1_2_Laser.TabIndex = 88;
            button_KW1_2_Laser.TabStop = false;
            button_KW1_2_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_2_Laser.UseVisualStyleBackColor = false;
            button_KW1_2_Laser.Click += new System.EventHandler(this.button_KW1_2_Laser_Click);
            //
            //button_KW1_3_Sonstiges
            //
            button_KW1_3_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_3_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_3_Sonstiges.Location = new System.Drawing.Point(457 - 1, 100);
            button_KW1_3_Sonstiges.Name = "button_KW1_3_Sonstiges";
            button_KW1_3_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_3_Sonstiges.TabIndex = 97;
            button_KW1_3_Sonstiges.TabStop = false;
            button_KW1_3_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_3_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_3_Sonstiges.Click += new System.EventHandler(this.button_KW1_3_Sonstiges_Click);
            //
            //button_KW1_3_Fertigung
            //
            button_KW1_3_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_3_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_3_Fertigung.Location = new System.Drawing.Point(438 - 1, 100);
            button_KW1_3_Fertigung.Name = "button_KW1_3_Fertigung";
            button_KW1_3_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_3_Fertigung.TabIndex = 96;
            button_KW1_3_Fertigung.TabStop = false;
            button_KW1_3_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_3_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_3_Fertigung.Click += new System.EventHandler(this.button_KW1_3_Fertigung_Click);
            //
            //button_KW1_3_Kanten
            //
            button_KW1_3_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_3_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_3_Kanten.Location = new System.Drawing.Point(419 - 1, 100);
            button_KW1_3_Kanten.Name = "button_KW1_3_Kanten";
            button_KW1_3_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_3_Kanten.TabIndex = 95;
            button_KW1_3_Kanten.TabStop = false;
            button_KW1_3_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_3_Kanten.UseVisualStyleBackColor = false;
            button_KW1_3_Kanten.Click += new System.EventHandler(this.button_KW1_3_Kanten_Click);
            //
            //button_KW1_3_Stanze
            //
            button_KW1_3_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_3_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_3_Stanze.Location = new System.Drawing.Point(400 - 1, 100);
            button_KW1_3_Stanze.Name = "button_KW1_3_Stanze";
            button_KW1_3_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_3_Stanze.TabIndex = 94;
            button_KW1_3_Stanze.TabStop = false;
            button_KW1_3_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_3_Stanze.UseVisualStyleBackColor = false;
            button_KW1_3_Stanze.Click += new System.EventHandler(this.button_KW1_3_Stanze_Click);
            //
            //button_KW1_3_Laser
            //
            button_KW1_3_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW1_3_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_3_Laser.Location = new System.Drawing.Point(381 - 1, 100);
            button_KW1_3_Laser.Name = "button_KW1_3_Laser";
            button_KW1_3_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW1_3_Laser.TabIndex = 93;
            button_KW1_3_Laser.TabStop = false;
            button_KW1_3_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_3_Laser.UseVisualStyleBackColor = false;
            button_KW1_3_Laser.Click += new System.EventHandler(this.button_KW1_3_Laser_Click);
            //
            //button_KW1_4_Sonstiges
            //
            button_KW1_4_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_4_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_4_Sonstiges.Location = new System.Drawing.Point(597 - 1, 100);
            button_KW1_4_Sonstiges.Name = "button_KW1_4_Sonstiges";
            button_KW1_4_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_4_Sonstiges.TabIndex = 102;
            button_KW1_4_Sonstiges.TabStop = false;
            button_KW1_4_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_4_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_4_Sonstiges.Click += new System.EventHandler(this.button_KW1_4_Sonstiges_Click);
            //
            //button_KW1_4_Fertigung
            //
            button_KW1_4_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_4_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_4_Fertigung.Location = new System.Drawing.Point(578 - 1, 100);
            button_KW1_4_Fertigung.Name = "button_KW1_4_Fertigung";
            button_KW1_4_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_4_Fertigung.TabIndex = 101;
            button_KW1_4_Fertigung.TabStop = false;
            button_KW1_4_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_4_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_4_Fertigung.Click += new System.EventHandler(this.button_KW1_4_Fertigung_Click);
            //
            //button_KW1_4_Kanten
            //
            button_KW1_4_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_4_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_4_Kanten.Location = new System.Drawing.Point(559 - 1, 100);
            button_KW1_4_Kanten.Name = "button_KW1_4_Kanten";
            button_KW1_4_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_4_Kanten.TabIndex = 100;
            button_KW1_4_Kanten.TabStop = false;
            button_KW1_4_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_4_Kanten.UseVisualStyleBackColor = false;
            button_KW1_4_Kanten.Click += new System.EventHandler(this.button_KW1_4_Kanten_Click);
            //
            //button_KW1_4_Stanze
            //
            button_KW1_4_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_4_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_4_Stanze.Location = new System.Drawing.Point(540 - 1, 100);
            button_KW1_4_Stanze.Name = "button_KW1_4_Stanze";
            button_KW1_4_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_4_Stanze.TabIndex = 99;
            button_KW1_4_Stanze.TabStop = false;
            button_KW1_4_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_4_Stanze.UseVisualStyleBackColor = false;
            button_KW1_4_Stanze.Click += new System.EventHandler(this.button_KW1_4_Stanze_Click);
            //
            //button_KW1_4_Laser
            //
            button_KW1_4_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW1_4_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_4_Laser.Location = new System.Drawing.Point(521 - 1, 100);
            button_KW1_4_Laser.Name = "button_KW1_4_Laser";
            button_KW1_4_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW1_4_Laser.TabIndex = 98;
            button_KW1_4_Laser.TabStop = false;
            button_KW1_4_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_4_Laser.UseVisualStyleBackColor = false;
            button_KW1_4_Laser.Click += new System.EventHandler(this.button_KW1_4_Laser_Click);
            //
            //button_KW1_5_Sonstiges
            //
            button_KW1_5_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_5_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_5_Sonstiges.Location = new System.Drawing.Point(737 - 1, 100);
            button_KW1_5_Sonstiges.Name = "button_KW1_5_Sonstiges";
            button_KW1_5_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_5_Sonstiges.TabIndex = 107;
            button_KW1_5_Sonstiges.TabStop = false;
            button_KW1_5_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_5_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_5_Sonstiges.Click += new System.EventHandler(this.button_KW1_5_Sonstiges_Click);
            //
            //button_KW1_5_Fertigung
            //
            button_KW1_5_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_5_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_5_Fertigung.Location = new System.Drawing.Point(718 - 1, 100);
            button_KW1_5_Fertigung.Name = "button_KW1_5_Fertigung";
            button_KW1_5_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_5_Fertigung.TabIndex = 106;
            button_KW1_5_Fertigung.TabStop = false;
            button_KW1_5_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_5_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_5_Fertigung.Click += new System.EventHandler(this.button_KW1_5_Fertigung_Click);
            //
            //button_KW1_5_Kanten
            //
            button_KW1_5_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_5_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_5_Kanten.Location = new System.Drawing.Point(699 - 1, 100);
            button_KW1_5_Kanten.Name = "button_KW1_5_Kanten";
            button_KW1_5_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_5_Kanten.TabIndex = 105;
            button_KW1_5_Kanten.TabStop = false;
            button_KW1_5_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_5_Kanten.UseVisualStyleBackColor = false;
            button_KW1_5_Kanten.Click += new System.EventHandler(this.button_KW1_5_Kanten_Click);
            //
            //button_KW1_5_Stanze
            //
            button_KW1_5_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_5_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_5_Stanze.Location = new System.Drawing.Point(680 - 1, 100);
            button_KW1_5_Stanze.Name = "button_KW1_5_Stanze";
            button_KW1_5_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_5_Stanze.TabIndex = 104;
            button_KW1_5_Stanze.TabStop = false;
            button_KW1_5_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_5_Stanze.UseVisualStyleBackColor = false;
            button_KW1_5_Stanze.Click += new System.EventHandler(this.button_KW1_5_Stanze_Click);
            //
            //button_KW1_5_Laser
            //
            button_KW1_5_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW1_5_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_5_Laser.Location = new System.Drawing.Point(661 - 1, 100);
            button_KW1_5_Laser.Name = "button_KW1_5_Laser";
            button_KW1_5_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW1_5_Laser.TabIndex = 103;
            button_KW1_5_Laser.TabStop = false;
            button_KW1_5_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_5_Laser.UseVisualStyleBackColor = false;
            button_KW1_5_Laser.Click += new System.EventHandler(this.button_KW1_5_Laser_Click);
            //
            //button_KW1_6_Sonstiges
            //
            button_KW1_6_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW1_6_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_6_Sonstiges.Location = new System.Drawing.Point(877 - 1, 100);
            button_KW1_6_Sonstiges.Name = "button_KW1_6_Sonstiges";
            button_KW1_6_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW1_6_Sonstiges.TabIndex = 112;
            button_KW1_6_Sonstiges.TabStop = false;
            button_KW1_6_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_6_Sonstiges.UseVisualStyleBackColor = false;
            button_KW1_6_Sonstiges.Click += new System.EventHandler(this.button_KW1_6_Sonstiges_Click);
            //
            //button_KW1_6_Fertigung
            //
            button_KW1_6_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW1_6_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_6_Fertigung.Location = new System.Drawing.Point(858 - 1, 100);
            button_KW1_6_Fertigung.Name = "button_KW1_6_Fertigung";
            button_KW1_6_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW1_6_Fertigung.TabIndex = 111;
            button_KW1_6_Fertigung.TabStop = false;
            button_KW1_6_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_6_Fertigung.UseVisualStyleBackColor = false;
            button_KW1_6_Fertigung.Click += new System.EventHandler(this.button_KW1_6_Fertigung_Click);
            //
            //button_KW1_6_Kanten
            //
            button_KW1_6_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW1_6_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_6_Kanten.Location = new System.Drawing.Point(839 - 1, 100);
            button_KW1_6_Kanten.Name = "button_KW1_6_Kanten";
            button_KW1_6_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW1_6_Kanten.TabIndex = 110;
            button_KW1_6_Kanten.TabStop = false;
            button_KW1_6_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_6_Kanten.UseVisualStyleBackColor = false;
            button_KW1_6_Kanten.Click += new System.EventHandler(this.button_KW1_6_Kanten_Click);
            //
            //button_KW1_6_Stanze
            //
            button_KW1_6_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW1_6_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_6_Stanze.Location = new System.Drawing.Point(820 - 1, 100);
            button_KW1_6_Stanze.Name = "button_KW1_6_Stanze";
            button_KW1_6_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW1_6_Stanze.TabIndex = 109;
            button_KW1_6_Stanze.TabStop = false;
            button_KW1_6_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_6_Stanze.UseVisualStyleBackColor = false;
            button_KW1_6_Stanze.Click += new System.EventHandler(this.button_KW1_6_Stanze_Click);
            //
            //button_KW1_6_Laser
            //
            button_KW1_6_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW1_6_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW1_6_Laser.Location = new System.Drawing.Point(801 - 1, 100);
            button_KW1_6_Laser.Name = "button_KW1_6_Laser";
            button_KW1_6_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW1_6_Laser.TabIndex = 108;
            button_KW1_6_Laser.TabStop = false;
            button_KW1_6_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW1_6_Laser.UseVisualStyleBackColor = false;
            button_KW1_6_Laser.Click += new System.EventHandler(this.button_KW1_6_Laser_Click);
            //
            //button_KW2_6_Sonstiges
            //
            button_KW2_6_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_6_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_6_Sonstiges.Location = new System.Drawing.Point(877 - 2, 100 + 250);
            button_KW2_6_Sonstiges.Name = "button_KW2_6_Sonstiges";
            button_KW2_6_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_6_Sonstiges.TabIndex = 112 + 30;
            button_KW2_6_Sonstiges.TabStop = false;
            button_KW2_6_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_6_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_6_Sonstiges.Click += new System.EventHandler(this.button_KW2_6_Sonstiges_Click);
            //
            //button_KW2_6_Fertigung
            //
            button_KW2_6_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_6_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_6_Fertigung.Location = new System.Drawing.Point(858 - 2, 100 + 250);
            button_KW2_6_Fertigung.Name = "button_KW2_6_Fertigung";
            button_KW2_6_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_6_Fertigung.TabIndex = 111 + 30;
            button_KW2_6_Fertigung.TabStop = false;
            button_KW2_6_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_6_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_6_Fertigung.Click += new System.EventHandler(this.button_KW2_6_Fertigung_Click);
            //
            //button_KW2_6_Kanten
            //
            button_KW2_6_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_6_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_6_Kanten.Location = new System.Drawing.Point(839 - 2, 100 + 250);
            button_KW2_6_Kanten.Name = "button_KW2_6_Kanten";
            button_KW2_6_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_6_Kanten.TabIndex = 110 + 30;
            button_KW2_6_Kanten.TabStop = false;
            button_KW2_6_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_6_Kanten.UseVisualStyleBackColor = false;
            button_KW2_6_Kanten.Click += new System.EventHandler(this.button_KW2_6_Kanten_Click);
            //
            //button_KW2_6_Stanze
            //
            button_KW2_6_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_6_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_6_Stanze.Location = new System.Drawing.Point(820 - 2, 100 + 250);
            button_KW2_6_Stanze.Name = "button_KW2_6_Stanze";
            button_KW2_6_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_6_Stanze.TabIndex = 109 + 30;
            button_KW2_6_Stanze.TabStop = false;
            button_KW2_6_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_6_Stanze.UseVisualStyleBackColor = false;
            button_KW2_6_Stanze.Click += new System.EventHandler(this.button_KW2_6_Stanze_Click);
            //
            //button_KW2_6_Laser
            //
            button_KW2_6_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_6_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_6_Laser.Location = new System.Drawing.Point(801 - 2, 100 + 250);
            button_KW2_6_Laser.Name = "button_KW2_6_Laser";
            button_KW2_6_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_6_Laser.TabIndex = 108 + 30;
            button_KW2_6_Laser.TabStop = false;
            button_KW2_6_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_6_Laser.UseVisualStyleBackColor = false;
            button_KW2_6_Laser.Click += new System.EventHandler(this.button_KW2_6_Laser_Click);
            //
            //button_KW2_5_Sonstiges
            //
            button_KW2_5_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_5_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_5_Sonstiges.Location = new System.Drawing.Point(737 - 2, 100 + 250);
            button_KW2_5_Sonstiges.Name = "button_KW2_5_Sonstiges";
            button_KW2_5_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_5_Sonstiges.TabIndex = 107 + 30;
            button_KW2_5_Sonstiges.TabStop = false;
            button_KW2_5_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_5_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_5_Sonstiges.Click += new System.EventHandler(this.button_KW2_5_Sonstiges_Click);
            //
            //button_KW2_5_Fertigung
            //
            button_KW2_5_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_5_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_5_Fertigung.Location = new System.Drawing.Point(718 - 2, 100 + 250);
            button_KW2_5_Fertigung.Name = "button_KW2_5_Fertigung";
            button_KW2_5_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_5_Fertigung.TabIndex = 106 + 30;
            button_KW2_5_Fertigung.TabStop = false;
            button_KW2_5_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_5_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_5_Fertigung.Click += new System.EventHandler(this.button_KW2_5_Fertigung_Click);
            //
            //button_KW2_5_Kanten
            //
            button_KW2_5_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_5_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_5_Kanten.Location = new System.Drawing.Point(699 - 2, 100 + 250);
            button_KW2_5_Kanten.Name = "button_KW2_5_Kanten";
            button_KW2_5_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_5_Kanten.TabIndex = 105 + 30;
            button_KW2_5_Kanten.TabStop = false;
            button_KW2_5_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_5_Kanten.UseVisualStyleBackColor = false;
            button_KW2_5_Kanten.Click += new System.EventHandler(this.button_KW2_5_Kanten_Click);
            //
            //button_KW2_5_Stanze
            //
            button_KW2_5_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_5_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_5_Stanze.Location = new System.Drawing.Point(680 - 2, 100 + 250);
            button_KW2_5_Stanze.Name = "button_KW2_5_Stanze";
            button_KW2_5_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_5_Stanze.TabIndex = 104 + 30;
            button_KW2_5_Stanze.TabStop = false;
            button_KW2_5_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_5_Stanze.UseVisualStyleBackColor = false;
            button_KW2_5_Stanze.Click += new System.EventHandler(this.button_KW2_5_Stanze_Click);
            //
            //button_KW2_5_Laser
            //
            button_KW2_5_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_5_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_5_Laser.Location = new System.Drawing.Point(661 - 2, 100 + 250);
            button_KW2_5_Laser.Name = "button_KW2_5_Laser";
            button_KW2_5_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_5_Laser.TabIndex = 103 + 30;
            button_KW2_5_Laser.TabStop = false;
            button_KW2_5_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_5_Laser.UseVisualStyleBackColor = false;
            button_KW2_5_Laser.Click += new System.EventHandler(this.button_KW2_5_Laser_Click);
            //
            //button_KW2_4_Sonstiges
            //
            button_KW2_4_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_4_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_4_Sonstiges.Location = new System.Drawing.Point(597 - 2, 100 + 250);
            button_KW2_4_Sonstiges.Name = "button_KW2_4_Sonstiges";
            button_KW2_4_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_4_Sonstiges.TabIndex = 102 + 30;
            button_KW2_4_Sonstiges.TabStop = false;
            button_KW2_4_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_4_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_4_Sonstiges.Click += new System.EventHandler(this.button_KW2_4_Sonstiges_Click);
            //
            //button_KW2_4_Fertigung
            //
            button_KW2_4_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_4_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_4_Fertigung.Location = new System.Drawing.Point(578 - 2, 100 + 250);
            button_KW2_4_Fertigung.Name = "button_KW2_4_Fertigung";
            button_KW2_4_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_4_Fertigung.TabIndex = 101 + 30;
            button_KW2_4_Fertigung.TabStop = false;
            button_KW2_4_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_4_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_4_Fertigung.Click += new System.EventHandler(this.button_KW2_4_Fertigung_Click);
            //
            //button_KW2_4_Kanten
            //
            button_KW2_4_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_4_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_4_Kanten.Location = new System.Drawing.Point(559 - 2, 100 + 250);
            button_KW2_4_Kanten.Name = "button_KW2_4_Kanten";
            button_KW2_4_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_4_Kanten.TabIndex = 100 + 30;
            button_KW2_4_Kanten.TabStop = false;
            button_KW2_4_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_4_Kanten.UseVisualStyleBackColor = false;
            button_KW2_4_Kanten.Click += new System.EventHandler(this.button_KW2_4_Kanten_Click);
            //
            //button_KW2_4_Stanze
            //
            button_KW2_4_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_4_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_4_Stanze.Location = new System.Drawing.Point(540 - 2, 100 + 250);
            button_KW2_4_Stanze.Name = "button_KW2_4_Stanze";
            button_KW2_4_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_4_Stanze.TabIndex = 99 + 30;
            button_KW2_4_Stanze.TabStop = false;
            button_KW2_4_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_4_Stanze.UseVisualStyleBackColor = false;
            button_KW2_4_Stanze.Click += new System.EventHandler(this.button_KW2_4_Stanze_Click);
            //
            //button_KW2_4_Laser
            //
            button_KW2_4_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_4_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_4_Laser.Location = new System.Drawing.Point(521 - 2, 100 + 250);
            button_KW2_4_Laser.Name = "button_KW2_4_Laser";
            button_KW2_4_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_4_Laser.TabIndex = 98 + 30;
            button_KW2_4_Laser.TabStop = false;
            button_KW2_4_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_4_Laser.UseVisualStyleBackColor = false;
            button_KW2_4_Laser.Click += new System.EventHandler(this.button_KW2_4_Laser_Click);
            //
            //button_KW2_3_Sonstiges
            //
            button_KW2_3_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_3_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_3_Sonstiges.Location = new System.Drawing.Point(457 - 2, 100 + 250);
            button_KW2_3_Sonstiges.Name = "button_KW2_3_Sonstiges";
            button_KW2_3_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_3_Sonstiges.TabIndex = 97 + 30;
            button_KW2_3_Sonstiges.TabStop = false;
            button_KW2_3_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_3_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_3_Sonstiges.Click += new System.EventHandler(this.button_KW2_3_Sonstiges_Click);
            //
            //button_KW2_3_Fertigung
            //
            button_KW2_3_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_3_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_3_Fertigung.Location = new System.Drawing.Point(438 - 2, 100 + 250);
            button_KW2_3_Fertigung.Name = "button_KW2_3_Fertigung";
            button_KW2_3_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_3_Fertigung.TabIndex = 96 + 30;
            button_KW2_3_Fertigung.TabStop = false;
            button_KW2_3_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_3_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_3_Fertigung.Click += new System.EventHandler(this.button_KW2_3_Fertigung_Click);
            //
            //button_KW2_3_Kanten
            //
            button_KW2_3_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_3_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_3_Kanten.Location = new System.Drawing.Point(419 - 2, 100 + 250);
            button_KW2_3_Kanten.Name = "button_KW2_3_Kanten";
            button_KW2_3_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_3_Kanten.TabIndex = 95 + 30;
            button_KW2_3_Kanten.TabStop = false;
            button_KW2_3_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_3_Kanten.UseVisualStyleBackColor = false;
            button_KW2_3_Kanten.Click += new System.EventHandler(this.button_KW2_3_Kanten_Click);
            //
            //button_KW2_3_Stanze
            //
            button_KW2_3_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_3_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_3_Stanze.Location = new System.Drawing.Point(400 - 2, 100 + 250);
            button_KW2_3_Stanze.Name = "button_KW2_3_Stanze";
            button_KW2_3_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_3_Stanze.TabIndex = 94 + 30;
            button_KW2_3_Stanze.TabStop = false;
            button_KW2_3_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_3_Stanze.UseVisualStyleBackColor = false;
            button_KW2_3_Stanze.Click += new System.EventHandler(this.button_KW2_3_Stanze_Click);
            //
            //button_KW2_3_Laser
            //
            button_KW2_3_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_3_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_3_Laser.Location = new System.Drawing.Point(381 - 2, 100 + 250);
            button_KW2_3_Laser.Name = "button_KW2_3_Laser";
            button_KW2_3_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_3_Laser.TabIndex = 93 + 30;
            button_KW2_3_Laser.TabStop = false;
            button_KW2_3_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_3_Laser.UseVisualStyleBackColor = false;
            button_KW2_3_Laser.Click += new System.EventHandler(this.button_KW2_3_Laser_Click);
            //
            //button_KW2_2_Sonstiges
            //
            button_KW2_2_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_2_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_2_Sonstiges.Location = new System.Drawing.Point(317 - 2, 100 + 250);
            button_KW2_2_Sonstiges.Name = "button_KW2_2_Sonstiges";
            button_KW2_2_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_2_Sonstiges.TabIndex = 92 + 30;
            button_KW2_2_Sonstiges.TabStop = false;
            button_KW2_2_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_2_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_2_Sonstiges.Click += new System.EventHandler(this.button_KW2_2_Sonstiges_Click);
            //
            //button_KW2_2_Fertigung
            //
            button_KW2_2_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_2_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_2_Fertigung.Location = new System.Drawing.Point(298 - 2, 100 + 250);
            button_KW2_2_Fertigung.Name = "button_KW2_2_Fertigung";
            button_KW2_2_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_2_Fertigung.TabIndex = 91 + 30;
            button_KW2_2_Fertigung.TabStop = false;
            button_KW2_2_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_2_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_2_Fertigung.Click += new System.EventHandler(this.button_KW2_2_Fertigung_Click);
            //
            //button_KW2_2_Kanten
            //
            button_KW2_2_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_2_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_2_Kanten.Location = new System.Drawing.Point(279 - 2, 100 + 250);
            button_KW2_2_Kanten.Name = "button_KW2_2_Kanten";
            button_KW2_2_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_2_Kanten.TabIndex = 90 + 30;
            button_KW2_2_Kanten.TabStop = false;
            button_KW2_2_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_2_Kanten.UseVisualStyleBackColor = false;
            button_KW2_2_Kanten.Click += new System.EventHandler(this.button_KW2_2_Kanten_Click);
            //
            //button_KW2_2_Stanze
            //
            button_KW2_2_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_2_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_2_Stanze.Location = new System.Drawing.Point(260 - 2, 100 + 250);
            button_KW2_2_Stanze.Name = "button_KW2_2_Stanze";
            button_KW2_2_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_2_Stanze.TabIndex = 89 + 30;
            button_KW2_2_Stanze.TabStop = false;
            button_KW2_2_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_2_Stanze.UseVisualStyleBackColor = false;
            button_KW2_2_Stanze.Click += new System.EventHandler(this.button_KW2_2_Stanze_Click);
            //
            //button_KW2_2_Laser
            //
            button_KW2_2_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_2_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_2_Laser.Location = new System.Drawing.Point(241 - 2, 100 + 250);
            button_KW2_2_Laser.Name = "button_KW2_2_Laser";
            button_KW2_2_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_2_Laser.TabIndex = 88 + 30;
            button_KW2_2_Laser.TabStop = false;
            button_KW2_2_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_2_Laser.UseVisualStyleBackColor = false;
            button_KW2_2_Laser.Click += new System.EventHandler(this.button_KW2_2_Laser_Click);
            //
            //button_KW2_1_Sonstiges
            //
            button_KW2_1_Sonstiges.BackColor = System.Drawing.Color.Yellow;
            button_KW2_1_Sonstiges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_1_Sonstiges.Location = new System.Drawing.Point(177 - 2, 100 + 250);
            button_KW2_1_Sonstiges.Name = "button_KW2_1_Sonstiges";
            button_KW2_1_Sonstiges.Size = new System.Drawing.Size(20, 50);
            button_KW2_1_Sonstiges.TabIndex = 87 + 30;
            button_KW2_1_Sonstiges.TabStop = false;
            button_KW2_1_Sonstiges.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_1_Sonstiges.UseVisualStyleBackColor = false;
            button_KW2_1_Sonstiges.Click += new System.EventHandler(this.button_KW2_1_Sonstiges_Click);
            //
            // button_KW2_1_Fertigung
            //
            button_KW2_1_Fertigung.BackColor = System.Drawing.Color.Yellow;
            button_KW2_1_Fertigung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_1_Fertigung.Location = new System.Drawing.Point(158 - 2, 100 + 250);
            button_KW2_1_Fertigung.Name = "button_KW2_1_Fertigung";
            button_KW2_1_Fertigung.Size = new System.Drawing.Size(20, 50);
            button_KW2_1_Fertigung.TabIndex = 86 + 30;
            button_KW2_1_Fertigung.TabStop = false;
            button_KW2_1_Fertigung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_1_Fertigung.UseVisualStyleBackColor = false;
            button_KW2_1_Fertigung.Click += new System.EventHandler(this.button_KW2_1_Fertigung_Click);
            //
            //button_KW2_1_Kanten
            //
            button_KW2_1_Kanten.BackColor = System.Drawing.Color.Yellow;
            button_KW2_1_Kanten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_1_Kanten.Location = new System.Drawing.Point(139 - 2, 100 + 250);
            button_KW2_1_Kanten.Name = "button_KW2_1_Kanten";
            button_KW2_1_Kanten.Size = new System.Drawing.Size(20, 50);
            button_KW2_1_Kanten.TabIndex = 85 + 30;
            button_KW2_1_Kanten.TabStop = false;
            button_KW2_1_Kanten.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_1_Kanten.UseVisualStyleBackColor = false;
            button_KW2_1_Kanten.Click += new System.EventHandler(this.button_KW2_1_Kanten_Click);
            //
            //button_KW2_1_Stanze
            //
            button_KW2_1_Stanze.BackColor = System.Drawing.Color.Yellow;
            button_KW2_1_Stanze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_1_Stanze.Location = new System.Drawing.Point(120 - 2, 100 + 250);
            button_KW2_1_Stanze.Name = "button_KW2_1_Stanze";
            button_KW2_1_Stanze.Size = new System.Drawing.Size(20, 50);
            button_KW2_1_Stanze.TabIndex = 84 + 30;
            button_KW2_1_Stanze.TabStop = false;
            button_KW2_1_Stanze.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_1_Stanze.UseVisualStyleBackColor = false;
            button_KW2_1_Stanze.Click += new System.EventHandler(this.button_KW2_1_Stanze_Click);
            //
            //button_KW2_1_Laser
            //
            button_KW2_1_Laser.BackColor = System.Drawing.Color.Yellow;
            button_KW2_1_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_KW2_1_Laser.Location = new System.Drawing.Point(101 - 2, 100 + 250);
            button_KW2_1_Laser.Name = "button_KW2_1_Laser";
            button_KW2_1_Laser.Size = new System.Drawing.Size(20, 50);
            button_KW2_1_Laser.TabIndex = 83 + 30;
            button_KW2_1_Laser.TabStop = false;
            button_KW2_1_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_KW2_1_Laser.UseVisualStyleBackColor = false;
            button_KW2_1_Laser.Click += new System.EventHandler(this.button_KW2_1_Laser_Click);
            //
            //check_alleLoeschen
            //
            check_alleLoeschen.AutoSize = true;
            check_alleLoeschen.Enabled = false;
            check_alleLoeschen.Location = new System.Drawing.Point(604, 594);
            check_alleLoeschen.Name = "check_alleLoeschen";
            check_alleLoeschen.Size = new System.Drawing.Size(103, 17);
            check_alleLoeschen.TabIndex = 143;
            check_alleLoeschen.Text = "alle Auftragsteile";
            check_alleLoeschen.UseVisualStyleBackColor = true; 
            //
            // button_calvevik
            //
            button_calvevik.BackColor = System.Drawing.SystemColors.Control;
            button_calvevik.Enabled = false;
            button_calvevik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button_calvevik.ForeColor = System.Drawing.Color.Blue;
            button_calvevik.Location = new System.Drawing.Point(603, 535);
            button_calvevik.Name = "button_calvevik";
            button_calvevik.Size = new System.Drawing.Size(100, 25);
            button_calvevik.TabIndex = 144;
            button_calvevik.TabStop = false;
            button_calvevik.Text = "W-Auftrag >>";
            button_calvevik.UseVisualStyleBackColor = false;
            button_calvevik.Click += new System.EventHandler(button_calvevik_Click);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(877, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 13);
            label1.TabIndex = 145;
            label1.Text = "100% Kapazität";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(876, 282);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 13);
            label2.TabIndex = 146;
            label2.Text = "100% Kapazität";
            // 
            // lbl_Gesamt
            // 
            this.lbl_Gesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Gesamt.AutoSize = true;
            this.lbl_Gesamt.Font = new System.Drawing.Font("Monospac821 BT", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_Gesamt.Location = new System.Drawing.Point(62, 891);
            this.lbl_Gesamt.Name = "lbl_Gesamt";
            this.lbl_Gesamt.Size = new System.Drawing.Size(14, 14);
            this.lbl_Gesamt.TabIndex = 147;
            this.lbl_Gesamt.Text = " ";
            // 
            // button_KW1_1_SonstigesFertig
            this.button_KW1_1_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_1_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_SonstigesFertig.Location = new System.Drawing.Point(177 - 1, 51);
            this.button_KW1_1_SonstigesFertig.Name = "button_KW1_1_SonstigesFertig";
            this.button_KW1_1_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_SonstigesFertig.TabIndex = 152;
            this.button_KW1_1_SonstigesFertig.TabStop = false;
            this.button_KW1_1_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_1_SonstigesFertig.Visible = false;
            this.button_KW1_1_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_1_Sonstiges_Click);

            // button_KW1_1_FertigungFertig
            this.button_KW1_1_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_1_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_FertigungFertig.Location = new System.Drawing.Point(158 - 1, 51);
            this.button_KW1_1_FertigungFertig.Name = "button_KW1_1_FertigungFertig";
            this.button_KW1_1_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_FertigungFertig.TabIndex = 151;
            this.button_KW1_1_FertigungFertig.TabStop = false;
            this.button_KW1_1_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_1_FertigungFertig.Visible = false;
            this.button_KW1_1_FertigungFertig.Click += new System.EventHandler(this.button_KW1_1_Fertigung_Click);
            // 
            // button_KW1_1_KantenFertig
            this.button_KW1_1_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_1_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_KantenFertig.Location = new System.Drawing.Point(139 - 1, 51);
            this.button_KW1_1_KantenFertig.Name = "button_KW1_1_KantenFertig";
            this.button_KW1_1_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_KantenFertig.TabIndex = 150;
            this.button_KW1_1_KantenFertig.TabStop = false;
            this.button_KW1_1_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_1_KantenFertig.Visible = false;
            this.button_KW1_1_KantenFertig.Click += new System.EventHandler(this.button_KW1_1_Kanten_Click);

            // button_KW1_1_StanzeFertig
            this.button_KW1_1_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_1_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_StanzeFertig.Location = new System.Drawing.Point(120 - 1, 51);
            this.button_KW1_1_StanzeFertig.Name = "button_KW1_1_StanzeFertig";
            this.button_KW1_1_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_StanzeFertig.TabIndex = 149;
            this.button_KW1_1_StanzeFertig.TabStop = false;
            this.button_KW1_1_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_1_StanzeFertig.Visible = false;
            this.button_KW1_1_StanzeFertig.Click += new System.EventHandler(this.button_KW1_1_Stanze_Click);
            // 
            // button_KW1_1_LaserFertig
            this.button_KW1_1_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_1_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_LaserFertig.Location = new System.Drawing.Point(101 - 1, 51);
            this.button_KW1_1_LaserFertig.Name = "button_KW1_1_LaserFertig";
            this.button_KW1_1_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_LaserFertig.TabIndex = 148;
            this.button_KW1_1_LaserFertig.TabStop = false;
            this.button_KW1_1_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_1_LaserFertig.Visible = false;
            this.button_KW1_1_LaserFertig.Click += new System.EventHandler(this.button_KW1_1_Laser_Click);

            // button_KW1_2_SonstigesFertig
            this.button_KW1_2_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_2_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_2_SonstigesFertig.Location = new System.Drawing.Point(317 - 1, 51);
            this.button_KW1_2_SonstigesFertig.Name = "button_KW1_2_SonstigesFertig";
            this.button_KW1_2_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_2_SonstigesFertig.TabIndex = 157;
            this.button_KW1_2_SonstigesFertig.TabStop = false;
            this.button_KW1_2_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_2_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_2_SonstigesFertig.Visible = false;
            this.button_KW1_2_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_2_Sonstiges_Click);

            // button_KW1_2_FertigungFertig
            this.button_KW1_2_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_2_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_2_FertigungFertig.Location = new System.Drawing.Point(298 - 1, 51);
            this.button_KW1_2_FertigungFertig.Name = "button_KW1_2_FertigungFertig";
            this.button_KW1_2_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_2_FertigungFertig.TabIndex = 156;
            this.button_KW1_2_FertigungFertig.TabStop = false;
            this.button_KW1_2_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_2_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_2_FertigungFertig.Visible = false;
            this.button_KW1_2_FertigungFertig.Click += new System.EventHandler(this.button_KW1_2_Fertigung_Click);

            // button_KW1_2_KantenFertig
            this.button_KW1_2_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_2_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_2_KantenFertig.Location = new System.Drawing.Point(279 - 1, 51);
            this.button_KW1_2_KantenFertig.Name = "button_KW1_2_KantenFertig";
            this.button_KW1_2_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_2_KantenFertig.TabIndex = 155;
            this.button_KW1_2_KantenFertig.TabStop = false;
            this.button_KW1_2_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_2_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_2_KantenFertig.Visible = false;
            this.button_KW1_2_KantenFertig.Click += new System.EventHandler(this.button_KW1_2_Kanten_Click);

            // button_KW1_2_StanzeFertig
            this.button_KW1_2_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_2_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_2_StanzeFertig.Location = new System.Drawing.Point(260 - 1, 51);
            this.button_KW1_2_StanzeFertig.Name = "button_KW1_2_StanzeFertig";
            this.button_KW1_2_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_2_StanzeFertig.TabIndex = 154;
            this.button_KW1_2_StanzeFertig.TabStop = false;
            this.button_KW1_2_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_2_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_2_StanzeFertig.Visible = false;
            this.button_KW1_2_StanzeFertig.Click += new System.EventHandler(this.button_KW1_2_Stanze_Click);

            // button_KW1_2_LaserFertig
            this.button_KW1_2_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_2_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_2_LaserFertig.Location = new System.Drawing.Point(241 - 1, 51);
            this.button_KW1_2_LaserFertig.Name = "button_KW1_2_LaserFertig";
            this.button_KW1_2_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_2_LaserFertig.TabIndex = 153;
            this.button_KW1_2_LaserFertig.TabStop = false;
            this.button_KW1_2_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_2_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_2_LaserFertig.Visible = false;
            this.button_KW1_2_LaserFertig.Click += new System.EventHandler(this.button_KW1_2_Laser_Click);

        }

    }
}
