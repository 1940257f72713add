#pragma warning disable 1591

namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SerwerCollection : System.Collections.ArrayList {
        public Serwer Add(Serwer obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends a Serwer built with its parameterless constructor and returns it for the caller
        /// to fill in.
        /// </summary>
        public Serwer Add()
        {
            return this.Add(new Serwer());
        }
        public void Insert(int index, Serwer obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(Serwer obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException for an entry of another type stored through
        /// inherited ArrayList members taking object.
        /// </summary>
        public new Serwer this[int index]
        {
            get { return ((Serwer)base[index]); }
            set { base[index] = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EMailCollection : System.Collections.ArrayList {
        public string Add(string obj)
        {
            base.Add(obj);
            return obj;
        }
    
        public void Insert(int index, string obj)
        {
            base.Insert(index, obj);
        }
    
        /// <summary>
        /// ArrayList.Remove compares with Equals, which for strings is by value. A different string
        /// instance with the same text is therefore removed, and only its first occurrence.
        /// </summary>
        public void Remove(string obj)
        {
            base.Remove(obj);
        }
    
        public new string this[int index]
        {
            get { return ((string)base[index]); }
            set { base[index] = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class StatusZgodnosciCollection : System.Collections.ArrayList {
        public StatusZgodnosci Add(StatusZgodnosci obj)
        {
            base.Add(obj);
            return obj;
        }
        public StatusZgodnosci Add()
        {
            return this.Add(new StatusZgodnosci());
        }
        public void Insert(int index, StatusZgodnosci obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(StatusZgodnosci obj)
        {
            base.Remove(obj);
        }
        public new StatusZgodnosci this[int index]
        {
            get { return ((StatusZgodnosci)base[index]); }
            set { base[index] = value; }
        }
    }
}
