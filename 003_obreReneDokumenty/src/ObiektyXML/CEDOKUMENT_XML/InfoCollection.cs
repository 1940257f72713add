/*
 * Typed ArrayList of Info entries, with each typed member forwarding to the matching ArrayList
 * member after a cast to object.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InfoCollection : System.Collections.ArrayList {
        public Info Add(Info obj) {
            this.Add((object)(obj));
            return obj;
        }

        public Info Add() {
            // Creates a default Info, appends it and returns it, so the caller can fill it in
            // place.
            return this.Add(new Info());
        }
        
        public void Insert(int index, Info obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(Info obj) {
            this.Remove(((object)(obj)));
        }

        public Info this[int index] {
            get {
                return ((Info)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
