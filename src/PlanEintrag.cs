/*
 * Holds one plan entry as seven fields behind plain get/set properties, with no validation or
 * conversion. ID and Rang are integers, and the other five are strings. Endtermin is therefore
 * kept as text, not as a date, and any ordering by Rang happens elsewhere.
 */
namespace MidaFen {
  public class PlanEintrag {
    private int iD;
    private string auftrag;
    private string calvevik;
    private string endtermin;
    private string bezeichnung;
    private string mandant;
    private int rang;
    public string Mandant {
      get { return this.mandant; }
      set { this.mandant = value; }
    }
    public int Rang {
      get { return this.rang; }
      set { this.rang = value; }
    }
    public string Bezeichnung {
      get { return this.bezeichnung; }
      set { this.bezeichnung = value; }
    }
    public string Endtermin {
      get { return this.endtermin; }
      set { this.endtermin = value; }
    }
    public string Calvevik {
      get { return this.calvevik; }
      set { this.calvevik = value; }
    }
    public string Auftrag {
      get { return this.auftrag; }
      set { this.auftrag = value; }
    }
    public int ID {
      get { return this.iD; }
      set { this.iD = value; }
    }
  }
}
