/*
 * Planning form that hosts a Plan_uebersicht view filling its client area. The constructor takes
 * the Mandant and both database connection strings from the Hauptfenster and hands them to its own
 * Plantafel_DB. Other code reaches the database through Sql and the view state through Planueber,
 * as the move dialog does.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    public class Plantafel : Form
    {
        private Plantafel_DB sql;

        public string Mandant
        {
            get { return mandant; }
            set { mandant = value; }
        }
        private string mandant;
        private Hauptfenster hf;

        public Plan_uebersicht Planueber
        {
            get { return planueber; }
            set { planueber = value; }
        }
        private Plan_uebersicht planueber;
        private System.ComponentModel.IContainer components = null;
        public Plantafel(Hauptfenster hf)
        {
            InitializeComponent();
            
            this.Hf = hf;
            this.Mandant = this.Hf.Mandant;
            
            // Sql must exist before its connections can receive the copied strings.
            // Plan_uebersicht is created last, so both connection strings and Mandant are already
            // set when it receives this form.
            this.Sql = new Plantafel_DB(this);

            this.Sql.oleDbConnection_Plantafel_MK.ConnectionString = this.Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            this.Sql.oleDbConnection_Plantafel_CalveVik.ConnectionString = this.Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;


            this.Planueber = new Plan_uebersicht(this);
            this.Planueber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Planueber.Dock = DockStyle.Fill;
            this.Controls.Add(Planueber);
            
        } 

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public Plantafel_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public decimal global_tmp2;
        public decimal global_tmp4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plantafel));
            this.SuspendLayout();
            // 
            // Plantafel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1200, 800);
            this.Name = "Plantafel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plantafel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }
}
