/*
 * XML shape for an invoice's totals. InvoiceSummary holds total net, tax and gross amounts as
 * strings plus a TaxSummaryLines child. TaxSummaryLines wraps a list written as repeated
 * TaxSummaryLine elements. Each TaxSummaryLine carries a rate, category code, tax amount, taxable
 * amount, gross amount and symbol, all as strings. The code does not sum, round or cross-check any
 * amounts, so totals and per-line values agree only if the caller sets them that way. Lazy getters
 * create the child container and its list on first read.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceSummary")]
    public class InvoiceSummary {
        
        /// <summary>
        /// Amounts are text, so the serializer writes exactly the characters assigned; the decimal
        /// separator and precision are set by whoever fills the field.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="TotalNetAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TotalNetAmount;
        
        [System.Xml.Serialization.XmlElement(ElementName="TotalTaxAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TotalTaxAmount;
        
        /// <summary>
        /// Kept independent of the net and tax totals; changing one does not update the others.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="TotalGrossAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TotalGrossAmount;
        
        /// <summary>
        /// This XmlElement wraps a single object, so it produces one TaxSummaryLines element, and
        /// that object's own list field supplies the TaxSummaryLine children.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TaxSummaryLines) , ElementName="TaxSummaryLines" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TaxSummaryLines __TaxSummaryLines;
        
        [System.Xml.Serialization.XmlIgnore]
        public string TotalNetAmount {
            get {
                return this.__TotalNetAmount;
            }
            set {
                this.__TotalNetAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TotalTaxAmount {
            get {
                return this.__TotalTaxAmount;
            }
            set {
                this.__TotalTaxAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TotalGrossAmount {
            get {
                return this.__TotalGrossAmount;
            }
            set {
                this.__TotalGrossAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public TaxSummaryLines TaxSummaryLines {
            get {
                // Reading the property on a summary that had no TaxSummaryLines creates and stores
                // an empty one, so a later serialization writes an empty TaxSummaryLines element
                // where none appeared before.
                if ((this.__TaxSummaryLines == null))
                    this.__TaxSummaryLines = new TaxSummaryLines();
                return this.__TaxSummaryLines;
            }
            set {
                this.__TaxSummaryLines = value;
            }
        }
    }
    
    /// <summary>
    /// One public serialized field plus collection-style members that all pass through the lazily
    /// created TaxSummaryLineCollection.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryLines")]
    public class TaxSummaryLines {
        
        /// <summary>
        /// No wrapper element is added for the list: each entry becomes a TaxSummaryLine sibling
        /// inside TaxSummaryLines.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TaxSummaryLine) , ElementName="TaxSummaryLine" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TaxSummaryLineCollection __TaxSummaryLineCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator id, letting COM callers iterate the lines.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.TaxSummaryLineCollection.GetEnumerator();
        }

        public TaxSummaryLine Add(TaxSummaryLine obj) {
            return this.TaxSummaryLineCollection.Add(obj);
        }

        /// <summary>
        /// Get-only; the cast to TaxSummaryLine happens in the collection's indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TaxSummaryLine this[int index] {
            get {
                return this.TaxSummaryLineCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count {
            get {
                return this.TaxSummaryLineCollection.Count;
            }
        }

        public void Clear() {
            this.TaxSummaryLineCollection.Clear();
        }

        /// <summary>
        /// Example: with lines A, B, C, Remove(1) reads B, removes the first entry equal to B and
        /// returns it, leaving A, C. Remove(3) throws ArgumentOutOfRangeException.
        /// </summary>
        public TaxSummaryLine Remove(int index) {
            TaxSummaryLine obj = this.TaxSummaryLineCollection[index];
            this.TaxSummaryLineCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Calls ArrayList.Remove(object) directly; an absent or foreign object leaves the list
        /// unchanged without an error.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.TaxSummaryLineCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public TaxSummaryLineCollection TaxSummaryLineCollection {
            get {
                // Created on demand, so Count on a fresh object returns 0 instead of throwing.
                if ((this.__TaxSummaryLineCollection == null))
                    this.__TaxSummaryLineCollection = new TaxSummaryLineCollection();
                return this.__TaxSummaryLineCollection;
            }
            set {
                this.__TaxSummaryLineCollection = value;
            }
        }
    }
    
    /// <summary>
    /// One TaxSummaryLine element. Its six fields are independent strings, and the code does not
    /// check that the tax, taxable and gross amounts agree with each other.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryLine")]
    public class TaxSummaryLine {
        
        /// <summary>
        /// The rate text passes through unchanged, so the caller decides whether it is written as a
        /// percentage or a fraction.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="TaxRate" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxRate;
        
        [System.Xml.Serialization.XmlElement(ElementName="TaxCategoryCode" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxCategoryCode;
        
        /// <summary>
        /// Like the other amounts, this is not computed from the rate and taxable amount; it is
        /// stored as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="TaxAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxAmount;
        
        [System.Xml.Serialization.XmlElement(ElementName="TaxableAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxableAmount;
        
        [System.Xml.Serialization.XmlElement(ElementName="GrossAmount" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __GrossAmount;
        
        [System.Xml.Serialization.XmlElement(ElementName="TaxSymbol" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxSymbol;
        
        /// <summary>
        /// Like every property here, this is a plain pass-through marked XmlIgnore, so the value is
        /// serialized only through its field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string TaxRate {
            get {
                return this.__TaxRate;
            }
            set {
                this.__TaxRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TaxCategoryCode {
            get {
                return this.__TaxCategoryCode;
            }
            set {
                this.__TaxCategoryCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TaxAmount {
            get {
                return this.__TaxAmount;
            }
            set {
                this.__TaxAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TaxableAmount {
            get {
                return this.__TaxableAmount;
            }
            set {
                this.__TaxableAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string GrossAmount {
            get {
                return this.__GrossAmount;
            }
            set {
                this.__GrossAmount = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string TaxSymbol {
            get {
                return this.__TaxSymbol;
            }
            set {
                this.__TaxSymbol = value;
            }
        }
    }
}
