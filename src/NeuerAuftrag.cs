using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;

namespace MidaFen
{
    /// In dieser Klasse wird ein neuer Auftrag angelegt. Sie muss zunächst einmal in Datenbank auftrag_TYP
    /// abgespeichert werden und ist damit für alle Benutzer zugänglich.
   
    // @var <string> <msg_t1> 
    // _Messagebox: Text wenn Auftragsnummer bereits im Mandant vorhanden ist.
    
    // @var <string> <msg_c1> 
    // _Meldung
    // _Messagebox: Überschrift wenn Auftragsnummer bereits im Mandant vorhanden ist.
    
    // @var <string> <msg_t2> 
    // _Messagebox: Anläge Auftrag ohne Projektzusammenhang.
    
    // @var <string> <msg_c2> 
    // _Meldung
    // _Messagebox: Überschrift wenn anlege Auftrag ohne Projektzusammenhang.
    
    // @var <string> <msg_t3> 
    // _Messagebox: Felder sind nicht korrekt ausgefüllt.
    
    public partial class NeuerAuftrag : Form
    {
        
        private Firma aktFirma; //Das aktuell ausgewählte Firmenobjekt
        private Projekt aktProjekt; // das aktuell ausgewählte Projektobjekt
        private Auftrag aktAuftrag; // das aktuell neu angelegte Auftragsobjekt
        private Hauptfenster hf; //das Hauptfensterobjekt
        /// <summary>
        /// The constructor creates only one of Sql and Access, chosen by Hf.DatenbankTyp. The other
        /// stays null, so each use must sit in the matching branch.
        /// </summary>
        private NeuerAuftrag_DB sql; //Das Sql-Objekt zu Access/Sql-Abfrage
        private NeuerAuftrag_Access access; //Das Access-Objekt zu Access/Sql-Abfrage

        private string msg_t1; // Text der Messagebox bereits in Mandant
        private string msg_c1; // Titel der Messagebox zu msg_t1
        private string msg_t2; // Text der Messagbox ohne Projektzusammenhang
        private string msg_c2; // Titel der Messagebox zu msg_t2
        private string msg_t3; // Text der Messagebox ungültige Eingaben

        //Eigenschaften

        internal Firma AktFirma                   //ausgewählte Firma
        {
            get { return aktFirma; }
            set { aktFirma = value; }
        }
        internal Projekt AktProjekt               //ausgewähltes Projekt
        {
            get { return aktProjekt; }
            set { aktProjekt = value; }
        }
        internal Auftrag AktAuftrag               // ausgewählter Auftrag
        {
            get { return aktAuftrag; }
            set { aktAuftrag = value; }
        }
        public NeuerAuftrag_DB Sql              // das Sql-Objekt
        {
            get { return sql; }
            set { sql = value; }
        }
        public NeuerAuftrag_Access Access       //das Access-Objekt
        {
            get { return access; }
            set { access = value; }
        }
        public Hauptfenster Hf                  //Hauptfenster Eigenschaft
        {
            get { return hf; }
            set { hf = value; }
        }

        
        
        /// Konstruktor für NeuenAuftrag
        /// 
        /// <param name="hf">
        /// Datentyp: Hauptfenster
        /// übergibt das aktuelle Hauptfenster
        /// <see cref="Hauptfenster" />
        public NeuerAuftrag(Hauptfenster hf)
        {
            // The controls must exist before the lines below read or change them.
            InitializeComponent();//Füllt die Felder im Frontend

            
            // Hf must be set before any line below, because the database type, connection strings,
            // norms and language all come from it.
            Hf = hf; //Hauptfenster Eigenschaft wird mit Hauptfenster hf vom Datentyp Hauptfenster belegt. 

            //sql oder access je nach Datenbank
            if (Hf.DatenbankTyp == "Access")
            {
                Access = new NeuerAuftrag_Access();  // Access ist ein Datentyp der Klasse NeuerAuftrag_Access. Setzt das Access-Objekt neu
                Access.oleDbConnection_NeuerAuftrag_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString; //Access-Objekt ConnectionString wird mit der ConnectionString des Access-Hauptfensterobjektes gleichgesetzt.

                // The company search enables this button again once a company has been chosen, so
                // a project is only picked for a known company.
                button_sucheProjekt.Enabled = false;    //Prohjektobjektsuche nicht wählbar
                button_sucheAdresse.Visible = false;    //"..."-Button nicht sichtbar wird mit false belegt
                // The group is hidden, but the Access checks still require both round norm texts.
                // They keep the designer defaults "DIN 24153 R3" and "Din 24154 T2".
                groupbox_rund.Visible = false;          //nur eckige Normauswahl möglich
                
                // The flange norm follows the sheet norm through the sheet norm's selection
                // handler.
                combo_flanschnorm_eckig.Enabled = false; // Ausgewählte Flanschnorm ist die selbe wie unter der ausgewählten Blechnorm
                
                txt_Adresse.Enabled = true;              //Alle EDV-Aufträge in der Vergangenheit haben keine Adressen
                
                // The combo is hidden, but the Access checks still require
                // combo_Profitcenter.Text. The designer default keeps it non-empty.
                combo_Profitcenter.Visible = false;      // In der "alten" QuavaviaAuftr-Anwendung war kein Profitcenter vorgesehen.
                
                lbl_Profitcenter.Visible = false;        // Profitcenter-Anzeige unsichtbar
                // Only the list item is removed. The type mapping on save still knows
                // "Abrechnung".
                combo_typ.Items.Remove("Abrechnung");    // Auftrag-Typ "Abrechnung" wird aus der Box entfernt
            }
            else
            {
                Sql = new NeuerAuftrag_DB(); //Sql ist ein Datentyp der Klasse NeuerAuftrag_DB. Setzt die Sql/Access- Abfrage neu
                // Both connection strings are copied from the main window, so this dialog opens
                // its own connections to the same databases.
                Sql.oleDbConnection_NeuerAuftrag_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString; // ConnectionString von Hauptfenster.Sql muss in der entsprechenden Variable wiederholt werden
                Sql.oleDbConnection_NeuerAuftrag_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString; // ConnectionString von Hauptfenster.Sql muss in der entsprechenden Variable wiederholt werden
            }


            // The norms come from lists the main window already holds; nothing is read from a
            // database here.
            fuelleNormenCombos();   // Die combo_Boxen aus Blechnormen werden von den im hf: Hauptfenster gespeicherten Variablen gefüllt.

            macheSpracheinstellungen(); // Anzeige erfolgt in der von der Hauptfenster-Variable "Sprache" gewünschten Sprache

            // The change handlers write into AktAuftrag, so it must exist before the user changes
            // any field.
            AktAuftrag = new Auftrag(); //Ein neuer Auftrag wird angelegt

            //Voreinstellungen setzen
            AktAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Value.ToShortDateString(); // Der geänderte Liefertermin wird übergeben und nach "kurzen" Datum formatiert
            // The designer sets these combo texts before it attaches their SelectedIndexChanged
            // handlers, so the defaults never reach AktAuftrag on their own. Without these
            // presets, the null checks on the SQL path fail until the user touches each combo.
            AktAuftrag.La_profitcenter = combo_Profitcenter.Text; // Das ausgewählte Profitcentergespeichert wird übergeben
            AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text; // Die ausgewählte Dichtheitsklasse wird übergeben
            AktAuftrag.Dichtmittel = combo_dichtmittel.Text; // Die ausgewählte Sonderausführung wird übergeben
        }
        
