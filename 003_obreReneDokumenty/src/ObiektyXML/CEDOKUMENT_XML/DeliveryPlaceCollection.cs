/*
 * Typed wrapper over ArrayList for DeliveryPlace items: the typed methods cast to object and hand
 * off to the base list, and the indexer casts back to DeliveryPlace on every read.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeliveryPlaceCollection : System.Collections.ArrayList {
        public DeliveryPlace Add(DeliveryPlace obj) {
            // The object cast makes the call resolve to ArrayList.Add(object) rather than this
            // typed overload, which would otherwise call itself.
            this.Add((object)(obj));
            return obj;
        }

        public DeliveryPlace Add() {
            return this.Add(new DeliveryPlace());
        }
        
        public void Insert(int index, DeliveryPlace obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(DeliveryPlace obj) {
            this.Remove(((object)(obj)));
        }

        public DeliveryPlace this[int index] {
            get {
                return ((DeliveryPlace)(base[index]));
            }
            set {
                base[index] = ((object)(value));
            }
        }
    }
}
