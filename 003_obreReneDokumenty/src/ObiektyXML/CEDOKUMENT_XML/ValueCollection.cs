/*
 * Typed ArrayList of plain strings. It has no parameterless Add, because its items are text values
 * rather than objects to fill in.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ValueCollection : System.Collections.ArrayList {
        public string Add(string obj) {
            this.Add((object)(obj));
            return obj;
        }

        public void Insert(int index, string obj) {
            // Inserting at index Count appends; any larger index throws
            // ArgumentOutOfRangeException.
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(string obj) {
            this.Remove(((object)(obj)));
        }

        public string this[int index] {
            get {
                return ((string)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
