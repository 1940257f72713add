using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using System.CodeDom.Compiler;
using Dravodor.eArchiwum.ObslugaEArchiwum.WSiFK_public;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WSiFK_public
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public partial class ExecuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal ExecuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetContractorBonusesValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal GetContractorBonusesValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetVersionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal GetVersionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class KHPodzialZaplatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal KHPodzialZaplatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class TestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        #region Private Fields

        private object[] results;
        #endregion

        #region Constructors

        /// <remarks/>
        internal TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ExecuteCompletedEventHandler(object sender, ExecuteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetContractorBonusesValuesCompletedEventHandler(object sender, GetContractorBonusesValuesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVersionInfoCompletedEventHandler(object sender, GetVersionInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void KHPodzialZaplatCompletedEventHandler(object sender, KHPodzialZaplatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);
}
