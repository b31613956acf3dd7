namespace MidaFen {
    partial class Plan_uebersicht {
        private void InitializeComponentPart3() {
            this.button_KW1_2_LaserFertig.Click += new System.EventHandler(this.button_KW1_2_Laser_Click);
            // 
            // button_KW1_3_SonstigesFertig
            // 
            this.button_KW1_3_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_3_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_3_SonstigesFertig.Location = new System.Drawing.Point(456, 51);
            this.button_KW1_3_SonstigesFertig.Name = "button_KW1_3_SonstigesFertig";
            this.button_KW1_3_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_3_SonstigesFertig.TabIndex = 162;
            this.button_KW1_3_SonstigesFertig.TabStop = false;
            this.button_KW1_3_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_3_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_3_SonstigesFertig.Visible = false;
            this.button_KW1_3_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_3_Sonstiges_Click);
            // 
            // button_KW1_3_FertigungFertig
            // 
            this.button_KW1_3_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_3_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_3_FertigungFertig.Location = new System.Drawing.Point(437, 51);
            this.button_KW1_3_FertigungFertig.Name = "button_KW1_3_FertigungFertig";
            this.button_KW1_3_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_3_FertigungFertig.TabIndex = 161;
            this.button_KW1_3_FertigungFertig.TabStop = false;
            this.button_KW1_3_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_3_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_3_FertigungFertig.Visible = false;
            this.button_KW1_3_FertigungFertig.Click += new System.EventHandler(this.button_KW1_3_Fertigung_Click);
            // 
            // button_KW1_3_KantenFertig
            // 
            this.button_KW1_3_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_3_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_3_KantenFertig.Location = new System.Drawing.Point(418, 51);
            this.button_KW1_3_KantenFertig.Name = "button_KW1_3_KantenFertig";
            this.button_KW1_3_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_3_KantenFertig.TabIndex = 160;
            this.button_KW1_3_KantenFertig.TabStop = false;
            this.button_KW1_3_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_3_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_3_KantenFertig.Visible = false;
            this.button_KW1_3_KantenFertig.Click += new System.EventHandler(this.button_KW1_3_Kanten_Click);
            // 
            // button_KW1_3_StanzeFertig
            // 
            this.button_KW1_3_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_3_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_3_StanzeFertig.Location = new System.Drawing.Point(399, 51);
            this.button_KW1_3_StanzeFertig.Name = "button_KW1_3_StanzeFertig";
            this.button_KW1_3_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_3_StanzeFertig.TabIndex = 159;
            this.button_KW1_3_StanzeFertig.TabStop = false;
            this.button_KW1_3_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_3_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_3_StanzeFertig.Visible = false;
            this.button_KW1_3_StanzeFertig.Click += new System.EventHandler(this.button_KW1_3_Stanze_Click);
            // 
            // button_KW1_3_LaserFertig
            // 
            this.button_KW1_3_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_3_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_3_LaserFertig.Location = new System.Drawing.Point(380, 51);
            this.button_KW1_3_LaserFertig.Name = "button_KW1_3_LaserFertig";
            this.button_KW1_3_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_3_LaserFertig.TabIndex = 158;
            this.button_KW1_3_LaserFertig.TabStop = false;
            this.button_KW1_3_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_3_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_3_LaserFertig.Visible = false;
            this.button_KW1_3_LaserFertig.Click += new System.EventHandler(this.button_KW1_3_Laser_Click);
            // 
            // button_KW1_4_SonstigesFertig
            // 
            this.button_KW1_4_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_4_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_4_SonstigesFertig.Location = new System.Drawing.Point(596, 51);
            this.button_KW1_4_SonstigesFertig.Name = "button_KW1_4_SonstigesFertig";
            this.button_KW1_4_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_4_SonstigesFertig.TabIndex = 167;
            this.button_KW1_4_SonstigesFertig.TabStop = false;
            this.button_KW1_4_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_4_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_4_SonstigesFertig.Visible = false;
            this.button_KW1_4_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_4_Sonstiges_Click);
            // 
            // button_KW1_4_FertigungFertig
            // 
            this.button_KW1_4_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_4_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_4_FertigungFertig.Location = new System.Drawing.Point(577, 51);
            this.button_KW1_4_FertigungFertig.Name = "button_KW1_4_FertigungFertig";
            this.button_KW1_4_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_4_FertigungFertig.TabIndex = 166;
            this.button_KW1_4_FertigungFertig.TabStop = false;
            this.button_KW1_4_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_4_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_4_FertigungFertig.Visible = false;
            this.button_KW1_4_FertigungFertig.Click += new System.EventHandler(this.button_KW1_4_Fertigung_Click);
            // 
            // button_KW1_4_KantenFertig
            // 
            this.button_KW1_4_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_4_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_4_KantenFertig.Location = new System.Drawing.Point(558, 51);
            this.button_KW1_4_KantenFertig.Name = "button_KW1_4_KantenFertig";
            this.button_KW1_4_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_4_KantenFertig.TabIndex = 165;
            this.button_KW1_4_KantenFertig.TabStop = false;
            this.button_KW1_4_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_4_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_4_KantenFertig.Visible = false;
            this.button_KW1_4_KantenFertig.Click += new System.EventHandler(this.button_KW1_4_Kanten_Click);
            // 
            // button_KW1_4_StanzeFertig
            // 
            this.button_KW1_4_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_4_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_4_StanzeFertig.Location = new System.Drawing.Point(539, 51);
            this.button_KW1_4_StanzeFertig.Name = "button_KW1_4_StanzeFertig";
            this.button_KW1_4_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_4_StanzeFertig.TabIndex = 164;
            this.button_KW1_4_StanzeFertig.TabStop = false;
            this.button_KW1_4_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_4_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_4_StanzeFertig.Visible = false;
            this.button_KW1_4_StanzeFertig.Click += new System.EventHandler(this.button_KW1_4_Stanze_Click);
            // 
            // button_KW1_4_LaserFertig
            // 
            this.button_KW1_4_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_4_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_4_LaserFertig.Location = new System.Drawing.Point(520, 51);
            this.button_KW1_4_LaserFertig.Name = "button_KW1_4_LaserFertig";
            this.button_KW1_4_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_4_LaserFertig.TabIndex = 163;
            this.button_KW1_4_LaserFertig.TabStop = false;
            this.button_KW1_4_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_4_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_4_LaserFertig.Visible = false;
            this.button_KW1_4_LaserFertig.Click += new System.EventHandler(this.button_KW1_4_Laser_Click);
            // 
            // button_KW1_5_SonstigesFertig
            // 
            this.button_KW1_5_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_5_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_5_SonstigesFertig.Location = new System.Drawing.Point(736, 51);
            this.button_KW1_5_SonstigesFertig.Name = "button_KW1_5_SonstigesFertig";
            this.button_KW1_5_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_5_SonstigesFertig.TabIndex = 172;
            this.button_KW1_5_SonstigesFertig.TabStop = false;
            this.button_KW1_5_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_5_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_5_SonstigesFertig.Visible = false;
            this.button_KW1_5_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_5_Sonstiges_Click);
            // 
            // button_KW1_5_FertigungFertig
            // 
            this.button_KW1_5_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_5_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_5_FertigungFertig.Location = new System.Drawing.Point(717, 51);
            this.button_KW1_5_FertigungFertig.Name = "button_KW1_5_FertigungFertig";
            this.button_KW1_5_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_5_FertigungFertig.TabIndex = 171;
            this.button_KW1_5_FertigungFertig.TabStop = false;
            this.button_KW1_5_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_5_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_5_FertigungFertig.Visible = false;
            this.button_KW1_5_FertigungFertig.Click += new System.EventHandler(this.button_KW1_5_Fertigung_Click);
            // 
            // button_KW1_5_KantenFertig
            // 
            this.button_KW1_5_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_5_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_5_KantenFertig.Location = new System.Drawing.Point(698, 51);
            this.button_KW1_5_KantenFertig.Name = "button_KW1_5_KantenFertig";
            this.button_KW1_5_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_5_KantenFertig.TabIndex = 170;
            this.button_KW1_5_KantenFertig.TabStop = false;
            this.button_KW1_5_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_5_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_5_KantenFertig.Visible = false;
            this.button_KW1_5_KantenFertig.Click += new System.EventHandler(this.button_KW1_5_Kanten_Click);
            // 
            // button_KW1_5_StanzeFertig
            // 
            this.button_KW1_5_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_5_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_5_StanzeFertig.Location = new System.Drawing.Point(679, 51);
            this.button_KW1_5_StanzeFertig.Name = "button_KW1_5_StanzeFertig";
            this.button_KW1_5_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_5_StanzeFertig.TabIndex = 169;
            this.button_KW1_5_StanzeFertig.TabStop = false;
            this.button_KW1_5_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_5_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_5_StanzeFertig.Visible = false;
            this.button_KW1_5_StanzeFertig.Click += new System.EventHandler(this.button_KW1_5_Stanze_Click);
            // 
            // button_KW1_5_LaserFertig
            // 
            this.button_KW1_5_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_5_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_5_LaserFertig.Location = new System.Drawing.Point(660, 51);
            this.button_KW1_5_LaserFertig.Name = "button_KW1_5_LaserFertig";
            this.button_KW1_5_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_5_LaserFertig.TabIndex = 168;
            this.button_KW1_5_LaserFertig.TabStop = false;
            this.button_KW1_5_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_5_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_5_LaserFertig.Visible = false;
            this.button_KW1_5_LaserFertig.Click += new System.EventHandler(this.button_KW1_5_Laser_Click);
            // 
            // button_KW1_6_SonstigesFertig
            // 
            this.button_KW1_6_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_6_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_6_SonstigesFertig.Location = new System.Drawing.Point(876, 51);
            this.button_KW1_6_SonstigesFertig.Name = "button_KW1_6_SonstigesFertig";
            this.button_KW1_6_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_6_SonstigesFertig.TabIndex = 177;
            this.button_KW1_6_SonstigesFertig.TabStop = false;
            this.button_KW1_6_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_6_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW1_6_SonstigesFertig.Visible = false;
            this.button_KW1_6_SonstigesFertig.Click += new System.EventHandler(this.button_KW1_6_Sonstiges_Click);
            // 
            // button_KW1_6_FertigungFertig
            // 
            this.button_KW1_6_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_6_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_6_FertigungFertig.Location = new System.Drawing.Point(857, 51);
            this.button_KW1_6_FertigungFertig.Name = "button_KW1_6_FertigungFertig";
            this.button_KW1_6_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_6_FertigungFertig.TabIndex = 176;
            this.button_KW1_6_FertigungFertig.TabStop = false;
            this.button_KW1_6_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_6_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW1_6_FertigungFertig.Visible = false;
            this.button_KW1_6_FertigungFertig.Click += new System.EventHandler(this.button_KW1_6_Fertigung_Click);
            // 
            // button_KW1_6_KantenFertig
            // 
            this.button_KW1_6_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_6_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_6_KantenFertig.Location = new System.Drawing.Point(838, 51);
            this.button_KW1_6_KantenFertig.Name = "button_KW1_6_KantenFertig";
            this.button_KW1_6_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_6_KantenFertig.TabIndex = 175;
            this.button_KW1_6_KantenFertig.TabStop = false;
            this.button_KW1_6_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_6_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW1_6_KantenFertig.Visible = false;
            this.button_KW1_6_KantenFertig.Click += new System.EventHandler(this.button_KW1_6_Kanten_Click);
            // 
            // button_KW1_6_StanzeFertig
            // 
            this.button_KW1_6_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_6_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_6_StanzeFertig.Location = new System.Drawing.Point(819, 51);
            this.button_KW1_6_StanzeFertig.Name = "button_KW1_6_StanzeFertig";
            this.button_KW1_6_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_6_StanzeFertig.TabIndex = 174;
            this.button_KW1_6_StanzeFertig.TabStop = false;
            this.button_KW1_6_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_6_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW1_6_StanzeFertig.Visible = false;
            this.button_KW1_6_StanzeFertig.Click += new System.EventHandler(this.button_KW1_6_Stanze_Click);
            // 
            // button_KW1_6_LaserFertig
            // 
            this.button_KW1_6_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW1_6_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_6_LaserFertig.Location = new System.Drawing.Point(800, 51);
            this.button_KW1_6_LaserFertig.Name = "button_KW1_6_LaserFertig";
            this.button_KW1_6_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_6_LaserFertig.TabIndex = 173;
            this.button_KW1_6_LaserFertig.TabStop = false;
            this.button_KW1_6_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_6_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW1_6_LaserFertig.Visible = false;
            this.button_KW1_6_LaserFertig.Click += new System.EventHandler(this.button_KW1_6_Laser_Click);
            // 
            // button_KW2_6_SonstigesFertig
            // 
            this.button_KW2_6_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_6_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_SonstigesFertig.Location = new System.Drawing.Point(875, 301);
            this.button_KW2_6_SonstigesFertig.Name = "button_KW2_6_SonstigesFertig";
            this.button_KW2_6_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_6_SonstigesFertig.TabIndex = 207;
            this.button_KW2_6_SonstigesFertig.TabStop = false;
            this.button_KW2_6_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_6_SonstigesFertig.Visible = false;
            this.button_KW2_6_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_6_Sonstiges_Click);
            // 
            // button_KW2_6_FertigungFertig
            // 
            this.button_KW2_6_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_6_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_FertigungFertig.Location = new System.Drawing.Point(856, 301);
            this.button_KW2_6_FertigungFertig.Name = "button_KW2_6_FertigungFertig";
            this.button_KW2_6_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_6_FertigungFertig.TabIndex = 206;
            this.button_KW2_6_FertigungFertig.TabStop = false;
            this.button_KW2_6_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_6_FertigungFertig.Visible = false;
            this.button_KW2_6_FertigungFertig.Click += new System.EventHandler(this.button_KW2_6_Fertigung_Click);
            // 
            // button_KW2_6_KantenFertig
            // 
            this.button_KW2_6_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_6_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_KantenFertig.Location = new System.Drawing.Point(837, 301);
            this.button_KW2_6_KantenFertig.Name = "button_KW2_6_KantenFertig";
            this.button_KW2_6_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_6_KantenFertig.TabIndex = 205;
            this.button_KW2_6_KantenFertig.TabStop = false;
            this.button_KW2_6_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_6_KantenFertig.Visible = false;
            this.button_KW2_6_KantenFertig.Click += new System.EventHandler(this.button_KW2_6_Kanten_Click);
            // 
            // button_KW2_6_StanzeFertig
            // 
            this.button_KW2_6_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_6_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_StanzeFertig.Location = new System.Drawing.Point(818, 301);
            this.button_KW2_6_StanzeFertig.Name = "button_KW2_6_StanzeFertig";
            this.button_KW2_6_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_6_StanzeFertig.TabIndex = 204;
            this.button_KW2_6_StanzeFertig.TabStop = false;
            this.button_KW2_6_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_6_StanzeFertig.Visible = false;
            this.button_KW2_6_StanzeFertig.Click += new System.EventHandler(this.button_KW2_6_Stanze_Click);
            // 
            // button_KW2_6_LaserFertig
            // 
            this.button_KW2_6_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_6_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_LaserFertig.Location = new System.Drawing.Point(799, 301);
            this.button_KW2_6_LaserFertig.Name = "button_KW2_6_LaserFertig";
            this.button_KW2_6_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_6_LaserFertig.TabIndex = 203;
            this.button_KW2_6_LaserFertig.TabStop = false;
            this.button_KW2_6_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_6_LaserFertig.Visible = false;
            this.button_KW2_6_LaserFertig.Click += new System.EventHandler(this.button_KW2_6_Laser_Click);
            // 
            // button_KW2_5_SonstigesFertig
            // 
            this.button_KW2_5_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_5_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_SonstigesFertig.Location = new System.Drawing.Point(735, 301);
            this.button_KW2_5_SonstigesFertig.Name = "button_KW2_5_SonstigesFertig";
            this.button_KW2_5_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_5_SonstigesFertig.TabIndex = 202;
            this.button_KW2_5_SonstigesFertig.TabStop = false;
            this.button_KW2_5_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_5_SonstigesFertig.Visible = false;
            this.button_KW2_5_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_5_Sonstiges_Click);
            // 
            // button_KW2_5_FertigungFertig
            // 
            this.button_KW2_5_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_5_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_FertigungFertig.Location = new System.Drawing.Point(716, 301);
            this.button_KW2_5_FertigungFertig.Name = "button_KW2_5_FertigungFertig";
            this.button_KW2_5_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_5_FertigungFertig.TabIndex = 201;
            this.button_KW2_5_FertigungFertig.TabStop = false;
            this.button_KW2_5_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_5_FertigungFertig.Visible = false;
            this.button_KW2_5_FertigungFertig.Click += new System.EventHandler(this.button_KW2_5_Fertigung_Click);
            // 
            // button_KW2_5_KantenFertig
            // 
            this.button_KW2_5_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_5_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_KantenFertig.Location = new System.Drawing.Point(697, 301);
            this.button_KW2_5_KantenFertig.Name = "button_KW2_5_KantenFertig";
            this.button_KW2_5_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_5_KantenFertig.TabIndex = 200;
            this.button_KW2_5_KantenFertig.TabStop = false;
            this.button_KW2_5_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_5_KantenFertig.Visible = false;
            this.button_KW2_5_KantenFertig.Click += new System.EventHandler(this.button_KW2_5_Kanten_Click);
            // 
            // button_KW2_5_StanzeFertig
            // 
            this.button_KW2_5_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_5_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_StanzeFertig.Location = new System.Drawing.Point(678, 301);
            this.button_KW2_5_StanzeFertig.Name = "button_KW2_5_StanzeFertig";
            this.button_KW2_5_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_5_StanzeFertig.TabIndex = 199;
            this.button_KW2_5_StanzeFertig.TabStop = false;
            this.button_KW2_5_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_5_StanzeFertig.Visible = false;
            this.button_KW2_5_StanzeFertig.Click += new System.EventHandler(this.button_KW2_5_Stanze_Click);
            // 
            // button_KW2_5_LaserFertig
            // 
            this.button_KW2_5_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_5_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_LaserFertig.Location = new System.Drawing.Point(659, 301);
            this.button_KW2_5_LaserFertig.Name = "button_KW2_5_LaserFertig";
            this.button_KW2_5_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_5_LaserFertig.TabIndex = 198;
            this.button_KW2_5_LaserFertig.TabStop = false;
            this.button_KW2_5_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_5_LaserFertig.Visible = false;
            this.button_KW2_5_LaserFertig.Click += new System.EventHandler(this.button_KW2_5_Laser_Click);
            // 
            // button_KW2_4_SonstigesFertig
            // 
            this.button_KW2_4_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_4_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_SonstigesFertig.Location = new System.Drawing.Point(595, 301);
            this.button_KW2_4_SonstigesFertig.Name = "button_KW2_4_SonstigesFertig";
            this.button_KW2_4_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_4_SonstigesFertig.TabIndex = 197;
            this.button_KW2_4_SonstigesFertig.TabStop = false;
            this.button_KW2_4_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_4_SonstigesFertig.Visible = false;
            this.button_KW2_4_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_4_Sonstiges_Click);
            // 
            // button_KW2_4_FertigungFertig
            // 
            this.button_KW2_4_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_4_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_FertigungFertig.Location = new System.Drawing.Point(576, 301);
            this.button_KW2_4_FertigungFertig.Name = "button_KW2_4_FertigungFertig";
            this.button_KW2_4_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_4_FertigungFertig.TabIndex = 196;
            this.button_KW2_4_FertigungFertig.TabStop = false;
            this.button_KW2_4_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_4_FertigungFertig.Visible = false;
            this.button_KW2_4_FertigungFertig.Click += new System.EventHandler(this.button_KW2_4_Fertigung_Click);
            // 
            // button_KW2_4_KantenFertig
            // 
            this.button_KW2_4_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_4_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_KantenFertig.Location = new System.Drawing.Point(557, 301);
            this.button_KW2_4_KantenFertig.Name = "button_KW2_4_KantenFertig";
            this.button_KW2_4_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_4_KantenFertig.TabIndex = 195;
            this.button_KW2_4_KantenFertig.TabStop = false;
            this.button_KW2_4_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_4_KantenFertig.Visible = false;
            this.button_KW2_4_KantenFertig.Click += new System.EventHandler(this.button_KW2_4_Kanten_Click);
            // 
            // button_KW2_4_StanzeFertig
            // 
            this.button_KW2_4_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_4_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_StanzeFertig.Location = new System.Drawing.Point(538, 301);
            this.button_KW2_4_StanzeFertig.Name = "button_KW2_4_StanzeFertig";
            this.button_KW2_4_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_4_StanzeFertig.TabIndex = 194;
            this.button_KW2_4_StanzeFertig.TabStop = false;
            this.button_KW2_4_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_4_StanzeFertig.Visible = false;
            this.button_KW2_4_StanzeFertig.Click += new System.EventHandler(this.button_KW2_4_Stanze_Click);
            // 
            // button_KW2_4_LaserFertig
            // 
            this.button_KW2_4_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_4_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_LaserFertig.Location = new System.Drawing.Point(519, 301);
            this.button_KW2_4_LaserFertig.Name = "button_KW2_4_LaserFertig";
            this.button_KW2_4_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_4_LaserFertig.TabIndex = 193;
            this.button_KW2_4_LaserFertig.TabStop = false;
            this.button_KW2_4_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_4_LaserFertig.Visible = false;
            this.button_KW2_4_LaserFertig.Click += new System.EventHandler(this.button_KW2_4_Laser_Click);
            // 
            // button_KW2_3_SonstigesFertig
            // 
            this.button_KW2_3_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_3_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_SonstigesFertig.Location = new System.Drawing.Point(455, 301);
            this.button_KW2_3_SonstigesFertig.Name = "button_KW2_3_SonstigesFertig";
            this.button_KW2_3_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_3_SonstigesFertig.TabIndex = 192;
            this.button_KW2_3_SonstigesFertig.TabStop = false;
            this.button_KW2_3_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_3_SonstigesFertig.Visible = false;
            this.button_KW2_3_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_3_Sonstiges_Click);
            // 
            // button_KW2_3_FertigungFertig
            // 
            this.button_KW2_3_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_3_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_FertigungFertig.Location = new System.Drawing.Point(436, 301);
            this.button_KW2_3_FertigungFertig.Name = "button_KW2_3_FertigungFertig";
            this.button_KW2_3_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_3_FertigungFertig.TabIndex = 191;
            this.button_KW2_3_FertigungFertig.TabStop = false;
            this.button_KW2_3_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_3_FertigungFertig.Visible = false;
            this.button_KW2_3_FertigungFertig.Click += new System.EventHandler(this.button_KW2_3_Fertigung_Click);
            // 
            // button_KW2_3_KantenFertig
            // 
            this.button_KW2_3_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_3_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_KantenFertig.Location = new System.Drawing.Point(417, 301);
            this.button_KW2_3_KantenFertig.Name = "button_KW2_3_KantenFertig";
            this.button_KW2_3_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_3_KantenFertig.TabIndex = 190;
            this.button_KW2_3_KantenFertig.TabStop = false;
            this.button_KW2_3_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_3_KantenFertig.Visible = false;
            this.button_KW2_3_KantenFertig.Click += new System.EventHandler(this.button_KW2_3_Kanten_Click);
            // 
            // button_KW2_3_StanzeFertig
            // 
            this.button_KW2_3_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_3_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_StanzeFertig.Location = new System.Drawing.Point(398, 301);
            this.button_KW2_3_StanzeFertig.Name = "button_KW2_3_StanzeFertig";
            this.button_KW2_3_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_3_StanzeFertig.TabIndex = 189;
            this.button_KW2_3_StanzeFertig.TabStop = false;
            this.button_KW2_3_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_3_StanzeFertig.Visible = false;
            this.button_KW2_3_StanzeFertig.Click += new System.EventHandler(this.button_KW2_3_Stanze_Click);
            // 
            // button_KW2_3_LaserFertig
            // 
            this.button_KW2_3_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_3_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_LaserFertig.Location = new System.Drawing.Point(379, 301);
            this.button_KW2_3_LaserFertig.Name = "button_KW2_3_LaserFertig";
            this.button_KW2_3_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_3_LaserFertig.TabIndex = 188;
            this.button_KW2_3_LaserFertig.TabStop = false;
            this.button_KW2_3_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_3_LaserFertig.Visible = false;
            this.button_KW2_3_LaserFertig.Click += new System.EventHandler(this.button_KW2_3_Laser_Click);
            // 
            // button_KW2_2_SonstigesFertig
            // 
            this.button_KW2_2_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_2_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_2_SonstigesFertig.Location = new System.Drawing.Point(315, 301);
            this.button_KW2_2_SonstigesFertig.Name = "button_KW2_2_SonstigesFertig";
            this.button_KW2_2_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_2_SonstigesFertig.TabIndex = 187;
            this.button_KW2_2_SonstigesFertig.TabStop = false;
            this.button_KW2_2_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_2_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_2_SonstigesFertig.Visible = false;
            this.button_KW2_2_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_2_Sonstiges_Click);
            // 
            // button_KW2_2_FertigungFertig
            // 
            this.button_KW2_2_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_2_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_2_FertigungFertig.Location = new System.Drawing.Point(296, 301);
            this.button_KW2_2_FertigungFertig.Name = "button_KW2_2_FertigungFertig";
            this.button_KW2_2_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_2_FertigungFertig.TabIndex = 186;
            this.button_KW2_2_FertigungFertig.TabStop = false;
            this.button_KW2_2_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_2_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_2_FertigungFertig.Visible = false;
            this.button_KW2_2_FertigungFertig.Click += new System.EventHandler(this.button_KW2_2_Fertigung_Click);
            // 
            // button_KW2_2_KantenFertig
            // 
            this.button_KW2_2_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_2_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_2_KantenFertig.Location = new System.Drawing.Point(277, 301);
            this.button_KW2_2_KantenFertig.Name = "button_KW2_2_KantenFertig";
            this.button_KW2_2_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_2_KantenFertig.TabIndex = 185;
            this.button_KW2_2_KantenFertig.TabStop = false;
            this.button_KW2_2_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_2_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_2_KantenFertig.Visible = false;
            this.button_KW2_2_KantenFertig.Click += new System.EventHandler(this.button_KW2_2_Kanten_Click);
            // 
            // button_KW2_2_StanzeFertig
            // 
            this.button_KW2_2_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_2_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_2_StanzeFertig.Location = new System.Drawing.Point(258, 301);
            this.button_KW2_2_StanzeFertig.Name = "button_KW2_2_StanzeFertig";
            this.button_KW2_2_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_2_StanzeFertig.TabIndex = 184;
            this.button_KW2_2_StanzeFertig.TabStop = false;
            this.button_KW2_2_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_2_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_2_StanzeFertig.Visible = false;
            this.button_KW2_2_StanzeFertig.Click += new System.EventHandler(this.button_KW2_2_Stanze_Click);
            // 
            // button_KW2_2_LaserFertig
            // 
            this.button_KW2_2_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_2_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_2_LaserFertig.Location = new System.Drawing.Point(239, 301);
            this.button_KW2_2_LaserFertig.Name = "button_KW2_2_LaserFertig";
            this.button_KW2_2_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_2_LaserFertig.TabIndex = 183;
            this.button_KW2_2_LaserFertig.TabStop = false;
            this.button_KW2_2_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_2_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_2_LaserFertig.Visible = false;
            this.button_KW2_2_LaserFertig.Click += new System.EventHandler(this.button_KW2_2_Laser_Click);
            // 
            // button_KW2_1_SonstigesFertig
            // 
            this.button_KW2_1_SonstigesFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_1_SonstigesFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_1_SonstigesFertig.Location = new System.Drawing.Point(175, 301);
            this.button_KW2_1_SonstigesFertig.Name = "button_KW2_1_SonstigesFertig";
            this.button_KW2_1_SonstigesFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_1_SonstigesFertig.TabIndex = 182;
            this.button_KW2_1_SonstigesFertig.TabStop = false;
            this.button_KW2_1_SonstigesFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_1_SonstigesFertig.UseVisualStyleBackColor = false;
            this.button_KW2_1_SonstigesFertig.Visible = false;
            this.button_KW2_1_SonstigesFertig.Click += new System.EventHandler(this.button_KW2_1_Sonstiges_Click);
            // 
            // button_KW2_1_FertigungFertig
            // 
            this.button_KW2_1_FertigungFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_1_FertigungFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_1_FertigungFertig.Location = new System.Drawing.Point(156, 301);
            this.button_KW2_1_FertigungFertig.Name = "button_KW2_1_FertigungFertig";
            this.button_KW2_1_FertigungFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_1_FertigungFertig.TabIndex = 181;
            this.button_KW2_1_FertigungFertig.TabStop = false;
            this.button_KW2_1_FertigungFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_1_FertigungFertig.UseVisualStyleBackColor = false;
            this.button_KW2_1_FertigungFertig.Visible = false;
            this.button_KW2_1_FertigungFertig.Click += new System.EventHandler(this.button_KW2_1_Fertigung_Click);
            // 
            // button_KW2_1_KantenFertig
            // 
            this.button_KW2_1_KantenFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_1_KantenFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_1_KantenFertig.Location = new System.Drawing.Point(137, 301);
            this.button_KW2_1_KantenFertig.Name = "button_KW2_1_KantenFertig";
            this.button_KW2_1_KantenFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_1_KantenFertig.TabIndex = 180;
            this.button_KW2_1_KantenFertig.TabStop = false;
            this.button_KW2_1_KantenFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_1_KantenFertig.UseVisualStyleBackColor = false;
            this.button_KW2_1_KantenFertig.Visible = false;
            this.button_KW2_1_KantenFertig.Click += new System.EventHandler(this.button_KW2_1_Kanten_Click);
            // 
            // button_KW2_1_StanzeFertig
            // 
            this.button_KW2_1_StanzeFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_1_StanzeFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_1_StanzeFertig.Location = new System.Drawing.Point(118, 301);
            this.button_KW2_1_StanzeFertig.Name = "button_KW2_1_StanzeFertig";
            this.button_KW2_1_StanzeFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_1_StanzeFertig.TabIndex = 179;
            this.button_KW2_1_StanzeFertig.TabStop = false;
            this.button_KW2_1_StanzeFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_1_StanzeFertig.UseVisualStyleBackColor = false;
            this.button_KW2_1_StanzeFertig.Visible = false;
            this.button_KW2_1_StanzeFertig.Click += new System.EventHandler(this.button_KW2_1_Stanze_Click);
            // 
            // button_KW2_1_LaserFertig
            // 
            this.button_KW2_1_LaserFertig.BackColor = System.Drawing.Color.LightGreen;
            this.button_KW2_1_LaserFertig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_1_LaserFertig.Location = new System.Drawing.Point(99, 301);
            this.button_KW2_1_LaserFertig.Name = "button_KW2_1_LaserFertig";
            this.button_KW2_1_LaserFertig.Size = new System.Drawing.Size(20, 50);
            this.button_KW2_1_LaserFertig.TabIndex = 178;
            this.button_KW2_1_LaserFertig.TabStop = false;
            this.button_KW2_1_LaserFertig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_1_LaserFertig.UseVisualStyleBackColor = false;
            this.button_KW2_1_LaserFertig.Visible = false;
            this.button_KW2_1_LaserFertig.Click += new System.EventHandler(this.button_KW2_1_Laser_Click);
            // 
            // lbl_maxKap
            // 
            this.lbl_maxKap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_maxKap.AutoSize = true;
            this.lbl_maxKap.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_maxKap.Location = new System.Drawing.Point(62, 908);
            this.lbl_maxKap.Name = "lbl_maxKap";
            this.lbl_maxKap.Size = new System.Drawing.Size(14, 14);
            this.lbl_maxKap.TabIndex = 208;
            this.lbl_maxKap.Text = " ";
            // 
            // txt_filterAuftrag
            // 
            this.txt_filterAuftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filterAuftrag.Location = new System.Drawing.Point(71, 487);
            this.txt_filterAuftrag.MaxLength = 11;
            this.txt_filterAuftrag.Name = "txt_filterAuftrag";
            this.txt_filterAuftrag.Size = new System.Drawing.Size(89, 20);
            this.txt_filterAuftrag.TabIndex = 209;
            this.txt_filterAuftrag.TextChanged += new System.EventHandler(this.txt_filter_TextChanged);
            // 
            // txt_filterBezeichnung
            // 
            this.txt_filterBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filterBezeichnung.Location = new System.Drawing.Point(166, 487);
            this.txt_filterBezeichnung.MaxLength = 11;
            this.txt_filterBezeichnung.Name = "txt_filterBezeichnung";
            this.txt_filterBezeichnung.Size = new System.Drawing.Size(89, 20);
            this.txt_filterBezeichnung.TabIndex = 210;
            this.txt_filterBezeichnung.TextChanged += new System.EventHandler(this.txt_filterBezeichnung_TextChanged);
            // 
            // button_teilen
            // 
            this.button_teilen.BackColor = System.Drawing.SystemColors.Control;
            this.button_teilen.Enabled = false;
            this.button_teilen.Location = new System.Drawing.Point(603, 662);
            this.button_teilen.Name = "button_teilen";
            this.button_teilen.Size = new System.Drawing.Size(65, 25);
            this.button_teilen.TabIndex = 211;
            this.button_teilen.TabStop = false;
            this.button_teilen.Text = "Teilen";
            this.button_teilen.UseVisualStyleBackColor = false;
            this.button_teilen.Click += new System.EventHandler(this.button_teilen_Click);
            // 
            // txt_stunden
            // 
            this.txt_stunden.Location = new System.Drawing.Point(669, 665);
            this.txt_stunden.Name = "txt_stunden";
            this.txt_stunden.Size = new System.Drawing.Size(34, 20);
            this.txt_stunden.TabIndex = 212;
            this.txt_stunden.Text = "0,00";
            this.txt_stunden.Leave += new System.EventHandler(this.txt_stunden_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(611, 688);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 213;
            this.label4.Text = "(Stundenübertrag)";
            // 
            // button_gross
            // 
            this.button_gross.BackColor = System.Drawing.SystemColors.Control;
            this.button_gross.Location = new System.Drawing.Point(603, 509);
            this.button_gross.Name = "button_gross";
            this.button_gross.Size = new System.Drawing.Size(100, 25);
            this.button_gross.TabIndex = 214;
            this.button_gross.TabStop = false;
            this.button_gross.Text = "Vollbild";
            this.button_gross.UseVisualStyleBackColor = false;
            this.button_gross.Click += new System.EventHandler(this.button_gross_Click);
            // 
            // button_KW1_1_Laser
            // 
            this.button_KW1_1_Laser.BackColor = System.Drawing.Color.Yellow;
            this.button_KW1_1_Laser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW1_1_Laser.Location = new System.Drawing.Point(100, 100);
            this.button_KW1_1_Laser.Name = "button_KW1_1_Laser";
            this.button_KW1_1_Laser.Size = new System.Drawing.Size(20, 50);
            this.button_KW1_1_Laser.TabIndex = 83;
            this.button_KW1_1_Laser.TabStop = false;
            this.button_KW1_1_Laser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW1_1_Laser.UseVisualStyleBackColor = false;
            this.button_KW1_1_Laser.Click += new System.EventHandler(this.button_KW1_1_Laser_Click);
            // 
            // button_KW2_3_LaserUeber
            // 
            this.button_KW2_3_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_3_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_LaserUeber.Location = new System.Drawing.Point(379, 399);
            this.button_KW2_3_LaserUeber.Name = "button_KW2_3_LaserUeber";
            this.button_KW2_3_LaserUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_3_LaserUeber.TabIndex = 216;
            this.button_KW2_3_LaserUeber.TabStop = false;
            this.button_KW2_3_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_LaserUeber.UseVisualStyleBackColor = false;
            this.button_KW2_3_LaserUeber.Click += new System.EventHandler(this.button_KW2_3_Laser_Click);
            // 
            // button_KW2_3_StanzeUeber
            // 
            this.button_KW2_3_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_3_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_StanzeUeber.Location = new System.Drawing.Point(398, 399);
            this.button_KW2_3_StanzeUeber.Name = "button_KW2_3_StanzeUeber";
            this.button_KW2_3_StanzeUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_3_StanzeUeber.TabIndex = 217;
            this.button_KW2_3_StanzeUeber.TabStop = false;
            this.button_KW2_3_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_StanzeUeber.UseVisualStyleBackColor = false;
            this.button_KW2_3_StanzeUeber.Click += new System.EventHandler(this.button_KW2_3_Stanze_Click);
            // 
            // button_KW2_3_KantenUeber
            // 
            this.button_KW2_3_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_3_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_KantenUeber.Location = new System.Drawing.Point(417, 399);
            this.button_KW2_3_KantenUeber.Name = "button_KW2_3_KantenUeber";
            this.button_KW2_3_KantenUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_3_KantenUeber.TabIndex = 218;
            this.button_KW2_3_KantenUeber.TabStop = false;
            this.button_KW2_3_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_KantenUeber.UseVisualStyleBackColor = false;
            this.button_KW2_3_KantenUeber.Click += new System.EventHandler(this.button_KW2_3_Kanten_Click);
            // 
            // button_KW2_3_FertigungUeber
            // 
            this.button_KW2_3_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_3_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_FertigungUeber.Location = new System.Drawing.Point(436, 399);
            this.button_KW2_3_FertigungUeber.Name = "button_KW2_3_FertigungUeber";
            this.button_KW2_3_FertigungUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_3_FertigungUeber.TabIndex = 219;
            this.button_KW2_3_FertigungUeber.TabStop = false;
            this.button_KW2_3_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_FertigungUeber.UseVisualStyleBackColor = false;
            this.button_KW2_3_FertigungUeber.Click += new System.EventHandler(this.button_KW2_3_Fertigung_Click);
            // 
            // button_KW2_3_SonstigesUeber
            // 
            this.button_KW2_3_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_3_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_3_SonstigesUeber.Location = new System.Drawing.Point(455, 399);
            this.button_KW2_3_SonstigesUeber.Name = "button_KW2_3_SonstigesUeber";
            this.button_KW2_3_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_3_SonstigesUeber.TabIndex = 220;
            this.button_KW2_3_SonstigesUeber.TabStop = false;
            this.button_KW2_3_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_3_SonstigesUeber.UseVisualStyleBackColor = false;
            this.button_KW2_3_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_3_Sonstiges_Click);
            // 
            // button_KW2_4_SonstigesUeber
            // 
            this.button_KW2_4_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_4_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_SonstigesUeber.Location = new System.Drawing.Point(595, 399);
            this.button_KW2_4_SonstigesUeber.Name = "button_KW2_4_SonstigesUeber";
            this.button_KW2_4_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_4_SonstigesUeber.TabIndex = 225;
            this.button_KW2_4_SonstigesUeber.TabStop = false;
            this.button_KW2_4_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_SonstigesUeber.UseVisualStyleBackColor = false;
            this.button_KW2_4_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_4_Sonstiges_Click);
            // 
            // button_KW2_4_FertigungUeber
            // 
            this.button_KW2_4_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_4_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_FertigungUeber.Location = new System.Drawing.Point(576, 399);
            this.button_KW2_4_FertigungUeber.Name = "button_KW2_4_FertigungUeber";
            this.button_KW2_4_FertigungUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_4_FertigungUeber.TabIndex = 224;
            this.button_KW2_4_FertigungUeber.TabStop = false;
            this.button_KW2_4_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_FertigungUeber.UseVisualStyleBackColor = false;
            this.button_KW2_4_FertigungUeber.Click += new System.EventHandler(this.button_KW2_4_Fertigung_Click);
            // 
            // button_KW2_4_KantenUeber
            // 
            this.button_KW2_4_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_4_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_KantenUeber.Location = new System.Drawing.Point(557, 399);
            this.button_KW2_4_KantenUeber.Name = "button_KW2_4_KantenUeber";
            this.button_KW2_4_KantenUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_4_KantenUeber.TabIndex = 223;
            this.button_KW2_4_KantenUeber.TabStop = false;
            this.button_KW2_4_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_KantenUeber.UseVisualStyleBackColor = false;
            this.button_KW2_4_KantenUeber.Click += new System.EventHandler(this.button_KW2_4_Kanten_Click);
            // 
            // button_KW2_4_StanzeUeber
            // 
            this.button_KW2_4_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_4_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_StanzeUeber.Location = new System.Drawing.Point(538, 399);
            this.button_KW2_4_StanzeUeber.Name = "button_KW2_4_StanzeUeber";
            this.button_KW2_4_StanzeUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_4_StanzeUeber.TabIndex = 222;
            this.button_KW2_4_StanzeUeber.TabStop = false;
            this.button_KW2_4_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_StanzeUeber.UseVisualStyleBackColor = false;
            this.button_KW2_4_StanzeUeber.Click += new System.EventHandler(this.button_KW2_4_Stanze_Click);
            // 
            // button_KW2_4_LaserUeber
            // 
            this.button_KW2_4_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_4_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_4_LaserUeber.Location = new System.Drawing.Point(519, 399);
            this.button_KW2_4_LaserUeber.Name = "button_KW2_4_LaserUeber";
            this.button_KW2_4_LaserUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_4_LaserUeber.TabIndex = 221;
            this.button_KW2_4_LaserUeber.TabStop = false;
            this.button_KW2_4_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_4_LaserUeber.UseVisualStyleBackColor = false;
            this.button_KW2_4_LaserUeber.Click += new System.EventHandler(this.button_KW2_4_Laser_Click);
            // 
            // button_KW2_5_SonstigesUeber
            // 
            this.button_KW2_5_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_5_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_SonstigesUeber.Location = new System.Drawing.Point(735, 399);
            this.button_KW2_5_SonstigesUeber.Name = "button_KW2_5_SonstigesUeber";
            this.button_KW2_5_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_5_SonstigesUeber.TabIndex = 230;
            this.button_KW2_5_SonstigesUeber.TabStop = false;
            this.button_KW2_5_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_SonstigesUeber.UseVisualStyleBackColor = false;
            this.button_KW2_5_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_5_Sonstiges_Click);
            // 
            // button_KW2_5_FertigungUeber
            // 
            this.button_KW2_5_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_5_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_FertigungUeber.Location = new System.Drawing.Point(716, 399);
            this.button_KW2_5_FertigungUeber.Name = "button_KW2_5_FertigungUeber";
            this.button_KW2_5_FertigungUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_5_FertigungUeber.TabIndex = 229;
            this.button_KW2_5_FertigungUeber.TabStop = false;
            this.button_KW2_5_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_FertigungUeber.UseVisualStyleBackColor = false;
            this.button_KW2_5_FertigungUeber.Click += new System.EventHandler(this.button_KW2_5_Fertigung_Click);
            // 
            // button_KW2_5_KantenUeber
            // 
            this.button_KW2_5_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_5_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_KantenUeber.Location = new System.Drawing.Point(697, 399);
            this.button_KW2_5_KantenUeber.Name = "button_KW2_5_KantenUeber";
            this.button_KW2_5_KantenUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_5_KantenUeber.TabIndex = 228;
            this.button_KW2_5_KantenUeber.TabStop = false;
            this.button_KW2_5_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_KantenUeber.UseVisualStyleBackColor = false;
            this.button_KW2_5_KantenUeber.Click += new System.EventHandler(this.button_KW2_5_Kanten_Click);
            // 
            // button_KW2_5_StanzeUeber
            // 
            this.button_KW2_5_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_5_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_StanzeUeber.Location = new System.Drawing.Point(678, 399);
            this.button_KW2_5_StanzeUeber.Name = "button_KW2_5_StanzeUeber";
            this.button_KW2_5_StanzeUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_5_StanzeUeber.TabIndex = 227;
            this.button_KW2_5_StanzeUeber.TabStop = false;
            this.button_KW2_5_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_StanzeUeber.UseVisualStyleBackColor = false;
            this.button_KW2_5_StanzeUeber.Click += new System.EventHandler(this.button_KW2_5_Stanze_Click);
            // 
            // button_KW2_5_LaserUeber
            // 
            this.button_KW2_5_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_5_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_5_LaserUeber.Location = new System.Drawing.Point(659, 399);
            this.button_KW2_5_LaserUeber.Name = "button_KW2_5_LaserUeber";
            this.button_KW2_5_LaserUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_5_LaserUeber.TabIndex = 226;
            this.button_KW2_5_LaserUeber.TabStop = false;
            this.button_KW2_5_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_5_LaserUeber.UseVisualStyleBackColor = false;
            this.button_KW2_5_LaserUeber.Click += new System.EventHandler(this.button_KW2_5_Laser_Click);
            // 
            // button_KW2_6_SonstigesUeber
            // 
            this.button_KW2_6_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_6_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_SonstigesUeber.Location = new System.Drawing.Point(875, 399);
            this.button_KW2_6_SonstigesUeber.Name = "button_KW2_6_SonstigesUeber";
            this.button_KW2_6_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_6_SonstigesUeber.TabIndex = 235;
            this.button_KW2_6_SonstigesUeber.TabStop = false;
            this.button_KW2_6_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_SonstigesUeber.UseVisualStyleBackColor = false;
            this.button_KW2_6_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_6_Sonstiges_Click);
            // 
            // button_KW2_6_FertigungUeber
            // 
            this.button_KW2_6_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_6_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_FertigungUeber.Location = new System.Drawing.Point(856, 399);
            this.button_KW2_6_FertigungUeber.Name = "button_KW2_6_FertigungUeber";
            this.button_KW2_6_FertigungUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_6_FertigungUeber.TabIndex = 234;
            this.button_KW2_6_FertigungUeber.TabStop = false;
            this.button_KW2_6_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_FertigungUeber.UseVisualStyleBackColor = false;
            this.button_KW2_6_FertigungUeber.Click += new System.EventHandler(this.button_KW2_6_Fertigung_Click);
            // 
            // button_KW2_6_KantenUeber
            // 
            this.button_KW2_6_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
            this.button_KW2_6_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_KW2_6_KantenUeber.Location = new System.Drawing.Point(837, 399);
            this.button_KW2_6_KantenUeber.Name = "button_KW2_6_KantenUeber";
            this.button_KW2_6_KantenUeber.Size = new System.Drawing.Size(20, 51);
            this.button_KW2_6_KantenUeber.TabIndex = 233;
            this.button_KW2_6_KantenUeber.TabStop = false;
            this.button_KW2_6_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_KW2_6_KantenUeber.UseVisualStyleBackColor = false;
        }
    }
}
