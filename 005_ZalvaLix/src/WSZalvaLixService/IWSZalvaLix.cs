using System.ServiceModel;
using System.Threading.Tasks;

namespace ZalvaLix.WSZalvaLixService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSZalvaLixService.IWSZalvaLix")]
    internal interface IWSZalvaLix
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWSZalvaLix/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IWSZalvaLix/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/Hello", ReplyAction="http://tempuri.org/IWSZalvaLix/HelloResponse")]
        string Hello();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/Hello", ReplyAction="http://tempuri.org/IWSZalvaLix/HelloResponse")]
        System.Threading.Tasks.Task<string> HelloAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/Wersja", ReplyAction="http://tempuri.org/IWSZalvaLix/WersjaResponse")]
        string Wersja();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/Wersja", ReplyAction="http://tempuri.org/IWSZalvaLix/WersjaResponse")]
        System.Threading.Tasks.Task<string> WersjaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/ZebraListaDrukarek", ReplyAction="http://tempuri.org/IWSZalvaLix/ZebraListaDrukarekResponse")]
        ZebraListaDrukarekResponse ZebraListaDrukarek(ZebraListaDrukarekRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/ZebraListaDrukarek", ReplyAction="http://tempuri.org/IWSZalvaLix/ZebraListaDrukarekResponse")]
        System.Threading.Tasks.Task<ZebraListaDrukarekResponse> ZebraListaDrukarekAsync(ZebraListaDrukarekRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/ZebraWydruk", ReplyAction="http://tempuri.org/IWSZalvaLix/ZebraWydrukResponse")]
        ZebraWydrukResponse ZebraWydruk(ZebraWydrukRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/ZebraWydruk", ReplyAction="http://tempuri.org/IWSZalvaLix/ZebraWydrukResponse")]
        System.Threading.Tasks.Task<ZebraWydrukResponse> ZebraWydrukAsync(ZebraWydrukRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/SkanerListaSkanerow", ReplyAction="http://tempuri.org/IWSZalvaLix/SkanerListaSkanerowResponse")]
        SkanerListaSkanerowResponse SkanerListaSkanerow(SkanerListaSkanerowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/SkanerListaSkanerow", ReplyAction="http://tempuri.org/IWSZalvaLix/SkanerListaSkanerowResponse")]
        System.Threading.Tasks.Task<SkanerListaSkanerowResponse> SkanerListaSkanerowAsync(SkanerListaSkanerowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/SkanerSkanujDokument", ReplyAction="http://tempuri.org/IWSZalvaLix/SkanerSkanujDokumentResponse")]
        SkanerSkanujDokumentResponse SkanerSkanujDokument(SkanerSkanujDokumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSZalvaLix/SkanerSkanujDokument", ReplyAction="http://tempuri.org/IWSZalvaLix/SkanerSkanujDokumentResponse")]
        System.Threading.Tasks.Task<SkanerSkanujDokumentResponse> SkanerSkanujDokumentAsync(SkanerSkanujDokumentRequest request);
    }
}
