namespace rw5.PunchoutIntegratorService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PunchoutIntegratorServiceClient : System.ServiceModel.ClientBase<rw5.PunchoutIntegratorService.IPunchoutIntegratorService>, rw5.PunchoutIntegratorService.IPunchoutIntegratorService {
        
        public PunchoutIntegratorServiceClient() {
        }
        
        public PunchoutIntegratorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PunchoutIntegratorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PunchoutIntegratorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PunchoutIntegratorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int AddStore(string prolinkId, int tamsStoreId, string tamsAccountId, bool isPrimaryStore) {
            return base.Channel.AddStore(prolinkId, tamsStoreId, tamsAccountId, isPrimaryStore);
        }
        
        public System.Threading.Tasks.Task<int> AddStoreAsync(string prolinkId, int tamsStoreId, string tamsAccountId, bool isPrimaryStore) {
            return base.Channel.AddStoreAsync(prolinkId, tamsStoreId, tamsAccountId, isPrimaryStore);
        }
        
        public int RemoveStore(string prolinkId, int tamsStoreId) {
            return base.Channel.RemoveStore(prolinkId, tamsStoreId);
        }
        
        public System.Threading.Tasks.Task<int> RemoveStoreAsync(string prolinkId, int tamsStoreId) {
            return base.Channel.RemoveStoreAsync(prolinkId, tamsStoreId);
        }
        
        public int RemoveAllStoresForUser(string prolinkId) {
            return base.Channel.RemoveAllStoresForUser(prolinkId);
        }
        
        public System.Threading.Tasks.Task<int> RemoveAllStoresForUserAsync(string prolinkId) {
            return base.Channel.RemoveAllStoresForUserAsync(prolinkId);
        }
        
        public int ChangePrimaryStore(string prolinkId, int tamsStoreId) {
            return base.Channel.ChangePrimaryStore(prolinkId, tamsStoreId);
        }
        
        public System.Threading.Tasks.Task<int> ChangePrimaryStoreAsync(string prolinkId, int tamsStoreId) {
            return base.Channel.ChangePrimaryStoreAsync(prolinkId, tamsStoreId);
        }
        
        public string AddUser(string integratorId, string shopName, string contactPerson, string addressLine1, string addressLine2, string city, string state, string zip) {
            return base.Channel.AddUser(integratorId, shopName, contactPerson, addressLine1, addressLine2, city, state, zip);
        }
        
        public System.Threading.Tasks.Task<string> AddUserAsync(string integratorId, string shopName, string contactPerson, string addressLine1, string addressLine2, string city, string state, string zip) {
            return base.Channel.AddUserAsync(integratorId, shopName, contactPerson, addressLine1, addressLine2, city, state, zip);
        }
        
        public jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleTypes() {
            return base.Channel.GetVehicleTypes();
        }
        
        public System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleTypesAsync() {
            return base.Channel.GetVehicleTypesAsync();
        }
        
        public jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleYears(int vehTypeId) {
            return base.Channel.GetVehicleYears(vehTypeId);
        }
        
        public System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleYearsAsync(int vehTypeId) {
            return base.Channel.GetVehicleYearsAsync(vehTypeId);
        }
        
        public jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleMakes(int vehTypeId, int vehYearId) {
            return base.Channel.GetVehicleMakes(vehTypeId, vehYearId);
        }
        
        public System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleMakesAsync(int vehTypeId, int vehYearId) {
            return base.Channel.GetVehicleMakesAsync(vehTypeId, vehYearId);
        }
        
        public jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleModels(int vehTypeId, int vehYearId, int vehMakeId) {
            return base.Channel.GetVehicleModels(vehTypeId, vehYearId, vehMakeId);
        }
        
        public System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleModelsAsync(int vehTypeId, int vehYearId, int vehMakeId) {
            return base.Channel.GetVehicleModelsAsync(vehTypeId, vehYearId, vehMakeId);
        }
        
        public jalrivo.dll.PunchoutIntegratorService.VehicleListItem[] GetVehicleEngines(int vehTypeId, int vehYearId, int vehMakeId, int vehModelId, bool includeUnknown) {
            return base.Channel.GetVehicleEngines(vehTypeId, vehYearId, vehMakeId, vehModelId, includeUnknown);
        }
        
        public System.Threading.Tasks.Task<jalrivo.dll.PunchoutIntegratorService.VehicleListItem[]> GetVehicleEnginesAsync(int vehTypeId, int vehYearId, int vehMakeId, int vehModelId, bool includeUnknown) {
            return base.Channel.GetVehicleEnginesAsync(vehTypeId, vehYearId, vehMakeId, vehModelId, includeUnknown);
        }
        
        public int GetProlinkId(string uid) {
            return base.Channel.GetProlinkId(uid);
        }
        
        public System.Threading.Tasks.Task<int> GetProlinkIdAsync(string uid) {
            return base.Channel.GetProlinkIdAsync(uid);
        }
        
        public string FindAccountByAR(int tamsStoreId, string arNumber, string accessCode) {
            return base.Channel.FindAccountByAR(tamsStoreId, arNumber, accessCode);
        }
        
        public System.Threading.Tasks.Task<string> FindAccountByARAsync(int tamsStoreId, string arNumber, string accessCode) {
            return base.Channel.FindAccountByARAsync(tamsStoreId, arNumber, accessCode);
        }
        
        public string GetVINScans(string uid) {
            return base.Channel.GetVINScans(uid);
        }
        
        public System.Threading.Tasks.Task<string> GetVINScansAsync(string uid) {
            return base.Channel.GetVINScansAsync(uid);
        }
        
        public void DeleteVINScan(string uid, long id) {
            base.Channel.DeleteVINScan(uid, id);
        }
        
        public System.Threading.Tasks.Task DeleteVINScanAsync(string uid, long id) {
            return base.Channel.DeleteVINScanAsync(uid, id);
        }
    }
}