        // Sucht die aus Hauptfenster_Konstruktor geladenen Normen und füht sie in die comnobox ein
       
        /// Sucht die aus Hauptfenster_Konstruktor geladenen Normen und fügt sie in alle Combo-Boxen zu den Normspeicherfeldern ein.  
        
        public void fuelleNormenCombos()
        {
            // Counts entries in the Access branch only.
            int i = 0;

            //laden der Blechnormen in die Combo-Box
            foreach (Blechnorm b in Hf.Blechnormen)           

                if (Hf.DatenbankTyp == "SQL")               //Unterschiede Sql-Access werden da Sql-MK-Datenbank weitere Normanzeigen hat
                    combo_blechnorm_eckig.Items.Add(b.Bezeichnung);
                else if (Hf.DatenbankTyp == "Access")
                {
                    // Access shows only the first five sheet norms (i from 0 to 4). The counter
                    // only advances in the Access branch. For a DatenbankTyp other than "SQL" or
                    // "Access", no sheet norm is added at all.
                    if (i <= 4)                             //Die ersten 5 Normeinträge werden eingefügt
                        combo_blechnorm_eckig.Items.Add(b.Bezeichnung);
                    i++;
                }

            //Laden der Flanschnormen in die Combo-Box
            foreach (Flanschnorm f in Hf.Flanschnormen)
                combo_flanschnorm_eckig.Items.Add(f.Bezeichnung);

            //Laden der Rund-Blechnormen in die Combo-Box
            foreach (BlechnormRohr br in Hf.BlechnormenRohr)
                combo_blechnorm_rund.Items.Add(br.Bezeichnung);

            //La Rund-Flanschnormen in die Combo-Box
            foreach (FlanschnormRohr fr in Hf.FlanschnormenRohr)
                combo_flanschnorm_rund.Items.Add(fr.Bezeichnung);

        }
        /// Ändert die Sprache im Formular nach der Spracheinstellung im Hauptfenster.

        public void macheSpracheinstellungen()
        {       
            //Deutsch DE
            if (Hf.Sprache == "Deutsch")
            {
                // Only "Deutsch" and "English" are handled. For any other Sprache, the labels keep
                // their designer texts and msg_t1 to msg_t3 stay null.
                this.Text = "neuen Auftrag anlegen";
                lbl_Kunde.Text = "Firma";
                lbl_Projekt.Text = "Projekt";
                button_abbrechen.Text = "Abbrechen";
                button_anlegenAuftrag.Text = "Anlegen";
                lbl_Auftrag.Text = "Auftrag (Nr/Bez)";
                lbl_Adresse.Text = "Lieferadresse";
                lbl_Liefertermin.Text = "Versandtermin";
                lbl_Profitcenter.Text = "Profitcenter";
                lbl_dichtheitsklasse.Text = "Dichtheitsklasse";
                lbl_dichtmittel.Text = "Sonderausf.";
                groupbox_eckig.Text = "Norm für ECKIGE Formteile";
                lbl_norm.Text = "Norm";
                lbl_flanschnorm_eckig.Text = "Flanschnorm";
                groupbox_rund.Text = "Norm für RUNDE Formteile";
                lbl_norm_rund.Text = "Norm";
                lbl_flansch_rund.Text = "Flanschnorm";
                check_alsAngebot.Text = "als Angebot anlegen";
                lbl_anlegenAls.Text = "anlegen als";

                msg_t1 = "Auftragsnummer existiert bereits für diesen Kunden"; // Meldungstext, wenn die Auftragsnummer bereits existiert
                msg_c1 = "Meldung";
                msg_t2 = "Es wird ein Auftrag ohne Projektzusammenhang für einen Kunden erstellt";
                msg_c2 = "Meldung";
                msg_t3 = "Nicht alle Felder korrekt ausgefüllt!";

            }
            //Englisch UK
            if (Hf.Sprache == "English")
            {
                this.Text = "create a new Job";
                lbl_Kunde.Text = "Company";
                lbl_Projekt.Text = "Project";
                button_abbrechen.Text = "Cancel";
                button_anlegenAuftrag.Text = "Create";
                lbl_Auftrag.Text = "Job (Nbr/Desc)";
                lbl_Adresse.Text = "Address";
                lbl_Liefertermin.Text = "Delivery date";
                lbl_Profitcenter.Text = "Profitcenter";
                lbl_dichtheitsklasse.Text = "Tightnessclasses";
                lbl_dichtmittel.Text = "Sealant";
                groupbox_eckig.Text = "Norm for SQUARE Mouldings";
                lbl_norm.Text = "Norm";
                lbl_flanschnorm_eckig.Text = "Muff norm";
                groupbox_rund.Text = "Norm for ROUND Mouldings";
                lbl_norm_rund.Text = "Norm";
                lbl_flansch_rund.Text = "Muff norm";
                check_alsAngebot.Text = "Create as Offer";
                lbl_anlegenAls.Text = "create as";

                msg_t1 = "Jobnumber already exists!";
                msg_c1 = "Message";
                msg_t2 = "This will be a job without projectkontext!";
                msg_c2 = "Message";
                msg_t3 = "Some fields are incorrect!";
            }
        }




        /// Button-Klick-Evenereignis für anlegen Auftrag. 
        
