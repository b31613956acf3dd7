namespace MidaFen
{
    partial class Kapazitaetseingabe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kapazitaetseingabe));
            this.lbl_Datum = new System.Windows.Forms.Label();
            this.lbl_Laser = new System.Windows.Forms.Label();
            this.lbl_Stanze = new System.Windows.Forms.Label();
            this.lbl_Kanten = new System.Windows.Forms.Label();
            this.lbl_Fertigung = new System.Windows.Forms.Label();
            this.lbl_Sonstiges = new System.Windows.Forms.Label();
            this.txt_Laser = new System.Windows.Forms.TextBox();
            this.txt_Stanze = new System.Windows.Forms.TextBox();
            this.txt_Kanten = new System.Windows.Forms.TextBox();
            this.txt_Fertigung = new System.Windows.Forms.TextBox();
            this.txt_Sonstiges = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Datum
            // 
            this.lbl_Datum.AutoSize = true;
            this.lbl_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Datum.Location = new System.Drawing.Point(12, 12);
            this.lbl_Datum.Name = "lbl_Datum";
            this.lbl_Datum.Size = new System.Drawing.Size(48, 16);
            this.lbl_Datum.TabIndex = 0;
            this.lbl_Datum.Text = "Datum";
            // 
            // lbl_Laser
            // 
            this.lbl_Laser.AutoSize = true;
            this.lbl_Laser.Location = new System.Drawing.Point(12, 47);
            this.lbl_Laser.Name = "lbl_Laser";
            this.lbl_Laser.Size = new System.Drawing.Size(33, 13);
            this.lbl_Laser.TabIndex = 1;
            this.lbl_Laser.Text = "Laser";
            // 
            // lbl_Stanze
            // 
            this.lbl_Stanze.AutoSize = true;
            this.lbl_Stanze.Location = new System.Drawing.Point(12, 73);
            this.lbl_Stanze.Name = "lbl_Stanze";
            this.lbl_Stanze.Size = new System.Drawing.Size(40, 13);
            this.lbl_Stanze.TabIndex = 3;
            this.lbl_Stanze.Text = "Stanze";
            // 
            // lbl_Kanten
            // 
            this.lbl_Kanten.AutoSize = true;
            this.lbl_Kanten.Location = new System.Drawing.Point(12, 99);
            this.lbl_Kanten.Name = "lbl_Kanten";
            this.lbl_Kanten.Size = new System.Drawing.Size(41, 13);
            this.lbl_Kanten.TabIndex = 5;
            this.lbl_Kanten.Text = "Kanten";
            // 
            // lbl_Fertigung
            // 
            this.lbl_Fertigung.AutoSize = true;
            this.lbl_Fertigung.Location = new System.Drawing.Point(12, 125);
            this.lbl_Fertigung.Name = "lbl_Fertigung";
            this.lbl_Fertigung.Size = new System.Drawing.Size(51, 13);
            this.lbl_Fertigung.TabIndex = 7;
            this.lbl_Fertigung.Text = "Fertigung";
            // 
            // lbl_Sonstiges
            // 
            this.lbl_Sonstiges.AutoSize = true;
            this.lbl_Sonstiges.Location = new System.Drawing.Point(12, 151);
            this.lbl_Sonstiges.Name = "lbl_Sonstiges";
            this.lbl_Sonstiges.Size = new System.Drawing.Size(53, 13);
            this.lbl_Sonstiges.TabIndex = 9;
            this.lbl_Sonstiges.Text = "Sonstiges";
            // 
            // txt_Laser
            // 
            this.txt_Laser.Location = new System.Drawing.Point(150, 44);
            this.txt_Laser.Name = "txt_Laser";
            this.txt_Laser.Size = new System.Drawing.Size(70, 20);
            this.txt_Laser.TabIndex = 2;
            this.txt_Laser.Text = "0,00";
            this.txt_Laser.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Stanze
            // 
            this.txt_Stanze.Location = new System.Drawing.Point(150, 70);
            this.txt_Stanze.Name = "txt_Stanze";
            this.txt_Stanze.Size = new System.Drawing.Size(70, 20);
            this.txt_Stanze.TabIndex = 4;
            this.txt_Stanze.Text = "0,00";
            this.txt_Stanze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Kanten
            // 
            this.txt_Kanten.Location = new System.Drawing.Point(150, 96);
            this.txt_Kanten.Name = "txt_Kanten";
            this.txt_Kanten.Size = new System.Drawing.Size(70, 20);
            this.txt_Kanten.TabIndex = 6;
            this.txt_Kanten.Text = "0,00";
            this.txt_Kanten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Fertigung
            // 
            this.txt_Fertigung.Location = new System.Drawing.Point(150, 122);
            this.txt_Fertigung.Name = "txt_Fertigung";
            this.txt_Fertigung.Size = new System.Drawing.Size(70, 20);
            this.txt_Fertigung.TabIndex = 8;
            this.txt_Fertigung.Text = "0,00";
            this.txt_Fertigung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Sonstiges
            // 
            this.txt_Sonstiges.Location = new System.Drawing.Point(150, 148);
            this.txt_Sonstiges.Name = "txt_Sonstiges";
            this.txt_Sonstiges.Size = new System.Drawing.Size(70, 20);
            this.txt_Sonstiges.TabIndex = 10;
            this.txt_Sonstiges.Text = "0,00";
            this.txt_Sonstiges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "h";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "h";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(226, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "h";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(226, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "h";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "h";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(154, 186);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(95, 23);
            this.button_OK.TabIndex = 16;
            this.button_OK.Text = "Speichern";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Location = new System.Drawing.Point(53, 186);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(95, 23);
            this.button_abbrechen.TabIndex = 17;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // Kapazitaetseingabe
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(261, 221);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Sonstiges);
            this.Controls.Add(this.txt_Fertigung);
            this.Controls.Add(this.txt_Kanten);
            this.Controls.Add(this.txt_Stanze);
            this.Controls.Add(this.txt_Laser);
            this.Controls.Add(this.lbl_Sonstiges);
            this.Controls.Add(this.lbl_Fertigung);
            this.Controls.Add(this.lbl_Kanten);
            this.Controls.Add(this.lbl_Stanze);
            this.Controls.Add(this.lbl_Laser);
            this.Controls.Add(this.lbl_Datum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Kapazitaetseingabe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tageskapazität";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Datum;
        private System.Windows.Forms.Label lbl_Laser;
        private System.Windows.Forms.Label lbl_Stanze;
        private System.Windows.Forms.Label lbl_Kanten;
        private System.Windows.Forms.Label lbl_Fertigung;
        private System.Windows.Forms.Label lbl_Sonstiges;
        private System.Windows.Forms.TextBox txt_Laser;
        private System.Windows.Forms.TextBox txt_Stanze;
        private System.Windows.Forms.TextBox txt_Kanten;
        private System.Windows.Forms.TextBox txt_Fertigung;
        private System.Windows.Forms.TextBox txt_Sonstiges;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_abbrechen;
    }
}
