namespace jalrivo.dll.PunchoutIntegratorService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [ServiceContract(Namespace="http://www.napapunchout.com", ConfigurationName="PunchoutIntegratorService.IPunchoutIntegratorService")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IPunchoutIntegratorService
    {
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/AddStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/AddStoreResponse")]
        int AddStore(string prolinkId, int tamsStoreId, string tamsAccountId, bool isPrimaryStore);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/AddStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/AddStoreResponse")]
        System.Threading.Tasks.Task<int> AddStoreAsync(string prolinkId, int tamsStoreId, string tamsAccountId, bool isPrimaryStore);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveStoreResponse")]
        int RemoveStore(string prolinkId, int tamsStoreId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveStoreResponse")]
        System.Threading.Tasks.Task<int> RemoveStoreAsync(string prolinkId, int tamsStoreId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveAllStoresForUser", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveAllStoresForUserResponse")]
        int RemoveAllStoresForUser(string prolinkId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveAllStoresForUser", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/RemoveAllStoresForUserResponse")]
        System.Threading.Tasks.Task<int> RemoveAllStoresForUserAsync(string prolinkId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/ChangePrimaryStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/ChangePrimaryStoreResponse")]
        int ChangePrimaryStore(string prolinkId, int tamsStoreId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/ChangePrimaryStore", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/ChangePrimaryStoreResponse")]
        System.Threading.Tasks.Task<int> ChangePrimaryStoreAsync(string prolinkId, int tamsStoreId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/AddUser", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/AddUserResponse")]
        string AddUser(string integratorId, string shopName, string contactPerson, string addressLine1, string addressLine2, string city, string state, string zip);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/AddUser", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/AddUserResponse")]
        System.Threading.Tasks.Task<string> AddUserAsync(string integratorId, string shopName, string contactPerson, string addressLine1, string addressLine2, string city, string state, string zip);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleTypes", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleTypesResponse")]
        jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleTypes();
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleTypes", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleTypesResponse")]
        System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleTypesAsync();
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleYears", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleYearsResponse")]
        jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleYears(int vehTypeId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleYears", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleYearsResponse")]
        System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleYearsAsync(int vehTypeId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleMakes", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleMakesResponse")]
        jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleMakes(int vehTypeId, int vehYearId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleMakes", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleMakesResponse")]
        System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleMakesAsync(int vehTypeId, int vehYearId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleModels", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleModelsResponse")]
        jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleModels(int vehTypeId, int vehYearId, int vehMakeId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleModels", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleModelsResponse")]
        System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleModelsAsync(int vehTypeId, int vehYearId, int vehMakeId);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleEngines", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleEnginesResponse")]
        jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleEngines(int vehTypeId, int vehYearId, int vehMakeId, int vehModelId, bool includeUnknown);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleEngines", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVehicleEnginesResponse")]
        System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleEnginesAsync(int vehTypeId, int vehYearId, int vehMakeId, int vehModelId, bool includeUnknown);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetProlinkId", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetProlinkIdResponse")]
        int GetProlinkId(string uid);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetProlinkId", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetProlinkIdResponse")]
        System.Threading.Tasks.Task<int> GetProlinkIdAsync(string uid);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/FindAccountByAR", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/FindAccountByARResponse")]
        string FindAccountByAR(int tamsStoreId, string arNumber, string accessCode);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/FindAccountByAR", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/FindAccountByARResponse")]
        System.Threading.Tasks.Task<string> FindAccountByARAsync(int tamsStoreId, string arNumber, string accessCode);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVINScans", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVINScansResponse")]
        string GetVINScans(string uid);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/GetVINScans", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/GetVINScansResponse")]
        System.Threading.Tasks.Task<string> GetVINScansAsync(string uid);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/DeleteVINScan", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/DeleteVINScanResponse")]
        void DeleteVINScan(string uid, long id);
        [OperationContract(Action="http://www.napapunchout.com/IPunchoutIntegratorService/DeleteVINScan", ReplyAction="http://www.napapunchout.com/IPunchoutIntegratorService/DeleteVINScanResponse")]
        System.Threading.Tasks.Task DeleteVINScanAsync(string uid, long id);
    }
}
