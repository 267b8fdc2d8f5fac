namespace TM.BalancerApi.Domain.Models.ViewModels
{
    /// <summary>
    /// Where the files of a furniture upload go.
    /// </summary>
    public class UploadFurnitureInitializeViewModel
    {
        public string Id { get; set; }
        public string ServerUrl { get; set; }
        public string FolderName { get; set; }
    }
}
