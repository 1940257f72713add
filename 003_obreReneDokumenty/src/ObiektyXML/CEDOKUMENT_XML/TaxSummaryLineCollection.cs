/*
 * Strongly typed ArrayList for TaxSummaryLine entries: additions, inserts and removals cast to
 * object and hand off to the base list, and reads cast back.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TaxSummaryLineCollection : System.Collections.ArrayList {
        public TaxSummaryLine Add(TaxSummaryLine obj) {
            this.Add((object)(obj));
            return obj;
        }

        public TaxSummaryLine Add() {
            // Appends a freshly constructed line and returns it for filling in.
            return this.Add(new TaxSummaryLine());
        }
        
        public void Insert(int index, TaxSummaryLine obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TaxSummaryLine obj) {
            this.Remove(((object)(obj)));
        }

        public TaxSummaryLine this[int index] {
            get {
                return ((TaxSummaryLine)(base[index]));
            }
            set {
                // Stores the value as is; index must already be within 0..Count-1, or
                // ArgumentOutOfRangeException is thrown.
                base[index] = ((object)(value));
            }
        }
    }
}
