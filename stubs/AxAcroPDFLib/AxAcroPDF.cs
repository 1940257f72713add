// Zastępstwo opakowania ActiveX przeglądarki PDF Adobe Acrobat Reader (AxInterop.AcroPDFLib.dll, które generuje aximp
// z AcroPDF.dll w Windows): tylko człony, których używa PodgladPlikow/PodgladPdf (LoadFile, OcxState, Refresh).
// Kontrolka tworzy ActiveX po jego CLSID przez AxHost i woła LoadFile późnym wiązaniem (IDispatch), więc działa tam,
// gdzie Acrobat Reader jest zainstalowany; bez niego (Mono, Linux) utworzenie kontrolki się nie udaje.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxAcroPDF : AxHost
    {
        public AxAcroPDF() : base("ca8a9780-280d-11cf-a24d-444553540000")
        {
        }

        /// <summary>
        /// Otwiera plik PDF o podanej ścieżce; null czyści widok.
        /// </summary>
        public virtual bool LoadFile(string fileName)
        {
            object ocx = GetOcx();
            if (ocx == null)
                throw new InvalidActiveXStateException("LoadFile", ActiveXInvokeKind.MethodInvoke);
            return (bool)ocx.GetType().InvokeMember("LoadFile", BindingFlags.InvokeMethod, null, ocx, new object[] { fileName });
        }
    }
}
