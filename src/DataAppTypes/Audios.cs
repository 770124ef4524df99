/*
 * Audio row type: the parameterless constructor leaves inherited DAudio members at their defaults,
 * and the other copies all five arguments into them.
 */
namespace DataAppTypes {
    public class Audios : DAudio { 
        public Audios(){}

        public Audios(string id, int duration, string name, string description, string link){
            this.id = id;
            this.duration = duration;
            this.name = name;
            this.description = description;
            this.link = link;
        }
    }
}
