namespace MidaFen {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	public partial class Plan_uebersicht {
		private void InitializeComponentPart4() {
			button_KW2_6_KantenUeber.Click += new System.EventHandler(this.button_KW2_6_Kanten_Click);
			// 
			// button_KW2_6_StanzeUeber
			// 
			button_KW2_6_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_6_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_6_StanzeUeber.Location = new System.Drawing.Point(818, 399);
			button_KW2_6_StanzeUeber.Name = "button_KW2_6_StanzeUeber";
			button_KW2_6_StanzeUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_6_StanzeUeber.TabIndex = 232;
			button_KW2_6_StanzeUeber.TabStop = false;
			button_KW2_6_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_6_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW2_6_StanzeUeber.Click += new System.EventHandler(this.button_KW2_6_Stanze_Click);
			// 
			// button_KW2_6_LaserUeber
			// 
			button_KW2_6_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_6_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_6_LaserUeber.Location = new System.Drawing.Point(799, 399);
			button_KW2_6_LaserUeber.Name = "button_KW2_6_LaserUeber";
			button_KW2_6_LaserUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_6_LaserUeber.TabIndex = 231;
			button_KW2_6_LaserUeber.TabStop = false;
			button_KW2_6_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_6_LaserUeber.UseVisualStyleBackColor = false;
			button_KW2_6_LaserUeber.Click += new System.EventHandler(this.button_KW2_6_Laser_Click);
			// 
			// button_KW2_2_SonstigesUeber
			// 
			button_KW2_2_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_2_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_2_SonstigesUeber.Location = new System.Drawing.Point(315, 399);
			button_KW2_2_SonstigesUeber.Name = "button_KW2_2_SonstigesUeber";
			button_KW2_2_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_2_SonstigesUeber.TabIndex = 240;
			button_KW2_2_SonstigesUeber.TabStop = false;
			button_KW2_2_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_2_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW2_2_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_2_Sonstiges_Click);
			// 
			// button_KW2_2_FertigungUeber
			// 
			button_KW2_2_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_2_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_2_FertigungUeber.Location = new System.Drawing.Point(296, 399);
			button_KW2_2_FertigungUeber.Name = "button_KW2_2_FertigungUeber";
			button_KW2_2_FertigungUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_2_FertigungUeber.TabIndex = 239;
			button_KW2_2_FertigungUeber.TabStop = false;
			button_KW2_2_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_2_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW2_2_FertigungUeber.Click += new System.EventHandler(this.button_KW2_2_Fertigung_Click);
			// 
			// button_KW2_2_KantenUeber
			// 
			button_KW2_2_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_2_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_2_KantenUeber.Location = new System.Drawing.Point(277, 399);
			button_KW2_2_KantenUeber.Name = "button_KW2_2_KantenUeber";
			button_KW2_2_KantenUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_2_KantenUeber.TabIndex = 238;
			button_KW2_2_KantenUeber.TabStop = false;
			button_KW2_2_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_2_KantenUeber.UseVisualStyleBackColor = false;
			button_KW2_2_KantenUeber.Click += new System.EventHandler(this.button_KW2_2_Kanten_Click);

