namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class NewsViewModel
    {
        public int Id { get; set; }
        public string Text { get; set; }
    }
}
