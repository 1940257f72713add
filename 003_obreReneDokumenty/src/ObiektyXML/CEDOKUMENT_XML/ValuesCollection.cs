/*
 * Typed ArrayList of Values items, with every typed member casting to object and delegating to
 * ArrayList.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ValuesCollection : System.Collections.ArrayList {
        public Values Add(Values obj) {
            this.Add((object)(obj));
            return obj;
        }

        public Values Add() {
            // Creates an empty Values item, adds it and returns the same instance, so entries can
            // be added to it afterwards.
            return this.Add(new Values());
        }
        
        public void Insert(int index, Values obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(Values obj) {
            this.Remove(((object)(obj)));
        }

        public Values this[int index] {
            get {
                return ((Values)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
