namespace MidaFen
{
    partial class AZEDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AZEDetails));
            this.lbl_Zeitraum = new System.Windows.Forms.Label();
            this.listView_AZE = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.lbl_Summe = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Zeitraum
            // 
            this.lbl_Zeitraum.AutoSize = true;
            this.lbl_Zeitraum.Location = new System.Drawing.Point(12, 12);
            this.lbl_Zeitraum.Name = "lbl_Zeitraum";
            this.lbl_Zeitraum.Size = new System.Drawing.Size(49, 13);
            this.lbl_Zeitraum.TabIndex = 0;
            this.lbl_Zeitraum.Text = "Zeitraum";
            // 
            // listView_AZE
            // 
            this.listView_AZE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_AZE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_AZE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView_AZE.FullRowSelect = true;
            this.listView_AZE.GridLines = true;
            this.listView_AZE.Location = new System.Drawing.Point(12, 34);
            this.listView_AZE.MultiSelect = false;
            this.listView_AZE.Name = "listView_AZE";
            this.listView_AZE.Size = new System.Drawing.Size(660, 350);
            this.listView_AZE.TabIndex = 1;
            this.listView_AZE.UseCompatibleStateImageBehavior = false;
            this.listView_AZE.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Auftrag";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Pos";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Artikel";
            this.columnHeader3.Width = 290;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "AG-Zeit";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Plantafel";
            this.columnHeader5.Width = 120;
            // 
            // lbl_Summe
            // 
            this.lbl_Summe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Summe.AutoSize = true;
            this.lbl_Summe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Summe.Location = new System.Drawing.Point(12, 396);
            this.lbl_Summe.Name = "lbl_Summe";
            this.lbl_Summe.Size = new System.Drawing.Size(47, 13);
            this.lbl_Summe.TabIndex = 2;
            this.lbl_Summe.Text = "Summe";
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(577, 391);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(95, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // AZEDetails
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(684, 426);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.lbl_Summe);
            this.Controls.Add(this.listView_AZE);
            this.Controls.Add(this.lbl_Zeitraum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "AZEDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AZE Details";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Zeitraum;
        private System.Windows.Forms.ListView listView_AZE;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lbl_Summe;
        private System.Windows.Forms.Button button_OK;
    }
}
