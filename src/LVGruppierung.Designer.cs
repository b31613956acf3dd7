namespace MidaFen
{
    partial class LVGruppierung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LVGruppierung));
            this.lbl_SpiroinklFormlfm = new System.Windows.Forms.Label();
            this.lbl_SpiroFormStk = new System.Windows.Forms.Label();
            this.txt_SpiroinklFormlfm = new System.Windows.Forms.TextBox();
            this.txt_SpiroFormDim1 = new System.Windows.Forms.TextBox();
            this.button_ubernehmen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_SpiroinklFormlfm
            // 
            this.lbl_SpiroinklFormlfm.AutoSize = true;
            this.lbl_SpiroinklFormlfm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpiroinklFormlfm.Location = new System.Drawing.Point(24, 24);
            this.lbl_SpiroinklFormlfm.Name = "lbl_SpiroinklFormlfm";
            this.lbl_SpiroinklFormlfm.Size = new System.Drawing.Size(136, 13);
            this.lbl_SpiroinklFormlfm.TabIndex = 0;
            this.lbl_SpiroinklFormlfm.Text = "Spiro inkl. Formstücke [lfm]:";
            this.lbl_SpiroinklFormlfm.Click += new System.EventHandler(this.lbl_SpiroinklFormlfm_Click);
            // 
            // lbl_SpiroFormStk
            // 
            this.lbl_SpiroFormStk.AutoSize = true;
            this.lbl_SpiroFormStk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpiroFormStk.Location = new System.Drawing.Point(24, 57);
            this.lbl_SpiroFormStk.Name = "lbl_SpiroFormStk";
            this.lbl_SpiroFormStk.Size = new System.Drawing.Size(148, 13);
            this.lbl_SpiroFormStk.TabIndex = 1;
            this.lbl_SpiroFormStk.Text = "SP- Formstücke je Dim1 [Stk]:";
            this.lbl_SpiroFormStk.Click += new System.EventHandler(this.lbl_SpiroFormStk_Click);
            // 
            // txt_SpiroinklFormlfm
            // 
            this.txt_SpiroinklFormlfm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SpiroinklFormlfm.Location = new System.Drawing.Point(191, 24);
            this.txt_SpiroinklFormlfm.Name = "txt_SpiroinklFormlfm";
            this.txt_SpiroinklFormlfm.Size = new System.Drawing.Size(588, 20);
            this.txt_SpiroinklFormlfm.TabIndex = 2;
            // 
            // txt_SpiroFormDim1
            // 
            this.txt_SpiroFormDim1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SpiroFormDim1.Location = new System.Drawing.Point(191, 57);
            this.txt_SpiroFormDim1.Name = "txt_SpiroFormDim1";
            this.txt_SpiroFormDim1.Size = new System.Drawing.Size(588, 20);
            this.txt_SpiroFormDim1.TabIndex = 3;
            // 
            // button_ubernehmen
            // 
            this.button_ubernehmen.Location = new System.Drawing.Point(624, 98);
            this.button_ubernehmen.Name = "button_ubernehmen";
            this.button_ubernehmen.Size = new System.Drawing.Size(154, 29);
            this.button_ubernehmen.TabIndex = 4;
            this.button_ubernehmen.Text = "Übernehmen";
            this.button_ubernehmen.UseVisualStyleBackColor = true;
            this.button_ubernehmen.Click += new System.EventHandler(this.button_ubernehmen_Click);
            // 
            // LVGruppierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 141);
            this.Controls.Add(this.button_ubernehmen);
            this.Controls.Add(this.txt_SpiroFormDim1);
            this.Controls.Add(this.txt_SpiroinklFormlfm);
            this.Controls.Add(this.lbl_SpiroFormStk);
            this.Controls.Add(this.lbl_SpiroinklFormlfm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LVGruppierung";
            this.Text = "LVGruppierung";
            this.Load += new System.EventHandler(this.LVGruppierung_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_SpiroinklFormlfm;
        private System.Windows.Forms.Label lbl_SpiroFormStk;
        private System.Windows.Forms.TextBox txt_SpiroinklFormlfm;
        private System.Windows.Forms.TextBox txt_SpiroFormDim1;
        private System.Windows.Forms.Button button_ubernehmen;
    }
}
