namespace ConfigurationApiService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://VideoOS.Net/ConfigurationService", ConfigurationName="ConfigurationApiService.IConfigurationService")]
    public interface IConfigurationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemArgumentExceptio" +
            "nFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemArgumentNullEx" +
            "ceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemLicenseException" +
            "FaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemNotSupportedException" +
            "FaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemPathNotFoundExceptio" +
            "nFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemUnauthorizedAccessF" +
            "aultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemServerExceptionFa" +
            "ultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        ConfigurationApiService.ConfigurationItem GetItem(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> GetItemAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsArgumentExcept" +
            "ionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsArgumentNullExce" +
            "ptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsLicenseExceptionF" +
            "aultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsNotSupportedE" +
            "xceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsPathNotFound" +
            "ExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsUnauthorizedAc" +
            "cessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsServerExceptionF" +
            "aultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configuratio" +
            "nFaultException")]
        ConfigurationApiService.ConfigurationItem[] GetItems(string itemType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetItemsResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetItemsAsync(string itemType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemArgumentExceptio" +
            "nFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemArgumentNullEx" +
            "ceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemLicenseException" +
            "FaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemNotSupportedExcep" +
            "tionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemPathNotFoundExceptio" +
            "nFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemUnauthorizedAccessF" +
            "aultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemServerExceptionFa" +
            "ultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurati" +
            "onFaultException")]
        ConfigurationApiService.ValidateResult SetItem(ConfigurationApiService.ConfigurationItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/SetItemResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ValidateResult> SetItemAsync(ConfigurationApiService.ConfigurationItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsArgumentEx" +
            "ceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsLicenseExce" +
            "ptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsPathNo" +
            "tFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsUnauthoriz" +
            "edAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        bool HasChildItems(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/HasChildItemsResponse")]
        System.Threading.Tasks.Task<bool> HasChildItemsAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsArgumentE" +
            "xceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsLicenseExceptio" +
            "nFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsNotSupport" +
            "edExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsPathNotF" +
            "oundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsUnauthorize" +
            "dAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsServerExceptio" +
            "nFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        ConfigurationApiService.ConfigurationItem[] GetChildItems(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetChildItemsAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemArgumentEx" +
            "ceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemLicenseExce" +
            "ptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemPathNo" +
            "tFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemUnauthoriz" +
            "edAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        ConfigurationApiService.ConfigurationItem ConstructItem(string itemType, ConfigurationApiService.Property[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructItemResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> ConstructItemAsync(string itemType, ConfigurationApiService.Property[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemArgumen" +
            "tExceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemArgu" +
            "mentNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemLicense" +
            "ExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemNotSupp" +
            "ortedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemPathNot" +
            "FoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemUnautho" +
            "rizedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemServerEx" +
            "ceptionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Conf" +
            "igurationFaultException")]
        ConfigurationApiService.ConfigurationItem ConstructChildItem(string itemType, string parentPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ConstructChildItemResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> ConstructChildItemAsync(string itemType, string parentPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemArgumentExcep" +
            "tionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemArgumentNullE" +
            "xceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemLicenseExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemNotSupporte" +
            "dExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemPathNotF" +
            "oundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemUnauthorized" +
            "AccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemServerExceptio" +
            "nFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configurat" +
            "ionFaultException")]
        ConfigurationApiService.ValidateResult ValidateItem(ConfigurationApiService.ConfigurationItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/ValidateItemResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ValidateResult> ValidateItemAsync(ConfigurationApiService.ConfigurationItem item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemArgumentEx" +
            "ceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemLicenseExce" +
            "ptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemPathNo" +
            "tFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemUnauthoriz" +
            "edAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Configur" +
            "ationFaultException")]
        void DeleteItem(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItem", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/DeleteItemResponse")]
        System.Threading.Tasks.Task DeleteItemAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsArgumen" +
            "tExceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsA" +
            "rgumentNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsLi" +
            "censeExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsNo" +
            "tSupportedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsPa" +
            "thNotFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsUn" +
            "authorizedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsSe" +
            "rverExceptionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.C" +
            "onfigurationFaultException")]
        ConfigurationApiService.ConfigurationItem[] GetDependantItems(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetDependantItemsResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetDependantItemsAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfos", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosArgumentE" +
            "xceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosLicenseExceptio" +
            "nFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosPathNotF" +
            "oundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosUnauthoriz" +
            "edAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        ConfigurationApiService.MethodInfo[] GetMethodInfos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfos", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfosResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.MethodInfo[]> GetMethodInfosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfo", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoArgument" +
            "ExceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoArgume" +
            "ntNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoLicense" +
            "ExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoNotSuppo" +
            "rtedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoPathNot" +
            "FoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoUnautho" +
            "rizedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoServerEx" +
            "ceptionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI." +
            "ConfigurationFaultException")]
        ConfigurationApiService.MethodInfo GetMethodInfo(string methodId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfo", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetMethodInfoResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.MethodInfo> GetMethodInfoAsync(string methodId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethod", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodArgumentE" +
            "xceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodArgumen" +
            "tNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodLicenseExceptio" +
            "nFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodPathNotF" +
            "oundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodUnauthoriz" +
            "edAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Confi" +
            "gurationFaultException")]
        ConfigurationApiService.ConfigurationItem InvokeMethod(ConfigurationApiService.ConfigurationItem item, string method);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethod", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/InvokeMethodResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> InvokeMethodAsync(ConfigurationApiService.ConfigurationItem item, string method);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslations", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsArgume" +
            "ntExceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsArgu" +
            "mentNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsLicens" +
            "eExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsNotS" +
            "upportedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsPath" +
            "NotFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsUnaut" +
            "horizedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsServe" +
            "rExceptionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI" +
            ".ConfigurationFaultException")]
        System.Collections.Generic.Dictionary<string, string> GetTranslations(string languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslations", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetTranslationsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetTranslationsAsync(string languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "ArgumentExceptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "ArgumentNullExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "LicenseExceptionFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "NotSupportedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "PathNotFoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "UnauthorizedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy" +
            "ServerExceptionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Configurati" +
            "onAPI.ConfigurationFaultException")]
        ConfigurationApiService.ConfigurationItem[] GetChildItemsHierarchy(string path, string[] itemTypes, ConfigurationApiService.ItemFilter[] itemFilters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchy", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/GetChildItemsHierarchyResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetChildItemsHierarchyAsync(string path, string[] itemTypes, ConfigurationApiService.ItemFilter[] itemFilters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsArgumentExc" +
            "eptionFaultFault", Name="ArgumentExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ArgumentNullExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsArgumentNul" +
            "lExceptionFaultFault", Name="ArgumentNullExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.LicenseExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsLicenseExcepti" +
            "onFaultFault", Name="LicenseExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.NotSupportedExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsNotSuppor" +
            "tedExceptionFaultFault", Name="NotSupportedExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.PathNotFoundExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsPathNot" +
            "FoundExceptionFaultFault", Name="PathNotFoundExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.UnauthorizedAccessFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsUnauthori" +
            "zedAccessFaultFault", Name="UnauthorizedAccessFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationApiService.ServerExceptionFault), Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsServerExcep" +
            "tionFaultFault", Name="ServerExceptionFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.ConfigurationAPI.Config" +
            "urationFaultException")]
        ConfigurationApiService.ConfigurationItem[] QueryItems(ConfigurationApiService.ItemFilter itemFilter, int maxResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItems", ReplyAction="http://VideoOS.Net/ConfigurationService/IConfigurationService/QueryItemsResponse")]
        System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> QueryItemsAsync(ConfigurationApiService.ItemFilter itemFilter, int maxResult);
    }
}
