// Stand-in for the ERP application server: a stored crop field (lavoura): a crop on a field plot in a crop year.
namespace Stubs
{
    /// <summary>
    /// Its productive cost centre is the one whose IdLavoura is its id; its company is that cost centre's. The productivities are
    /// in the crop's unit per hectare.
    /// </summary>
    public class LavouraRegistro
    {
        public int Id { get; set; }
        public int IdAnoAgricola { get; set; }
        public int IdCultura { get; set; }
        public int IdTalhao { get; set; }
        public string NomeDaVariedade { get; set; }
        public decimal ProdutividadeEstimada { get; set; }
        public decimal ProdutividadeEfetiva { get; set; }
    }
}
