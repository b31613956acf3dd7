/*
 * Modal dialog that lists every booking of one order and lets the user move the checked ones to
 * new dates. The constructor loads the bookings by order key, and macheListe fills one row per
 * booking. Each row keeps its KapazitaetEintrag in Tag and a proposed target date in its fifth
 * sub-item. Fortsetzen writes that date back for each checked row through Plan.Sql and closes with
 * OK. The proposals depend on Plan.Planueber's Clickdate and Clickkapa, so these must be set
 * before the dialog is built.
 */
using System;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;

namespace MidaFen
{
#region ListBoxPlaneintraege
    public class Planeintrag_Verschieben : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button_fort;
        private System.Windows.Forms.Button button_abbrechen;
        private ListView listView_Auftraege;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Bookings of the order as returned by the database layer; macheListe casts each element
        /// to KapazitaetEintrag.
        /// </summary>
        public System.Collections.ArrayList arr;
        public Plantafel Plan;
        public System.DateTime Zieldatum;
        /// <summary>
        /// Zieldatum is the day the entry was dropped on; the offset to Plan.Planueber.Clickdate
        /// drives every proposed date.
        /// </summary>
        public Planeintrag_Verschieben(Plantafel p, PlanListEintrag ple, System.DateTime zieldatum)
        {
            InitializeComponent();
            this.Plan = p;
            this.Zieldatum = zieldatum;
            // Bookings are loaded by the order key Calvevik, so every capacity type of the order
            // appears, not only the dragged one.
            this.arr = this.Plan.Sql.selectKapazitaetsEintraegeZuAuftrag(ple.Calvevik);
            macheListe(this.arr, ple);
        }

