/*
 * Photo row type on DPhoto: the empty constructor leaves inherited members at defaults, and the
 * seven-argument one assigns each value to its same-named member.
 */
namespace DataAppTypes {
    public class Photos : DPhoto { 
        public Photos(){}

        public Photos(string id, string url, string name, bool isPortrait, string category, string source, string description){
            this.id = id;
            this.url = url;
            this.name = name;
            this.isPortrait = isPortrait;
            this.category = category;
            this.source = source;
            this.description = description;
        }
    }
}
