/*
 * Holds one row with an int ID_DOK, a POLE_OPISOWE string, a DATA_DOD that always holds a
 * DateTime, a nullable ID_POW_DOK and a NAZWA string.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class POW_DOK_LISTA
    {
        public int ID_DOK { get; set; }
        public string POLE_OPISOWE { get; set; }
        public System.DateTime DATA_DOD { get; set; }
        /// <summary>
        /// ID_POW_DOK is nullable, so a row can carry no value there while ID_DOK always holds one.
        /// </summary>
        public Nullable<int> ID_POW_DOK { get; set; }
        public string NAZWA { get; set; }
    }
}