        private void button_anlegenAuftrag_Click(object sender, EventArgs e)
        {
            //Variablen für die richtige Auftragssituation
            bool istAuftragMitProjekt = false;
            bool istAuftragOhneProjekt = false;
            string anzahlGefundenesOject = null; 
            


            // The Access path validates the controls directly; the SQL path validates the
            // AktAuftrag fields.
            if (Hf.DatenbankTyp == "Access")
            {
            
                //prüft es ein Auftrag mit Projekt angelegt werden soll
                if (txt_Firmennummer.Text != "" && txt_Firma.Text != "" && txt_Projektnummer.Text != "" && txt_Projekt.Text != "" &&
                   combo_Profitcenter.Text != "" && txt_Adresse.Text != "" && txt_Auftragsnummer.Text != "" && txt_Ihrtext.Text != "" &&
                    combo_blechnorm_eckig.Text != "" && combo_flanschnorm_eckig.Text != ""  && combo_blechnorm_rund.Text != "" && combo_flanschnorm_rund.Text != "" &&
                    combo_dichtheitsklasse.Text != "" && dateTimePicker_Lieferdatum.Text != "")
                {
                    // This needs both a project number and a project text. The other flag needs an
                    // empty project number, so at most one flag is set.
                    istAuftragMitProjekt = true;
                }
                //prüft es ein Auftrag ohne Projekt angelegt werden soll
                if (txt_Firmennummer.Text != "" && txt_Firma.Text != "" && txt_Projektnummer.Text == "" &&
                    combo_Profitcenter.Text != "" && txt_Adresse.Text != "" && txt_Auftragsnummer.Text != "" && txt_Ihrtext.Text != "" &&
                    combo_blechnorm_eckig.Text != "" && combo_flanschnorm_eckig.Text != "" && combo_blechnorm_rund.Text != "" && combo_flanschnorm_rund.Text != "" &&
                    combo_dichtheitsklasse.Text != "" && dateTimePicker_Lieferdatum.Text != "")
                {
                    // Company, address, number and text are required here as well. If anything is
                    // missing, both flags stay false and msg_t3 is shown.
                    istAuftragOhneProjekt = true;
                }

                //Übernimmt die Projektdaten, falls eine Projektnummer angegeben ist
                if (txt_Projektnummer.Text != "")
                {
                    AktProjekt.IDFirma = AktFirma.ID; // AktProjekt-Firmen-ID wird die Firmen-ID der AktFirma-Klasse gleichgesetzt
                    AktProjekt.Bezeichnung = txt_Projekt.Text; // AktProjekt-Bezeichnung wird aus dem Projekt-Textfeld übernommen
                    AktProjekt.Profitcenter = combo_Profitcenter.Text; // ausgewähltes Profitcenter in AktProjekt-Profitcenter gespeichert
                    AktProjekt.Anlegdatum = DateTime.Now; // Datum von AktProjektt-Anlegdatum auf jetzt gesetzt
                    AktProjekt.Mandant = Hf.Mandant;// AktProjekt-Mandant wird der Hauptfenster-Mandant zugewiesen
                    AktAuftrag.IDProjekt = AktProjekt.ID; // AktAuftrag-IDProjekt wird die ID des Projekts zugewiesen
                }
                else
                    AktAuftrag.IDProjekt = 0; //bzw. 0 wenn nicht erfüllt

                //Holt die nextID von der Access-Datenbank
                if (istAuftragMitProjekt)
                {                                                             // Wenn die Bedingungen erfüllt sind
                    Access.oleDbConnection_NeuerAuftrag_MK.Open(); //MK-Connection wird geöffnet
                    // The cast requires the command to return an Int32; DBNull or another numeric
                    // type throws InvalidCastException. The ID is read before the uniqueness
                    // check. If the number turns out to be a duplicate, nothing is saved and the
                    // next click reads the ID again.
                    AktAuftrag.ID = (int)Access.oleDbCommand_getNextAuftragID.ExecuteScalar(); //Aktauftrag-ID wird auf die nextID der Auftragstabelle gesetzt.
                    Access.oleDbConnection_NeuerAuftrag_MK.Close(); ;//MK-Connection wird geschlossen
                    
                   // Der gerade zu speichernde Auftrag wird den Daten im Frontend zugewiesen
                    AktAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                    AktAuftrag.IDFirma = AktFirma.ID;
                    AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                    // The picker's Text overwrites the constructor preset. With Format Short it is
                    // the culture's short date string.
                    AktAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                    AktAuftrag.Profitcenter = combo_Profitcenter.Text;
                    AktAuftrag.Anlegdatum = System.DateTime.Now.Date;
                    AktAuftrag.Dichtmittel = combo_dichtmittel.Text;
                    AktAuftrag.Adresse = txt_Adresse.Text;
                    AktAuftrag.Prodnorm = Hf.AktNorm.ToString();    //Wird eigentlich nicht genutzt da mehrere Normen in einer Fertigung bearbeitet werden können.
                    AktAuftrag.Status = "";
                    // Typing into combo_typ is blocked, so Text is normally one of the items. Any
                    // other value is still saved as "Auftrag".
                    if (combo_typ.Text == "Auftrag")
                        AktAuftrag.Typ = "Auftrag";
                    else if (combo_typ.Text == "Angebot")
                        AktAuftrag.Typ = "Angebot";
                    else if (combo_typ.Text == "Abrechnung")
                        AktAuftrag.Typ = "Abrechnung";
                    else
                        AktAuftrag.Typ = "Auftrag";

                    AktAuftrag.Prodzeit = "";
                    AktAuftrag.Fertigdatum = "";
                    AktAuftrag.Exportdatum = "";
                    AktAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                    AktAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                    AktAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                    AktAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                    AktAuftrag.Mandant = Hf.Mandant;
                    AktAuftrag.Material = combo_Material.Text;
                    AktAuftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name; // Call the GetCurrent() method of the WindowsIdentity class to create a WindowsIdentity object that represents the current user.
                    
                    // A true result shows msg_t1, saves nothing and leaves the dialog open for a
                    // new number.
                    if (Hf.Access.checkUniqueAuftragsnummer(AktAuftrag.Auftragsnummer, AktAuftrag.IDFirma, AktAuftrag.IDProjekt, AktAuftrag.Typ))
                        MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);  // Eine Messagebox die Auftragsnummer bereits im Mandant vorhanden
                    else
                    {
                        Access.insertAuftrag(AktAuftrag);
                        Hf.AktAuftrag = AktAuftrag; //der gerade erstellte Auftrag wird zum aktuellen Auftrag gesetzt
                        // Setting DialogResult closes the modal dialog. Hf.AktAuftrag already
                        // holds the new job at that point.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (istAuftragOhneProjekt) //prüft ob ein Auftrag ohne Projektzusammenhang angelegt werden soll
                {
                    // Cancel saves nothing and keeps the dialog open with all inputs intact.
                    if (DialogResult.OK == MessageBox.Show(this, msg_t2, msg_c2, MessageBoxButtons.OKCancel))
                    {
                        Access.oleDbConnection_NeuerAuftrag_MK.Open(); //MK-Connection wird geöffnet
                        // As with a project, the ID is fetched before the uniqueness check and is
                        // simply read again on the next attempt.
                        AktAuftrag.ID = (int)Access.oleDbCommand_getNextAuftragID.ExecuteScalar(); //Aktauftrag-ID wird auf die nextID der Auftragstabelle gesetzt.
                        Access.oleDbConnection_NeuerAuftrag_MK.Close(); ;//MK-Connection wird geschlossen
                        
                        // Der gerade zu speichernde Auftrag wird den Daten im Frontend zugewiesen
                        AktAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                        AktAuftrag.IDFirma = AktFirma.ID;
                        AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                        AktAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                        AktAuftrag.Profitcenter = combo_Profitcenter.Text;
                        AktAuftrag.Anlegdatum = System.DateTime.Now.Date;
                        AktAuftrag.Dichtmittel = combo_dichtmittel.Text;
                        AktAuftrag.Adresse = txt_Adresse.Text;
                        AktAuftrag.Prodnorm = Hf.AktNorm.ToString();
                        AktAuftrag.Status = "";
                        if (combo_typ.Text == "Auftrag")
                            AktAuftrag.Typ = "Auftrag";
                        else if (combo_typ.Text == "Angebot")
                            AktAuftrag.Typ = "Angebot";
                        else if (combo_typ.Text == "Abrechnung")
                            AktAuftrag.Typ = "Abrechnung";
                        else
                            AktAuftrag.Typ = "Auftrag";

                        AktAuftrag.Prodzeit = "";
                        AktAuftrag.Fertigdatum = "";
                        AktAuftrag.Exportdatum = "";
                        AktAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                        AktAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                        AktAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                        AktAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                        AktAuftrag.Mandant = Hf.Mandant;
                        AktAuftrag.Material = combo_Material.Text;
                        AktAuftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name; // Call the GetCurrent() method of the WindowsIdentity class to create a WindowsIdentity object that represents the current user.

                        AktAuftrag.IDFirma = AktFirma.ID;
                        AktAuftrag.Anlegdatum = System.DateTime.Now.Date;

                        // IDProjekt is 0 here, so the check runs against jobs without a project.
                        if (Hf.Access.checkUniqueAuftragsnummer(AktAuftrag.Auftragsnummer, AktAuftrag.IDFirma, AktAuftrag.IDProjekt, AktAuftrag.Typ))
                            MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                        {
                            Access.insertAuftrag(AktAuftrag);
                            Hf.AktAuftrag = AktAuftrag;
                            this.DialogResult = DialogResult.OK;
                        }
                    }


                }


                else // %prüft ob nicht alle Felder ausgefüllt sind.
                    MessageBox.Show(msg_t3);
            }
            else
            {

                //prüft es ein Auftrag mit Projekt angelegt werden soll
                if (txt_Adresse.Text != "" && AktAuftrag.Auftragsnummer != null &&
                    AktAuftrag.Ihrtext != null && AktAuftrag.La_profitcenter != null && AktAuftrag.Lieferdatum != null && AktAuftrag.IDProjekt != 0 &&
                    txt_Projekt.Text != "" && AktAuftrag.Dichtheitsklasse != null && combo_blechnorm_eckig.Text != "" && combo_flanschnorm_eckig.Text != ""
                    && combo_blechnorm_rund.Text != "" && combo_flanschnorm_rund.Text != "")
                {
                    istAuftragMitProjekt = true;
                }
                //prüft es ein Auftrag ohne Projekt angelegt werden soll
                if (txt_Adresse.Text != "" && AktAuftrag.Auftragsnummer != null &&
                    AktAuftrag.Ihrtext != null && AktAuftrag.La_profitcenter != null && AktAuftrag.Lieferdatum != null &&
                    txt_Projekt.Text == "" && AktAuftrag.Dichtheitsklasse != null && combo_blechnorm_eckig.Text != "" && combo_flanschnorm_eckig.Text != "" &&
                     combo_blechnorm_rund.Text != "" && combo_flanschnorm_rund.Text != "")
                {
                    istAuftragOhneProjekt = true;
                }

                //Holt IDs von der Sql-Datenbank
                if (istAuftragMitProjekt)
                {
                    Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // MK-Connection wird geöffnet
                    // OleDb binds parameters by their position in the collection, not by name. The
                    // names only pick which parameter object receives the value, so the order of
                    // these assignments does not matter.
                    Sql.oleDbCommand_ExistiertFirma.Parameters["firmennummer"].Value = AktFirma.Firmennummer; // Die eingetippte Firmennummer wird auf die Firmennummer aus dem Okjekt "HAktFirma" belegt
                    Sql.oleDbCommand_ExistiertFirma.Parameters["mandant"].Value = Hf.Mandant; //Derzeitiger Mandant wird übergeben
                    // The count is compared as text, so the command must return a value whose
                    // ToString is "0" when nothing matches. A null result throws on ToString.
                    anzahlGefundenesOject = Sql.oleDbCommand_ExistiertFirma.ExecuteScalar().ToString(); //prüft ob die Firmennummer bereits existiert
                    
                    Sql.oleDbConnection_NeuerAuftrag_MK.Close(); //Connection schließen

                    // An existing company keeps its stored ID; otherwise getNextFirmaID supplies a
                    // new one.
                    if (anzahlGefundenesOject != "0") // wenn bereits Firmennummer existert:
                    {
                        Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // Connection öffnen
                        Sql.oleDbCommand_SelectIDZuFirma.Parameters["firmennummer"].Value = AktFirma.Firmennummer; // sucht in der Connection den Firmennummerndatensatz
                        Sql.oleDbCommand_SelectIDZuFirma.Parameters["mandant"].Value = Hf.Mandant; // sucht in der Connection den Mandanten-Datensatz 

                        // int.Parse throws FormatException if the scalar is not an integer string.
                        AktFirma.ID = int.Parse(Sql.oleDbCommand_SelectIDZuFirma.ExecuteScalar().ToString()); //gibt die Firmen-ID als Zahl zurück die im Objekt Firma gespeichert wird
                        Sql.oleDbConnection_NeuerAuftrag_MK.Close();// Connection schließen
                    }
                    else //Wenn noch nicht vorhanden:
                        AktFirma.ID = Sql.getNextFirmaID(); //AktFirma-ID wird die nächste FirmenID zugewiesen

                    //Neuer Projektcode
                    anzahlGefundenesOject = null;
                    Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // Connection öffnen
                    Sql.oleDbCommand_ExistiertProjekt.Parameters["projektnummer"].Value = AktProjekt.Projektnummer; // Die eingetippte Projektnummer wird auf die Projektnummer aus dem Okjekt "AktProjekt" belegt
                    Sql.oleDbCommand_ExistiertProjekt.Parameters["mandant"].Value = Hf.Mandant;
                    // The project lookup is scoped by company ID, so the company ID must be
                    // resolved before this step.
                    Sql.oleDbCommand_ExistiertProjekt.Parameters["IDFirma"].Value = AktFirma.ID;
                    anzahlGefundenesOject = Sql.oleDbCommand_ExistiertProjekt.ExecuteScalar().ToString(); // prüft ob das Projekt bereits existiert.
                    Sql.oleDbConnection_NeuerAuftrag_MK.Close(); //Connection schließen

                    // An existing project keeps its stored ID for this company and Mandant;
                    // otherwise getNextProjektID supplies a new one.
                    if (anzahlGefundenesOject != "0") // wenn bereits Projektnummer existert:
                    {
                        
                        Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // Connection öffnen
                        Sql.oleDbCommand_SelectIDZuProjekt.Parameters["projektnummer"].Value = AktProjekt.Projektnummer; // sucht in der Connection den Projektnummerndatensatz
                        Sql.oleDbCommand_SelectIDZuProjekt.Parameters["mandant"].Value = Hf.Mandant; // sucht in der Connection den Mandanten-Datensatz 
                        Sql.oleDbCommand_SelectIDZuProjekt.Parameters["IDFirma"].Value = AktFirma.ID; //sucht in der Connection den passenden Firmendatensatz

                        AktProjekt.ID = int.Parse(Sql.oleDbCommand_SelectIDZuProjekt.ExecuteScalar().ToString()); //gibt die Projekt-ID als Zahl zurück die im Objekt Projekt gespeichert wird
                        Sql.oleDbConnection_NeuerAuftrag_MK.Close();  // Connection schließen
                    }
                    else //Wenn noch nicht vorhanden:
                        AktProjekt.ID = Sql.getNextProjektID(); //AktProjekt-ID wird die nächste ProjektID zugewiesen                   

                    // The company and project IDs are resolved above, before they are copied into
                    // the job and the project.
                    AktAuftrag.ID = Sql.getNextAuftragID(); //AktAuftrag-ID wird die nächste AuftragID zugewiesen
                    AktAuftrag.IDFirma = AktFirma.ID;   // die AktAuftrag.IDFirma ist dieselbe wie die AktFirma.ID
                    AktAuftrag.IDProjekt = AktProjekt.ID; // die AktAuftrag.IDProjekt ist dieselbe wie die AktProjekt.ID
                    AktProjekt.IDFirma = AktFirma.ID; // die AktProjekt.IDFirma ist dieselbe wie die AktFirma.ID
                    AktProjekt.Anschrift = txt_Adresse.Text; //PAktProjekt.Anschrift ist der geänderte Adress-Text aus dem Frontend
                    AktProjekt.Profitcenter = combo_Profitcenter.Text; // das geänderte Profitcenter ist das aus dem Frontend
                    AktProjekt.Fertigdatum = ""; //  keinEintrag in die Datenbank
                    AktProjekt.Mandant = Hf.Mandant; //Der aktuelle Mandant benötigt für die MK-Datenbank

                    AktAuftrag.Anlegdatum = System.DateTime.Now.Date; //das AktuAuftrag.Anlegdatum wird auf jetzt gesetzt
                    AktAuftrag.Prodnorm = Hf.AktNorm.ToString(); //Wird eigentlich nicht genutzt da mehrere Normen in einer Fertigung bearbeitet werden können. (auf die ausgewählte Norm gesetzt (wird nicht genutzt)
                    AktAuftrag.Adresse = txt_Adresse.Text; // Der geänderte(kontrollierte) Adresstext
                    AktAuftrag.Status = ""; //  keinEintrag in die Datenbank (man kann ja nicht im vorraus den Status bestimmen)
                    AktAuftrag.Profitcenter = combo_Profitcenter.Text; // das geänderte Profitcenter ist das aus dem Frontend
                    
                    if (combo_typ.Text == "Auftrag")
                        AktAuftrag.Typ = "Auftrag";
                    else if (combo_typ.Text == "Angebot")
                        AktAuftrag.Typ = "Angebot";
                    else if (combo_typ.Text == "Abrechnung")
                        AktAuftrag.Typ = "Abrechnung";
                    else
                        AktAuftrag.Typ = "Auftrag";
                    
                    AktAuftrag.Prodzeit = ""; // keinEintrag in die Datenbank
                    AktAuftrag.Fertigdatum = "";// keinEintrag in die Datenbank
                    AktAuftrag.Exportdatum = "";// keinEintrag in die Datenbank
                    AktAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text; //Norm aus dem Frontend
                    AktAuftrag.BlechnormRund = combo_blechnorm_rund.Text; //Norm aus dem Frontend
                    AktAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text; //Norm aus dem Frontend
                    AktAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;  //Norm aus dem Frontend
                    AktAuftrag.Mandant = Hf.Mandant; //Mandant aus dem Hauptfenster
                    AktAuftrag.Applusnummer = ""; // keine Übergabe nur für MK relevant
                    AktAuftrag.Disponiert = "";// keinEintrag in die Datenbank
                    AktAuftrag.Dichtmittel = combo_dichtmittel.Text; //Norm aus dem Frontend
                    AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text; //Norm aus dem Frontend
                    AktAuftrag.Material = combo_Material.Text; //Norm aus dem Frontend
                    AktAuftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name; // Call the GetCurrent() method of the WindowsIdentity class to create a WindowsIdentity object that represents the current user.
                    
                    //Gesamtes AktFirma-Objekt wird vorbereitet
                    AktFirma.Mandant = Hf.Mandant; //Mandant wird vom aktuellen Hauptfenster bezogen
                    // The company's main address is the delivery address with its last four
                    // characters replaced by ".001". For example, "4711.003" becomes "4711.001".
                    // The address must be at least four characters long here, otherwise Substring
                    // throws ArgumentOutOfRangeException.
                    AktFirma.Hauptadresse = txt_Adresse.Text.Substring(0, txt_Adresse.Text.Length - 4) + ".001"; //die letzten 4 Zeichen der Adresse werden durch ".001" ersetzt

                   
                    // This is the same check as in Access, scoped by Mandant as well. A true
                    // result shows msg_t1 and saves nothing.
                    if (Hf.Sql.checkUniqueAuftragsnummer(AktAuftrag.Auftragsnummer, AktAuftrag.IDFirma, AktAuftrag.IDProjekt, AktAuftrag.Typ, Hf.Mandant))
                        MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    { // speichert den geänderten Auftrag über das Formatierte AktuAuftrag-Objekt
                        // The objects are written in this order: job, company, project, then the
                        // print details twice. All IDs were assigned before this point.
                        Sql.insertAuftrag(AktAuftrag); //speichert den geänderten Auftrag über das Formatierte AktuAuftrag-Objekt.
                        Sql.insertFirma(AktFirma); //speichert die neue Firma über das Formatierte AktFirma-Objekt.
                        Sql.insertProjekt(AktProjekt);  //speichert das neue Projekt über das Formatierte AktProjekt-Objekt.
                        // Print details are written once with the project ID and once with project
                        // ID 0 for the company alone.
                        Sql.insertDruckdetails(AktFirma, AktProjekt.ID);  //speichert den neue Druckdaten  über das Formatierte AktFirma-Objekt.
                        Sql.insertDruckdetails(AktFirma, 0);



                        Hf.AktAuftrag = AktAuftrag; //der gerade erstellte Auftrag wird zum aktuellen Auftrag gesetzt
                        this.DialogResult = DialogResult.OK;
                    }

                }

                else if (istAuftragOhneProjekt) //prüft ob ein Auftrag ohne Projektzusammenhang angelegt werden soll
                {
                    if (DialogResult.OK == MessageBox.Show(this, msg_t2, msg_c2, MessageBoxButtons.OKCancel))
                    {

                        Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // Connection öffnen
                        Sql.oleDbCommand_ExistiertFirma.Parameters["firmennummer"].Value = AktFirma.Firmennummer; // Die eingetippte Firmennummer wird auf die Firmennummer aus dem Okjekt "AktFirma" belegt
                        Sql.oleDbCommand_ExistiertFirma.Parameters["mandant"].Value = Hf.Mandant; //Derzeitiger Mandant wird übergeben
                        anzahlGefundenesOject = Sql.oleDbCommand_ExistiertFirma.ExecuteScalar().ToString(); //prüft ob die Firmennummer bereits existiert
                        
                        Sql.oleDbConnection_NeuerAuftrag_MK.Close(); //Connection schließen


                        if (anzahlGefundenesOject != "0") // wenn bereits Firmennummer existert:
                        {
                            Sql.oleDbConnection_NeuerAuftrag_MK.Open(); // Connection öffnen
                            // Values are set by name and bound by position, so the reversed order
                            // of these two lines compared with the project path changes nothing.
                            Sql.oleDbCommand_SelectIDZuFirma.Parameters["mandant"].Value = Hf.Mandant; // sucht in der Connection den Mandanten-Datensatz
                            Sql.oleDbCommand_SelectIDZuFirma.Parameters["firmennummer"].Value = AktFirma.Firmennummer; // sucht in der Connection den Firmennummerndatensatz

                            AktFirma.ID = int.Parse(Sql.oleDbCommand_SelectIDZuFirma.ExecuteScalar().ToString()); //gibt die Firmen-ID als Zahl zurück ; die im Objekt Firma gespeichert wird

                            Sql.oleDbConnection_NeuerAuftrag_MK.Close(); // Connection schließen
                        }

                        else
                            AktFirma.ID = Sql.getNextFirmaID();

                        Sql.oleDbConnection_NeuerAuftrag_MK.Close(); // Connection schließen

                        AktAuftrag.ID = Sql.getNextAuftragID(); //AktAuftrag-ID wird die nächste AuftragID zugewiesen
                        AktAuftrag.IDFirma = AktFirma.ID;//die AktAuftrag.IDFirma ist dieselbe wie die AktFirma.ID
                        AktAuftrag.IDProjekt = 0; // weil der Auftag ohne Projekt ist auf 0 gesetzt
                        AktAuftrag.Anlegdatum = System.DateTime.Now.Date;  //das AktuAuftrag.Anlegdatum wird auf jetzt gesetzt
                        AktAuftrag.Prodnorm = Hf.AktNorm.ToString(); //Wird eigentlich nicht genutzt da mehrere Normen in einer Fertigung bearbeitet werden können
                        AktAuftrag.Adresse = txt_Adresse.Text; // Der geänderte(kontrollierte) Adresstext
                        AktAuftrag.Status = ""; // keinEintrag in die Datenbank (man kann ja nicht im vorraus den Status bestimmen)
                        AktAuftrag.Profitcenter = combo_Profitcenter.Text; // das geänderte Profitcenter ist das aus dem Frontend
                       
                        if (combo_typ.Text == "Auftrag")
                            AktAuftrag.Typ = "Auftrag";
                        else if (combo_typ.Text == "Angebot")
                            AktAuftrag.Typ = "Angebot";
                        else if (combo_typ.Text == "Abrechnung")
                            AktAuftrag.Typ = "Abrechnung";
                        else
                            AktAuftrag.Typ = "Auftrag";

                        AktAuftrag.Prodzeit = ""; // keinEintrag in die Datenbank
                        AktAuftrag.Fertigdatum = "";// keinEintrag in die Datenbank
                        AktAuftrag.Exportdatum = "";// keinEintrag in die Datenbank
                        AktAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text; //Norm aus dem Frontend
                        AktAuftrag.BlechnormRund = combo_blechnorm_rund.Text; //Norm aus dem Frontend
                        AktAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text; //Norm aus dem Frontend
                        AktAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text; //Norm aus dem Frontend
                        AktAuftrag.Mandant = Hf.Mandant; //Mandant aus dem Hauptfenster
                        AktAuftrag.Applusnummer = ""; // keine Übergabe nur für MK relevant
                        AktAuftrag.Disponiert = ""; // keinEintrag in die Datenbank
                        AktAuftrag.Material = combo_Material.Text; //Norm aus dem Frontend
                        AktAuftrag.Dichtmittel = combo_dichtmittel.Text; //Norm aus dem Frontend
                        AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text; //Norm aus dem Frontend
                        AktAuftrag.Bearbeiter = WindowsIdentity.GetCurrent().Name; // Call the GetCurrent() method of the WindowsIdentity class to create a WindowsIdentity object that represents the current user.

                        // Same derivation as for a job with project: the last four characters are
                        // replaced by ".001", so "4711.003" gives "4711.001". The address needs at
                        // least four characters.
                        AktFirma.Hauptadresse = txt_Adresse.Text.Substring(0, txt_Adresse.Text.Length - 4) + ".001";  //die letzten 4 Zeichen der Adresse werden durch ".001" ersetzt
                        AktFirma.Mandant = Hf.Mandant; //Gesamtes AktFirma-Objekt wird vorbereitet. Mandant wird vom aktuellen Hauptfenster bezogen

                        if (Hf.Sql.checkUniqueAuftragsnummer(AktAuftrag.Auftragsnummer, AktAuftrag.IDFirma, AktAuftrag.IDProjekt, AktAuftrag.Typ, Hf.Mandant))
                            MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                        { // speichert den geänderten Auftrag über das Formatierte AktuAuftrag-Objekt
                            // aktAuftrag is the field behind AktAuftrag, so this saves the same
                            // object.
                            Sql.insertAuftrag(aktAuftrag);
                            Sql.insertFirma(AktFirma);
                            // Without a project, only the company-level print details with project
                            // ID 0 are written.
                            Sql.insertDruckdetails(AktFirma, 0); //speichert die neuen Druckdaten über das Formatierte AktuAuftrag-Objekt
                            Hf.AktAuftrag = AktAuftrag; //der gerade erstellte Auftrag wird zum aktuellen Auftrag gesetzt
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else //prüft ob nicht alle Felder ausgefüllt sind.
                    MessageBox.Show(msg_t3);
            }

        }


        //  Button-Klick-Evenereignis für Abbrechen.
        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }

        //  Button-Klick-Evenereignis für Firma Suchen.
        private void button_suchFirma_Click(object sender, EventArgs e)
        {
            
            //sql oder access je nach Datenbank
            if (Hf.DatenbankTyp == "Access")   //Unterschiede Sql-Access
            {
                // The management form receives this dialog. After OK, aktFirma is read right away,
                // so the form is expected to have set it.
                Firmenverwaltung_Access fans = new Firmenverwaltung_Access(this); //um die Firma aus einer Liste auszuwählen wird Firmenverwaltungsfenster geöffnet und das Objekt übergeben. 
                if (DialogResult.OK == fans.ShowDialog()) //Der DialogResult des FirmenverwaltungsFormulars muss "OK" sein.
                { //und befüllt den Textfeldern in NeuerAuftrag.Frontend mit dem ausgewählten Objekt aus dem Firmenverwaltungsfenster.
                    txt_Firmennummer.Text = aktFirma.Firmennummer;
                    txt_Firma.Text = AktFirma.Name;
                    txt_Adresse.Text = AktFirma.Hauptadresse;
                    // Project search becomes available only after a company has been taken over.
                    button_sucheProjekt.Enabled = true;
                }
            }

            else
            {
                // The result block is empty because the search form receives this dialog.
                // txt_Firma, txt_Firmennummer, txt_Adresse, txt_Projekt and txt_Projektnummer are
                // public, so it can fill them directly.
                Firmensuche fs = new Firmensuche(this);
                if (DialogResult.OK == fs.ShowDialog())
                {
                }
            }

        }
        //  Button-Klick-Evenereignis für Projekt Suchen.
        private void button_sucheProjekt_Click(object sender, EventArgs e)
        {
            //sql oder access je nach Datenbank 
            if (Hf.DatenbankTyp == "Access")     //Unterschiede Sql-Access
            {
                Projektverwaltung_Access pans = new Projektverwaltung_Access(this); //um das Projekt aus einer Liste auszuwählen wird Projektverwaltungsfenster geöffnet und das Objekt übergeben.
                if (DialogResult.OK == pans.ShowDialog()) //Der DialogResult des ProjektverwaltungsFormulars muss "OK" sein.
                { //und befüllt den Textfeldern in NeuerAuftrag.Frontend mit dem ausgewählten Objekt aus dem Projektverwaltungsfenster.
                    txt_Projektnummer.Text = aktProjekt.Projektnummer;
                    txt_Projekt.Text = AktProjekt.Bezeichnung;
                }
            }

            else
            {
                // As with the company search, the dialog receives this form and can fill the
                // public fields itself.
                Projektsuche fs = new Projektsuche(this);
                if (DialogResult.OK == fs.ShowDialog())
                {
                }
            }
        }

        //  Button-Klick-Evenereignis für Adresse Suchen.
        private void button_sucheAdresse_Click(object sender, EventArgs e)
        { 
            // AktFirma alone is not enough; the company text must be filled too.
            if (AktFirma != null && txt_Firma.Text != "") //um die Adresse zu ändern zu können muss erstmal eine Firma ausgewählt sein und im Feld txt_Firma muss ein Objekt vorhanden sein
            {
                Adresssuche adrans = new Adresssuche(this); //es wird die Adresssuche geöffnet
                if (DialogResult.OK == adrans.ShowDialog()) //sobald OK gedrückt wird
                {
                }
            }
            else // wir die ausgewählte Firma nicht vorgelegt wird eine Meldung erscheinen
            {
                MessageBox.Show("Keine gültiges Firmenobjekt ausgewählt!");
            }
        }

        //TextChanged-Eventereignis für Auftragsnummer-Textfeld
        private void txt_Auftragsnummer_TextChanged(object sender, EventArgs e)
        {
            // Empty text is ignored, so clearing the field keeps the previous number in
            // AktAuftrag.
            if (txt_Auftragsnummer.Text!="")
                AktAuftrag.Auftragsnummer = txt_Auftragsnummer.Text; //AktAuftrag-Auftragsnummer wird die Auftragsnummer aus dem Textfeld zugewiesen
        }

        //TextChanged-Eventereignis für Ihrtext
        private void txt_Ihrtext_TextChanged(object sender, EventArgs e)
        {
            if (txt_Ihrtext.Text!="")
                AktAuftrag.Ihrtext = txt_Ihrtext.Text;  //AktAuftrag-Ihrtext wird der Text aus dem Textfeld zugewiesen
        }

        //ValueChanged-Eventereignis für Lieferdatum
        private void dateTimePicker_Lieferdatum_ValueChanged(object sender, EventArgs e)
        {
            // With Format Short, Text is the culture's short date string, which is the form stored
            // as Lieferdatum.
            if (dateTimePicker_Lieferdatum.Text != "")
                AktAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text; // AktAuftrag-Lieferdatum wird das im Format des DTP-Steuerelements zugewiesen
               
           
            // The comparison is against today's date, so today passes and only earlier days ask.
            // Setting Value to DateTime.Now raises ValueChanged again, but that value is not in
            // the past, so no second prompt appears.
            if (dateTimePicker_Lieferdatum.Value < DateTime.Now.Date) //Prüfung ob das Lieferdatum in der Vergangenheit liegt

              //Wenn auf "OK" geklückt wird, wird angenommen, dass alles in Ordnung ist.
                if (DialogResult.OK != 
                     MessageBox.Show(this, "Termin liegt in der Vergangenheit... Trotzdem zulassen?", "Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                     dateTimePicker_Lieferdatum.Value = DateTime.Now; //wenn cancel gedrückt wird, einfach heute
        }

        //SelectedIndexChanged-Eventereignis für Profitcenter
        private void combo_Profitcenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text is ignored, so the field keeps its last non-empty value.
            if (combo_Profitcenter.Text != "")
                AktAuftrag.La_profitcenter = combo_Profitcenter.Text; // AktAuftrag-La_profitcenter wird das ausgewählte Element im Combobox-Steuerelement
        }

        //SelectedIndexChanged-Eventereignis für Dichtheitsklasse
        private void combo_dichtheitsklasse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combo_dichtheitsklasse.Text != "")
                AktAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text; // AktAuftrag-Dichtheitsklasse wird das ausgewählte Element im Combobox-Steuerelement zugewiesen
        }

        //SelectedIndexChanged-Eventereignis für blechnorm eckig
        private void combo_blechnorm_eckig_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Unterschiedliche Einstellungen zu den Blechnormen

            if (combo_blechnorm_eckig.Text != "")
            {
                aktAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text; // AktAuftrag-Blechnorm wird das ausgewählte Element im Combobox-Steuerelement zugewiesen

                // SelectedIndex 0 to 5 copies the sheet norm into the flange norm, which covers
                // the first six entries; -1 also passes this test. In Access only five entries
                // exist and the flange combo is disabled, so there the flange norm always follows
                // this choice.
                if (combo_blechnorm_eckig.SelectedIndex <= 5)//Die ersten Normeinträge sind normalerweise ident
                    combo_flanschnorm_eckig.Text = combo_blechnorm_eckig.Text; // der ausgewählte Text der combobox_blechnorm_eckig wird im Combobox-Steuerelement combobox_flanschnorm_eckig zugewiesen

                // ERL and BRV fix the tightness class to the norm's own value and the special
                // design to "keine", and lock both combos.
                if (combo_blechnorm_eckig.Text == "Entrauchung ERL")
                {
                    combo_dichtheitsklasse.Text = "ERL"; //spezielle Dichtheitsklasse wird gesetzt da dort ERL stehen muss
                    combo_dichtheitsklasse.Enabled = false; //Textbox nicht analysierbar
                    combo_dichtmittel.Text = "keine"; //Sonderausführung bereits in Norm beinhaltet
                    combo_dichtmittel.Enabled = false; //Textbox nicht analysierbar
                }

                else if (combo_blechnorm_eckig.Text == "Brandrauch BRV")
                {
                    combo_dichtheitsklasse.Text = "BRV"; //spezielle Dichtheitsklasse wird gesetzt
                    combo_dichtheitsklasse.Enabled = false; //Textbox nicht analysierbar
                    combo_dichtmittel.Text = "keine"; //Sonderausführung bereits in Norm beinhaltet
                    combo_dichtmittel.Enabled = false; //Textbox nicht analysierbar
                }

                else
                {
                    //für alle anderen Normen bleiben die Felder analysierbar.

                    combo_dichtheitsklasse.Enabled = true;
                    combo_dichtmittel.Enabled = true;

                    if (combo_dichtheitsklasse.Text == "ERL" || combo_dichtheitsklasse.Text == "BRV")
                    {
                        // When leaving ERL or BRV for another norm, the class falls back to
                        // "Dichtheitsklasse A", the designer default. This keeps a class that only
                        // those norms set from staying behind.
                        combo_dichtheitsklasse.Text = "Dichtheitsklasse A"; // falls ERL oder BRV vorher in der Box standen wird mit A aktualisiert
                    }
                }

            }
            else
                aktAuftrag.BlechnormEckig = ""; // wenn nichts ausgewählt ist, dann bleibt das Feld leer

        }
        //SelectedIndexChanged-Eventereignis für flanschnorm eckig
        private void combo_flanschnorm_eckig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the text handlers, the norm handlers also store an empty value.
            if (combo_flanschnorm_eckig.Text != "")
                aktAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text; // AktAuftrag-FlanschnormEckig wird das ausgewählte Element im Combobox-Steuerelement zugewiesen
            else
            aktAuftrag.FlanschnormEckig = ""; // wenn nichts ausgewählt ist, dann bleibt das Feld leer
        }

