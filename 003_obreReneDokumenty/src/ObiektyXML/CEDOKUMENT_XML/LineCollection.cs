/*
 * Typed ArrayList of Line entries whose members cast to object and delegate to the base list.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LineCollection : System.Collections.ArrayList {
        public Line Add(Line obj) {
            this.Add((object)(obj));
            return obj;
        }

        public Line Add() {
            return this.Add(new Line());
        }
        
        public void Insert(int index, Line obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(Line obj) {
            // ArrayList.Remove drops only the first entry equal to obj, and it does nothing if no
            // entry matches.
            this.Remove(((object)(obj)));
        }

        public Line this[int index] {
            get {
                return ((Line)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
