/*
 * Highlights the days and work areas that have capacity entries in a two-week overview of twelve
 * day labels, six per calendar-week row. Each entry from the list is checked against every day
 * label by comparing its date string with the label's Tag. On a match, the label turns
 * DeepSkyBlue. If the capacity ID is 1 to 5, it also paints the button triple for that area (base,
 * "Fertig" and "Ueber") with the Aquablau resource image. Colours are only ever set here, never
 * reset, so leftover highlighting from an earlier call stays unless other code clears it.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MidaFen.Properties;

namespace MidaFen {
    public partial class Plan_uebersicht : UserControl {
        /// <summary>
        /// Each element of arr is cast to KapazitaetEintrag by the foreach, so any other element
        /// type throws InvalidCastException. An empty list changes nothing. A repeated entry only
        /// assigns the same colour and image again, so duplicates have no further effect.
        /// </summary>
        private void faerbeVerfolgung(ArrayList arr) {
            // One entry is tested against all twelve days in turn rather than stopping at the
            // first match, so if two labels carried the same Tag string, both would be
            // highlighted.
            foreach (KapazitaetEintrag b in arr) {
                // The first day of the first week is handled inline and does the same thing
                // faerbeTagVerfolgung does for the other days: exact string comparison of Datum
                // against the Tag's string form, so both must use the same date format. Tag must
                // be non-null here, because ToString is called on it.
                if (b.Datum == lbl_KW1_1_1.Tag.ToString()) {
                    lbl_KW1_1_1.BackColor = Color.DeepSkyBlue;
                    // IDs 1 to 5 map to Laser, Stanze, Kanten, Fertigung and Sonstiges in that
                    // order, matching the row order of the arrays passed to the helper below. Any
                    // other ID falls through the switch, leaving the label coloured but no buttons
                    // changed.
                    switch (b.IDKapazitaet) {
                        case 1:
                            button_KW1_1_Laser.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_LaserFertig.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_LaserUeber.BackgroundImage = Resources.Aquablau;
                            break;
                        case 2:
                            button_KW1_1_Stanze.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_StanzeFertig.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_StanzeUeber.BackgroundImage = Resources.Aquablau;
                            break;
                        case 3:
                            button_KW1_1_Kanten.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_KantenFertig.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_KantenUeber.BackgroundImage = Resources.Aquablau;
                            break;
                        case 4:
                            button_KW1_1_Fertigung.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_FertigungFertig.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_FertigungUeber.BackgroundImage = Resources.Aquablau;
                            break;
                        case 5:
                            button_KW1_1_Sonstiges.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_SonstigesFertig.BackgroundImage = Resources.Aquablau;
                            button_KW1_1_SonstigesUeber.BackgroundImage = Resources.Aquablau;
                            break;
                    }
                }
                // Each row of the jagged array is one work area's three buttons, and its position
                // decides which capacity ID selects it: row index equals IDKapazitaet minus one.
                // Reordering rows would change which buttons an ID paints.
                faerbeTagVerfolgung(b, lbl_KW1_2_1, new[] {
                    new Control[] { button_KW1_2_Laser, button_KW1_2_LaserFertig, button_KW1_2_LaserUeber },
                    new Control[] { button_KW1_2_Stanze, button_KW1_2_StanzeFertig, button_KW1_2_StanzeUeber },
                    new Control[] { button_KW1_2_Kanten, button_KW1_2_KantenFertig, button_KW1_2_KantenUeber },
                    new Control[] { button_KW1_2_Fertigung, button_KW1_2_FertigungFertig, button_KW1_2_FertigungUeber },
                    new Control[] { button_KW1_2_Sonstiges, button_KW1_2_SonstigesFertig, button_KW1_2_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW1_3_1, new[] {
                    new Control[] { button_KW1_3_Laser, button_KW1_3_LaserFertig, button_KW1_3_LaserUeber },
                    new Control[] { button_KW1_3_Stanze, button_KW1_3_StanzeFertig, button_KW1_3_StanzeUeber },
                    new Control[] { button_KW1_3_Kanten, button_KW1_3_KantenFertig, button_KW1_3_KantenUeber },
                    new Control[] { button_KW1_3_Fertigung, button_KW1_3_FertigungFertig, button_KW1_3_FertigungUeber },
                    new Control[] { button_KW1_3_Sonstiges, button_KW1_3_SonstigesFertig, button_KW1_3_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW1_4_1, new[] {
                    new Control[] { button_KW1_4_Laser, button_KW1_4_LaserFertig, button_KW1_4_LaserUeber },
                    new Control[] { button_KW1_4_Stanze, button_KW1_4_StanzeFertig, button_KW1_4_StanzeUeber },
                    new Control[] { button_KW1_4_Kanten, button_KW1_4_KantenFertig, button_KW1_4_KantenUeber },
                    new Control[] { button_KW1_4_Fertigung, button_KW1_4_FertigungFertig, button_KW1_4_FertigungUeber },
                    new Control[] { button_KW1_4_Sonstiges, button_KW1_4_SonstigesFertig, button_KW1_4_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW1_5_1, new[] {
                    new Control[] { button_KW1_5_Laser, button_KW1_5_LaserFertig, button_KW1_5_LaserUeber },
                    new Control[] { button_KW1_5_Stanze, button_KW1_5_StanzeFertig, button_KW1_5_StanzeUeber },
                    new Control[] { button_KW1_5_Kanten, button_KW1_5_KantenFertig, button_KW1_5_KantenUeber },
                    new Control[] { button_KW1_5_Fertigung, button_KW1_5_FertigungFertig, button_KW1_5_FertigungUeber },
                    new Control[] { button_KW1_5_Sonstiges, button_KW1_5_SonstigesFertig, button_KW1_5_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW1_6_1, new[] {
                    new Control[] { button_KW1_6_Laser, button_KW1_6_LaserFertig, button_KW1_6_LaserUeber },
                    new Control[] { button_KW1_6_Stanze, button_KW1_6_StanzeFertig, button_KW1_6_StanzeUeber },
                    new Control[] { button_KW1_6_Kanten, button_KW1_6_KantenFertig, button_KW1_6_KantenUeber },
                    new Control[] { button_KW1_6_Fertigung, button_KW1_6_FertigungFertig, button_KW1_6_FertigungUeber },
                    new Control[] { button_KW1_6_Sonstiges, button_KW1_6_SonstigesFertig, button_KW1_6_SonstigesUeber }
                });
                // The second calendar week repeats the same six-day layout with KW2 controls; each
                // call still tests the same entry b.
                faerbeTagVerfolgung(b, lbl_KW2_1_1, new[] {
                    new Control[] { button_KW2_1_Laser, button_KW2_1_LaserFertig, button_KW2_1_LaserUeber },
                    new Control[] { button_KW2_1_Stanze, button_KW2_1_StanzeFertig, button_KW2_1_StanzeUeber },
                    new Control[] { button_KW2_1_Kanten, button_KW2_1_KantenFertig, button_KW2_1_KantenUeber },
                    new Control[] { button_KW2_1_Fertigung, button_KW2_1_FertigungFertig, button_KW2_1_FertigungUeber },
                    new Control[] { button_KW2_1_Sonstiges, button_KW2_1_SonstigesFertig, button_KW2_1_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW2_2_1, new[] {
                    new Control[] { button_KW2_2_Laser, button_KW2_2_LaserFertig, button_KW2_2_LaserUeber },
                    new Control[] { button_KW2_2_Stanze, button_KW2_2_StanzeFertig, button_KW2_2_StanzeUeber },
                    new Control[] { button_KW2_2_Kanten, button_KW2_2_KantenFertig, button_KW2_2_KantenUeber },
                    new Control[] { button_KW2_2_Fertigung, button_KW2_2_FertigungFertig, button_KW2_2_FertigungUeber },
                    new Control[] { button_KW2_2_Sonstiges, button_KW2_2_SonstigesFertig, button_KW2_2_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW2_3_1, new[] {
                    new Control[] { button_KW2_3_Laser, button_KW2_3_LaserFertig, button_KW2_3_LaserUeber },
                    new Control[] { button_KW2_3_Stanze, button_KW2_3_StanzeFertig, button_KW2_3_StanzeUeber },
                    new Control[] { button_KW2_3_Kanten, button_KW2_3_KantenFertig, button_KW2_3_KantenUeber },
                    new Control[] { button_KW2_3_Fertigung, button_KW2_3_FertigungFertig, button_KW2_3_FertigungUeber },
                    new Control[] { button_KW2_3_Sonstiges, button_KW2_3_SonstigesFertig, button_KW2_3_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW2_4_1, new[] {
                    new Control[] { button_KW2_4_Laser, button_KW2_4_LaserFertig, button_KW2_4_LaserUeber },
                    new Control[] { button_KW2_4_Stanze, button_KW2_4_StanzeFertig, button_KW2_4_StanzeUeber },
                    new Control[] { button_KW2_4_Kanten, button_KW2_4_KantenFertig, button_KW2_4_KantenUeber },
                    new Control[] { button_KW2_4_Fertigung, button_KW2_4_FertigungFertig, button_KW2_4_FertigungUeber },
                    new Control[] { button_KW2_4_Sonstiges, button_KW2_4_SonstigesFertig, button_KW2_4_SonstigesUeber }
                });
                faerbeTagVerfolgung(b, lbl_KW2_5_1, new[] {
                    new Control[] { button_KW2_5_Laser, button_KW2_5_LaserFertig, button_KW2_5_LaserUeber },
                    new Control[] { button_KW2_5_Stanze, button_KW2_5_StanzeFertig, button_KW2_5_StanzeUeber },
                    new Control[] { button_KW2_5_Kanten, button_KW2_5_KantenFertig, button_KW2_5_KantenUeber },
                    new Control[] { button_KW2_5_Fertigung, button_KW2_5_FertigungFertig, button_KW2_5_FertigungUeber },
                    new Control[] { button_KW2_5_Sonstiges, button_KW2_5_SonstigesFertig, button_KW2_5_SonstigesUeber }
                });
                // Last of the twelve day checks; after it the loop moves to the next entry, so
                // later entries can add highlighting but never remove any.
                faerbeTagVerfolgung(b, lbl_KW2_6_1, new[] {
                    new Control[] { button_KW2_6_Laser, button_KW2_6_LaserFertig, button_KW2_6_LaserUeber },
                    new Control[] { button_KW2_6_Stanze, button_KW2_6_StanzeFertig, button_KW2_6_StanzeUeber },
                    new Control[] { button_KW2_6_Kanten, button_KW2_6_KantenFertig, button_KW2_6_KantenUeber },
                    new Control[] { button_KW2_6_Fertigung, button_KW2_6_FertigungFertig, button_KW2_6_FertigungUeber },
                    new Control[] { button_KW2_6_Sonstiges, button_KW2_6_SonstigesFertig, button_KW2_6_SonstigesUeber }
                });
            }
        }

        /// <summary>
        /// Marks one day for one entry. The label is coloured as soon as the dates match, before
        /// the ID is validated. The button row is chosen by using IDKapazitaet as a one-based index
        /// into kapazitaeten, so the valid range follows the array length (five here).
        /// </summary>
        private void faerbeTagVerfolgung(KapazitaetEintrag b, Control lbl, Control[][] kapazitaeten) {
            // Same exact string test as the inline first-day check. A non-matching entry leaves
            // both the label and its buttons untouched, and lbl.Tag must not be null.
            if (b.Datum != lbl.Tag.ToString()) {
                return;
            }
            // The label is coloured for any matching entry, even one whose capacity ID selects no
            // buttons.
            lbl.BackColor = Color.DeepSkyBlue;
            // Range guard that keeps the index below in bounds. For example, ID 0 or 6 returns
            // here after the label is coloured, whereas ID 5 passes, since 5 is not greater than
            // the length 5.
            if (b.IDKapazitaet < 1 || b.IDKapazitaet > kapazitaeten.Length) {
                return;
            }
            // Converts the one-based ID to a row index: ID 3 gives kapazitaeten[2], the Kanten
            // triple, and all three of its buttons get the image.
            foreach (Control button in kapazitaeten[b.IDKapazitaet - 1]) {
                button.BackgroundImage = Resources.Aquablau;
            }
        }
    }
}