        /// <summary>
        /// ple marks the dragged entry: its row gets Zieldatum exactly and starts checked, while
        /// every other row is shifted by the same number of days.
        /// </summary>
        public void macheListe(System.Collections.ArrayList list, PlanListEintrag ple)
        {
            ListViewItem li;
            TimeSpan ts;
            string kap = "";
            // kap is not reset per row, so an IDKapazitaet outside 1 to 5 keeps the previous row's
            // text, or empty text on the first row.
            foreach (KapazitaetEintrag ke in list)
            {
                switch (ke.IDKapazitaet)
                {
                    case 1:
                        kap = "Laser";
                        break;
                    case 2:
                        kap = "Stanze";
                        break;
                    case 3:
                        kap = "Kanten";
                        break;
                    case 4:
                        kap = "Fertigung";
                        break;
                    case 5:
                        kap = "Sonstiges";
                        break;
                }
                li = new ListViewItem(ke.Datum.ToString());
                li.Tag = ke;
                li.SubItems.Add(kap);
                li.SubItems.Add(ple.Calvevik);
                li.SubItems.Add(ple.Bezeichnung);
                // Days truncates toward zero, so the offset is in whole days: dropping three days
                // after the clicked day gives 3, and dropping two days before gives -2.
                ts = (this.Zieldatum - Plan.Planueber.Clickdate);

                // A forward move matches the dragged row on the booking ID, and a zero or backward
                // move matches it on the plan-entry ID. Both cases also require the clicked
                // capacity type to match.
                if (ts.Days > 0)
                {
                    if (ke.ID == ple.IDKapazitaetEintrag && (Plan.Planueber.Clickkapa == ke.IDKapazitaet))
                    {
                        // The dragged booking takes Zieldatum unchanged, with no weekend
                        // adjustment, and is pre-checked.
                        li.SubItems.Add(Zieldatum.ToShortDateString());
                        li.Checked = true;
                    }
                    else
                    {
                        // Weekend targets roll forward to Monday: a Thursday booking moved by 2
                        // days lands on Saturday and gets +4, giving Monday; a Sunday landing gets
                        // +1. This also applies to backward moves.
                        System.DateTime d = System.DateTime.Parse(ke.Datum);
                        d = d.AddDays(double.Parse(ts.Days.ToString()));

                        switch (d.DayOfWeek)
                        {
                            case DayOfWeek.Saturday:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString()) + 2).ToShortDateString());
                                break;
                            case DayOfWeek.Sunday:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString()) + 1).ToShortDateString());
                                break;
                            default:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString())).ToShortDateString());
                                break;
                        }
                    }
                }
                else
                {
                    if (ke.IDPlanEintrag == ple.IDPlanEintrag && (Plan.Planueber.Clickkapa == ke.IDKapazitaet))
                    {
                        li.SubItems.Add(Zieldatum.ToShortDateString());
                        li.Checked = true;
                    }
                    else
                    {
                        System.DateTime d = System.DateTime.Parse(ke.Datum);
                        d = d.AddDays(double.Parse(ts.Days.ToString()));

                        switch (d.DayOfWeek)
                        {
                            case DayOfWeek.Saturday:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString()) + 2).ToShortDateString());
                                break;
                            case DayOfWeek.Sunday:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString()) + 1).ToShortDateString());
                                break;
                            default:
                                li.SubItems.Add(System.DateTime.Parse(ke.Datum).AddDays(double.Parse(ts.Days.ToString())).ToShortDateString());
                                break;
                        }
                    }
                }

                // Finished bookings are only struck through; they can still be checked and moved.
                if (ke.Status == "fertig")
                    li.Font = new Font(listView_Auftraege.Font, FontStyle.Strikeout);
                listView_Auftraege.Items.Add(li);
            }
        }

        /// <summary>
        /// Rows are written one by one. If a date fails to parse or an update throws, the rows
        /// before it are already saved and DialogResult stays unset.
        /// </summary>
        private void button_fort_Click(object sender, System.EventArgs e)
        {
            KapazitaetEintrag x;
            foreach (ListViewItem li in listView_Auftraege.Items)
            {
                if (li.Checked)
                {
                    x = (KapazitaetEintrag)li.Tag;
                    // Index 4 is the target date written by macheListe. It is parsed with the
                    // current culture, so it must round-trip with ToShortDateString.
                    this.Plan.Sql.updateKapazitaetEintragDatum(System.DateTime.Parse(li.SubItems[4].Text), x.ID, x.IDKapazitaet);
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button_abbrechen_Click(object sender, System.EventArgs e)
        {
            // Closes without writing anything to the database.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Min and max size are equal and ControlBox is off, so the dialog cannot be resized and
        /// shows no close button. The column DisplayIndex values reorder how the columns appear,
        /// not the sub-item indexes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Planeintrag_Verschieben));
            this.button_fort = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.listView_Auftraege = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // button_fort
            // 
            this.button_fort.Location = new System.Drawing.Point(568, 151);
            this.button_fort.Name = "button_fort";
            this.button_fort.Size = new System.Drawing.Size(95, 23);
            this.button_fort.TabIndex = 0;
            this.button_fort.Text = "Fortsetzen";
            this.button_fort.UseVisualStyleBackColor = true;
            this.button_fort.Click += new System.EventHandler(this.button_fort_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Location = new System.Drawing.Point(467, 151);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(95, 23);
            this.button_abbrechen.TabIndex = 1;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // listView_Auftraege
            // 
            this.listView_Auftraege.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listView_Auftraege.AllowColumnReorder = true;
            this.listView_Auftraege.AllowDrop = true;
            this.listView_Auftraege.AutoArrange = false;
            this.listView_Auftraege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Auftraege.CheckBoxes = true;
            this.listView_Auftraege.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader3});
            this.listView_Auftraege.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_Auftraege.FullRowSelect = true;
            this.listView_Auftraege.GridLines = true;
            this.listView_Auftraege.Location = new System.Drawing.Point(12, 12);
            this.listView_Auftraege.MultiSelect = false;
            this.listView_Auftraege.Name = "listView_Auftraege";
            this.listView_Auftraege.Size = new System.Drawing.Size(651, 133);
            this.listView_Auftraege.TabIndex = 78;
            this.listView_Auftraege.TabStop = false;
            this.listView_Auftraege.UseCompatibleStateImageBehavior = false;
            this.listView_Auftraege.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Datum";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Kapazitätstyp";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Zieldatum";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.DisplayIndex = 3;
            this.columnHeader4.Text = "Bezeichnung";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.DisplayIndex = 2;
            this.columnHeader5.Text = "Auftrag";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // 
            // Planeintrag_Verschieben
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 184);
            this.ControlBox = false;
            this.Controls.Add(this.listView_Auftraege);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_fort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(694, 222);
            this.MinimumSize = new System.Drawing.Size(694, 222);
            this.Name = "Planeintrag_Verschieben";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "mehrere Planeinträge verschieben";
            this.ResumeLayout(false);

        }
    }
    #endregion
}