        //SelectedIndexChanged-Eventereignis für blechnorm rund
        private void combo_blechnorm_rund_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combo_blechnorm_rund.Text != "")
                aktAuftrag.BlechnormRund = combo_blechnorm_rund.Text; // AktAuftrag-BlechnormRund wird das ausgewählte Element im Combobox-Steuerelement zugewiesen
            else
                aktAuftrag.BlechnormRund = ""; // wenn nichts ausgewählt ist, dann bleibt das Feld leer
        }

        //SelectedIndexChanged-Eventereignis für flanschnorm rund
        private void combo_flanschnorm_rund_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combo_flanschnorm_rund.Text != "")
                aktAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text; // AktAuftrag-FlanschnormRund wird das ausgewählte Element im Combobox-Steuerelement zugewiesen
            else
                aktAuftrag.FlanschnormRund = ""; // wenn nichts ausgewählt ist, dann bleibt das Feld leer
        }

        //Leave-Eventereignis für Auftragsnummer-Feld
        private void txt_Auftragsnummer_Leave(object sender, EventArgs e)
        {
           int i;
           // MaxLength 8 limits the number to at most 99999999, below int.MaxValue 2147483647, so
           // only non-numeric text fails. TryParse also accepts surrounding spaces and a sign, so
           // " 12" or "-5" pass. An empty field fails too and keeps the focus.
           if (!int.TryParse(txt_Auftragsnummer.Text,out i)) //  nur Zahlen werden akzeptiert falls versucht wird andere Zeichen einzugeben
                { 
                    txt_Auftragsnummer.Focus();
                    txt_Auftragsnummer.SelectAll();
                }
                
        }

        //KeyPress-Eventereignis für Ihrtext-Feld auf Tastatureingaben
        private void txt_Ihrtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The characters #, $, % and & are swallowed.
            if (e.KeyChar == '#' || e.KeyChar == '$' || e.KeyChar == '%' || e.KeyChar == '&') //verhindert gespeerte Eingabe
                e.Handled = true;

            if (txt_Ihrtext.Text.Length >= 30) //verhidert dass die Textlänge größer als 30 wird
            {
                // Backspace stays allowed so the text can still be shortened at the limit.
                if (e.KeyChar != (char)Keys.Back) // Falls versucht wird mehr Zeichen als gewünscht wird die Eingabe nicht angenommen
                    e.Handled = true;
            }
        }
        //KeyPress-Eventereignis für Firmennummer-Feld auf Tastatureingaben
        private void txt_Firmennummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Company number, name, address and the project fields are filled only by the search
            // dialogs, so typed characters are swallowed.
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Firmenname-Feld auf Tastatureingaben
        private void txt_Firma_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Adress-Feld auf Tastatureingaben
        private void txt_Adresse_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Projektnummer-Feld auf Tastatureingaben
        private void txt_Projektnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Projektbezeichnung-Feld auf Tastatureingaben
        private void txt_Projekt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Combobox Blechnorm eckig-Feld auf Tastatureingaben
        private void combo_blechnorm_eckig_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This combo accepts only a selection from its list; typed characters are swallowed.
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Combobox flanschnorm eckig Feld auf Tastatureingaben
        private void combo_flanschnorm_eckig_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Combobox Dichtheitsklasse-Feld auf Tastatureingaben
        private void combo_dichtheitsklasse_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Combobox Dichtmittel Feld auf Tastatureingaben
        private void combo_dichtmittel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }
        //KeyPress-Eventereignis für Combobox Typ-Textfeld auf keine Tastatureingaben
        private void combo_typ_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }

        //TextChanged-Eventereignis für das gesamte Frontend.
        private void txt_Ihrtext_TextChanged_1(object sender, EventArgs e)
        {
            
            int i;
            // This handler is attached to the company number, company name, address, job number
            // and text. The Create button stays disabled until all five are filled and the job
            // number parses as an int.
            if (txt_Auftragsnummer.Text != "" && int.TryParse(txt_Auftragsnummer.Text, out i) &&
                txt_Ihrtext.Text != "" && txt_Firmennummer.Text != "" &&
                txt_Firma.Text != "" && 
                txt_Adresse.Text != "")
            {
                //falls einer der folgenden Felder kontrolliert werden: 1.> Nur mit Zahlen gefüllter Auftragsnummer-Feld, 2.> Ihrtext befüllt ist, 3.> Firmennummernfeld und Firmennamenfeld ist befüllt, 4.> Das Adresse-Feld ist befüllt.
                //dann ist der Button "Erstellen gültig"
                button_anlegenAuftrag.Enabled = true;
            }
            else
                //falls einer der folgenden Felder nicht kontrolliert wird: 1.> Nur mit Zahlen gefüllter Auftragsnummer-Feld, 2.> Ihrtext befüllt ist, 3.> Firmennummernfeld und Firmennamenfeld ist befüllt, 4.> Das Adresse-Feld ist befüllt.
                //dann ist der Button "Erstellen" nicht gültig
                button_anlegenAuftrag.Enabled = false;

            //falls IhrText nicht leer ist, speicher er im Auftrag unter "IhrText"
            if (txt_Ihrtext.Text != "")
                AktAuftrag.Ihrtext = txt_Ihrtext.Text;

            //falls Auftragsnummer nicht leer ist, speicher sie im Auftrag unter Auftragsnummer
            if (txt_Auftragsnummer.Text != "")
                AktAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
        }
        
        //KeyPress-Eventereignis für Material-Feld auf Tastatureingaben
        private void combo_Material_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }

        //KeyPress-Eventereignis für Profitcenter-Feld auf Tastatureingaben
        private void combo_Profitcenter_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; // verhindert Eingaben. Daten sollen über die entsprechenden Buttons eingegeben werden
        }

        //KeyPress-Eventereignis für Lieferdatum
        private void dateTimePicker_Lieferdatum_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        //Button_Klick-Eventereignis um Projektfelder wieder Leeren.
        private void button_projektLeeren_Click(object sender, EventArgs e)
        {
            // In Access the mode depends on txt_Projektnummer, and in SQL on txt_Projekt. Clearing
            // both switches the next save to the path without a project.
            txt_Projektnummer.Text = ""; //Projektnummer-Textfeld wird "geleert"
            txt_Projekt.Text = ""; // Projekt-textfeld wird"geleert"
        }

        private void combo_dichtmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //in KÜchen ist die Dichtheitsklasse "C" vorgeschrieben
            if (combo_dichtmittel.Text == "Küche")
            {
                // "Küche" forces class C and locks the class combo; any other choice unlocks it.
                combo_dichtheitsklasse.Text = "Dichtheitsklasse C";
                combo_dichtheitsklasse.Enabled = false; //Die Dichtheitsklasse "A" und "B" sind dann nicht Einstellbar
            }
            else
            {
                combo_dichtheitsklasse.Enabled = true;
            }
        }

        ///
        /// Clean up any resources being used.
        /// 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     }
} //end-namespace
