/*
 * Quick-entry dialog that creates a new Auftrag, Angebot or Abrechnung by copying the record last
 * selected in the main window for that flag. The copy gets a new number, description, date and
 * editor, plus the company and project when the tree selection yields them. The constructor picks
 * the SQL or Access helper by Hf.DatenbankTyp, reuses the main window's connection string,
 * localises the labels and reads the IDs from the selected tree node. The two TextChanged handlers
 * keep the create button enabled only while a template exists and both fields hold valid input.
 * The click handler checks the number for uniqueness before inserting and closing with OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using MidaFen.Properties;
using System.Data.SqlClient;
using System.Security.Principal;

namespace MidaFen
{
    public partial class NeuerAuftragSchnell : Form
    {
        private Hauptfenster hf;
        private NeuerAuftragSchnell_DB sql;
        private NeuerAuftragSchnell_Access access;

        private string flag;            // macht die Überschrift Auftrag oder Angebot

        /// <summary>
        /// Both IDs are filled once by getIDs from the tree selection and stay 0 when the selected
        /// node's level is neither 1 nor 3.
        /// </summary>
        private Int32 firmenID;
        private Int32 projektID;

        public NeuerAuftragSchnell(Hauptfenster hf, string flag)
        {


            InitializeComponent();
            this.Hf = hf;
            this.Flag = flag;

            // Only the helper matching the database type is created and the other stays null;
            // copying the main window's connection string points the helper at the same data
            // source.
            if (this.Hf.DatenbankTyp == "SQL")
            {
                this.Sql = new NeuerAuftragSchnell_DB(this);
                this.Sql.oleDbConnection_NeuerAuftragSchnell_MK.ConnectionString = this.Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            }
            if (this.Hf.DatenbankTyp == "Access")
            {
                this.Access = new NeuerAuftragSchnell_Access();
                this.Access.oleDbConnection_NeuerAuftragSchnell_MK.ConnectionString = this.Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
            }

            // Labels are localised before the IDs are read; getIDs reads the selected tree node,
            // so a node must be selected when the dialog is built.
            this.macheSpracheinstellungen();
            this.getIDs();
        }

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public NeuerAuftragSchnell_Access Access
        {
            get { return access; }
            set { access = value; }
        }

        public NeuerAuftragSchnell_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public Int32 FirmenID
        {
            get { return firmenID; }
            set { firmenID = value; }
        }

        public Int32 ProjektID
        {
            get { return projektID; }
            set { projektID = value; }
        }

        public void getIDs()
        {
            // Level 1 is read as a node under a company node, and level 3 as a node under a
            // project whose great-grandparent is the company; the casts of Tag throw if the nodes
            // hold other types.
            int knotenlevel = this.Hf.treeView_Hauptfenster.SelectedNode.Level;
            TreeNode aktiverKnoten = this.Hf.treeView_Hauptfenster.SelectedNode;

            if (knotenlevel == 1)
            {
                this.ProjektID = 0;
                this.FirmenID = ((Firma)aktiverKnoten.Parent.Tag).ID;
            }
            else if (knotenlevel == 3)
            {
                this.ProjektID = ((Projekt)aktiverKnoten.Parent.Tag).ID;
                this.FirmenID = ((Firma)aktiverKnoten.Parent.Parent.Parent.Tag).ID;
            }
            else
            {
                // Other levels leave FirmenID at its default of 0, so with ProjektID also 0 the
                // click handler keeps the template's company and project.
                this.ProjektID = 0;
            }
        }

        public void macheSpracheinstellungen()
        {

            // Holds the template label, for example "4711 - Halle Nord" for number 4711 and text
            // "Halle Nord".
            string auftrag = "";

            // An empty flag, or a flag whose template is null, shows the placeholder and disables
            // the button; the final else pairs with the outer Flag != "" test, not with the inner
            // chain.
            if (this.Flag != "")
                if (this.Flag == "Auftrag" && this.Hf.LastSelectedAuftrag != null)
                    auftrag = this.Hf.LastSelectedAuftrag.Auftragsnummer + " - " + this.Hf.LastSelectedAuftrag.Ihrtext;
                else if (this.Flag == "Angebot" && this.Hf.LastSelectedAngebot != null)
                    auftrag = this.Hf.LastSelectedAngebot.Auftragsnummer + " - " + this.Hf.LastSelectedAngebot.Ihrtext;
                else if (this.Flag == "Abrechnung" && this.Hf.LastSelectedAbrechnung != null)
                    auftrag = this.Hf.LastSelectedAbrechnung.Auftragsnummer + " - " + this.Hf.LastSelectedAbrechnung.Ihrtext;
                else
                {
                    if (this.Hf.Sprache == "Deutsch") auftrag = "kein Auftragsknoten selektiert";
                    if (this.Hf.Sprache == "English") auftrag = "no node selected";
                    button_anlegen.Enabled = false;
                }  //Fehler im Programm
            else
            {
                if (this.Hf.Sprache == "Deutsch") auftrag = "kein Auftragsknoten selektiert";
                if (this.Hf.Sprache == "English") auftrag = "no node selected";
                button_anlegen.Enabled = false;
            }  //Fehler im Programm

            // Only the languages Deutsch and English with the three known flags are handled; any
            // other combination keeps the texts set in the designer.
            if (this.Hf.Sprache == "Deutsch")
            {
                if (this.Flag == "Auftrag")
                {
                    this.Text = "Schnellerfassung eines neuen Auftrags";
                    lbl_Auftragsnummer.Text = "Auftrags-Nr.";
                    lbl_bezeichnung.Text = "Auftragsbezeichnung";
                    lbl_text1.Text = "Die restlichen Eigenschaften werden von folgendem Auftrag";
                    lbl_text2.Text = "übernommen: ";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Abbrechen"; 
                    button_anlegen.Text = "Anlegen";
                }

                if (this.Flag == "Angebot")
                {
                    this.Text = "Schnellerfassung eines neuen Angebots";
                    lbl_Auftragsnummer.Text = "Angebots-Nr.";
                    lbl_bezeichnung.Text = "Angebotsbezeichnung";
                    lbl_text1.Text = "Die restlichen Eigenschaften werden von folgendem Angebot";
                    lbl_text2.Text = "übernommen: ";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Abbrechen"; 
                    button_anlegen.Text = "Anlegen";
                }

                if (this.Flag == "Abrechnung")
                {
                    this.Text = "Schnellerfassung einer neuen Abrechnung";
                    lbl_Auftragsnummer.Text = "Abrechnungs-Nr.";
                    lbl_bezeichnung.Text = "Abrechnungsbezeichnung";
                    lbl_text1.Text = "Die restlichen Eigenschaften werden von folgender Abrechnung";
                    lbl_text2.Text = "übernommen: ";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Abbrechen"; 
                    button_anlegen.Text = "Anlegen";
                }
            }

            if (this.Hf.Sprache == "English")
            {
                if (this.Flag == "Auftrag")
                {
                    this.Text = "Fast job entry";
                    lbl_Auftragsnummer.Text = "Job-Nbr.";
                    lbl_bezeichnung.Text = "Description";
                    lbl_text1.Text = "All properties are taken from the job: ";
                    lbl_text2.Text = "";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Cancel";
                    button_anlegen.Text = "Create";
                }

                if (this.Flag == "Angebot")
                {
                    this.Text = "Fast offer entry";
                    lbl_Auftragsnummer.Text = "Offer-Nbr.";
                    lbl_bezeichnung.Text = "Description";
                    lbl_text1.Text = "All properties are taken from the offer:";
                    lbl_text2.Text = "";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Cancel";
                    button_anlegen.Text = "Create";
                }

                if (this.Flag == "Abrechnung")
                {
                    this.Text = "Fast Accounting entry";
                    lbl_Auftragsnummer.Text = "Accouting-Nbr.";
                    lbl_bezeichnung.Text = "Description";
                    lbl_text1.Text = "All properties are taken from the Accouting:";
                    lbl_text2.Text = "";
                    lbl_Vorlageauftrag.Text = auftrag;
                    button_Abbrechen.Text = "Cancel";
                    button_anlegen.Text = "Create";
                }
            }

        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void button_anlegen_Click(object sender, EventArgs e)
        {
            Int32 test = 0;
            // The same checks as in the TextChanged handlers are applied again here;
            // Int32.TryParse with default styles accepts a leading sign and surrounding
            // whitespace, so " -12 " passes while "12a" does not.
            if (Int32.TryParse(txt_auftragsnummer.Text, out test) && txt_auftragsbezeichnung.Text != "")
            {
                Auftrag auftrag = null; // initialisieren mit NULL

                // A shallow copy of the template object held by Hf is used here, so every field not
                // overwritten below carries over into the new record. The button is enabled only
                // while that template is non-null.
                if (this.Flag == "Auftrag") auftrag = this.Hf.LastSelectedAuftrag.Kopie();
                // A flag other than the three leaves auftrag null, and the ID assignment below
                // then throws.
                if (this.Flag == "Angebot") auftrag = this.Hf.LastSelectedAngebot.Kopie();
                if (this.Flag == "Abrechnung") auftrag = this.Hf.LastSelectedAbrechnung.Kopie();

                // Any DatenbankTyp other than SQL goes to the Access helper here.
                if (Hf.DatenbankTyp == "SQL") auftrag.ID = this.Sql.getNextAuftragID();
                else auftrag.ID = this.Access.getNextAuftragID();

                auftrag.Auftragsnummer = txt_auftragsnummer.Text;
                auftrag.Ihrtext = txt_auftragsbezeichnung.Text;
                auftrag.Anlegdatum = DateTime.Now.Date;
                auftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name;

                // With both IDs at 0, the template's IDProjekt and IDFirma stay as copied.
                if (ProjektID == 0 && FirmenID == 0)
                { }// nix gut...sinnlos
                else
                {
                    // The project is always taken from the tree selection, which is 0 for a level
                    // 1 node. The company is replaced and the copied address cleared only when it
                    // differs from the template's, for example template company 5 and selected
                    // company 8.
                    auftrag.IDProjekt = ProjektID;
                    if (auftrag.IDFirma != FirmenID) 
                    {
                        auftrag.IDFirma = FirmenID;
                        auftrag.Adresse = "";
                    }
                    else auftrag.IDFirma = FirmenID;
                }

                if (Hf.DatenbankTyp == "SQL")
                {
                    // Uniqueness is checked per number, company, project and Typ, and on SQL also
                    // per Mandant; on a clash only a message is shown and the dialog stays open,
                    // so the user can change the number.
                    if (this.Hf.Sql.checkUniqueAuftragsnummer(auftrag.Auftragsnummer, auftrag.IDFirma, auftrag.IDProjekt, auftrag.Typ, this.Hf.Mandant))
                        MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        this.Sql.insertAuftrag(auftrag);
                        // Setting DialogResult closes the modal dialog; AktAuftrag is set to the
                        // inserted object so the caller can read it afterwards.
                        Hf.AktAuftrag = auftrag;
                        this.DialogResult = DialogResult.OK;
                    }
                }

                if (Hf.DatenbankTyp == "Access")
                {
                    if (this.Hf.Access.checkUniqueAuftragsnummer(auftrag.Auftragsnummer, auftrag.IDFirma, auftrag.IDProjekt, auftrag.Typ))
                        MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        this.Access.insertAuftrag(auftrag);
                        Hf.AktAuftrag = auftrag;
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void txt_auftragsbezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The four characters are swallowed while typing; once 30 characters are reached,
            // every key except Backspace (char 8) is swallowed too, so the text can still be
            // shortened.
            if (e.KeyChar == '#' || e.KeyChar == '$' || e.KeyChar == '%' || e.KeyChar == '&') e.Handled = true;
            if (txt_auftragsbezeichnung.Text.Length >= 30)
                if(e.KeyChar != (Char)8) e.Handled = true;
        }

        private void txt_auftragsnummer_Leave(object sender, EventArgs e)
        {
            Int32 test = 0;
            // An empty or non-numeric number such as "12a" sends focus back to the field with its
            // text selected.
            if (!Int32.TryParse(txt_auftragsnummer.Text, out test))
            {
                txt_auftragsnummer.Focus();
                txt_auftragsnummer.SelectAll();
            }
                
        }

        private void txt_auftragsbezeichnung_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only while a template exists for the flag, the number parses
            // and the description is non-empty; for example "123" with an empty description leaves
            // it disabled.
            if ((this.Flag == "Auftrag" && this.Hf.LastSelectedAuftrag != null) ||
                (this.Flag == "Angebot" && this.Hf.LastSelectedAngebot != null) ||
                (this.Flag == "Abrechnung" && this.Hf.LastSelectedAbrechnung != null))
            {
                Int32 test = 0;
                if (txt_auftragsnummer.Text != "" && Int32.TryParse(txt_auftragsnummer.Text, out test) && txt_auftragsbezeichnung.Text != "")
                    button_anlegen.Enabled = true;
                else
                    button_anlegen.Enabled = false;
            }
            else
                button_anlegen.Enabled = false;

        }

        private void txt_auftragsnummer_TextChanged(object sender, EventArgs e)
        {
            // Same rule as in the description handler, so editing either field re-evaluates the
            // button.
            if ((this.Flag == "Auftrag" && this.Hf.LastSelectedAuftrag != null) ||
                (this.Flag == "Angebot" && this.Hf.LastSelectedAngebot != null) ||
                (this.Flag == "Abrechnung" && this.Hf.LastSelectedAbrechnung != null))
            {
                Int32 test = 0;
                if (txt_auftragsnummer.Text != "" && Int32.TryParse(txt_auftragsnummer.Text, out test) && txt_auftragsbezeichnung.Text != "")
                    button_anlegen.Enabled = true;
                else
                    button_anlegen.Enabled = false;
            }
            else
                button_anlegen.Enabled = false;
        }
    }
}
