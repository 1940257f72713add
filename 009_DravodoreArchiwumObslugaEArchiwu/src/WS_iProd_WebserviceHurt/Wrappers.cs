using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using System.CodeDom.Compiler;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_iProd_WebserviceHurt;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_iProd_WebserviceHurt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class ArkuszInwentaryzacjiDodajCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal ArkuszInwentaryzacjiDodajCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class AutoryzujHurtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal AutoryzujHurtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public Auth Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Auth)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class BazaTowDaneZwrocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal BazaTowDaneZwrocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_CancelOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_CancelOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_GetArtGroupSymbolByArtIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_GetArtGroupSymbolByArtIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_GetCSKIndentifierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_GetCSKIndentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_UpdateOrderAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_UpdateOrderAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_UpdateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_UpdateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class H_UpdateOrderPositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal H_UpdateOrderPositionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class InwentaryzacjeZwrocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal InwentaryzacjeZwrocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        #endregion

        #region Public Properties

        /// <remarks/>
        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ArkuszInwentaryzacjiDodajCompletedEventHandler(object sender, ArkuszInwentaryzacjiDodajCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AutoryzujHurtCompletedEventHandler(object sender, AutoryzujHurtCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void BazaTowDaneZwrocCompletedEventHandler(object sender, BazaTowDaneZwrocCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_CancelOrderCompletedEventHandler(object sender, H_CancelOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_ConfirmRequirementAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_DeleteOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_GetArtGroupSymbolByArtIndexCompletedEventHandler(object sender, H_GetArtGroupSymbolByArtIndexCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_GetCSKIndentifierCompletedEventHandler(object sender, H_GetCSKIndentifierCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_UpdateOrderAmountCompletedEventHandler(object sender, H_UpdateOrderAmountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_UpdateOrderCompletedEventHandler(object sender, H_UpdateOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void H_UpdateOrderPositionCompletedEventHandler(object sender, H_UpdateOrderPositionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InwentaryzacjeZwrocCompletedEventHandler(object sender, InwentaryzacjeZwrocCompletedEventArgs e);
}
