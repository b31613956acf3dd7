/*
 * Shows a small modal dialog that creates a new Auftrag record from a Bestellung and copies that
 * order's articles onto it. The constructor takes the main window, the order and the company and
 * project IDs, pre-fills the description from the order, and gives its own database helper the
 * main window's connection string. The Anlegen button stays disabled until both text boxes hold
 * text. Clicking it rejects a number that is already taken; otherwise it builds and inserts the
 * Auftrag, makes it the main window's current one, then inserts the order's articles under the new
 * ID. The caller reads DialogResult, which is OK on success and Abort on cancel.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#region Using Directives
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DBOleSQLCommand = System.Data.OleDb.OleDbCommand;
using DBOleSQLConnection = System.Data.OleDb.OleDbConnection;
using DBOleSQLDataAdapter = System.Data.OleDb.OleDbDataAdapter;
using DBOleSQLDataReader = System.Data.OleDb.OleDbDataReader;
using DBOleSQLParameter = System.Data.OleDb.OleDbParameter;
using DBOleSQLType = System.Data.OleDb.OleDbType;
using System.ComponentModel;
using System.Security.Principal;
using System.Xml.Serialization;
#endregion

namespace MidaFen
{
    public class NeuerAuftragWebTransfer : Form
    {
        private System.Windows.Forms.Label lbl_bezeichnung;
        private System.Windows.Forms.Label lbl_Auftragsnummer;
        private System.Windows.Forms.TextBox txt_auftragsbezeichnung;
        private System.Windows.Forms.TextBox txt_auftragsnummer;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_anlegen;
        private Label label1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caller's main window, used for the uniqueness check and Mandant, and to receive the
        /// new Auftrag as AktAuftrag.
        /// </summary>
        private Hauptfenster hf;
        private int iDFirma;
        private int iDProjekt;
        /// <summary>
        /// Source order whose fields are copied into the new Auftrag and whose articles are
        /// duplicated under it.
        /// </summary>
        private Bestellung best;

        public int IDProjekt
        {
            get { return iDProjekt; }
            set { iDProjekt = value; }
        }
        public int IDFirma
        {
            get { return iDFirma; }
            set { iDFirma = value; }
        }

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        internal Bestellung Best
        {
            get { return best; }
            set { best = value; }
        }

        /// <summary>
        /// Database helper created per dialog; it shares only the connection string with the main
        /// window's helper.
        /// </summary>
        private NeuerAuftragWebTransfer_DB sQL;

        public NeuerAuftragWebTransfer_DB SQL
        {
            get { return sQL; }
            set { sQL = value; }
        }


        public NeuerAuftragWebTransfer(Hauptfenster hf, Bestellung best, int IDFirma, int IDProjekt)
        {
            InitializeComponent();
            Hf = hf;
            Best = best;
            this.IDFirma = IDFirma;
            this.IDProjekt = IDProjekt;
            // Setting Text fires the description's TextChanged handler, but the number box is
            // still empty, so Anlegen stays disabled.
            txt_auftragsbezeichnung.Text = best.Ihrtext;
            SQL = new NeuerAuftragWebTransfer_DB();
            SQL.oleDbConnection_NeuerAuftragWebTransfer_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
           
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
                // The form has no control box, so this button is the only way to close it without
                // creating anything.
                DialogResult = DialogResult.Abort;
        }

        private void button_anlegen_Click(object sender, EventArgs e)
        {
            // A true result means the number is already used for this company, project, type
            // "Auftrag" and Mandant; the dialog then stays open so the user can enter another
            // number.
            if (Hf.Sql.checkUniqueAuftragsnummer(txt_auftragsnummer.Text, IDFirma, IDProjekt, "Auftrag",Hf.Mandant))
            {
                MessageBox.Show(this, "Auftragsnummer bereits vergeben!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
              
            }
            else
            {
                Auftrag neuerAuftrag = new Auftrag();
                // The ID is fetched before the insert because the articles below need it as their
                // IDAuftrag.
                neuerAuftrag.ID = SQL.getNextAuftragID();
                neuerAuftrag.Auftragsnummer = txt_auftragsnummer.Text;
                neuerAuftrag.IDFirma = IDFirma;
                neuerAuftrag.IDProjekt = IDProjekt;
                neuerAuftrag.Dichtheitsklasse = Best.Dichtheitsklasse;
                neuerAuftrag.Ihrtext = txt_auftragsbezeichnung.Text;
                neuerAuftrag.Exportdatum = "";
                neuerAuftrag.Fertigdatum = Best.Fertigdatum;
                neuerAuftrag.Lieferdatum = Best.Lieferdatum;
                neuerAuftrag.M2gesamt = Best.M2gesamt;
                neuerAuftrag.Prodzeit = Best.Prodzeit;
                neuerAuftrag.Status = "";
                // ansonsten nicht bestimmbar
                neuerAuftrag.Adresse = "";
                neuerAuftrag.Profitcenter = "";
                neuerAuftrag.Typ = "Auftrag";

                // Formatting the current time as a short date and parsing it back gives today's
                // date with a zero time, for example 14:35 becomes 00:00 of the same day.
                neuerAuftrag.Anlegdatum = DateTime.Parse(DateTime.Now.ToShortDateString());

                neuerAuftrag.Dichtmittel = Best.Dichtmittel;
                neuerAuftrag.Prodnorm = Best.Prodnorm;
                neuerAuftrag.BlechnormEckig = Best.BlechnormEckig;
                neuerAuftrag.FlanschnormEckig = Best.FlanschnormEckig;
                neuerAuftrag.BlechnormRund = Best.BlechnormRund;
                neuerAuftrag.FlanschnormRund = Best.FlanschnormRund;
                neuerAuftrag.Mandant = Hf.Mandant;
                neuerAuftrag.Applusnummer = "";
                neuerAuftrag.Disponiert = "";
                neuerAuftrag.Material = Best.Material;
                neuerAuftrag.Mrabatt = "";
                neuerAuftrag.Rabatt = "";
                neuerAuftrag.Rabatt2 = "";
                neuerAuftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name;
                neuerAuftrag.Bestelltext = Best.Bestelltext;
             
                // The Auftrag row is written before any article, so every article refers to an
                // Auftrag that already exists.
                SQL.insertAuftrag(neuerAuftrag);

                hf.AktAuftrag = neuerAuftrag;
                //Artikel anlegen
                ArrayList artikelAL = SQL.selectArtikelZuAuftrag(Best);
                // Every loaded article is re-pointed to the new Auftrag and inserted; an empty
                // list creates the Auftrag without articles.
                foreach (Artikel a in artikelAL)
                {
                    a.IDAuftrag = neuerAuftrag.ID;
                    SQL.insertArtikel(a);
                }

                // Setting DialogResult closes the modal form and signals success to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Anlegen is enabled only when both boxes are non-empty. The description handler below
        /// repeats this check, so clearing either box disables the button again.
        /// </summary>
        private void txt_auftragsnummer_TextChanged(object sender, EventArgs e)
        {
            if (txt_auftragsbezeichnung.Text != "" && txt_auftragsnummer.Text != "")
                button_anlegen.Enabled = true;
            else
                button_anlegen.Enabled = false;

        }

        private void txt_auftragsbezeichnung_TextChanged(object sender, EventArgs e)
        {
            if (txt_auftragsbezeichnung.Text != "" && txt_auftragsnummer.Text != "")
                button_anlegen.Enabled = true;
            else
                button_anlegen.Enabled = false;

        }

        /// <summary>
        /// Marking the key as handled stops these four characters from being typed into the
        /// description.
        /// </summary>
        private void txt_auftragsbezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '#') || (e.KeyChar == '$') || (e.KeyChar == '%') || (e.KeyChar == '&'))
                e.Handled = true;
        }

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
            this.lbl_bezeichnung = new System.Windows.Forms.Label();
            this.lbl_Auftragsnummer = new System.Windows.Forms.Label();
            this.txt_auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.txt_auftragsnummer = new System.Windows.Forms.TextBox();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_anlegen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_bezeichnung
            // 
            this.lbl_bezeichnung.AutoSize = true;
            this.lbl_bezeichnung.Location = new System.Drawing.Point(95, 15);
            this.lbl_bezeichnung.Name = "lbl_bezeichnung";
            this.lbl_bezeichnung.Size = new System.Drawing.Size(107, 13);
            this.lbl_bezeichnung.TabIndex = 11;
            this.lbl_bezeichnung.Text = "Auftragsbezeichnung";
            // 
            // lbl_Auftragsnummer
            // 
            this.lbl_Auftragsnummer.AutoSize = true;
            this.lbl_Auftragsnummer.Location = new System.Drawing.Point(13, 15);
            this.lbl_Auftragsnummer.Name = "lbl_Auftragsnummer";
            this.lbl_Auftragsnummer.Size = new System.Drawing.Size(63, 13);
            this.lbl_Auftragsnummer.TabIndex = 10;
            this.lbl_Auftragsnummer.Text = "Auftrags-Nr.";
            // 
            // txt_auftragsbezeichnung
            // 
            this.txt_auftragsbezeichnung.Location = new System.Drawing.Point(98, 31);
            this.txt_auftragsbezeichnung.MaxLength = 17;
            this.txt_auftragsbezeichnung.Name = "txt_auftragsbezeichnung";
            this.txt_auftragsbezeichnung.Size = new System.Drawing.Size(231, 20);
            this.txt_auftragsbezeichnung.TabIndex = 9;
            this.txt_auftragsbezeichnung.TextChanged += new System.EventHandler(this.txt_auftragsbezeichnung_TextChanged);
            this.txt_auftragsbezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auftragsbezeichnung_KeyPress);
            // 
            // txt_auftragsnummer
            // 
            this.txt_auftragsnummer.Location = new System.Drawing.Point(13, 31);
            this.txt_auftragsnummer.MaxLength = 8;
            this.txt_auftragsnummer.Name = "txt_auftragsnummer";
            this.txt_auftragsnummer.Size = new System.Drawing.Size(79, 20);
            this.txt_auftragsnummer.TabIndex = 8;
            this.txt_auftragsnummer.TextChanged += new System.EventHandler(this.txt_auftragsnummer_TextChanged);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(172, 93);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.button_Abbrechen.TabIndex = 7;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_anlegen
            // 
            this.button_anlegen.Enabled = false;
            this.button_anlegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_anlegen.Location = new System.Drawing.Point(253, 93);
            this.button_anlegen.Name = "button_anlegen";
            this.button_anlegen.Size = new System.Drawing.Size(75, 23);
            this.button_anlegen.TabIndex = 6;
            this.button_anlegen.Text = "Anlegen";
            this.button_anlegen.UseVisualStyleBackColor = true;
            this.button_anlegen.Click += new System.EventHandler(this.button_anlegen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(13, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "HINWEIS: Adresse und Profitcenter muss noch gewählt werden!!!";
            // 
            // NeuerAuftragWebTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 128);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_bezeichnung);
            this.Controls.Add(this.lbl_Auftragsnummer);
            this.Controls.Add(this.txt_auftragsbezeichnung);
            this.Controls.Add(this.txt_auftragsnummer);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_anlegen);
            this.Name = "NeuerAuftragWebTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neuer Auftrag aus einem WebTransfer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
       
    }
}
