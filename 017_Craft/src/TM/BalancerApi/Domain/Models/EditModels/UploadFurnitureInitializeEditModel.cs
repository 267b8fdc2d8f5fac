namespace TM.BalancerApi.Domain.Models.EditModels
{
    public class UploadFurnitureInitializeEditModel
    {
        public string Name { get; set; }
        public int Size { get; set; }
        public int FurnitureCount { get; set; }
    }
}
