/*
 * Strongly typed ArrayList for DocumentInfosInfo entries: Add, Insert, Remove and the indexer
 * setter cast to object and pass straight to the base list, and the getter casts back.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DocumentInfosInfoCollection : System.Collections.ArrayList {
        public DocumentInfosInfo Add(DocumentInfosInfo obj) {
            this.Add((object)(obj));
            return obj;
        }

        public DocumentInfosInfo Add() {
            return this.Add(new DocumentInfosInfo());
        }
        
        public void Insert(int index, DocumentInfosInfo obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(DocumentInfosInfo obj) {
            this.Remove(((object)(obj)));
        }

        public DocumentInfosInfo this[int index] {
            get {
                // Throws InvalidCastException if an item of another type was stored through the
                // untyped base methods.
                return ((DocumentInfosInfo)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