			// 
			// button_KW2_2_StanzeUeber
			// 
			button_KW2_2_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_2_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_2_StanzeUeber.Location = new System.Drawing.Point(258, 399);
			button_KW2_2_StanzeUeber.Name = "button_KW2_2_StanzeUeber";
			button_KW2_2_StanzeUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_2_StanzeUeber.TabIndex = 237;
			button_KW2_2_StanzeUeber.TabStop = false;
			button_KW2_2_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_2_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW2_2_StanzeUeber.Click += new System.EventHandler(this.button_KW2_2_Stanze_Click);
			// 
			// button_KW2_2_LaserUeber
			// 
			button_KW2_2_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_2_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_2_LaserUeber.Location = new System.Drawing.Point(239, 399);
			button_KW2_2_LaserUeber.Name = "button_KW2_2_LaserUeber";
			button_KW2_2_LaserUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_2_LaserUeber.TabIndex = 236;
			button_KW2_2_LaserUeber.TabStop = false;
			button_KW2_2_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_2_LaserUeber.UseVisualStyleBackColor = false;
			button_KW2_2_LaserUeber.Click += new System.EventHandler(this.button_KW2_2_Laser_Click);
			// 
			// button_KW2_1_SonstigesUeber
			// 
			button_KW2_1_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_1_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_1_SonstigesUeber.Location = new System.Drawing.Point(175, 399);
			button_KW2_1_SonstigesUeber.Name = "button_KW2_1_SonstigesUeber";
			button_KW2_1_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_1_SonstigesUeber.TabIndex = 245;
			button_KW2_1_SonstigesUeber.TabStop = false;
			button_KW2_1_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_1_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW2_1_SonstigesUeber.Click += new System.EventHandler(this.button_KW2_1_Sonstiges_Click);
			// 
			// button_KW2_1_FertigungUeber
			// 
			button_KW2_1_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_1_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_1_FertigungUeber.Location = new System.Drawing.Point(156, 399);
			button_KW2_1_FertigungUeber.Name = "button_KW2_1_FertigungUeber";
			button_KW2_1_FertigungUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_1_FertigungUeber.TabIndex = 244;
			button_KW2_1_FertigungUeber.TabStop = false;
			button_KW2_1_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_1_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW2_1_FertigungUeber.Click += new System.EventHandler(this.button_KW2_1_Fertigung_Click);
			// 
			// button_KW2_1_KantenUeber
			// 
			button_KW2_1_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_1_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_1_KantenUeber.Location = new System.Drawing.Point(137, 399);
			button_KW2_1_KantenUeber.Name = "button_KW2_1_KantenUeber";
			button_KW2_1_KantenUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_1_KantenUeber.TabIndex = 243;
			button_KW2_1_KantenUeber.TabStop = false;
			button_KW2_1_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_1_KantenUeber.UseVisualStyleBackColor = false;
			button_KW2_1_KantenUeber.Click += new System.EventHandler(this.button_KW2_1_Kanten_Click);
			// 
			// button_KW2_1_StanzeUeber
			// 
			button_KW2_1_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_1_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_1_StanzeUeber.Location = new System.Drawing.Point(118, 399);
			button_KW2_1_StanzeUeber.Name = "button_KW2_1_StanzeUeber";
			button_KW2_1_StanzeUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_1_StanzeUeber.TabIndex = 242;
			button_KW2_1_StanzeUeber.TabStop = false;
			button_KW2_1_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_1_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW2_1_StanzeUeber.Click += new System.EventHandler(this.button_KW2_1_Stanze_Click);
			// 
			// button_KW2_1_LaserUeber
			// 
			button_KW2_1_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW2_1_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW2_1_LaserUeber.Location = new System.Drawing.Point(99, 399);
			button_KW2_1_LaserUeber.Name = "button_KW2_1_LaserUeber";
			button_KW2_1_LaserUeber.Size = new System.Drawing.Size(20, 51);
			button_KW2_1_LaserUeber.TabIndex = 241;
			button_KW2_1_LaserUeber.TabStop = false;
			button_KW2_1_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW2_1_LaserUeber.UseVisualStyleBackColor = false;
			button_KW2_1_LaserUeber.Click += new System.EventHandler(this.button_KW2_1_Laser_Click);
			// 
			// button_KW1_1_SonstigesUeber
			// 
			button_KW1_1_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_1_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_1_SonstigesUeber.Location = new System.Drawing.Point(176, 149);
			button_KW1_1_SonstigesUeber.Name = "button_KW1_1_SonstigesUeber";
			button_KW1_1_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_1_SonstigesUeber.TabIndex = 250;
			button_KW1_1_SonstigesUeber.TabStop = false;
			button_KW1_1_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_1_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_1_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_1_Sonstiges_Click);
			// 
			// button_KW1_1_FertigungUeber
			// 
			button_KW1_1_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_1_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_1_FertigungUeber.Location = new System.Drawing.Point(157, 149);
			button_KW1_1_FertigungUeber.Name = "button_KW1_1_FertigungUeber";
			button_KW1_1_FertigungUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_1_FertigungUeber.TabIndex = 249;
			button_KW1_1_FertigungUeber.TabStop = false;
			button_KW1_1_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_1_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_1_FertigungUeber.Click += new System.EventHandler(this.button_KW1_1_Fertigung_Click);
			// 
			// button_KW1_1_KantenUeber
			// 
			button_KW1_1_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_1_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_1_KantenUeber.Location = new System.Drawing.Point(138, 149);
			button_KW1_1_KantenUeber.Name = "button_KW1_1_KantenUeber";
			button_KW1_1_KantenUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_1_KantenUeber.TabIndex = 248;
			button_KW1_1_KantenUeber.TabStop = false;
			button_KW1_1_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_1_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_1_KantenUeber.Click += new System.EventHandler(this.button_KW1_1_Kanten_Click);
			// 
			// button_KW1_1_StanzeUeber
			// 
			button_KW1_1_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_1_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_1_StanzeUeber.Location = new System.Drawing.Point(119, 149);
			button_KW1_1_StanzeUeber.Name = "button_KW1_1_StanzeUeber";
			button_KW1_1_StanzeUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_1_StanzeUeber.TabIndex = 247;
			button_KW1_1_StanzeUeber.TabStop = false;
			button_KW1_1_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_1_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_1_StanzeUeber.Click += new System.EventHandler(this.button_KW1_1_Stanze_Click);
			// 
			// button_KW1_1_LaserUeber
			// 
			button_KW1_1_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_1_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_1_LaserUeber.Location = new System.Drawing.Point(100, 149);
			button_KW1_1_LaserUeber.Name = "button_KW1_1_LaserUeber";
			button_KW1_1_LaserUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_1_LaserUeber.TabIndex = 246;
			button_KW1_1_LaserUeber.TabStop = false;
			button_KW1_1_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_1_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_1_LaserUeber.Click += new System.EventHandler(this.button_KW1_1_Laser_Click);
			// 
			// button_KW1_2_SonstigesUeber
			// 
			button_KW1_2_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_2_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_2_SonstigesUeber.Location = new System.Drawing.Point(316, 149);
			button_KW1_2_SonstigesUeber.Name = "button_KW1_2_SonstigesUeber";
			button_KW1_2_SonstigesUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_2_SonstigesUeber.TabIndex = 255;
			button_KW1_2_SonstigesUeber.TabStop = false;
			button_KW1_2_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_2_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_2_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_2_Sonstiges_Click);
			// 
			// button_KW1_2_FertigungUeber
			// 
			button_KW1_2_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_2_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_2_FertigungUeber.Location = new System.Drawing.Point(297, 149);
			button_KW1_2_FertigungUeber.Name = "button_KW1_2_FertigungUeber";
			button_KW1_2_FertigungUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_2_FertigungUeber.TabIndex = 254;
			button_KW1_2_FertigungUeber.TabStop = false;
			button_KW1_2_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_2_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_2_FertigungUeber.Click += new System.EventHandler(this.button_KW1_2_Fertigung_Click);
			// 
			// button_KW1_2_KantenUeber
			// 
			button_KW1_2_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_2_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_2_KantenUeber.Location = new System.Drawing.Point(278, 149);
			button_KW1_2_KantenUeber.Name = "button_KW1_2_KantenUeber";
			button_KW1_2_KantenUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_2_KantenUeber.TabIndex = 253;
			button_KW1_2_KantenUeber.TabStop = false;
			button_KW1_2_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_2_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_2_KantenUeber.Click += new System.EventHandler(this.button_KW1_2_Kanten_Click);
			// 
			// button_KW1_2_StanzeUeber
			// 
			button_KW1_2_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_2_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_2_StanzeUeber.Location = new System.Drawing.Point(259, 149);
			button_KW1_2_StanzeUeber.Name = "button_KW1_2_StanzeUeber";
			button_KW1_2_StanzeUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_2_StanzeUeber.TabIndex = 252;
			button_KW1_2_StanzeUeber.TabStop = false;
			button_KW1_2_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_2_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_2_StanzeUeber.Click += new System.EventHandler(this.button_KW1_2_Stanze_Click);
			// 
			// button_KW1_2_LaserUeber
			// 
			button_KW1_2_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_2_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_2_LaserUeber.Location = new System.Drawing.Point(240, 149);
			button_KW1_2_LaserUeber.Name = "button_KW1_2_LaserUeber";
			button_KW1_2_LaserUeber.Size = new System.Drawing.Size(20, 51);
			button_KW1_2_LaserUeber.TabIndex = 251;
			button_KW1_2_LaserUeber.TabStop = false;
			button_KW1_2_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_2_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_2_LaserUeber.Click += new System.EventHandler(this.button_KW1_2_Laser_Click);
			// 
			// button_KW1_3_SonstigesUeber
			// 
			button_KW1_3_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_3_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_3_SonstigesUeber.Location = new System.Drawing.Point(456, 149);
			button_KW1_3_SonstigesUeber.Name = "button_KW1_3_SonstigesUeber";
			button_KW1_3_SonstigesUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_3_SonstigesUeber.TabIndex = 260;
			button_KW1_3_SonstigesUeber.TabStop = false;
			button_KW1_3_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_3_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_3_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_3_Sonstiges_Click);
			// 
			// button_KW1_3_FertigungUeber
			// 
			button_KW1_3_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_3_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_3_FertigungUeber.Location = new System.Drawing.Point(437, 149);
			button_KW1_3_FertigungUeber.Name = "button_KW1_3_FertigungUeber";
			button_KW1_3_FertigungUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_3_FertigungUeber.TabIndex = 259;
			button_KW1_3_FertigungUeber.TabStop = false;
			button_KW1_3_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_3_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_3_FertigungUeber.Click += new System.EventHandler(this.button_KW1_3_Fertigung_Click);
			// 
			// button_KW1_3_KantenUeber
			// 
			button_KW1_3_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_3_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_3_KantenUeber.Location = new System.Drawing.Point(418, 149);
			button_KW1_3_KantenUeber.Name = "button_KW1_3_KantenUeber";
			button_KW1_3_KantenUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_3_KantenUeber.TabIndex = 258;
			button_KW1_3_KantenUeber.TabStop = false;
			button_KW1_3_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_3_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_3_KantenUeber.Click += new System.EventHandler(this.button_KW1_3_Kanten_Click);
			// 
			// button_KW1_3_StanzeUeber
			// 
			button_KW1_3_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_3_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_3_StanzeUeber.Location = new System.Drawing.Point(399, 149);
			button_KW1_3_StanzeUeber.Name = "button_KW1_3_StanzeUeber";
			button_KW1_3_StanzeUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_3_StanzeUeber.TabIndex = 257;
			button_KW1_3_StanzeUeber.TabStop = false;
			button_KW1_3_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_3_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_3_StanzeUeber.Click += new System.EventHandler(this.button_KW1_3_Stanze_Click);
			// 
			// button_KW1_3_LaserUeber
			// 
			button_KW1_3_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_3_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_3_LaserUeber.Location = new System.Drawing.Point(380, 149);
			button_KW1_3_LaserUeber.Name = "button_KW1_3_LaserUeber";
			button_KW1_3_LaserUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_3_LaserUeber.TabIndex = 256;
			button_KW1_3_LaserUeber.TabStop = false;
			button_KW1_3_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_3_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_3_LaserUeber.Click += new System.EventHandler(this.button_KW1_3_Laser_Click);
			// 
			// button_KW1_4_SonstigesUeber
			// 
			button_KW1_4_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_4_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_4_SonstigesUeber.Location = new System.Drawing.Point(596, 149);
			button_KW1_4_SonstigesUeber.Name = "button_KW1_4_SonstigesUeber";
			button_KW1_4_SonstigesUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_4_SonstigesUeber.TabIndex = 265;
			button_KW1_4_SonstigesUeber.TabStop = false;
			button_KW1_4_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_4_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_4_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_4_Sonstiges_Click);
			// 
			// button_KW1_4_FertigungUeber
			// 
			button_KW1_4_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_4_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_4_FertigungUeber.Location = new System.Drawing.Point(577, 149);
			button_KW1_4_FertigungUeber.Name = "button_KW1_4_FertigungUeber";
			button_KW1_4_FertigungUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_4_FertigungUeber.TabIndex = 264;
			button_KW1_4_FertigungUeber.TabStop = false;
			button_KW1_4_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_4_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_4_FertigungUeber.Click += new System.EventHandler(this.button_KW1_4_Fertigung_Click);
			// 
			// button_KW1_4_KantenUeber
			// 
			button_KW1_4_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_4_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_4_KantenUeber.Location = new System.Drawing.Point(558, 149);
			button_KW1_4_KantenUeber.Name = "button_KW1_4_KantenUeber";
			button_KW1_4_KantenUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_4_KantenUeber.TabIndex = 263;
			button_KW1_4_KantenUeber.TabStop = false;
			button_KW1_4_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_4_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_4_KantenUeber.Click += new System.EventHandler(this.button_KW1_4_Kanten_Click);
			// 
			// button_KW1_4_StanzeUeber
			// 
			button_KW1_4_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_4_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_4_StanzeUeber.Location = new System.Drawing.Point(539, 149);
			button_KW1_4_StanzeUeber.Name = "button_KW1_4_StanzeUeber";
			button_KW1_4_StanzeUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_4_StanzeUeber.TabIndex = 262;
			button_KW1_4_StanzeUeber.TabStop = false;
			button_KW1_4_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_4_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_4_StanzeUeber.Click += new System.EventHandler(this.button_KW1_4_Stanze_Click);
			// 
			// button_KW1_4_LaserUeber
			// 
			button_KW1_4_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_4_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_4_LaserUeber.Location = new System.Drawing.Point(520, 149);
			button_KW1_4_LaserUeber.Name = "button_KW1_4_LaserUeber";
			button_KW1_4_LaserUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_4_LaserUeber.TabIndex = 261;
			button_KW1_4_LaserUeber.TabStop = false;
			button_KW1_4_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_4_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_4_LaserUeber.Click += new System.EventHandler(this.button_KW1_4_Laser_Click);
			// 
			// button_KW1_5_SonstigesUeber
			// 
			button_KW1_5_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_5_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_5_SonstigesUeber.Location = new System.Drawing.Point(736, 149);
			button_KW1_5_SonstigesUeber.Name = "button_KW1_5_SonstigesUeber";
			button_KW1_5_SonstigesUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_5_SonstigesUeber.TabIndex = 270;
			button_KW1_5_SonstigesUeber.TabStop = false;
			button_KW1_5_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_5_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_5_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_5_Sonstiges_Click);
			// 
			// button_KW1_5_FertigungUeber
			// 
			button_KW1_5_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_5_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_5_FertigungUeber.Location = new System.Drawing.Point(717, 149);
			button_KW1_5_FertigungUeber.Name = "button_KW1_5_FertigungUeber";
			button_KW1_5_FertigungUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_5_FertigungUeber.TabIndex = 269;
			button_KW1_5_FertigungUeber.TabStop = false;
			button_KW1_5_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_5_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_5_FertigungUeber.Click += new System.EventHandler(this.button_KW1_5_Fertigung_Click);
			// 
			// button_KW1_5_KantenUeber
			// 
			button_KW1_5_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_5_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_5_KantenUeber.Location = new System.Drawing.Point(698, 149);
			button_KW1_5_KantenUeber.Name = "button_KW1_5_KantenUeber";
			button_KW1_5_KantenUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_5_KantenUeber.TabIndex = 268;
			button_KW1_5_KantenUeber.TabStop = false;
			button_KW1_5_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_5_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_5_KantenUeber.Click += new System.EventHandler(this.button_KW1_5_Kanten_Click);
			// 
			// button_KW1_5_StanzeUeber
			// 
			button_KW1_5_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_5_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_5_StanzeUeber.Location = new System.Drawing.Point(679, 149);
			button_KW1_5_StanzeUeber.Name = "button_KW1_5_StanzeUeber";
			button_KW1_5_StanzeUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_5_StanzeUeber.TabIndex = 267;
			button_KW1_5_StanzeUeber.TabStop = false;
			button_KW1_5_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_5_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_5_StanzeUeber.Click += new System.EventHandler(this.button_KW1_5_Stanze_Click);
			// 
			// button_KW1_5_LaserUeber
			// 
			button_KW1_5_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_5_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_5_LaserUeber.Location = new System.Drawing.Point(660, 149);
			button_KW1_5_LaserUeber.Name = "button_KW1_5_LaserUeber";
			button_KW1_5_LaserUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_5_LaserUeber.TabIndex = 266;
			button_KW1_5_LaserUeber.TabStop = false;
			button_KW1_5_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_5_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_5_LaserUeber.Click += new System.EventHandler(this.button_KW1_5_Laser_Click);
			// 
			// button_KW1_6_SonstigesUeber
			// 
			button_KW1_6_SonstigesUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_6_SonstigesUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_6_SonstigesUeber.Location = new System.Drawing.Point(876, 149);
			button_KW1_6_SonstigesUeber.Name = "button_KW1_6_SonstigesUeber";
			button_KW1_6_SonstigesUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_6_SonstigesUeber.TabIndex = 275;
			button_KW1_6_SonstigesUeber.TabStop = false;
			button_KW1_6_SonstigesUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_6_SonstigesUeber.UseVisualStyleBackColor = false;
			button_KW1_6_SonstigesUeber.Click += new System.EventHandler(this.button_KW1_6_Sonstiges_Click);
			// 
			// button_KW1_6_FertigungUeber
			// 
			button_KW1_6_FertigungUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_6_FertigungUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_6_FertigungUeber.Location = new System.Drawing.Point(857, 149);
			button_KW1_6_FertigungUeber.Name = "button_KW1_6_FertigungUeber";
			button_KW1_6_FertigungUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_6_FertigungUeber.TabIndex = 274;
			button_KW1_6_FertigungUeber.TabStop = false;
			button_KW1_6_FertigungUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_6_FertigungUeber.UseVisualStyleBackColor = false;
			button_KW1_6_FertigungUeber.Click += new System.EventHandler(this.button_KW1_6_Fertigung_Click);
			// 
			// button_KW1_6_KantenUeber
			// 
			button_KW1_6_KantenUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_6_KantenUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_6_KantenUeber.Location = new System.Drawing.Point(838, 149);
			button_KW1_6_KantenUeber.Name = "button_KW1_6_KantenUeber";
			button_KW1_6_KantenUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_6_KantenUeber.TabIndex = 273;
			button_KW1_6_KantenUeber.TabStop = false;
			button_KW1_6_KantenUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_6_KantenUeber.UseVisualStyleBackColor = false;
			button_KW1_6_KantenUeber.Click += new System.EventHandler(this.button_KW1_6_Kanten_Click);
			// 
			// button_KW1_6_StanzeUeber
			// 
			button_KW1_6_StanzeUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_6_StanzeUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_6_StanzeUeber.Location = new System.Drawing.Point(819, 149);
			button_KW1_6_StanzeUeber.Name = "button_KW1_6_StanzeUeber";
			button_KW1_6_StanzeUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_6_StanzeUeber.TabIndex = 272;
			button_KW1_6_StanzeUeber.TabStop = false;
			button_KW1_6_StanzeUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_6_StanzeUeber.UseVisualStyleBackColor = false;
			button_KW1_6_StanzeUeber.Click += new System.EventHandler(this.button_KW1_6_Stanze_Click);
			// 
			// button_KW1_6_LaserUeber
			// 
			button_KW1_6_LaserUeber.BackColor = System.Drawing.Color.OrangeRed;
			button_KW1_6_LaserUeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_KW1_6_LaserUeber.Location = new System.Drawing.Point(800, 149);
			button_KW1_6_LaserUeber.Name = "button_KW1_6_LaserUeber";
			button_KW1_6_LaserUeber.Size = new System.Drawing.Size(20, 50);
			button_KW1_6_LaserUeber.TabIndex = 271;
			button_KW1_6_LaserUeber.TabStop = false;
			button_KW1_6_LaserUeber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			button_KW1_6_LaserUeber.UseVisualStyleBackColor = false;
			button_KW1_6_LaserUeber.Click += new System.EventHandler(this.button_KW1_6_Laser_Click);
			// 
			// button_calvevik2
			// 
			button_calvevik2.BackColor = System.Drawing.SystemColors.Control;
			button_calvevik2.Enabled = false;
			button_calvevik2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			button_calvevik2.ForeColor = System.Drawing.Color.Blue;
			button_calvevik2.Location = new System.Drawing.Point(603, 561);
			button_calvevik2.Name = "button_calvevik2";
			button_calvevik2.Size = new System.Drawing.Size(100, 25);
			button_calvevik2.TabIndex = 276;
			button_calvevik2.TabStop = false;
			button_calvevik2.Text = "Auftrag >>";
			button_calvevik2.UseVisualStyleBackColor = false;
			button_calvevik2.Click += new System.EventHandler(this.button_calvevik2_Click);
			// 
			// check_offen
			// 
			check_offen.AutoSize = true;
			check_offen.Location = new System.Drawing.Point(510, 492);
			check_offen.Name = "check_offen";
			check_offen.Size = new System.Drawing.Size(87, 17);
			check_offen.TabIndex = 277;
			check_offen.Text = "nur offene A.";
			check_offen.UseVisualStyleBackColor = true;
			check_offen.CheckedChanged += new System.EventHandler(this.check_offen_CheckedChanged);
			// 
			// button_refresh
			// 
			button_refresh.BackColor = System.Drawing.SystemColors.Control;
			button_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			button_refresh.Location = new System.Drawing.Point(280, 21);
			button_refresh.Name = "button_refresh";
			button_refresh.Size = new System.Drawing.Size(86, 39);
			button_refresh.TabIndex = 279;
			button_refresh.TabStop = false;
			button_refresh.Text = "Balken Aktualisieren";
			button_refresh.UseVisualStyleBackColor = false;
			button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
			// 
			// button_Standorte
			// 
			button_Standorte.BackColor = System.Drawing.Color.PaleGreen;
			button_Standorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			button_Standorte.Location = new System.Drawing.Point(372, 21);
			button_Standorte.Name = "button_Standorte";
			button_Standorte.Size = new System.Drawing.Size(114, 39);
			button_Standorte.TabIndex = 280;
			button_Standorte.TabStop = false;
			button_Standorte.Text = "WERK-OST";
			button_Standorte.UseVisualStyleBackColor = false;
			button_Standorte.Click += new System.EventHandler(this.button_Standorte_Click);
			// 
			// listView_KWoben
			// 
			listView_KWoben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			listView_KWoben.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader7});
			listView_KWoben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			listView_KWoben.FullRowSelect = true;
			listView_KWoben.Location = new System.Drawing.Point(20, 49);
			listView_KWoben.Name = "listView_KWoben";
			listView_KWoben.Size = new System.Drawing.Size(468, 148);
			listView_KWoben.TabIndex = 281;
			listView_KWoben.UseCompatibleStateImageBehavior = false;
			listView_KWoben.View = System.Windows.Forms.View.Details;
			listView_KWoben.DoubleClick += new System.EventHandler(this.listView_KWoben_DoubleClick);
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Bez.";
			// 
			// columnHeader2
			// 
			columnHeader2.Text = "Kapa.";
			columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// columnHeader3
			// 
			columnHeader3.Text = "geplant";
			columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader3.Width = 65;
			// 
			// columnHeader7
			// 
			columnHeader7.Text = "AP-Ges";
			columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader7.Width = 65;
			// 
			// button_excelExport
			// 
			button_excelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			button_excelExport.BackgroundImage = global::MidaFen.Properties.Resources.excel_icon;
			button_excelExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button_excelExport.Location = new System.Drawing.Point(548, 896);
			button_excelExport.Name = "button_excelExport";
			button_excelExport.Size = new System.Drawing.Size(49, 36);
			button_excelExport.TabIndex = 215;
			button_excelExport.TabStop = false;
			button_excelExport.UseVisualStyleBackColor = true;
			button_excelExport.Click += new System.EventHandler(this.button_excelExport_Click);
			// 
			// listView_KWunten
			// 
			listView_KWunten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			listView_KWunten.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader10,
			this.columnHeader8});
			listView_KWunten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			listView_KWunten.FullRowSelect = true;
			listView_KWunten.Location = new System.Drawing.Point(740, 852);
			listView_KWunten.Name = "listView_KWunten";
			listView_KWunten.Size = new System.Drawing.Size(506, 148);
			listView_KWunten.TabIndex = 282;
			listView_KWunten.UseCompatibleStateImageBehavior = false;
			listView_KWunten.View = System.Windows.Forms.View.Details;
			listView_KWunten.Visible = false;
			listView_KWunten.DoubleClick += new System.EventHandler(this.listView_KWunten_DoubleClick);
			// 
			// columnHeader4
			// 
			columnHeader4.Text = "Bez.";
			// 
			// columnHeader5
			// 
			columnHeader5.Text = "Kapa.";
			columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// columnHeader6
			// 
			columnHeader6.Text = "geplant";
			columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader6.Width = 65;
			// 
			// columnHeader10
			// 
			columnHeader10.Text = "gebucht";
			columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader10.Width = 65;
			// 
			// columnHeader8
			// 
			columnHeader8.Text = "AP-Ges";
			columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnHeader8.Width = 65;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label7.Location = new System.Drawing.Point(160, 34);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(35, 12);
			label7.TabIndex = 284;
			label7.Text = "geplant";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label8.Location = new System.Drawing.Point(218, 21);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(55, 12);
			label8.TabIndex = 285;
			label8.Text = "alle CalveVik-";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label9.Location = new System.Drawing.Point(219, 34);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(51, 12);
			label9.TabIndex = 286;
			label9.Text = "Buchungen";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label10.Location = new System.Drawing.Point(87, 21);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(50, 12);
			label10.TabIndex = 287;
			label10.Text = "verfügbare";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label11.Location = new System.Drawing.Point(91, 34);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(44, 12);
			label11.TabIndex = 288;
			label11.Text = "Kapazität";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label12.Location = new System.Drawing.Point(809, 838);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(44, 12);
			label12.TabIndex = 294;
			label12.Text = "Kapazität";
			label12.Visible = false;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label13.Location = new System.Drawing.Point(805, 825);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(50, 12);
			label13.TabIndex = 293;
			label13.Text = "verfügbare";
			label13.Visible = false;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label14.Location = new System.Drawing.Point(993, 838);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(51, 12);
			label14.TabIndex = 292;
			label14.Text = "Buchungen";
			label14.Visible = false;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label15.Location = new System.Drawing.Point(992, 825);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(55, 12);
			label15.TabIndex = 291;
			label15.Text = "alle CalveVik-";
			label15.Visible = false;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label16.Location = new System.Drawing.Point(941, 825);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(43, 12);
			label16.TabIndex = 301;
			label16.Text = "fertig und";
			label16.Visible = false;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label17.Location = new System.Drawing.Point(876, 825);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(43, 12);
			label17.TabIndex = 300;
			label17.Text = "offen und";
			label17.Visible = false;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label20.Location = new System.Drawing.Point(943, 838);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(38, 12);
			label20.TabIndex = 299;
			label20.Text = "gebucht";
			label20.Visible = false;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label21.Location = new System.Drawing.Point(879, 838);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(35, 12);
			label21.TabIndex = 298;
			label21.Text = "geplant";
			label21.Visible = false;
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label22.Location = new System.Drawing.Point(334, 34);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(71, 12);
			label22.TabIndex = 302;
			label22.Text = "Gemeinaufträge";
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label23.Location = new System.Drawing.Point(1098, 834);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(71, 12);
			label23.TabIndex = 303;
			label23.Text = "Gemeinaufträge";
			label23.Visible = false;
			// 
			// groupBox_AZEDetailOben
			// 
			groupBox_AZEDetailOben.Controls.Add(listView_KWoben);
			groupBox_AZEDetailOben.Controls.Add(label7);
			groupBox_AZEDetailOben.Controls.Add(label8);
			groupBox_AZEDetailOben.Controls.Add(label9);
			groupBox_AZEDetailOben.Controls.Add(label22);
			groupBox_AZEDetailOben.Controls.Add(label10);
			groupBox_AZEDetailOben.Controls.Add(label11);
			groupBox_AZEDetailOben.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox_AZEDetailOben.Location = new System.Drawing.Point(740, 599);
			groupBox_AZEDetailOben.MinimumSize = new System.Drawing.Size(506, 209);
			groupBox_AZEDetailOben.Name = "groupBox_AZEDetailOben";
			groupBox_AZEDetailOben.Size = new System.Drawing.Size(506, 209);
			groupBox_AZEDetailOben.TabIndex = 306;
			groupBox_AZEDetailOben.TabStop = false;
			groupBox_AZEDetailOben.Text = "AZE Detailansicht KW ";
			// 
			// groupBox_Aktionen
			// 
			groupBox_Aktionen.Controls.Add(txt_Suche);
			groupBox_Aktionen.Controls.Add(lbl_suche);
			groupBox_Aktionen.Controls.Add(lbl5);
			groupBox_Aktionen.Controls.Add(label24);
			groupBox_Aktionen.Controls.Add(txt_Fertig);
			groupBox_Aktionen.Controls.Add(lbl4);
			groupBox_Aktionen.Controls.Add(check1);
			groupBox_Aktionen.Controls.Add(lbl3);
			groupBox_Aktionen.Controls.Add(check2);
			groupBox_Aktionen.Controls.Add(check3);
			groupBox_Aktionen.Controls.Add(lbl2);
			groupBox_Aktionen.Controls.Add(check4);
			groupBox_Aktionen.Controls.Add(button_Standorte);
			groupBox_Aktionen.Controls.Add(check5);
			groupBox_Aktionen.Controls.Add(button_refresh);
			groupBox_Aktionen.Controls.Add(lbl1);
			groupBox_Aktionen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupBox_Aktionen.Location = new System.Drawing.Point(740, 492);
			groupBox_Aktionen.MinimumSize = new System.Drawing.Size(506, 97);
			groupBox_Aktionen.Name = "groupBox_Aktionen";
			groupBox_Aktionen.Size = new System.Drawing.Size(506, 97);
			groupBox_Aktionen.TabIndex = 307;
			groupBox_Aktionen.TabStop = false;
			groupBox_Aktionen.Text = "Aktionen";
			// 
			// panel_verdeckeKW2
			// 
			panel_verdeckeKW2.Location = new System.Drawing.Point(3, 258);
			panel_verdeckeKW2.Name = "panel_verdeckeKW2";
			panel_verdeckeKW2.Size = new System.Drawing.Size(80, 10);
			panel_verdeckeKW2.TabIndex = 308;
			// 
			// Plan_uebersicht
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(panel_verdeckeKW2);
			this.Controls.Add(button_KW2_1_SonstigesUeber);
			this.Controls.Add(button_KW2_1_FertigungUeber);
			this.Controls.Add(groupBox_Aktionen);
			this.Controls.Add(button_KW2_1_KantenUeber);
			this.Controls.Add(groupBox_AZEDetailOben);
			this.Controls.Add(button_KW2_1_StanzeUeber);
			this.Controls.Add(label23);
			this.Controls.Add(button_KW2_1_LaserUeber);
			this.Controls.Add(label16);
			this.Controls.Add(button_KW2_2_SonstigesUeber);
			this.Controls.Add(label17);
			this.Controls.Add(button_KW2_2_FertigungUeber);
			this.Controls.Add(label20);
			this.Controls.Add(button_KW2_2_KantenUeber);
			this.Controls.Add(label21);
			this.Controls.Add(button_KW2_2_StanzeUeber);
			this.Controls.Add(label12);
			this.Controls.Add(button_KW2_2_LaserUeber);
			this.Controls.Add(label13);
			this.Controls.Add(button_KW2_6_SonstigesUeber);
			this.Controls.Add(label14);
			this.Controls.Add(button_KW2_6_FertigungUeber);
			this.Controls.Add(label15);
			this.Controls.Add(button_KW2_6_KantenUeber);
			this.Controls.Add(listView_KWunten);
			this.Controls.Add(button_KW2_6_StanzeUeber);
			this.Controls.Add(check_offen);
			this.Controls.Add(button_KW2_6_LaserUeber);
			this.Controls.Add(button_calvevik2);
			this.Controls.Add(button_KW2_5_SonstigesUeber);
			this.Controls.Add(button_KW1_6_SonstigesUeber);
			this.Controls.Add(button_KW2_5_FertigungUeber);
			this.Controls.Add(button_KW1_6_FertigungUeber);
			this.Controls.Add(button_KW2_5_KantenUeber);
			this.Controls.Add(button_KW1_6_KantenUeber);
			this.Controls.Add(button_KW2_5_StanzeUeber);
			this.Controls.Add(button_KW1_6_StanzeUeber);
			this.Controls.Add(button_KW2_5_LaserUeber);
			this.Controls.Add(button_KW1_6_LaserUeber);
			this.Controls.Add(button_KW2_4_SonstigesUeber);
			this.Controls.Add(button_KW1_5_SonstigesUeber);
			this.Controls.Add(button_KW2_4_FertigungUeber);
			this.Controls.Add(button_KW1_5_FertigungUeber);
			this.Controls.Add(button_KW2_4_KantenUeber);
			this.Controls.Add(button_KW1_5_KantenUeber);
			this.Controls.Add(button_KW2_4_StanzeUeber);
			this.Controls.Add(button_KW1_5_StanzeUeber);
			this.Controls.Add(button_KW2_4_LaserUeber);
			this.Controls.Add(button_KW1_5_LaserUeber);
			this.Controls.Add(button_KW2_3_SonstigesUeber);
			this.Controls.Add(button_KW1_4_SonstigesUeber);
			this.Controls.Add(button_KW2_3_FertigungUeber);
			this.Controls.Add(button_KW1_4_FertigungUeber);
			this.Controls.Add(button_KW2_3_KantenUeber);
			this.Controls.Add(button_KW1_4_KantenUeber);
			this.Controls.Add(button_KW2_3_StanzeUeber);
			this.Controls.Add(button_KW1_4_StanzeUeber);
		}
	}
}
