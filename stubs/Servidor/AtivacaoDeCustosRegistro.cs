// Stand-in for the ERP application server: a stored activation of a month's costs of a crop's fields, with the journal entry it made.
namespace Stubs
{
    public class AtivacaoDeCustosRegistro
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public int IdCultura { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public decimal Valor { get; set; }
        public int IdLancamento { get; set; }
    }
}
