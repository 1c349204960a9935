namespace jalrivo.dll.PunchoutIntegratorService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// One entry of the vehicle lists (types, years, makes, models, engines) the punchout service
    /// returns; its fields travel in ExtensionData.
    /// </summary>
    [DataContract(Name = "VehicleListItem", Namespace = "http://www.napapunchout.com")]
    public partial class VehicleListItem : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
