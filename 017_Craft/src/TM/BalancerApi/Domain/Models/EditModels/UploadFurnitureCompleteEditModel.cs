namespace TM.BalancerApi.Domain.Models.EditModels
{
    public class UploadFurnitureCompleteEditModel
    {
        public string Id { get; set; }
        public string IconDigest { get; set; }
    }
}
