/*
 * Campaign row type built on DCampaign: one constructor leaves inherited members at their
 * defaults, and the other assigns all nine arguments, keeping the three array arguments by
 * reference, so later changes to those arrays show through the row.
 */
namespace DataAppTypes {
    public class Campaigns : DCampaign { 
        public Campaigns(){}

        public Campaigns(string id, string url, string name, string subtitle, string description, string mapURL, string[] visibleMapPoints, float[] focusBounds1, float[] focusBounds2){
            this.id = id;
            this.url = url;
            this.name = name;
            this.subtitle = subtitle;
            this.description = description;
            this.mapURL = mapURL;
            this.visibleMapPoints = visibleMapPoints;
            this.focusBounds1 = focusBounds1;
            this.focusBounds2 = focusBounds2;
        }
    }
}
